// Stand-in for Microsoft SQL Server: one client connection. Reads TDS messages, keeps the batch's
// @variables, runs IF/WHILE/blocks itself and each statement on its own PostgreSQL connection.
using System.Collections.Concurrent;
using System.Globalization;
using System.Net.Sockets;
using Npgsql;
using NpgsqlTypes;
using Npgsql.Schema;

namespace SqlServer;

class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

class Var
{
    public string Type;
    public object Value;
    public bool Output;
}

partial class Session : IDisposable
{
    readonly TcpClient client;
    Stream net;
    NpgsqlConnection pg;
    string loginDb = "master";
    public string Db = "master";
    public bool Script;
    public string LastError;
    public bool InTran;
    long tranId;
    public long RowCount;
    public int ErrorNumber;
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public HashSet<string> TableVars = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>Temp tables that end with the batch: table variables, and #tables made inside sp_executesql.</summary>
    readonly List<string> batchTemps = new();
    bool rpcBatch;
    TdsWriter w;
    byte doneToken;

    /// <summary>Column names as the schema wrote them, by lower-case name.</summary>
    static readonly ConcurrentDictionary<string, string> SchemaNames = new();
    static readonly ConcurrentQueue<(string, string)> NewNames = new();
    /// <summary>Names that earlier statements wrote (temp tables, SELECT INTO), by lower-case name.</summary>
    static readonly ConcurrentDictionary<string, string> SeenNames = new();
    static readonly ConcurrentDictionary<uint, Dictionary<short, string>> Domains = new();
    static bool namesLoaded;

    public Session(TcpClient c) { client = c; }

    public static void RememberName(string name)
    {
        if (name.StartsWith("$")) return;
        if (SchemaNames.TryAdd(name.ToLowerInvariant(), name)) NewNames.Enqueue((name.ToLowerInvariant(), name));
    }

    // ---- protocol ----------------------------------------------------------------------------

    public void Run()
    {
        try
        {
            client.NoDelay = true;
            net = client.GetStream();
            while (true)
            {
                var msg = ReadMessage();
                if (msg == null) break;
                var (type, status, data) = msg.Value;
                w = new TdsWriter();
                var r = new TdsReader(data);
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(r); break;
                    case 0x01:
                        if ((status & 0x18) != 0) Reset();
                        r.SkipAllHeaders();
                        RunBatch(r.Rest(), null, w, false);
                        break;
                    case 0x03:
                        if ((status & 0x18) != 0) Reset();
                        Rpc(r);
                        break;
                    case 0x0E:
                        if ((status & 0x18) != 0) Reset();
                        TransactionRequest(r);
                        break;
                    case 0x06: w.Done(0xFD, TdsWriter.Attn, 0, 0); break;
                    default: w.Error(50000, $"TDS message 0x{type:X2} is not supported"); w.Done(0xFD, TdsWriter.Err, 0, 0); break;
                }
                w.Send(net);
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { Dispose(); }
    }

    (byte, byte, byte[])? ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0, status = 0;
        bool first = true;
        while (true)
        {
            var h = ReadExact(8);
            if (h == null) return null;
            if (first) { type = h[0]; status = h[1]; first = false; }
            var body = ReadExact(((h[2] << 8) | h[3]) - 8);
            if (body == null) return null;
            ms.Write(body);
            if ((h[1] & 1) != 0) break;
        }
        return (type, status, ms.ToArray());
    }

