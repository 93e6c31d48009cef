// Stand-in for Microsoft SQL Server: the stored procedures and table-valued functions that the code
// creates (CREATE PROCEDURE, CREATE FUNCTION ... RETURNS @t TABLE), kept in public.tsql_routines and
// run by the stand-in's own batch interpreter: EXEC, RPC calls by name, a function's call in FROM.
using System.Collections.Concurrent;
using System.Text;
using Npgsql;

namespace SqlServer;

partial class Session
{
    class Routine
    {
        public string Schema, Name, Params, Returns, Body;
        public bool Function;
    }

    static readonly ConcurrentDictionary<string, Routine> Routines = new();
    static bool routinesLoaded;
    int functionTables;

    void LoadRoutines()
    {
        if (routinesLoaded) return;
        using var cmd = new NpgsqlCommand("SELECT schema, name, kind, params, returns, body FROM public.tsql_routines", pg);
        using var rd = cmd.ExecuteReader();
        while (rd.Read())
            Routines[rd.GetString(0) + "." + rd.GetString(1)] = new Routine
            {
                Schema = rd.GetString(0), Name = rd.GetString(1), Function = rd.GetString(2) == "F",
                Params = rd.GetString(3), Returns = rd.IsDBNull(4) ? null : rd.GetString(4), Body = rd.GetString(5)
            };
        routinesLoaded = true;
    }

    /// <summary>T-SQL text of tokens, as the stand-in's lexer reads it back.</summary>
    static string Text(IEnumerable<Tok> tokens)
    {
        var sb = new StringBuilder();
        foreach (var k in tokens)
        {
            sb.Append(' ');
            sb.Append(k.K switch
            {
                K.Str => "N'" + k.S.Replace("'", "''") + "'",
                K.Quoted => "[" + k.S.Replace("]", "]]") + "]",
                _ => k.S
            });
        }
        return sb.ToString();
    }

    /// <summary>Db..Name, Db.dbo.Name, dbo.Name or Name at t[i]: its schema and name, and the index after it.</summary>
    (string schema, string name, int next) RoutineName(List<Tok> t, int i)
    {
        var parts = new List<string> { t[i++].S };
        while (i + 1 < t.Count && t[i].IsOp("."))
        {
            i++;
            if (t[i].IsOp(".")) { parts.Add(""); continue; }
            parts.Add(t[i++].S);
        }
        // Only a three-part name picks the schema, taking it from the database part. In a one- or
        // two-part name, dbo or any other schema is dropped and the current database is used,
        // unlike SQL Server, where one database holds many schemas.
        string schema = parts.Count >= 3 ? parts[^3] : Db;
        return (schema.ToLowerInvariant(), parts[^1].ToLowerInvariant(), i);
    }

