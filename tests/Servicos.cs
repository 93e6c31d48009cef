/*
 * Runs a built project from stubs/ as a child dotnet process on a local port with its own
 * temporary data folder. The constructor returns only once that port accepts a TCP connection, and
 * Dispose kills the process. Raiz is computed once, for all instances.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>Starts a stand-in from stubs/ for the tests of one class and stops it after them.</summary>
    public class StandIn : IDisposable
    {
        public static readonly string Raiz = AcharRaiz();
        private readonly Process _processo;
        /// <summary>
        /// A new folder name per instance; as a property initializer it is set before the
        /// constructor body passes it as --data.
        /// </summary>
        public string PastaDados { get; } = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));

        public StandIn(string projeto, int porta, string argumentos = "")
        {
            // The project must already be built in Debug, since the path points into bin/Debug.
            string dll = Path.Combine(Raiz, "stubs", projeto, "bin", "Debug", projeto + ".dll");
            _processo = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls http://127.0.0.1:{porta} --data \"{PastaDados}\" {argumentos}")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Output is read and discarded so that a full pipe cannot stall the child.
            _processo.OutputDataReceived += (s, e) => { };
            _processo.BeginOutputReadLine();
            // Up to 100 tries 100 ms apart, about ten seconds, before giving up.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", porta)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException(projeto + " não respondeu na porta " + porta);
        }

        private static string AcharRaiz()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Pharmacy.sln"))) dir = dir.Parent;
            return dir.FullName;
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited; that case
            // is ignored.
            try { _processo.Kill(); _processo.WaitForExit(5000); } catch (InvalidOperationException) { }
        }
    }
}
