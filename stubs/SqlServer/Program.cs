// Stand-in for Microsoft SQL Server, which these machines can't run: a small TDS server on
// 127.0.0.1 (port 1433 unless SQLSERVER_PORT says otherwise) that takes what System.Data.SqlClient
// sends (PRELOGIN without encryption, LOGIN7, SQL batches, RPC sp_executesql, transaction requests)
// and runs each statement on a local PostgreSQL (SQLSERVER_PG, an Npgsql connection string).
// Each SQL Server database is a PostgreSQL schema. `--load DIR` first runs DIR/*.sql, each file in
// the database named by the file, objects that already exist left as they are.
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServer;

static class Program
{
    public static string PgConn;

    static void Main(string[] args)
    {
        int port = int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
        PgConn = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("SQLSERVER_PG") ?? "Host=127.0.0.1;Port=5433;Username=postgres;Database=postgres")
        {
            IncludeErrorDetail = true
        }.ConnectionString;
        using (var c = new NpgsqlConnection(PgConn))
        {
            c.Open();
            using var cmd = new NpgsqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "tsql.sql")), c);
            cmd.ExecuteNonQuery();
            c.ReloadTypes();
        }
        for (int i = 0; i + 1 < args.Length; i++)
            if (args[i] == "--load")
                foreach (var file in Directory.GetFiles(args[i + 1], "*.sql").OrderBy(f => f, StringComparer.Ordinal))
                    Load(file);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>Runs one database script, batch by batch (GO lines), in the database named by the file.</summary>
    static void Load(string file)
    {
        var db = Path.GetFileNameWithoutExtension(file);
        using var s = new Session(null);
        s.Open(db);
        var batches = System.Text.RegularExpressions.Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$",
            System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        foreach (var b in batches)
        {
            if (string.IsNullOrWhiteSpace(b)) continue;
            var w = new TdsWriter();
            s.Script = true;
            s.RunBatch(b, null, w, false);
            if (s.LastError != null) Console.Error.WriteLine($"{Path.GetFileName(file)}: {s.LastError}");
        }
        Console.WriteLine($"loaded {Path.GetFileName(file)}");
    }
}