    /// <summary>CREATE/ALTER PROCEDURE or FUNCTION: the whole batch is the routine.</summary>
    bool DefineRoutine(string sql)
    {
        var t = Lexer.Lex(sql);
        int i = 1;
        if (t.Count < 4 || !(t[0].Is("CREATE") || t[0].Is("ALTER"))) return false;
        if (t[i].Is("OR")) i += 2;
        bool function = t[i].Is("FUNCTION");
        if (!function && !t[i].Is("PROC") && !t[i].Is("PROCEDURE")) return false;
        var (schema, name, at) = RoutineName(t, i + 1);
        var r = new Routine { Schema = schema, Name = name, Function = function };
        int depth = 0, start = at;
        for (i = at; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) depth++;
            if (t[i].IsOp(")")) depth--;
            if (depth == 0 && (t[i].Is("AS") && !function || t[i].Is("RETURNS"))) break;
        }
        var ps = t.Skip(start).Take(i - start).ToList();
        if (ps.Count > 1 && ps[0].IsOp("(") && ps[^1].IsOp(")")) ps = ps.Skip(1).Take(ps.Count - 2).ToList();
        r.Params = Text(ps);
        if (function)
        {
            int begin = t.FindIndex(i, k => k.Is("BEGIN"));
            // Only multi-statement table-valued functions are accepted here. Scalar and inline
            // table-valued functions, which SQL Server supports, raise error 50000.
            if (t.Count < i + 3 || !t[i + 2].Is("TABLE") || begin < 0) throw new SqlError(50000, "only table-valued functions RETURNS @table TABLE (...) are supported");
            r.Returns = Text(t.Skip(i + 1).Take(begin - i - 1).Where(k => !k.Is("AS")));
            r.Body = Text(t.Skip(begin));
        }
        else r.Body = Text(t.Skip(i + 1));
        Pg($"CREATE SCHEMA IF NOT EXISTS {Translator.Ident(schema)}");
        using var cmd = new NpgsqlCommand("INSERT INTO public.tsql_routines VALUES ($1, $2, $3, $4, $5, $6) ON CONFLICT (schema, name) DO UPDATE SET kind = $3, params = $4, returns = $5, body = $6", pg);
        foreach (var v in new object[] { schema, name, function ? "F" : "P", r.Params, (object)r.Returns ?? DBNull.Value, r.Body })
            cmd.Parameters.Add(new NpgsqlParameter { Value = v });
        cmd.ExecuteNonQuery();
        Routines[schema + "." + name] = r;
        return true;
    }

    /// <summary>Runs a routine's body with its parameters bound; returns the OUTPUT parameters' values.</summary>
    Dictionary<string, object> Call(Routine r, List<(string name, List<Tok> expr, object value, bool hasValue)> args)
    {
        var values = new List<(Var v, string name)>();
        int position = 0;
        foreach (var p in Translator.SplitCommas(Translator.Tree(Lexer.Lex(r.Params)).Items).Where(p => p.Count > 1))
        {
            var name = ((Tok)p[0]).S;
            int i = p[1] is Tok a && a.Is("AS") ? 2 : 1;
            string type = ((Tok)p[i]).S.ToLowerInvariant() + (i + 1 < p.Count && p[i + 1] is Grp g ? "(" + string.Join(",", g.Items.OfType<Tok>().Where(x => !x.IsOp(",")).Select(x => x.S)) + ")" : "");
            var arg = args.FirstOrDefault(x => string.Equals(x.name, name, StringComparison.OrdinalIgnoreCase));
            if (arg.name == null && position < args.Count && args[position].name == null) arg = args[position];
            position++;
            int eq = p.FindIndex(x => x is Tok e && e.IsOp("="));
            // A parameter with no argument and no default gets null, where SQL Server raises error
            // 201 for the missing parameter. A named argument that matches no parameter is ignored
            // rather than raising error 8145.
            object value = arg.hasValue ? ConvertTo(arg.value, type) : arg.expr != null ? Evaluate(arg.expr, type) : eq > 0 ? Evaluate(Flatten(p.Skip(eq + 1).Where(x => !IsWord(x, "OUTPUT") && !IsWord(x, "OUT"))), type) : null;
            values.Add((new Var { Type = type, Value = value, Output = p.Any(x => IsWord(x, "OUTPUT") || IsWord(x, "OUT")) }, name));
        }
        if (args.Count(x => x.name == null) > values.Count) throw new SqlError(8144, $"Procedure or function {r.Name} has too many arguments specified.");
        var saved = Vars;
        Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        foreach (var (v, name) in values) Vars[name] = v;
        try
        {
            if (r.Returns != null) Declare(Lexer.Lex("DECLARE " + r.Returns));
            try { Exec(Parser.Parse(r.Body)); }
            catch (ReturnSignal) { }
            return Vars.Where(kv => kv.Value.Output).ToDictionary(kv => kv.Key, kv => kv.Value.Value, StringComparer.OrdinalIgnoreCase);
        }
        finally { Vars = saved; }
    }

    static bool IsWord(object o, string w) => o is Tok k && k.Is(w);

    /// <summary>An RPC call of a stored procedure by name, its parameters typed by the client.</summary>
    void RpcProcedure(string proc, List<(string name, string type, object value, bool output)> ps)
    {
        doneToken = 0xFF;
        Vars.Clear();
        foreach (var p in ps) Vars[p.name] = new Var { Type = p.type, Value = p.value, Output = p.output };
        try
        {
            LoadRoutines();
            var (schema, name, _) = RoutineName(Lexer.Lex(proc), 0);
            if (!Routines.TryGetValue(schema + "." + name, out var r) || r.Function) throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
            var result = Call(r, ps.Select(p => (p.name, (List<Tok>)null, p.value, true)).ToList());
            foreach (var kv in result) if (Vars.TryGetValue(kv.Key, out var v)) v.Value = ConvertTo(kv.Value, v.Type);
        }
        catch (Exception e) when (e is SqlError or PostgresException or NotSupportedException or InvalidCastException or FormatException or OverflowException or NpgsqlException)
        {
            var (number, message) = ErrorOf(e);
            w.Error(number, message);
            Final(true, TdsWriter.Err);
            return;
        }
        Final(true, 0);
    }

    /// <summary>EXEC [@status =] name arg, @p = arg [OUTPUT], ...</summary>
    void ExecStatement(List<Tok> t)
    {
        LoadRoutines();
        int i = 1;
        // The @status variable is skipped and never assigned, because RETURN only ends the body
        // and its value is not kept. SQL Server sets @status to the procedure's return code.
        if (t.Count > 3 && t[1].K == K.Var && t[2].IsOp("=")) i = 3;
        var (schema, name, next) = RoutineName(t, i);
        if (!Routines.TryGetValue(schema + "." + name, out var r) && !Routines.TryGetValue(Db.ToLowerInvariant() + "." + name, out r) || r.Function)
            throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        var args = new List<(string, List<Tok>, object, bool)>();
        var outputs = new List<(string param, string variable)>();
        foreach (var a in Translator.SplitCommas(Translator.Tree(t.Skip(next).ToList()).Items).Where(a => a.Count > 0))
        {
            bool output = IsWord(a[^1], "OUTPUT") || IsWord(a[^1], "OUT");
            var expr = output ? a.Take(a.Count - 1).ToList() : a;
            string param = null;
            if (expr.Count > 2 && expr[0] is Tok pv && pv.K == K.Var && expr[1] is Tok eq && eq.IsOp("=")) { param = pv.S; expr = expr.Skip(2).ToList(); }
            if (output && expr.Count == 1 && expr[0] is Tok ov && ov.K == K.Var)
                outputs.Add((param ?? Translator.SplitCommas(Translator.Tree(Lexer.Lex(r.Params)).Items).Where(p => p.Count > 1).Select(p => ((Tok)p[0]).S).ElementAtOrDefault(args.Count), ov.S));
            args.Add((param, Flatten(expr), null, false));
        }
        var result = Call(r, args);
        foreach (var (param, variable) in outputs)
            if (param != null && result.TryGetValue(param, out var v) && Vars.TryGetValue(variable, out var target)) target.Value = ConvertTo(v, target.Type);
    }

    /// <summary>A table-valued function called in a statement runs first; its table takes the call's place.</summary>
    List<Tok> FunctionTables(List<Tok> t)
    {
        LoadRoutines();
        if (Routines.IsEmpty) return t;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].K is not (K.Word or K.Quoted) || i > 0 && t[i - 1].IsOp(".")) continue;
            var (schema, name, next) = RoutineName(t, i);
            if (next >= t.Count || !t[next].IsOp("(") || !Routines.TryGetValue(schema + "." + name, out var r) || !r.Function) continue;
            int depth = 0, close = next;
            for (; close < t.Count; close++)
            {
                if (t[close].IsOp("(")) depth++;
                if (t[close].IsOp(")") && --depth == 0) break;
            }
            var args = Translator.SplitCommas(Translator.Tree(t.Skip(next + 1).Take(close - next - 1).ToList()).Items)
                .Where(a => a.Count > 0).Select(a => ((string)null, Flatten(a), (object)null, false)).ToList();
            string output = Lexer.Lex(r.Returns)[0].S;
            // The function runs once, before the statement, and its result stands in for every use
            // of the call. SQL Server can call it once per row, as under APPLY with column
            // arguments.
            Call(r, args);
            string table = $"tmp_fn_{++functionTables}";
            Pg($"ALTER TABLE {Translator.TableVar(output)} RENAME TO {table}");
            batchTemps.Add(table);
            t = t.Take(i).Append(new Tok(K.Word, table)).Concat(t.Skip(close + 1)).ToList();
        }
        return t;
    }
}