    byte[] ReadExact(int n)
    {
        var b = new byte[n];
        int got = 0;
        while (got < n)
        {
            int k = net.Read(b, got, n - got);
            if (k <= 0) return null;
            got += k;
        }
        return b;
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
        byte[] opts = { 0, 1, 2, 3, 4 };
        int[] lens = { 6, 1, 1, 4, 1 };
        int off = opts.Length * 5 + 1;
        foreach (var (o, i) in opts.Select((o, i) => (o, i)))
        {
            w.B(o); w.B((byte)(off >> 8)); w.B((byte)off); w.B(0); w.B((byte)lens[i]);
            off += lens[i];
        }
        w.B(0xFF);
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 });
        w.B(2);
        w.B(0);
        w.I32(0);
        w.B(0);
    }

    void Login(TdsReader r)
    {
        // Only the database name is read from the login record; the user name and password are
        // never checked, while SQL Server authenticates the login and refuses it on bad
        // credentials.
        r.Pos = 68;
        int ib = r.U16(), cch = r.U16();
        r.Pos = ib;
        string db = cch > 0 ? r.Chars(cch) : "master";
        Open(db);
        w.LoginEnv(Db);
        w.LoginAck();
        w.Done(0xFD, 0, 0, 0);
    }

    public void Open(string db)
    {
        pg = new NpgsqlConnection(Program.PgConn);
        pg.Open();
        Pg("SET DateStyle = 'ISO, DMY'");
        if (!namesLoaded)
        {
            using var cmd = new NpgsqlCommand("SELECT lname, name FROM public.tsql_names", pg);
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) SchemaNames.TryAdd(rd.GetString(0), rd.GetString(1));
            namesLoaded = true;
        }
        loginDb = db;
        Use(db);
    }

    void Use(string db)
    {
        // A database name that does not exist is created as a schema, at login and on USE alike,
        // whereas SQL Server reports an error for an unknown database.
        Pg($"CREATE SCHEMA IF NOT EXISTS {Translator.Ident(db)}");
        Pg($"SET search_path = {Translator.Ident(db)}, public");
        Db = db;
    }

    int Pg(string sql)
    {
        using var cmd = new NpgsqlCommand(sql, pg);
        return cmd.ExecuteNonQuery();
    }

    void Reset()
    {
        if (InTran) { Pg("ROLLBACK"); InTran = false; }
        Pg("DISCARD TEMP");
        if (!Db.Equals(loginDb, StringComparison.OrdinalIgnoreCase)) Use(loginDb);
        Db = loginDb;
    }

    void Rpc(TdsReader r)
    {
        r.SkipAllHeaders();
        int len = r.U16();
        string proc = len == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Chars(len);
        r.U16();
        var ps = new List<(string name, string type, object value, bool output)>();
        while (!r.End)
        {
            byte b = r.B();
            if (b == 0xFF || b == 0x80) break;
            r.Pos--;
            string name = r.BVarchar();
            byte flags = r.B();
            var (type, value) = r.TypedValue();
            ps.Add((name, type, value, (flags & 1) != 0));
        }
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0)
        {
            RpcProcedure(proc, ps);
            return;
        }
        var vars = new List<(string, string, object, bool)>();
        var declared = ps.Count > 1 ? ParamTypes(ps[1].value as string) : new();
        for (int i = 2; i < ps.Count; i++)
        {
            var p = ps[i];
            vars.Add((p.name, declared.TryGetValue(p.name, out var dt) ? dt : p.type, p.value, p.output));
        }
        RunBatch((string)ps[0].value, vars, w, true);
    }

    /// <summary>"@a int, @b nvarchar(10) OUTPUT" as name → type.</summary>
    static Dictionary<string, string> ParamTypes(string decl)
    {
        var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        if (string.IsNullOrEmpty(decl)) return d;
        foreach (var part in Translator.SplitCommas(Translator.Tree(Lexer.Lex(decl)).Items))
            if (part.Count > 1 && part[0] is Tok n && part[1] is Tok t) d[n.S] = t.S.ToLowerInvariant();
        return d;
    }

    void TransactionRequest(TdsReader r)
    {
        r.SkipAllHeaders();
        int req = r.U16();
        try
        {
            switch (req)
            {
                case 5: Begin(); break;
                case 7:
                case 8:
                {
                    string name = r.BVarchar();
                    byte flags = r.B();
                    if (req == 8 && name.Length > 0) { Pg($"ROLLBACK TO SAVEPOINT {Translator.Ident(name)}"); break; }
                    End(req == 7);
                    if ((flags & 1) != 0) Begin();
                    break;
                }
                case 9: Pg($"SAVEPOINT {Translator.Ident(r.BVarchar())}"); break;
                // Only the begin, commit, rollback and save requests are served; SQL Server also
                // answers the distributed-transaction requests of this message type.
                default: throw new SqlError(50000, "distributed transactions are not supported");
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(e is SqlError se ? se.Number : 50000, e.Message);
            w.Done(0xFD, TdsWriter.Err, 0, 0);
        }
    }

    byte[] TranBytes() => BitConverter.GetBytes(tranId);

    void Begin()
    {
        // A BEGIN inside an open transaction is ignored, so nothing is nested and the first COMMIT
        // ends the whole transaction, unlike SQL Server, where each BEGIN TRANSACTION raises
        // @@TRANCOUNT and only the outermost COMMIT commits.
        if (InTran) return;
        Pg("BEGIN");
        InTran = true;
        tranId++;
        w.EnvChangeBytes(8, TranBytes(), Array.Empty<byte>());
    }

    void End(bool commit)
    {
        if (!InTran)
        {
            if (commit) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        }
        Pg(commit ? "COMMIT" : "ROLLBACK");
        InTran = false;
        w.EnvChangeBytes(commit ? (byte)9 : (byte)10, Array.Empty<byte>(), TranBytes());
    }

    // ---- batches -----------------------------------------------------------------------------

    class ReturnSignal : Exception { }
    class LoopSignal : Exception { public bool Break; }

    public void RunBatch(string sql, List<(string name, string type, object value, bool output)> parameters, TdsWriter writer, bool rpc)
    {
        w = writer;
        doneToken = rpc ? (byte)0xFF : (byte)0xFD;
        Vars.Clear();
        LastError = null;
        if (parameters != null)
            foreach (var p in parameters)
                Vars[p.name] = new Var { Type = p.type, Value = p.value, Output = p.output };
        rpcBatch = rpc;
        try
        {
            if (!DefineRoutine(sql)) Exec(Parser.Parse(sql));
        }
        catch (ReturnSignal) { }
        catch (Exception e) when (e is SqlError or PostgresException or NotSupportedException or InvalidCastException or FormatException or OverflowException or LoopSignal or NpgsqlException)
        {
            var (number, message) = ErrorOf(e);
            LastError = message;
            ErrorNumber = number;
            w.Error(number, message);
            Final(rpc, TdsWriter.Err);
            return;
        }
        Final(rpc, 0);
    }

    void Final(bool rpc, ushort status)
    {
        foreach (var t in batchTemps)
            try { Pg($"DROP TABLE IF EXISTS {t}"); } catch (PostgresException) { }
        batchTemps.Clear();
        TableVars.Clear();
        if (!rpc) { w.Done(0xFD, status, 0, 0); return; }
        w.ReturnStatus(status == 0 ? 0 : -6);
        int ord = 0;
        foreach (var kv in Vars)
        {
            ord++;
            if (!kv.Value.Output) continue;
            w.B(0xAC);
            w.U16(ord);
            w.BVarchar(kv.Key);
            w.B(1);
            w.I32(0);
            w.U16(0x0009);
            var col = ColumnFor(kv.Value.Type);
            w.TypeInfo(col);
            w.Value(col, kv.Value.Value);
        }
        w.Done(0xFE, status, 0, 0);
    }

    static TdsWriter.Column ColumnFor(string type)
    {
        var c = new TdsWriter.Column { Name = "" };
        string t = type.ToLowerInvariant();
        int paren = t.IndexOf('(');
        string bare = paren > 0 ? t.Substring(0, paren) : t;
        switch (bare)
        {
            case "int": c.Kind = TdsWriter.Kind.Int; c.Size = 4; break;
            case "bigint": c.Kind = TdsWriter.Kind.Int; c.Size = 8; break;
            case "smallint": c.Kind = TdsWriter.Kind.Int; c.Size = 2; break;
            case "tinyint": c.Kind = TdsWriter.Kind.Int; c.Size = 1; break;
            case "bit": c.Kind = TdsWriter.Kind.Bit; break;
            case "decimal": case "numeric": case "money": case "smallmoney":
                c.Kind = TdsWriter.Kind.Dec;
                c.Scale = (byte)(bare.Contains("money") ? 4 : paren > 0 && t.Contains(',') ? int.Parse(t.Substring(t.IndexOf(',') + 1).TrimEnd(')')) : 0);
                break;
            case "float": c.Kind = TdsWriter.Kind.Float; break;
            case "real": c.Kind = TdsWriter.Kind.Real; break;
            case "datetime": case "smalldatetime": case "datetime2": case "date": c.Kind = TdsWriter.Kind.DateTime; break;
            case "uniqueidentifier": c.Kind = TdsWriter.Kind.Guid; break;
            case "time": c.Kind = TdsWriter.Kind.Time; break;
            case "varbinary": case "binary": case "image": c.Kind = TdsWriter.Kind.Bin; break;
            default: c.Kind = TdsWriter.Kind.Str; break;
        }
        return c;
    }

    static (int, string) ErrorOf(Exception e)
    {
        if (e is SqlError s) return (s.Number, s.Message);
        if (e is PostgresException p)
        {
            int n = p.SqlState switch
            {
                "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "42883" => 195,
                "22012" => 8134, "22001" => 8152, "22P02" or "22007" or "22008" => 245, "42601" => 102, "40P01" => 1205,
                _ => 50000
            };
            // PostgreSQL quotes the name, or (a column named with its table) gives it as table.column
            var name = System.Text.RegularExpressions.Regex.Match(p.MessageText, "\"([^\"]*)\"|column \\w+\\.(\\w+)");
            string quoted = name.Groups[1].Success ? name.Groups[1].Value : name.Groups[2].Value;
            string message = n switch
            {
                208 => $"Invalid object name '{quoted}'.",
                207 => $"Invalid column name '{quoted}'.",
                2627 => $"Violation of PRIMARY KEY or UNIQUE KEY constraint '{quoted}'. Cannot insert duplicate key in object '{p.TableName}'. {p.Detail}",
                _ => p.MessageText + (p.Detail != null ? " " + p.Detail : "")
            };
            return (n, message);
        }
        return (50000, e.Message);
    }

    void Exec(Node n)
    {
        switch (n)
        {
            case Block b:
                foreach (var item in b.Items)
                {
                    if (!Script) { Exec(item); continue; }
                    try { Exec(item); }
                    catch (Exception e) when (e is SqlError or PostgresException or NotSupportedException or InvalidCastException or FormatException)
                    {
                        Console.Error.WriteLine($"{Db}.sql: {ErrorOf(e).Item2}");
                    }
                }
                break;
            case IfNode i:
                if (Condition(i.Cond)) Exec(i.Then);
                else if (i.Else != null) Exec(i.Else);
                break;
            case WhileNode wn:
                // A loop stops silently after a million passes, a limit that SQL Server does not
                // set on WHILE.
                for (int guard = 0; guard < 1_000_000 && Condition(wn.Cond); guard++)
                {
                    try { Exec(wn.Body); }
                    catch (LoopSignal l) { if (l.Break) break; }
                }
                break;
            case TryNode t:
                try { Exec(t.Try); }
                catch (Exception e) when (e is SqlError or PostgresException)
                {
                    ErrorNumber = ErrorOf(e).Item1;
                    if (t.Catch != null) Exec(t.Catch);
                }
                break;
            case Simple s:
                Statement(s.T);
                break;
        }
    }

    bool Condition(List<Tok> cond)
    {
        var tokens = new List<Tok> { new(K.Word, "SELECT"), new(K.Word, "CASE"), new(K.Word, "WHEN") };
        tokens.AddRange(cond);
        tokens.AddRange(Lexer.Lex("THEN 1 ELSE 0 END"));
        var (_, rows) = Query(tokens);
        return rows.Count > 0 && Convert.ToInt32(rows[0][0]) == 1;
    }

    void Statement(List<Tok> t)
    {
        string first = t[0].U ?? "";
        switch (first)
        {
            case "DECLARE": Declare(t); return;
            case "SET": Set(t); return;
            case "USE":
            {
                string old = Db;
                Use(t[1].S);
                w.EnvChange(1, Db, old);
                return;
            }
            case "BEGIN": Begin(); return;
            case "COMMIT": End(true); return;
            case "ROLLBACK":
                if (t.Count > 2 && (t[1].Is("TRAN") || t[1].Is("TRANSACTION")) && InTran && !t[2].IsOp(";")) { Pg($"ROLLBACK TO SAVEPOINT {Translator.Ident(t[2].S)}"); return; }
                End(false);
                return;
            case "SAVE": Pg($"SAVEPOINT {Translator.Ident(t[^1].S)}"); return;
            // PRINT sends nothing to the client in this stub, unlike SQL Server, which returns the
            // text as an informational message.
            case "PRINT": return;
            case "GO": return;
            case "RETURN": throw new ReturnSignal();
            case "BREAK": throw new LoopSignal { Break = true };
            case "CONTINUE": throw new LoopSignal();
            case "RAISERROR":
            {
                var args = Translator.SplitCommas(Translator.Tree(t.Skip(1).ToList()).Items);
                var inner = args.Count == 1 && args[0].Count == 1 && args[0][0] is Grp g ? Translator.SplitCommas(g.Items) : args;
                // The message text takes no printf-style substitution from further arguments,
                // unlike SQL Server, where RAISERROR fills placeholders such as %s and %d from
                // them.
                string msg = inner[0].Count == 1 && inner[0][0] is Tok m ? (m.K == K.Var ? Convert.ToString(Vars[m.S].Value) : m.S) : "error";
                int sev = inner.Count > 1 && inner[1].Count == 1 && inner[1][0] is Tok sv && int.TryParse(sv.S, out int x) ? x : 16;
                // With a severity of 10 or lower nothing reaches the client, while SQL Server
                // sends such a RAISERROR as an informational message.
                if (sev > 10) throw new SqlError(50000, msg);
                return;
            }
            case "THROW":
            {
                var args = Translator.SplitCommas(Translator.Tree(t.Skip(1).ToList()).Items);
                throw new SqlError(int.Parse(((Tok)args[0][0]).S), ((Tok)args[1][0]).S);
            }
            case "EXEC": case "EXECUTE": ExecStatement(t); return;
            case "DROP" when t.Count > 2 && (t[1].Is("PROC") || t[1].Is("PROCEDURE") || t[1].Is("FUNCTION")):
            {
                var (schema, name, _) = RoutineName(t, t[2].Is("IF") ? 4 : 2);
                using (var cmd = new NpgsqlCommand("DELETE FROM public.tsql_routines WHERE schema = $1 AND name = $2", pg))
                {
                    cmd.Parameters.Add(new NpgsqlParameter { Value = schema });
                    cmd.Parameters.Add(new NpgsqlParameter { Value = name });
                    cmd.ExecuteNonQuery();
                }
                Routines.TryRemove(schema + "." + name, out _);
                return;
            }
        }
        if (first == "SELECT" && Assignments(t)) return;
        Run(t);
    }

    void Declare(List<Tok> t)
    {
        foreach (var d in Translator.SplitCommas(Translator.Tree(t.Skip(1).ToList()).Items))
        {
            var name = ((Tok)d[0]).S;
            int i = 1;
            if (d.Count > i && d[i] is Tok a && a.Is("AS")) i++;
            var type = (Tok)d[i];
            if (type.Is("TABLE"))
            {
                TableVars.Add(name);
                batchTemps.Add(Translator.TableVar(name));
                var tr = new Translator(this);
                Pg($"DROP TABLE IF EXISTS {Translator.TableVar(name)}");
                // Table variables become PostgreSQL temp tables, so their rows are undone by a
                // ROLLBACK, while in SQL Server a table variable keeps its rows when the user
                // transaction rolls back.
                Pg($"CREATE TEMP TABLE {Translator.TableVar(name)} {Translator.Emit(new List<object> { tr.ColumnDefs(((Grp)d[i + 1]).Items) })}");
                continue;
            }
            string typeText = type.S.ToLowerInvariant();
            if (d.Count > i + 1 && d[i + 1] is Grp g) { typeText += "(" + string.Join(",", Translator.SplitCommas(g.Items).Select(p => string.Join("", p.Select(x => ((Tok)x).S)))) + ")"; i++; }
            var v = new Var { Type = typeText };
            Vars[name] = v;
            int eq = d.FindIndex(x => x is Tok e && e.IsOp("="));
            if (eq > 0) v.Value = Evaluate(Flatten(d.Skip(eq + 1)), typeText);
        }
    }

    static List<Tok> Flatten(IEnumerable<object> items)
    {
        var r = new List<Tok>();
        foreach (var o in items)
            if (o is Grp g) { r.Add(new Tok(K.Op, "(")); r.AddRange(Flatten(g.Items)); r.Add(new Tok(K.Op, ")")); }
            else r.Add((Tok)o);
        return r;
    }

    void Set(List<Tok> t)
    {
        if (t.Count > 2 && t[1].K == K.Var)
        {
            if (!Vars.TryGetValue(t[1].S, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{t[1].S}\".");
            var expr = t.Skip(3).ToList();
            string op = t[2].S;
            if (op.Length == 2) expr = new List<Tok> { t[1], new(K.Op, op.Substring(0, 1)), new(K.Op, "(") }.Concat(expr).Append(new Tok(K.Op, ")")).ToList();
            v.Value = Evaluate(expr, v.Type);
            return;
        }
        // Only DATEFORMAT has any effect among the SET options; others such as NOCOUNT are
        // accepted and ignored, whereas in SQL Server SET NOCOUNT ON stops the rows-affected
        // counts from being sent.
        string option = t.Count > 1 ? t[1].U : "";
        if (option == "DATEFORMAT" && t.Count > 2)
        {
            string f = t[2].S.ToLowerInvariant();
            Pg($"SET DateStyle = 'ISO, {(f.StartsWith("m") ? "MDY" : f.StartsWith("y") ? "YMD" : "DMY")}'");
        }
    }

    object Evaluate(List<Tok> expr, string type)
    {
        var tokens = new List<Tok> { new(K.Word, "SELECT") };
        tokens.AddRange(expr);
        var (_, rows) = Query(tokens);
        return ConvertTo(rows.Count > 0 ? rows[0][0] : null, type);
    }

    static object ConvertTo(object v, string type)
    {
        if (v == null || v is DBNull) return null;
        if (v is DateOnly date) v = date.ToDateTime(TimeOnly.MinValue);
        var c = ColumnFor(type);
        object r = c.Kind switch
        {
            TdsWriter.Kind.Int => c.Size == 8 ? Convert.ToInt64(v) : c.Size == 2 ? Convert.ToInt16(v) : (object)Convert.ToInt32(v),
            TdsWriter.Kind.Bit => v is string bs ? bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToBoolean(v),
            TdsWriter.Kind.Dec => Convert.ToDecimal(v, CultureInfo.InvariantCulture),
            TdsWriter.Kind.Float => Convert.ToDouble(v, CultureInfo.InvariantCulture),
            TdsWriter.Kind.Real => Convert.ToSingle(v, CultureInfo.InvariantCulture),
            TdsWriter.Kind.DateTime => v is DateTime ? v : v is string ymd && System.Text.RegularExpressions.Regex.IsMatch(ymd.Trim(), @"^\d{8}$")
                ? DateTime.ParseExact(ymd.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture) : Convert.ToDateTime(v, CultureInfo.GetCultureInfo("pt-BR")),
            TdsWriter.Kind.Str => v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, CultureInfo.InvariantCulture),
            _ => v
        };
        // a date keeps no time of day
        return r is DateTime day && type.Trim().Equals("date", StringComparison.OrdinalIgnoreCase) ? day.Date : r;
    }

    /// <summary>SELECT @a = x, @b = y FROM ...: runs the query and keeps the last row's values.</summary>
    bool Assignments(List<Tok> t)
    {
        int i = 1;
        if (t.Count > i && t[i].Is("TOP")) i += t[i + 1].IsOp("(") ? 4 : 2;
        if (!(t.Count > i + 1 && t[i].K == K.Var && t[i + 1].IsOp("="))) return false;
        var names = new List<string>();
        var query = t.Take(i).ToList();
        int depth = 0;
        bool start = true;
        for (; i < t.Count; i++)
        {
            var k = t[i];
            if (depth == 0 && (k.Is("FROM") || k.Is("WHERE") || k.Is("ORDER") || k.Is("GROUP"))) break;
            if (k.IsOp("(")) depth++;
            if (k.IsOp(")")) depth--;
            if (start && k.K == K.Var && i + 1 < t.Count && t[i + 1].IsOp("=")) { names.Add(k.S); i++; start = false; continue; }
            start = depth == 0 && k.IsOp(",");
            query.Add(k);
        }
        query.AddRange(t.Skip(i));
        var (_, rows) = Query(query);
        if (rows.Count > 0)
            for (int n = 0; n < names.Count; n++)
                Vars[names[n]].Value = ConvertTo(rows[^1][n], Vars[names[n]].Type);
        RowCount = rows.Count;
        return true;
    }

    // ---- running on PostgreSQL ---------------------------------------------------------------

    (List<NpgsqlDbColumn>, List<object[]>) Query(List<Tok> tokens)
    {
        List<NpgsqlDbColumn> cols = null;
        var rows = new List<object[]>();
        Execute(tokens, reader =>
        {
            cols = reader.GetColumnSchema().ToList();
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
        });
        return (cols, rows);
    }

    /// <summary>Translates and runs one statement, in a savepoint inside a transaction; a type mismatch of a
    /// parameter is retried with the parameters untyped, as SQL Server converts them.</summary>
    int Execute(List<Tok> tokens, Action<NpgsqlDataReader> read)
    {
        tokens = FunctionTables(tokens);
        var tr = new Translator(this);
        string sql = tr.Statement(tokens);
        var temp = System.Text.RegularExpressions.Regex.Match(sql, @"^(CREATE TEMP TABLE|SELECT .* INTO TEMP) (tmp_\w+)", System.Text.RegularExpressions.RegexOptions.Singleline);
        if (rpcBatch && temp.Success) batchTemps.Add(temp.Groups[2].Value);
        for (int attempt = 0, unions = 0; ; attempt++)
        {
            if (InTran) Pg("SAVEPOINT tsql_statement");
            try
            {
                using var cmd = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
                foreach (var name in tr.Params) cmd.Parameters.Add(Param(Vars[name], attempt));
                int affected;
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.FieldCount > 0) read(reader);
                    while (reader.NextResult()) { }
                    affected = reader.RecordsAffected;
                }
                if (InTran) Pg("RELEASE SAVEPOINT tsql_statement");
                return affected;
            }
            catch (PostgresException e)
            {
                if (InTran) Pg("ROLLBACK TO SAVEPOINT tsql_statement");
                if (!tr.UnionTypes && e.SqlState == "42804" && e.MessageText.StartsWith("UNION types"))
                {
                    tr = new Translator(this) { UnionTypes = true };
                    sql = tr.Statement(tokens);
                    attempt--;
                    continue;
                }
                if (unions++ < 10 && (UnionConverte(e, ref sql) || CoalesceConverte(e, ref sql))) { attempt--; continue; }
                if (attempt < 2 && tr.Params.Count > 0 && e.SqlState is "42883" or "42804" or "42P18" or "22P02" or "42725") continue;
                if (Environment.GetEnvironmentVariable("SQLSERVER_TRACE") != null) Console.Error.WriteLine($"{e.MessageText}\n  in: {sql}");
                throw;
            }
        }
    }

    /// <summary>UNION branches whose column is text in one and a number or date in another: SQL Server
    /// converts the text to the other type (type precedence), PostgreSQL refuses. The text expression
    /// that PostgreSQL points at is cast to the other branch's type, and the statement runs again.</summary>
    static bool UnionConverte(PostgresException e, ref string sql)
    {
        var m = System.Text.RegularExpressions.Regex.Match(e.MessageText, @"^UNION types (.+) and (citext|text|character varying) cannot be matched$");
        if (e.SqlState != "42804" || !m.Success || e.Position < 1 || e.Position > sql.Length) return false;
        int start = e.Position - 1, end = start, depth = 0;
        for (; end < sql.Length; end++)
        {
            char c = sql[end];
            if (c == '\'') { end = sql.IndexOf('\'', end + 1); if (end < 0) return false; continue; }
            if (c == '(') depth++;
            else if (c == ')') { if (depth == 0) break; depth--; }
            else if (depth == 0 && (c == ',' || char.IsWhiteSpace(c) && System.Text.RegularExpressions.Regex.IsMatch(sql.Substring(end), @"^\s+(AS|FROM|UNION|INTO|WHERE)\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase))) break;
        }
        sql = sql.Substring(0, start) + "CAST(" + sql.Substring(start, end - start) + " AS " + m.Groups[1].Value + ")" + sql.Substring(end);
        return true;
    }

    /// <summary>The names and PostgreSQL types of a query's columns, without running it; null when PostgreSQL refuses it alone.</summary>
    public List<(string name, string type)> Describe(string sql, List<string> parameters)
    {
        if (InTran) Pg("SAVEPOINT tsql_describe");
        try
        {
            using var cmd = new NpgsqlCommand(sql, pg);
            foreach (var name in parameters) cmd.Parameters.Add(Param(Vars[name], 0));
            var columns = new List<(string, string)>();
            using (var reader = cmd.ExecuteReader(System.Data.CommandBehavior.SchemaOnly))
                for (int i = 0; i < reader.FieldCount; i++)
                    columns.Add((reader.GetName(i), System.Text.RegularExpressions.Regex.Replace(reader.GetDataTypeName(i), @"^public\.|\([0-9, ]*\)", "")));
            if (InTran) Pg("RELEASE SAVEPOINT tsql_describe");
            return columns;
        }
        catch (PostgresException)
        {
            if (InTran) Pg("ROLLBACK TO SAVEPOINT tsql_describe");
            return null;
        }
    }

    /// <summary>A variable as a positional parameter: typed first, then untyped (attempt 1) or as text (attempt 2).</summary>
    static NpgsqlParameter Param(Var v, int attempt)
    {
        var c = ColumnFor(v.Type);
        object value = v.Value ?? DBNull.Value;
        if (v.Value is bool b && c.Kind == TdsWriter.Kind.Bit) value = (short)(b ? 1 : 0);
        if (attempt > 0 && c.Kind != TdsWriter.Kind.Bin && v.Value != null)
            value = v.Value switch
            {
                DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                bool bb => bb ? "1" : "0",
                IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
                _ => v.Value.ToString()
            };
        NpgsqlDbType type = attempt > 0 && c.Kind != TdsWriter.Kind.Bin ? (attempt == 1 ? NpgsqlDbType.Unknown : NpgsqlDbType.Text) : c.Kind switch
        {
            TdsWriter.Kind.Int => c.Size == 8 ? NpgsqlDbType.Bigint : c.Size == 2 || c.Size == 1 ? NpgsqlDbType.Smallint : NpgsqlDbType.Integer,
            TdsWriter.Kind.Bit => NpgsqlDbType.Smallint,
            TdsWriter.Kind.Dec => NpgsqlDbType.Numeric,
            TdsWriter.Kind.Float => NpgsqlDbType.Double,
            TdsWriter.Kind.Real => NpgsqlDbType.Real,
            TdsWriter.Kind.DateTime => NpgsqlDbType.Timestamp,
            TdsWriter.Kind.Time => NpgsqlDbType.Time,
            TdsWriter.Kind.Guid => NpgsqlDbType.Uuid,
            TdsWriter.Kind.Bin => NpgsqlDbType.Bytea,
            _ => NpgsqlDbType.Unknown
        };
        if (type == NpgsqlDbType.Smallint && value is not DBNull) value = Convert.ToInt16(value);
        if (type == NpgsqlDbType.Integer && value is not DBNull) value = Convert.ToInt32(value);
        if (type == NpgsqlDbType.Bigint && value is not DBNull) value = Convert.ToInt64(value);
        if (type == NpgsqlDbType.Timestamp && value is DateTime dt) value = DateTime.SpecifyKind(dt, DateTimeKind.Unspecified);
        return new NpgsqlParameter { NpgsqlDbType = type, Value = value };
    }

    /// <summary>Runs a statement and writes its result set or row count.</summary>
    void Run(List<Tok> t)
    {
        string first = t[0].U ?? "";
        bool ddl = first is "CREATE" or "ALTER" or "DROP" or "TRUNCATE" || t.Any(k => k.Is("INTO")) && first == "SELECT";
        var names = StatementNames(t);
        foreach (var kv in names) SeenNames.TryAdd(kv.Key, kv.Value);
        bool wrote = false;
        try
        {
            int affected = Execute(t, reader =>
            {
                wrote = true;
                WriteResult(reader, names);
            });
            if (ddl) Domains.Clear();
            if (!wrote)
            {
                if (affected < 0) return;
                RowCount = affected;
                ushort cur = first switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, "SELECT" => 0xC3, _ => 0 };
                if (cur == 0) return;
                w.Done(doneToken, TdsWriter.More | TdsWriter.Count, cur, affected);
            }
            if (first == "CREATE" && t.Count > 2 && t[1].Is("TABLE")) SaveNames();
        }
        catch (PostgresException e) when (Script && e.SqlState is "42P07" or "42710" or "23505" or "42P06" or "42701")
        {
        }
    }

    void SaveNames()
    {
        while (NewNames.TryDequeue(out var n))
        {
            using var cmd = new NpgsqlCommand("INSERT INTO public.tsql_names VALUES ($1, $2) ON CONFLICT DO NOTHING", pg);
            cmd.Parameters.Add(new NpgsqlParameter { Value = n.Item1 });
            cmd.Parameters.Add(new NpgsqlParameter { Value = n.Item2 });
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>Names as the statement wrote them (not function names), by lower-case name.</summary>
    static Dictionary<string, string> StatementNames(List<Tok> t)
    {
        var d = new Dictionary<string, string>();
        for (int pass = 0; pass < 2; pass++)
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                bool alias = i > 0 && t[i - 1].Is("AS") || i + 1 < t.Count && t[i + 1].IsOp("=");
                if (pass == 0 && alias && k.K is K.Word or K.Quoted or K.Str || pass == 1 && k.K is K.Word or K.Quoted && !(i + 1 < t.Count && t[i + 1].IsOp("(")))
                    d.TryAdd(k.S.ToLowerInvariant(), k.S);
            }
        return d;
    }

    void WriteResult(NpgsqlDataReader reader, Dictionary<string, string> names)
    {
        var schema = reader.GetColumnSchema();
        var cols = new List<TdsWriter.Column>();
        for (int i = 0; i < reader.FieldCount; i++)
        {
            string pgName = reader.GetName(i);
            string name = names.TryGetValue(pgName, out var n) || SchemaNames.TryGetValue(pgName, out n) || SeenNames.TryGetValue(pgName, out n) ? n : "";
            var col = new TdsWriter.Column { Name = name, Kind = TdsWriter.KindOf(reader.GetFieldType(i)) };
            var type = reader.GetFieldType(i);
            col.Size = type == typeof(long) ? 8 : type == typeof(short) ? 2 : type == typeof(byte) ? 1 : 4;
            if (type == typeof(short) && schema[i].TableOID != 0)
            {
                var dom = DomainOf(schema[i].TableOID, (short)(schema[i].ColumnAttributeNumber ?? 0));
                if (dom == "tbit") col.Kind = TdsWriter.Kind.Bit;
                if (dom == "ttinyint") col.Size = 1;
            }
            if (col.Kind == TdsWriter.Kind.Dec && schema[i].NumericScale is int sc && sc >= 0) col.Scale = (byte)Math.Min(sc, 28);
            cols.Add(col);
        }
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                try { row[i] = reader.GetValue(i); }
                catch (InvalidCastException) { row[i] = reader.GetFieldValue<string>(i); }
            }
            rows.Add(row);
        }
        for (int i = 0; i < cols.Count; i++)
            if (cols[i].Kind == TdsWriter.Kind.Dec && schema[i].NumericScale is not int)
                cols[i].Scale = (byte)Math.Min(28, rows.Select(r => r[i] is decimal d ? (decimal.GetBits(d)[3] >> 16) & 0xFF : 0).DefaultIfEmpty(0).Max());
        w.ColMetadata(cols);
        foreach (var row in rows) w.Row(cols, row);
        w.Done(doneToken, TdsWriter.More | TdsWriter.Count, 0xC1, rows.Count);
        RowCount = rows.Count;
    }

    string DomainOf(uint table, short attnum)
    {
        if (!Domains.TryGetValue(table, out var map))
        {
            map = new Dictionary<short, string>();
            using var c = new NpgsqlConnection(Program.PgConn);
            c.Open();
            using var cmd = new NpgsqlCommand("SELECT a.attnum, t.typname::text FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid WHERE a.attrelid = $1 AND t.typname IN ('tbit', 'ttinyint')", c);
            cmd.Parameters.Add(new NpgsqlParameter { Value = table, NpgsqlDbType = NpgsqlDbType.Oid });
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) map[rd.GetInt16(0)] = rd.GetString(1);
            Domains[table] = map;
        }
        return map.TryGetValue(attnum, out var d) ? d : null;
    }

    public void Dispose()
    {
        try { pg?.Dispose(); } catch { }
        try { client?.Close(); } catch { }
    }

    /// <summary>COALESCE over text and a number or date: SQL Server converts the text to the other type
    /// (type precedence), PostgreSQL refuses. The text argument that PostgreSQL points at, or the text
    /// arguments before the one it points at, are cast to the other type, and the statement runs again.</summary>
    static bool CoalesceConverte(PostgresException e, ref string sql)
    {
        const string texto = "(citext|text|character varying)";
        var depois = System.Text.RegularExpressions.Regex.Match(e.MessageText, "^COALESCE types (.+) and " + texto + " cannot be matched$");
        var antes = System.Text.RegularExpressions.Regex.Match(e.MessageText, "^COALESCE types " + texto + " and (.+) cannot be matched$");
        if (e.SqlState != "42804" || e.Position < 1 || e.Position > sql.Length || !depois.Success && !antes.Success) return false;
        int inicio = e.Position - 1, nivel = 0;
        if (depois.Success)
        {
            int fim = inicio;
            for (; fim < sql.Length; fim++)
            {
                char c = sql[fim];
                if (c == '\'') { fim = sql.IndexOf('\'', fim + 1); if (fim < 0) return false; }
                else if (c == '(') nivel++;
                else if (c == ')' && nivel-- == 0 || c == ',' && nivel == 0) break;
            }
            sql = sql.Substring(0, inicio) + "CAST(" + sql.Substring(inicio, fim - inicio) + " AS " + depois.Groups[1].Value + ")" + sql.Substring(fim);
            return true;
        }
        // The call's opening parenthesis, walking back over the arguments before the one pointed at.
        int abre = -1;
        for (int i = inicio - 1; i >= 0 && abre < 0; i--)
        {
            char c = sql[i];
            if (c == '\'') { i = sql.LastIndexOf('\'', i - 1); if (i < 0) return false; }
            else if (c == ')') nivel++;
            else if (c == '(' && nivel-- == 0) abre = i;
        }
        if (abre < 0) return false;
        var argumentos = new List<string>();
        int de = abre + 1;
        nivel = 0;
        for (int i = de; i < inicio; i++)
        {
            char c = sql[i];
            if (c == '\'') { i = sql.IndexOf('\'', i + 1); if (i < 0) return false; }
            else if (c == '(') nivel++;
            else if (c == ')') nivel--;
            else if (c == ',' && nivel == 0) { argumentos.Add(sql.Substring(de, i - de).Trim()); de = i + 1; }
        }
        if (argumentos.Count == 0) return false;
        sql = sql.Substring(0, abre + 1) + string.Join(", ", argumentos.Select(a => "CAST(" + a + " AS " + antes.Groups[2].Value + ")")) + ", " + sql.Substring(inicio);
        return true;
    }
}
