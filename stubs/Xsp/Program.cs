// Stand-in for xsp4, the ASP.NET web server of Mono: Debian's mono-xsp4 does not start on this
// Mono (its TLS classes are gone from Mono.Security). Same options: --root, --address, --port and
// --applications (virtual:real directory pairs, comma-separated, real directories under --root).
// It hosts each site in its own ASP.NET domain and serves them over HTTP through HttpListener.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Xsp
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string root = ".", address = "127.0.0.1", port = "8080", applications = "/:.";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--root") root = args[++i];
                else if (args[i] == "--address") address = args[++i];
                else if (args[i] == "--port") port = args[++i];
                else if (args[i] == "--applications") applications = args[++i];
            }
            // Each request goes to the application with the longest virtual directory that holds it.
            var sites = new List<Tuple<string, string, Host>>();
            string self = typeof(Program).Assembly.Location;
            foreach (string[] app in applications.Split(',').Select(a => a.Split(new[] { ':' }, 2)).OrderByDescending(a => a[0].Length))
            {
                string dir = Path.GetFullPath(Path.Combine(root, app[1]));
                // ASP.NET loads the host class in the site's domain, which reads the site's bin/.
                Directory.CreateDirectory(Path.Combine(dir, "bin"));
                File.Copy(self, Path.Combine(dir, "bin", Path.GetFileName(self)), true);
                sites.Add(Tuple.Create(app[0].TrimEnd('/'), dir, (Host)ApplicationHost.CreateApplicationHost(typeof(Host), app[0], dir)));
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://" + address + ":" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://" + address + ":" + port + "/ (" + applications + " under " + Path.GetFullPath(root) + ")");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    Exchange exchange = new Exchange(context);
                    var site = sites.First(s => s.Item1 == "" || (exchange.Path + "/").StartsWith(s.Item1 + "/", StringComparison.OrdinalIgnoreCase));
                    try { site.Item3.Process(exchange, site.Item2, site.Item1); exchange.Done.WaitOne(); }
                    catch (Exception e) { Console.WriteLine(e); context.Response.StatusCode = 500; }
                    exchange.Finish();
                });
            }
        }
    }

    /// <summary>One request and its answer, held in the server's domain for the site's domain.</summary>
    public class Exchange : MarshalByRefObject
    {
        private readonly HttpListenerContext context;
        private readonly MemoryStream body = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public Exchange(HttpListenerContext context)
        {
            this.context = context;
            MemoryStream entrada = new MemoryStream();
            context.Request.InputStream.CopyTo(entrada);
            Body = entrada.ToArray();
        }

        public byte[] Body { get; private set; }
        public string Verb { get { return context.Request.HttpMethod; } }
        public string Path { get { return context.Request.Url.AbsolutePath; } }
        public string Query { get { return context.Request.Url.Query.TrimStart('?'); } }
        public string RawUrl { get { return context.Request.RawUrl; } }
        public string RemoteAddress { get { return context.Request.RemoteEndPoint.Address.ToString(); } }
        public int LocalPort { get { return context.Request.LocalEndPoint.Port; } }
        public string Header(string name) { return context.Request.Headers[name]; }
        public string[][] Headers { get { return context.Request.Headers.AllKeys.Select(k => new[] { k, context.Request.Headers[k] }).ToArray(); } }

        public void Status(int code, string description) { context.Response.StatusCode = code; context.Response.StatusDescription = description; }

        public void SetHeader(string name, string value)
        {
            if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase) || name.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase)) return;
            if (name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) context.Response.ContentType = value;
            else if (name.Equals("Location", StringComparison.OrdinalIgnoreCase)) context.Response.RedirectLocation = value;
            else context.Response.Headers.Add(name, value);
        }

        public void Write(byte[] data, int length) { body.Write(data, 0, length); }

        public void End() { Done.Set(); }

        public void Finish()
        {
            try
            {
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
                context.Response.Close();
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
        }

        public override object InitializeLifetimeService() { return null; }
    }

    /// <summary>Lives in the site's domain and hands each request to ASP.NET.</summary>
    public class Host : MarshalByRefObject
    {
        public void Process(Exchange exchange, string root, string appPath)
        {
            HttpRuntime.ProcessRequest(new Worker(exchange, root, appPath));
        }

        public override object InitializeLifetimeService() { return null; }
    }

    public class Worker : HttpWorkerRequest
    {
        private readonly Exchange exchange;
        private readonly string root, appPath;
        private readonly byte[] body;
        private readonly Dictionary<string, string> headers;

        public Worker(Exchange exchange, string root, string appPath)
        {
            this.exchange = exchange;
            this.root = root;
            this.appPath = appPath;
            body = exchange.Body;
            headers = exchange.Headers.ToDictionary(h => h[0], h => h[1], StringComparer.OrdinalIgnoreCase);
        }

        public override string GetUriPath() { return exchange.Path; }
        public override string GetQueryString() { return exchange.Query; }
        public override string GetRawUrl() { return exchange.RawUrl; }
        public override string GetHttpVerbName() { return exchange.Verb; }
        public override string GetHttpVersion() { return "HTTP/1.1"; }
        public override string GetRemoteAddress() { return exchange.RemoteAddress; }
        /// <summary>
        /// The client's port is always reported as 0, where xsp4 reports the port the request came
        /// from.
        /// </summary>
        public override int GetRemotePort() { return 0; }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override int GetLocalPort() { return exchange.LocalPort; }
        public override string GetServerName() { return "127.0.0.1"; }
        public override string GetAppPath() { return appPath == "" ? "/" : appPath; }
        public override string GetAppPathTranslated() { return root + System.IO.Path.DirectorySeparatorChar; }
        public override string GetFilePath() { return exchange.Path; }
        public override string GetFilePathTranslated() { return MapPath(exchange.Path); }
        public override string GetPathInfo() { return ""; }
        // A name is found without regard to case, as on the Windows host (the program writes /SNGPC/ws/ for Ws/).
        public override string MapPath(string virtualPath)
        {
            string path = root;
            foreach (string part in virtualPath.Substring(virtualPath.StartsWith(appPath, StringComparison.OrdinalIgnoreCase) ? appPath.Length : 0).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string exact = System.IO.Path.Combine(path, part);
                path = File.Exists(exact) || Directory.Exists(exact) || !Directory.Exists(path) ? exact : Directory.EnumerateFileSystemEntries(path).FirstOrDefault(e => System.IO.Path.GetFileName(e).Equals(part, StringComparison.OrdinalIgnoreCase)) ?? exact;
            }
            return path;
        }

        public override string GetKnownRequestHeader(int index)
        {
            string value;
            return headers.TryGetValue(GetKnownRequestHeaderName(index), out value) ? value : null;
        }

        public override string GetUnknownRequestHeader(string name)
        {
            string value;
            return headers.TryGetValue(name, out value) ? value : null;
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            return headers.Where(h => GetKnownRequestHeaderIndex(h.Key) < 0).Select(h => new[] { h.Key, h.Value }).ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription) { exchange.Status(statusCode, statusDescription); }
        public override void SendKnownResponseHeader(int index, string value) { exchange.SetHeader(GetKnownResponseHeaderName(index), value); }
        public override void SendUnknownResponseHeader(string name, string value) { exchange.SetHeader(name, value); }
        public override void SendResponseFromMemory(byte[] data, int length) { exchange.Write(data, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                byte[] data = new byte[length < 0 ? file.Length - offset : length];
                file.Seek(offset, SeekOrigin.Begin);
                int lidos = file.Read(data, 0, data.Length);
                exchange.Write(data, lidos);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length) { throw new NotSupportedException(); }
        /// <summary>
        /// Flushes do nothing: the whole answer is held in memory and goes out only after the
        /// request ends, with its own Content-Length, where xsp4 sends flushed output while the
        /// page runs.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { exchange.End(); }
    }
}
