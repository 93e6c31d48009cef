// Stand-in for Microsoft SQL Server: rewrites one T-SQL statement into PostgreSQL.
// Names: [x], Db..T, Db.dbo.T, dbo.T, #temp, @table variables, the catalog views that the code reads.
// Forms: TOP, ISNULL, CONVERT/CAST with SQL Server types and date styles, DATEADD/DATEDIFF/DATEPART/
// YEAR/MONTH/DAY, LEN, CHARINDEX, REPLICATE, SPACE, IIF, NEWID, OBJECT_ID, COUNT/SUM result types,
// FOR XML PATH, table hints, SELECT alias = expr, SELECT ... INTO #t, UPDATE/DELETE ... FROM joins,
// CREATE TABLE with IDENTITY, @variables as parameters ($n). String `+`, GETDATE, date arithmetic
// and the encryption functions are PostgreSQL functions and operators in tsql.sql.
using System.Text;

namespace SqlServer;

class Grp
{
    public List<object> Items = new();
}

class Translator
{
    readonly Session s;
    public readonly List<string> Params = new();
    /// <summary>Set once PostgreSQL refused a UNION's column types: each level's branches are typed as SQL Server types them.</summary>
    public bool UnionTypes;
    public Translator(Session session) { s = session; }

    static readonly HashSet<string> PgReserved = new(StringComparer.OrdinalIgnoreCase)
    {
        "analyse", "analyze", "array", "asymmetric", "both", "do", "freeze", "ilike", "isnull", "lateral", "leading",
        "limit", "localtime", "localtimestamp", "notnull", "offset", "only", "placing", "returning", "similar",
        "symmetric", "trailing", "variadic", "verbose", "window", "concurrently", "tablesample", "overlaps",
        "binary", "collation", "current_catalog", "current_role", "current_schema", "natural"
    };

    static readonly Dictionary<int, string> DateStyles = new()
    {
        [1] = "MM/DD/YY", [101] = "MM/DD/YYYY", [2] = "YY.MM.DD", [102] = "YYYY.MM.DD", [3] = "DD/MM/YY", [103] = "DD/MM/YYYY",
        [4] = "DD.MM.YY", [104] = "DD.MM.YYYY", [5] = "DD-MM-YY", [105] = "DD-MM-YYYY", [106] = "DD Mon YYYY",
        [8] = "HH24:MI:SS", [108] = "HH24:MI:SS", [10] = "MM-DD-YY", [110] = "MM-DD-YYYY", [11] = "YY/MM/DD", [111] = "YYYY/MM/DD",
        [12] = "YYMMDD", [112] = "YYYYMMDD", [14] = "HH24:MI:SS:MS", [114] = "HH24:MI:SS:MS", [20] = "YYYY-MM-DD HH24:MI:SS",
        [120] = "YYYY-MM-DD HH24:MI:SS", [21] = "YYYY-MM-DD HH24:MI:SS.MS", [121] = "YYYY-MM-DD HH24:MI:SS.MS",
        [23] = "YYYY-MM-DD", [126] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS", [127] = "YYYY-MM-DD\"T\"HH24:MI:SS.MS"
    };

    // ---- tree --------------------------------------------------------------------------------

    public static Grp Tree(List<Tok> tokens)
    {
        var stack = new Stack<Grp>();
        var cur = new Grp();
        foreach (var k in tokens)
        {
            if (k.IsOp("(")) { stack.Push(cur); var g = new Grp(); cur.Items.Add(g); cur = g; }
            else if (k.IsOp(")")) { if (stack.Count > 0) cur = stack.Pop(); }
            else cur.Items.Add(k);
        }
        return stack.Count > 0 ? stack.Last() : cur;
    }

    static Tok T(object o) => o as Tok;
    static bool IsW(object o, string w) => o is Tok k && k.Is(w);
    static Tok Raw(string s) => new(K.Raw, s);

    public static List<List<object>> SplitCommas(List<object> items)
    {
        var r = new List<List<object>> { new() };
        foreach (var o in items)
            if (o is Tok k && k.IsOp(",")) r.Add(new());
            else r[^1].Add(o);
        return r;
    }

    static List<object> JoinCommas(IEnumerable<List<object>> parts)
    {
        var r = new List<object>();
        foreach (var part in parts)
        {
            if (r.Count > 0) r.Add(new Tok(K.Op, ","));
            r.AddRange(part);
        }
        return r;
    }

    // ---- names -------------------------------------------------------------------------------

    public static string Ident(string name)
    {
        // Both #t and ##t become tmp_t, so a local and a global temp table of the same name are
        // one table here; in SQL Server they are separate.
        if (name.StartsWith("#")) name = "tmp_" + name.TrimStart('#');
        name = name.ToLowerInvariant();
        // PostgreSQL keeps 63 bytes of a name; SQL Server 128 characters. A longer name keeps its
        // start and ends in a hash of the whole, so names that differ only past 63 stay apart.
        if (System.Text.Encoding.UTF8.GetByteCount(name) > 63)
        {
            uint hash = 2166136261;
            foreach (char ch in name) hash = (hash ^ ch) * 16777619;
            string start = name.Substring(0, 50);
            while (System.Text.Encoding.UTF8.GetByteCount(start) > 50) start = start.Substring(0, start.Length - 1);
            name = start + "_" + hash.ToString("x8");
        }
        bool simple = name.Length > 0 && (char.IsLetter(name[0]) || name[0] == '_') && name.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '$');
        return simple && !PgReserved.Contains(name) ? name : "\"" + name.Replace("\"", "\"\"") + "\"";
    }

    /// <summary>Db..T, Db.dbo.T, Server.Db.dbo.T, dbo.T and alias.col as one PostgreSQL name.</summary>
    static string MultiPart(List<string> parts)
    {
        // The schema and any server name are dropped: Db.dbo.T, Db.sales.T and Srv.Db.dbo.T all
        // become the schema db and table t, so two tables that differ only by schema in SQL Server
        // are one name here.
        if (parts.Count >= 3) parts = new List<string> { parts[^3], parts[^1] };
        else if (parts.Count == 2 && parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) parts = new List<string> { parts[1] };
        return string.Join(".", parts.Select(x => x == "*" ? "*" : Ident(x)));
    }

    public static string ObjectName(string literal) =>
        literal.StartsWith("tempdb", StringComparison.OrdinalIgnoreCase) && literal.Contains('#')
            ? "pg_temp." + Ident(literal.Substring(literal.IndexOf('#')))
            : MultiPart(SplitDots(literal));

    static List<string> SplitDots(string name)
    {
        var toks = Lexer.Lex(name);
        var parts = new List<string> { "" };
        foreach (var k in toks)
            if (k.IsOp(".")) parts.Add("");
            else parts[^1] = k.S;
        return parts;
    }

    /// <summary>Joins dotted names into one Raw token and maps temp tables and table variables.</summary>
    List<object> Names(List<object> items)
    {
        var r = new List<object>();
        for (int i = 0; i < items.Count; i++)
        {
            var o = items[i];
            if (o is Grp g) { r.Add(new Grp { Items = Names(g.Items) }); continue; }
            var k = (Tok)o;
            if (k.K == K.Var && s.TableVars.Contains(k.S)) { r.Add(Raw(TableVar(k.S))); continue; }
            bool dotted = i + 1 < items.Count && IsDot(items[i + 1]);
            bool nameStart = (k.K == K.Quoted && dotted) || (k.K == K.Word && (dotted || k.S.StartsWith("#")));
            if (!nameStart && !(k.IsOp(".") && i + 1 < items.Count && IsDot(items[i + 1]))) { r.Add(k); continue; }
            var parts = new List<string>();
            if (k.IsOp(".")) parts.Add("");
            else { parts.Add(k.S); i++; }
            while (i < items.Count && IsDot(items[i]))
            {
                i++;
                if (i < items.Count && items[i] is Tok n && (n.K == K.Word || n.K == K.Quoted || n.IsOp("*"))) { parts.Add(n.S); i++; }
                else parts.Add("");
            }
            i--;
            string last = parts[^1].ToLowerInvariant();
            // sysobjects lists only tables as U, views as V and every other relation as S, with
            // the relation's oid as id; SQL Server also lists procedures, functions, constraints
            // and more under their own xtype.
            string catalog = last == "sysobjects" ? $"SELECT c.relname::citext AS name, (CASE c.relkind WHEN 'r' THEN 'U' WHEN 'v' THEN 'V' ELSE 'S' END)::citext AS xtype, c.oid::integer AS id FROM pg_class c WHERE c.relnamespace = {(parts.Count >= 3 ? "'" + Ident(parts[^3]) + "'" : "current_schema()")}::regnamespace"
                : parts.Count >= 2 && parts[^2].ToLowerInvariant() is "sys" or "information_schema" ? Catalog(parts[^2].ToLowerInvariant() + "." + last) : null;
            // Only sysobjects and the views in Catalog are rewritten; any other sys or
            // INFORMATION_SCHEMA view keeps its name. sys.databases lists schemas, TABLE_CATALOG
            // is the schema and TABLE_SCHEMA is always dbo, unlike SQL Server's catalog.
            if (catalog != null)
            {
                bool aliased = i + 1 < items.Count && items[i + 1] is Tok al && (al.K == K.Quoted || al.K == K.Word && !(al.U is "WHERE" or "ORDER" or "GROUP" or "INNER" or "LEFT" or "RIGHT" or "JOIN" or "ON" or "UNION" or "CROSS" or "FULL"));
                r.Add(new Grp { Items = new List<object> { Raw(catalog) } });
                if (!aliased) r.Add(Raw("AS " + Ident(last)));
                continue;
            }
            r.Add(Raw(MultiPart(parts)));
        }
        return r;
    }

    /// <summary>The catalog views that the code reads, over PostgreSQL's catalog of the current database (schema).</summary>
    static string Catalog(string view) => view switch
    {
        "sys.procedures" => "SELECT r.name::citext AS name FROM public.tsql_routines r WHERE r.kind = 'P' AND r.schema = current_schema()",
        "sys.databases" => "SELECT n.nspname::citext AS name, n.oid::integer AS database_id FROM pg_namespace n WHERE n.nspname NOT LIKE 'pg\\_%' AND n.nspname <> 'information_schema'",
        "sys.tables" => "SELECT c.relname::citext AS name, c.oid::integer AS object_id FROM pg_class c WHERE c.relkind = 'r' AND c.relnamespace = current_schema()::regnamespace",
        "information_schema.tables" => "SELECT current_schema()::citext AS TABLE_CATALOG, 'dbo'::citext AS TABLE_SCHEMA, table_name::citext AS TABLE_NAME, (CASE table_type WHEN 'VIEW' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS TABLE_TYPE FROM information_schema.tables WHERE table_schema = current_schema()",
        "information_schema.columns" => "SELECT current_schema()::citext AS TABLE_CATALOG, 'dbo'::citext AS TABLE_SCHEMA, table_name::citext AS TABLE_NAME, column_name::citext AS COLUMN_NAME, ordinal_position::integer AS ORDINAL_POSITION, is_nullable::citext AS IS_NULLABLE, data_type::citext AS DATA_TYPE FROM information_schema.columns WHERE table_schema = current_schema()",
        _ => null
    };

    static bool IsDot(object o) => o is Tok k && k.IsOp(".");
    public static string TableVar(string name) => "tmp_var_" + name.TrimStart('@').ToLowerInvariant();

    // ---- types -------------------------------------------------------------------------------

    /// <summary>A T-SQL type (name and its arguments' text) as a PostgreSQL type.</summary>
    public static string MapType(string name, string args, bool column)
    {
        switch (name.ToLowerInvariant())
        {
            case "int": case "integer": return "integer";
            case "bigint": return "bigint";
            case "smallint": return "smallint";
            // tinyint variables become smallint, so they take values outside 0 to 255 that SQL
            // Server refuses.
            case "tinyint": return column ? "ttinyint" : "smallint";
            case "bit": return column ? "tbit" : "tbit";
            case "decimal": case "numeric": case "dec": return "numeric" + (args ?? "(18,0)");
            case "money": return "numeric(19,4)";
            case "smallmoney": return "numeric(10,4)";
            case "xml": return column ? "citext" : "xml";
            case "float": return args != null && int.TryParse(args.Trim('(', ')'), out int f) && f <= 24 ? "real" : "double precision";
            case "real": return "real";
            // datetime2 and smalldatetime get the same millisecond timestamp as datetime, and
            // datetimeoffset a timestamptz that keeps no offset, where SQL Server keeps datetime2
            // to 100 ns, smalldatetime to the minute and the offset itself.
            case "datetime": case "smalldatetime": case "datetime2": return "timestamp(3)";
            case "datetimeoffset": return "timestamptz";
            case "date": return "date";
            case "time": return "time";
            // All character types become one case-insensitive type with no declared length and no
            // padding, so a column keeps neither the width nor the collation it has in SQL Server.
            case "char": case "nchar": case "varchar": case "nvarchar": case "text": case "ntext": case "sysname": case "sql_variant": return "citext";
            // timestamp and rowversion columns become plain bytea that nothing updates, where SQL
            // Server sets a new value on every change of the row.
            case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return "bytea";
            case "uniqueidentifier": return "uuid";
            default: return name;
        }
    }

    static bool IsCharType(string name) => name.ToLowerInvariant() is "char" or "nchar" or "varchar" or "nvarchar" or "text" or "ntext" or "sysname";
    static bool IsDateType(string name) => name.ToLowerInvariant() is "datetime" or "smalldatetime" or "datetime2" or "date";

    /// <summary>Reads a type at items[i] (a word and maybe a group), returning the word and its argument text.</summary>
    (string name, string args, int next) ReadType(List<object> items, int i)
    {
        string name = ((Tok)items[i]).S;
        string args = null;
        i++;
        if (i < items.Count && items[i] is Grp g)
        {
            args = "(" + string.Join(",", SplitCommas(g.Items).Select(p => string.Join("", p.Select(x => ((Tok)x).S)))) + ")";
            i++;
        }
        if (args != null && args.Equals("(max)", StringComparison.OrdinalIgnoreCase)) args = null;
        return (name, args, i);
    }

    // ---- expressions -------------------------------------------------------------------------

    /// <summary>Rewrites one level (and the levels inside it).</summary>
    List<object> Level(List<object> items)
    {
        items = UnionBranches(ForXml(SelectAliases(items)));
        var r = new List<object>();
        for (int i = 0; i < items.Count; i++)
        {
            var o = items[i];
            if (o is Grp g)
            {
                // (NOLOCK) style hints
                if (g.Items.Count > 0 && g.Items.All(x => x is Tok k && (k.K == K.Word || k.IsOp(","))) && g.Items.Any(x => IsW(x, "NOLOCK")))
                    continue;
                r.Add(new Grp { Items = Level(g.Items) });
                continue;
            }
            var t = (Tok)o;
            var next = i + 1 < items.Count ? items[i + 1] : null;
            bool window = i + 2 < items.Count && IsW(items[i + 2], "OVER");
            if ((t.Is("COUNT") || t.Is("COUNT_BIG")) && next is Grp cg && !window)
            {
                r.Add(Raw("CAST"));
                r.Add(G(Raw("count"), G(Args(cg)), Raw(t.Is("COUNT") ? "AS integer" : "AS bigint")));
                i++;
                continue;
            }
            if (t.Is("SUM") && next is Grp sg) { r.Add(Raw("tsql_sum")); r.Add(G(Args(sg))); i++; continue; }
            if (t.K == K.Word && next is Grp args && Function(t, args, r)) { i++; continue; }
            if (t.Is("WITH") && next is Grp hints && hints.Items.Count > 0 && hints.Items.All(x => x is Tok k && (k.K == K.Word || k.IsOp(",")))
                && !(r.Count == 0)) { i++; continue; }
            if (t.Is("AS") && next is Tok alias && alias.K == K.Str) { r.Add(t); r.Add(new Tok(K.Quoted, alias.S)); i++; continue; }
            if (t.Is("TOP") && r.Count > 0 && (IsW(r[^1], "SELECT") || IsW(r[^1], "DISTINCT") || IsW(r[^1], "ALL")))
            {
                var n = items[++i];
                // TOP n PERCENT is dropped with no LIMIT at all, so every row comes back, where
                // SQL Server returns that share of the rows.
                if (i + 1 < items.Count && IsW(items[i + 1], "PERCENT")) { i++; continue; }
                if (i + 2 < items.Count && IsW(items[i + 1], "WITH") && IsW(items[i + 2], "TIES")) i += 2;
                int end = i + 1;
                int depth = 0;
                while (end < items.Count && !(depth == 0 && (IsW(items[end], "UNION") || IsW(items[end], "EXCEPT") || IsW(items[end], "INTERSECT") || IsW(items[end], "FOR") || IsW(items[end], "OPTION")))) end++;
                var limit = new List<object> { Raw("LIMIT"), n is Grp ng ? new Grp { Items = Level(ng.Items) } : n };
                items = items.Take(end).Concat(limit).Concat(items.Skip(end)).ToList();
                continue;
            }
            // COLLATE and its name are dropped, so the expression keeps its own comparison rules
            // instead of those of the named collation.
            if (t.Is("COLLATE") && next is Tok) { i++; continue; }
            if (t.K == K.Var) { r.Add(Variable(t)); continue; }
            if (t.K == K.Str) { r.Add(t); continue; }
            if (t.K == K.Num && t.S.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) { r.Add(Raw("'\\x" + t.S.Substring(2) + "'::bytea")); continue; }
            r.Add(t);
        }
        return UnionTypes ? TypedUnion(r) : r;
    }

    static readonly string[] Precedence = { "uuid", "boolean", "smallint", "integer", "bigint", "numeric", "real", "double precision",
        "time without time zone", "date", "timestamp without time zone", "timestamp with time zone" };

    /// <summary>A column that is text in one UNION branch and a number or date in another: SQL Server converts the text to
    /// the type of higher precedence, PostgreSQL refuses. PostgreSQL describes each branch alone, and a branch with such a
    /// text column is read through a derived table that casts it (its names kept); the ORDER BY after the last stays outside.</summary>
    List<object> TypedUnion(List<object> r)
    {
        var branches = new List<List<object>> { new() };
        var ops = new List<List<object>>();
        for (int i = 0; i < r.Count; i++)
        {
            if (!(IsW(r[i], "UNION") || IsW(r[i], "EXCEPT") || IsW(r[i], "INTERSECT"))) { branches[^1].Add(r[i]); continue; }
            ops.Add(new List<object> { r[i] });
            if (i + 1 < r.Count && (IsW(r[i + 1], "ALL") || IsW(r[i + 1], "DISTINCT"))) ops[^1].Add(r[++i]);
            branches.Add(new());
        }
        int tailAt = branches[^1].FindIndex(x => IsW(x, "ORDER") || x is Tok { K: K.Raw, S: "LIMIT" });
        var tail = tailAt < 0 ? new List<object>() : branches[^1].Skip(tailAt).ToList();
        if (tailAt >= 0) branches[^1] = branches[^1].Take(tailAt).ToList();
        if (ops.Count == 0 || branches.Any(b => b.Count == 0 || !(IsW(b[0], "SELECT") || b.Count == 1 && b[0] is Grp) || b.Any(x => IsW(x, "INTO")))) return r;
        var described = branches.Select(b => s.Describe(Emit(b), Params)).ToList();
        if (described.Any(d => d == null || d.Count != described[0].Count)) return r;
        bool IsText(string type) => type is "text" or "citext" or "character varying" or "character" or "unknown" or "name";
        var target = Enumerable.Range(0, described[0].Count).Select(i =>
            described.Any(d => IsText(d[i].type)) ? described.Select(d => d[i].type).Where(t => !IsText(t)).OrderBy(t => Array.IndexOf(Precedence, t)).LastOrDefault() : null).ToList();
        var result = new List<object>();
        for (int b = 0; b < branches.Count; b++)
        {
            if (b > 0) result.AddRange(ops[b - 1]);
            var d = described[b];
            if (!d.Where((c, i) => target[i] != null && IsText(c.type)).Any()) { result.AddRange(branches[b]); continue; }
            result.Add(Raw("SELECT " + string.Join(", ", d.Select((c, i) => (target[i] != null && IsText(c.type) ? $"CAST(tsql_u.c{i} AS {target[i]})" : $"tsql_u.c{i}") + " AS " + Quote(c.name))) + " FROM"));
            result.Add(new Grp { Items = branches[b] });
            result.Add(Raw("AS tsql_u(" + string.Join(", ", d.Select((c, i) => "c" + i)) + ")"));
        }
        result.AddRange(tail);
        return result;
    }

    /// <summary>SELECT Name = expr as SELECT expr AS Name.</summary>
    static List<object> SelectAliases(List<object> items)
    {
        var r = new List<object>(items);
        for (int i = 0; i < r.Count; i++)
        {
            if (!IsW(r[i], "SELECT")) continue;
            int j = i + 1;
            while (j < r.Count && (IsW(r[j], "DISTINCT") || IsW(r[j], "ALL") || IsW(r[j], "TOP") || (IsW(r[j - 1], "TOP") && (r[j] is Grp || r[j] is Tok { K: K.Num })))) j++;
            bool start = true;
            for (; j < r.Count; j++)
            {
                if (r[j] is Tok w && w.K == K.Word && w.U is "FROM" or "INTO" or "WHERE" or "GROUP" or "ORDER" or "UNION" or "HAVING" or "FOR" or "SELECT" or "EXCEPT" or "INTERSECT") break;
                if (start && r[j] is Tok n && n.K is K.Word or K.Quoted or K.Str && j + 1 < r.Count && r[j + 1] is Tok eq && eq.IsOp("="))
                {
                    int end = j + 2;
                    while (end < r.Count && !(r[end] is Tok c && c.IsOp(",")) && !(r[end] is Tok k && k.K == K.Word && k.U is "FROM" or "INTO" or "WHERE" or "GROUP" or "ORDER" or "UNION" or "HAVING")) end++;
                    var expr = r.Skip(j + 2).Take(end - j - 2).ToList();
                    r.RemoveRange(j, end - j);
                    r.InsertRange(j, expr.Concat(new object[] { Raw("AS"), new Tok(K.Quoted, n.S) }));
                    j += expr.Count + 1;
                }
                start = r[j] is Tok cm && cm.IsOp(",");
            }
        }
        return r;
    }

    object Variable(Tok t)
    {
        switch (t.S.ToUpperInvariant())
        {
            // @@SPID is always 1, @@FETCH_STATUS always -1 and @@TRANCOUNT only 0 or 1, where SQL
            // Server counts nested transactions; @@IDENTITY is read as SCOPE_IDENTITY, which in
            // SQL Server differs from it when a trigger inserts into another identity table.
            case "@@ROWCOUNT": return Raw(s.RowCount.ToString());
            case "@@IDENTITY": return Raw("scope_identity()");
            case "@@ERROR": return Raw(s.ErrorNumber.ToString());
            case "@@TRANCOUNT": return Raw(s.InTran ? "1" : "0");
            case "@@SPID": return Raw("1");
            case "@@FETCH_STATUS": return Raw("-1");
            case "@@VERSION": return new Tok(K.Str, "Microsoft SQL Server stand-in on PostgreSQL");
        }
        if (s.TableVars.Contains(t.S)) return Raw(TableVar(t.S));
        if (!s.Vars.ContainsKey(t.S)) throw new SqlError(137, $"Must declare the scalar variable \"{t.S}\".");
        int idx = Params.FindIndex(x => x.Equals(t.S, StringComparison.OrdinalIgnoreCase));
        if (idx < 0) { Params.Add(t.S); idx = Params.Count - 1; }
        return Raw("$" + (idx + 1));
    }

    List<object> Args(Grp g) => SplitCommas(g.Items).Select(a => Level(a)).SelectMany((a, i) => i == 0 ? a : a.Prepend(new Tok(K.Op, ","))).ToList();

    static Grp G(params object[] items) => new() { Items = items.SelectMany(x => x is List<object> l ? l : new List<object> { x }).ToList() };

    /// <summary>Rewrites a function call; false leaves it as it is.</summary>
    bool Function(Tok name, Grp g, List<object> r)
    {
        var a = SplitCommas(g.Items);
        if (name.U is "SUBSTRING" or "LEFT" or "RIGHT" or "REPLACE" or "UPPER" or "LOWER" or "LTRIM" or "RTRIM" or "REVERSE" or "CONCAT" or "STUFF")
        {
            // Text results compare as the database's text does: without regard to case, and with numbers.
            r.Add(Raw("CAST"));
            r.Add(G(Raw(name.S.ToLowerInvariant()), G(Args(g)), Raw("AS citext")));
            return true;
        }
        switch (name.U)
        {
            case "ISNULL": r.Add(Raw("COALESCE")); r.Add(G(Args(g))); return true;
            case "LEN": r.Add(Raw("len")); r.Add(G(Args(g))); return true;
            case "DATALENGTH": r.Add(Raw("octet_length")); r.Add(G(Args(g))); return true;
            case "NEWID": r.Add(Raw("gen_random_uuid()")); return true;
            case "REPLICATE": r.Add(Raw("repeat")); r.Add(G(Args(g))); return true;
            case "SPACE": r.Add(Raw("repeat")); r.Add(G(new Tok(K.Str, " "), new Tok(K.Op, ","), Level(a[0]))); return true;
            case "YEAR": case "MONTH": case "DAY":
                r.Add(Raw("datepart")); r.Add(G(new Tok(K.Str, name.S.ToLowerInvariant()), new Tok(K.Op, ","), Level(a[0]))); return true;
            case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
            {
                var part = new Tok(K.Str, string.Join("", a[0].Select(x => ((Tok)x).S)).ToLowerInvariant());
                var rest = JoinCommas(a.Skip(1).Select(x => Level(x)));
                // DATENAME is sent to the same function as DATEPART, so it gives what DATEPART
                // gives rather than SQL Server's name of the part, such as a month's name.
                r.Add(Raw(name.S.ToLowerInvariant() == "datename" ? "datepart" : name.S.ToLowerInvariant()));
                r.Add(G(part, new Tok(K.Op, ","), rest));
                return true;
            }
            case "IIF":
                r.Add(G(Raw("CASE WHEN"), Level(a[0]), Raw("THEN"), Level(a[1]), Raw("ELSE"), Level(a[2]), Raw("END")));
                return true;
            case "OBJECT_ID":
                if (a[0].Count == 1 && a[0][0] is Tok lit && lit.K == K.Str)
                {
                    r.Add(Raw("CAST(CAST(to_regclass(")); r.Add(new Tok(K.Str, ObjectName(lit.S))); r.Add(Raw(") AS oid) AS integer)"));
                    return true;
                }
                return false;
            case "CAST":
            {
                int asAt = g.Items.FindLastIndex(x => IsW(x, "AS"));
                if (asAt < 0) return false;
                var expr = g.Items.Take(asAt).ToList();
                var (tn, targs, _) = ReadType(g.Items, asAt + 1);
                r.Add(Cast(Level(expr), tn, targs));
                return true;
            }
            case "CONVERT":
            {
                var (tn, targs, _) = ReadType(a[0], 0);
                var expr = Level(a[1]);
                int style = a.Count > 2 && a[2].Count == 1 && a[2][0] is Tok st && int.TryParse(st.S, out int sv) ? sv : -1;
                // A style not in DateStyles, or one given for a type that is neither text nor a
                // date, is dropped and the plain cast used, where SQL Server also applies styles
                // to numbers, money and binary.
                if (style >= 0 && DateStyles.TryGetValue(style, out var fmt))
                {
                    if (IsCharType(tn))
                    {
                        var call = G(Raw("to_char"), G(Raw("CAST"), G(expr, Raw("AS timestamp")), new Tok(K.Op, ","), new Tok(K.Str, fmt)));
                        r.Add(Cast(new List<object> { call }, tn, targs));
                        return true;
                    }
                    if (IsDateType(tn))
                    {
                        r.Add(Raw("to_timestamp")); r.Add(G(Raw("CAST"), G(expr, Raw("AS text")), new Tok(K.Op, ","), new Tok(K.Str, fmt)));
                        r.Add(Raw("::" + MapType(tn, null, false)));
                        return true;
                    }
                }
                r.Add(Cast(expr, tn, targs));
                return true;
            }
            case "DECRYPTBYPASSPHRASE": case "ENCRYPTBYPASSPHRASE":
                r.Add(Raw(name.S.ToLowerInvariant())); r.Add(G(Args(g))); return true;
            // DB_NAME ignores any argument and always gives the current database, where SQL Server
            // gives the name of the database whose id is passed.
            case "DB_NAME": r.Add(new Tok(K.Str, s.Db)); return true;
            case "DB_ID":
                r.Add(Raw("CAST(CAST(to_regnamespace(lower(")); r.Add(G(Args(g))); r.Add(Raw(")) AS oid) AS integer)"));
                return true;
            // IDENT_CURRENT's table is ignored: both give this session's last identity, where SQL
            // Server's IDENT_CURRENT gives that table's last identity from any session.
            case "SCOPE_IDENTITY": case "IDENT_CURRENT":
                r.Add(Raw("scope_identity()")); return true;
        }
        return false;
    }

    object Cast(List<object> expr, string type, string args)
    {
        string lower = type.ToLowerInvariant();
        if (lower == "bit") return G(Raw("CAST"), G(Raw("CAST"), G(expr, Raw("AS integer")), Raw("AS boolean")));
        if (IsCharType(type) && expr.Count == 2 && expr[0] is Tok d && d.S == "decryptbypassphrase")
            expr = new List<object> { Raw("convert_from"), G(expr, new Tok(K.Op, ","), new Tok(K.Str, "UTF8")) };
        if (lower is "varchar" or "nvarchar" or "char" or "nchar" && args != null && int.TryParse(args.Trim('(', ')'), out int n))
            return G(Raw("CAST"), G(Raw("left"), G(Raw("CAST"), G(expr, Raw("AS text")), new Tok(K.Op, ","), Raw(n.ToString())), Raw("AS citext")));
        return G(Raw("CAST"), G(expr, Raw("AS " + MapType(type, args, false))));
    }

    /// <summary>SELECT TOP n ... UNION SELECT TOP m ...: each TOP branch in parentheses, where its LIMIT can stand.</summary>
    static List<object> UnionBranches(List<object> items)
    {
        var cuts = new List<int>();
        for (int i = 0; i < items.Count; i++)
            if (IsW(items[i], "UNION") || IsW(items[i], "EXCEPT") || IsW(items[i], "INTERSECT")) cuts.Add(i);
        if (cuts.Count == 0) return items;
        var r = new List<object>();
        int start = 0;
        foreach (int cut in cuts.Append(items.Count))
        {
            int b = start;
            while (b < cut && (IsW(items[b], "UNION") || IsW(items[b], "ALL") || IsW(items[b], "EXCEPT") || IsW(items[b], "INTERSECT"))) r.Add(items[b++]);
            int sel = items.FindIndex(b, cut - b, x => IsW(x, "SELECT"));
            bool top = sel >= 0 && sel + 1 < cut && (IsW(items[sel + 1], "TOP") || IsW(items[sel + 1], "DISTINCT") && sel + 2 < cut && IsW(items[sel + 2], "TOP"));
            if (top)
            {
                r.AddRange(items.Skip(b).Take(sel - b));
                r.Add(new Grp { Items = items.Skip(sel).Take(cut - sel).ToList() });
            }
            else r.AddRange(items.Skip(b).Take(cut - b));
            start = cut;
        }
        return r;
    }

    /// <summary>SELECT ... FOR XML PATH('row'), ROOT('r'), TYPE as xmlagg over the rows' elements: a named
    /// column is an element (none when NULL), '@name' an attribute, an unnamed one text or nested XML.</summary>
    List<object> ForXml(List<object> items)
    {
        int forAt = items.FindIndex(x => IsW(x, "FOR"));
        // Only FOR XML PATH is rewritten; RAW, AUTO and EXPLICIT are passed on as written.
        if (forAt < 0 || forAt + 3 >= items.Count || !IsW(items[forAt + 1], "XML") || !IsW(items[forAt + 2], "PATH") || !IsW(items[0], "SELECT")) return items;
        string row = ((Grp)items[forAt + 3]).Items.OfType<Tok>().FirstOrDefault()?.S ?? "row";
        string root = null;
        bool type = false;
        for (int i = forAt + 4; i < items.Count; i++)
        {
            if (IsW(items[i], "ROOT")) root = i + 1 < items.Count && items[i + 1] is Grp rg ? rg.Items.OfType<Tok>().FirstOrDefault()?.S ?? "root" : "root";
            if (IsW(items[i], "TYPE")) type = true;
        }
        int start = 1;
        while (start < forAt && (IsW(items[start], "DISTINCT") || IsW(items[start], "TOP") || items[start] is Grp || items[start] is Tok nt && nt.K == K.Num)) start++;
        int fromAt = items.FindIndex(x => IsW(x, "FROM"));
        int orderAt = items.FindIndex(x => IsW(x, "ORDER"));
        int listEnd = fromAt > 0 ? fromAt : orderAt > 0 ? orderAt : forAt;
        var attributes = new List<object>();
        var named = new List<(string alias, List<object> e)>();
        foreach (var item in SplitCommas(items.Skip(start).Take(listEnd - start).ToList()))
        {
            string alias = null;
            var expr = item;
            int asAt = item.FindLastIndex(x => IsW(x, "AS"));
            if (asAt > 0 && asAt == item.Count - 2) { alias = ((Tok)item[^1]).S; expr = item.Take(asAt).ToList(); }
            else if (item.Count == 2 && item[1] is Tok q && (q.K == K.Quoted || q.K == K.Str)) { alias = q.S; expr = item.Take(1).ToList(); }
            else if (item.Count == 1 && item[0] is Tok c && c.K is K.Word or K.Raw or K.Quoted) alias = c.S.Substring(c.S.LastIndexOf('.') + 1).Trim('"');
            var e = Level(expr);
            if (alias != null && alias.StartsWith("@")) attributes.Add(G(e, Raw("AS " + Quote(alias.Substring(1)))));
            else named.Add((alias is "text()" or "data()" or "*" ? null : alias, e));
        }
        var content = XmlContent(named);
        var rowXml = new List<object> { Raw("xmlconcat"), G(JoinCommas(content)) };
        if (row != "")
        {
            var parts = new List<object> { Raw("name " + Quote(row)) };
            if (attributes.Count > 0) { parts.Add(new Tok(K.Op, ",")); parts.Add(Raw("xmlattributes")); parts.Add(G(JoinCommas(attributes.Select(x => new List<object> { x })))); }
            parts.Add(new Tok(K.Op, ","));
            parts.AddRange(rowXml);
            rowXml = new List<object> { Raw("xmlelement"), G(parts) };
        }
        var inner = items.Take(start).ToList();
        inner.AddRange(rowXml);
        inner.Add(Raw("AS tsql_xml_row"));
        var order = new List<object> { Raw("ORDER BY") };
        if (orderAt > 0)
        {
            var keys = SplitCommas(items.Skip(orderAt + 2).Take(forAt - orderAt - 2).ToList());
            for (int k = 0; k < keys.Count; k++)
            {
                bool desc = keys[k].Count > 1 && IsW(keys[k][^1], "DESC");
                var key = keys[k].Where(x => !IsW(x, "ASC") && !IsW(x, "DESC")).ToList();
                inner.Add(new Tok(K.Op, ","));
                inner.AddRange(Level(key));
                inner.Add(Raw($"AS tsql_xml_ord{k}"));
                if (k > 0) order.Add(new Tok(K.Op, ","));
                order.Add(Raw($"tsql_xml_ord{k}" + (desc ? " DESC" : "")));
            }
        }
        if (fromAt > 0) inner.AddRange(Level(items.Skip(fromAt).Take((orderAt > fromAt ? orderAt : forAt) - fromAt).ToList()));
        var agg = new List<object> { Raw("xmlagg"), G(new object[] { Raw("tsql_xml_row") }.Concat(order.Count > 1 ? order : new List<object>()).ToArray()) };
        if (root != null) agg = new List<object> { Raw("xmlelement"), G(Raw("name " + Quote(root)), new Tok(K.Op, ","), agg) };
        var result = type ? agg : new List<object> { Raw("CAST"), G(agg, Raw("AS text")) };
        var r = new List<object> { Raw("SELECT") };
        r.AddRange(result);
        r.Add(Raw("FROM"));
        r.Add(new Grp { Items = inner });
        r.Add(Raw("AS tsql_xml"));
        return r;
    }

    /// <summary>The row's content: a named column as an element, 'a/b' as b inside a (consecutive columns share a),
    /// an unnamed one as its text, or as itself when it is XML.</summary>
    static List<List<object>> XmlContent(List<(string alias, List<object> e)> items)
    {
        var content = new List<List<object>>();
        for (int i = 0; i < items.Count; i++)
        {
            var (alias, e) = items[i];
            if (alias == null) { content.Add(new List<object> { Raw("tsql_xmltext"), G(e) }); continue; }
            int slash = alias.IndexOf('/');
            if (slash < 0) { content.Add(new List<object> { Raw("xmlforest"), G(e, Raw("AS " + Quote(alias))) }); continue; }
            string head = alias.Substring(0, slash);
            var group = new List<(string, List<object>)>();
            while (i < items.Count && items[i].alias != null && items[i].alias.StartsWith(head + "/"))
            {
                group.Add((items[i].alias.Substring(slash + 1), items[i].e));
                i++;
            }
            i--;
            content.Add(new List<object> { Raw("xmlelement"), G(Raw("name " + Quote(head)), new Tok(K.Op, ","), Raw("xmlconcat"), G(JoinCommas(XmlContent(group)))) });
        }
        return content;
    }

    static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    // ---- statements --------------------------------------------------------------------------

    /// <summary>The PostgreSQL text of one simple statement.</summary>
    public string Statement(List<Tok> tokens)
    {
        var items = Names(Tree(tokens).Items);
        string first = items.Count > 0 && items[0] is Tok f ? f.U : "";
        if (first == "CREATE" && items.Count > 2 && IsW(items[1], "DATABASE")) return "CREATE SCHEMA IF NOT EXISTS " + Emit(items.Skip(2).Take(1).ToList());
        if (first == "CREATE" && items.Count > 2 && IsW(items[1], "TABLE")) items = CreateTable(items);
        else if (first == "ALTER" && items.Count > 3 && IsW(items[1], "TABLE")) items = AlterTable(items);
        else
        {
            if (first == "DELETE" && items.Count > 1 && !IsW(items[1], "FROM")) items.Insert(1, Raw("FROM"));
            if (first == "INSERT" && items.Count > 1 && !IsW(items[1], "INTO")) items.Insert(1, Raw("INTO"));
            if (first == "SELECT")
            {
                int into = items.FindIndex(x => IsW(x, "INTO"));
                if (into > 0 && into + 1 < items.Count && items[into + 1] is Tok tt && tt.K == K.Raw && tt.S.StartsWith("tmp_")) items.Insert(into + 1, Raw("TEMP"));
            }
            if (first == "UPDATE") items = JoinedTarget(UpdateSet(items), items.FindIndex(x => IsW(x, "SET")), "FROM");
            if (first == "DELETE") items = JoinedTarget(items, 2, "USING");
            if (first == "CREATE" || first == "DROP") items = items.Where(x => !IsW(x, "CLUSTERED") && !IsW(x, "NONCLUSTERED")).ToList();
            items = Level(items);
        }
        return Emit(items);
    }

    /// <summary>SET t.col = ... loses the qualifier, which PostgreSQL refuses there.</summary>
    static List<object> UpdateSet(List<object> items)
    {
        int setAt = items.FindIndex(x => IsW(x, "SET"));
        if (setAt < 0) return items;
        bool start = true;
        for (int i = setAt + 1; i < items.Count; i++)
        {
            if (IsW(items[i], "FROM") || IsW(items[i], "WHERE") || IsW(items[i], "OUTPUT")) break;
            if (start && items[i] is Tok k && k.K == K.Raw && k.S.Contains('.') && !k.S.StartsWith("$"))
                items[i] = Raw(k.S.Substring(k.S.LastIndexOf('.') + 1));
            start = items[i] is Tok c && c.IsOp(",");
        }
        return items;
    }

    /// <summary>UPDATE x SET ... FROM a x JOIN b ON ... WHERE w (and DELETE x FROM ...): PostgreSQL names the target
    /// once, so it leaves the FROM list and the inner joins' conditions join the WHERE (an UPDATE with outer joins
    /// updates from a query of them).</summary>
    static List<object> JoinedTarget(List<object> items, int after, string keyword)
    {
        if (after < 0) return items;
        int fromAt = items.FindIndex(after + 1, x => IsW(x, "FROM"));
        if (fromAt < 0) return items;
        int whereAt = items.FindIndex(fromAt, x => IsW(x, "WHERE") || IsW(x, "OPTION"));
        int end = whereAt < 0 ? items.Count : whereAt;
        var target = (Tok)items[keyword == "USING" ? 2 : 1];
        var refs = new List<List<object>> { new() };
        var conds = new List<List<object>> { null };
        bool inCond = false, outer = false;
        for (int i = fromAt + 1; i < end; i++)
        {
            var x = items[i];
            if (IsW(x, "CROSS") || IsW(x, "APPLY")) return items;
            if (IsW(x, "LEFT") || IsW(x, "RIGHT") || IsW(x, "FULL")) { outer = true; continue; }
            if (IsW(x, "INNER") || IsW(x, "OUTER")) continue;
            if (IsW(x, "JOIN") || (x is Tok c && c.IsOp(",") && !inCond)) { refs.Add(new()); conds.Add(null); inCond = false; continue; }
            if (IsW(x, "ON")) { conds[^1] = new(); inCond = true; continue; }
            (inCond ? conds[^1] : refs[^1]).Add(x);
        }
        string Last(string n) => n.Substring(n.LastIndexOf('.') + 1).Trim('"');
        int t = refs.FindIndex(r => r.Count > 0 && r[^1] is Tok a && a.S.Equals(target.S, StringComparison.OrdinalIgnoreCase) && r.Count > 1);
        if (t < 0) t = refs.FindIndex(r => r.Count > 0 && r[0] is Tok n && Last(n.S).Equals(Last(target.S), StringComparison.OrdinalIgnoreCase));
        if (t < 0) return items;
        if (outer) return keyword == "FROM" ? OuterJoinedUpdate(items, after, fromAt, refs[t]) : items;
        var result = items.Take(keyword == "USING" ? 2 : 1).ToList();
        result.AddRange(refs[t]);
        if (keyword == "FROM") result.AddRange(items.Skip(after).Take(fromAt - after));
        var rest = refs.Where((r, i) => i != t).ToList();
        if (rest.Count > 0) { result.Add(Raw(keyword)); result.AddRange(JoinCommas(rest)); }
        var where = conds.Where(c => c != null).Select(c => new List<object> { new Grp { Items = c } }).ToList();
        if (whereAt >= 0 && IsW(items[whereAt], "WHERE")) where.Add(new List<object> { new Grp { Items = items.Skip(whereAt + 1).ToList() } });
        if (where.Count > 0)
        {
            result.Add(Raw("WHERE"));
            for (int i = 0; i < where.Count; i++) { if (i > 0) result.Add(Raw("AND")); result.AddRange(where[i]); }
        }
        return result;
    }

    /// <summary>UPDATE x SET c = e FROM x LEFT JOIN ... WHERE w: PostgreSQL joins nothing to its target from outside, so
    /// the FROM with its joins and WHERE becomes a query of the target's rows (by ctid) and the values they set.</summary>
    static List<object> OuterJoinedUpdate(List<object> items, int setAt, int fromAt, List<object> target)
    {
        int optionAt = items.FindIndex(fromAt, x => IsW(x, "OPTION"));
        if (optionAt < 0) optionAt = items.Count;
        var sets = SplitCommas(items.Skip(setAt + 1).Take(fromAt - setAt - 1).ToList());
        var values = new List<List<object>> { new() { Raw(Emit(new List<object> { target[^1] }) + ".ctid"), new Tok(K.Word, "AS"), new Tok(K.Word, "tsql_row") } };
        for (int i = 0; i < sets.Count; i++)
            values.Add(sets[i].Skip(2).Concat(new[] { new Tok(K.Word, "AS"), new Tok(K.Word, "tsql_v" + i) }).ToList());
        var query = new List<object> { new Tok(K.Word, "SELECT") };
        query.AddRange(JoinCommas(values));
        query.AddRange(items.Skip(fromAt).Take(optionAt - fromAt));
        var result = new List<object> { items[0], target[0], Raw("AS tsql_target SET") };
        result.AddRange(JoinCommas(sets.Select((a, i) => new List<object> { a[0], Raw("= tsql_j.tsql_v" + i) })));
        result.Add(Raw("FROM"));
        result.Add(new Grp { Items = query });
        result.Add(Raw("AS tsql_j WHERE tsql_target.ctid = tsql_j.tsql_row"));
        result.AddRange(items.Skip(optionAt));
        return result;
    }

    List<object> CreateTable(List<object> items)
    {
        var name = (Tok)items[2];
        int gi = items.FindIndex(x => x is Grp);
        if (gi < 0) return Level(items);
        var cols = ColumnDefs(((Grp)items[gi]).Items);
        return new List<object> { Raw("CREATE"), Raw(name.S.StartsWith("tmp_") || name.S.StartsWith("pg_temp.") ? "TEMP TABLE" : "TABLE"), name, cols };
    }

    /// <summary>A CREATE TABLE column list: types mapped, IDENTITY made a generated column.</summary>
    public Grp ColumnDefs(List<object> items)
    {
        var defs = new List<List<object>>();
        foreach (var d in SplitCommas(items))
        {
            if (d.Count == 0) continue;
            var r = new List<object>();
            int i = 0;
            bool constraint = d[0] is Tok c0 && (c0.Is("CONSTRAINT") || c0.Is("PRIMARY") || c0.Is("UNIQUE") || c0.Is("FOREIGN") || c0.Is("CHECK") || c0.Is("INDEX"));
            if (!constraint)
            {
                var col = (Tok)d[0];
                Session.RememberName(col.S);
                r.Add(col.K == K.Raw ? col : Raw(Ident(col.S)));
                var (tn, targs, next) = ReadType(d, 1);
                r.Add(Raw(MapType(tn, targs, true)));
                i = next;
            }
            for (; i < d.Count; i++)
            {
                var o = d[i];
                if (IsW(o, "CLUSTERED") || IsW(o, "NONCLUSTERED") || IsW(o, "ROWGUIDCOL") || IsW(o, "SPARSE")) continue;
                // The seed and increment are skipped, so the column always starts at 1 and steps
                // by 1; BY DEFAULT also takes explicit values without SET IDENTITY_INSERT, which
                // SQL Server requires.
                if (IsW(o, "IDENTITY")) { if (i + 1 < d.Count && d[i + 1] is Grp) i++; r.Add(Raw("GENERATED BY DEFAULT AS IDENTITY")); continue; }
                if (IsW(o, "COLLATE")) { i++; continue; }
                if (IsW(o, "NOT") && i + 2 < d.Count && IsW(d[i + 1], "FOR") && IsW(d[i + 2], "REPLICATION")) { i += 2; continue; }
                if (IsW(o, "WITH") && i + 1 < d.Count && d[i + 1] is Grp) { i++; continue; }
                if (IsW(o, "ON") && i + 1 < d.Count && (IsW(d[i + 1], "PRIMARY") || d[i + 1] is Tok q && q.K == K.Raw)) { i++; continue; }
                if (IsW(o, "ASC") || IsW(o, "DESC")) continue;
                if (o is Grp g) { r.Add(new Grp { Items = Level(g.Items.Where(x => !IsW(x, "ASC") && !IsW(x, "DESC")).ToList()) }); continue; }
                r.AddRange(Level(new List<object> { o }));
            }
            defs.Add(r);
        }
        return new Grp { Items = JoinCommas(defs) };
    }

    List<object> AlterTable(List<object> items)
    {
        var head = items.Take(3).ToList();
        var rest = items.Skip(3).ToList();
        if (IsW(rest[0], "ADD") && !(rest.Count > 1 && (IsW(rest[1], "CONSTRAINT") || IsW(rest[1], "PRIMARY") || IsW(rest[1], "FOREIGN") || IsW(rest[1], "UNIQUE") || IsW(rest[1], "CHECK"))))
        {
            var defs = SplitCommas(ColumnDefs(rest.Skip(1).ToList()).Items);
            return head.Concat(JoinCommas(defs.Select(d => new List<object> { Raw("ADD COLUMN") }.Concat(d).ToList()))).ToList();
        }
        if ((IsW(rest[0], "NOCHECK") || IsW(rest[0], "CHECK")) && rest.Count > 2 && IsW(rest[1], "CONSTRAINT"))
        {
            // NOCHECK / CHECK CONSTRAINT: PostgreSQL enforces a foreign key by triggers on both
            // tables; they are switched off and on again (existing rows are not checked again).
            string table = Emit(new List<object> { head[2] }).Trim().Replace("'", "''");
            string which = IsW(rest[2], "ALL") ? "" : $" AND c.conname = '{Ident(((Tok)rest[2]).S).Trim('"').Replace("'", "''")}'";
            return new List<object> { Raw($"DO $$ DECLARE r record; BEGIN FOR r IN SELECT tg.tgname, tg.tgrelid::regclass AS rel FROM pg_trigger tg JOIN pg_constraint c ON c.oid = tg.tgconstraint " +
                $"WHERE c.conrelid = '{table}'::regclass{which} LOOP EXECUTE format('ALTER TABLE %s {(IsW(rest[0], "NOCHECK") ? "DISABLE" : "ENABLE")} TRIGGER %I', r.rel, r.tgname); END LOOP; END $$") };
        }
        if (IsW(rest[0], "ALTER") && IsW(rest[1], "COLUMN"))
        {
            var (tn, targs, _) = ReadType(rest, 3);
            return head.Concat(new object[] { Raw("ALTER COLUMN"), rest[2], Raw("TYPE " + MapType(tn, targs, true)) }).ToList();
        }
        return Level(items);
    }

    // ---- text --------------------------------------------------------------------------------

    public static string Emit(List<object> items)
    {
        var sb = new StringBuilder();
        Emit(items, sb);
        return sb.ToString();
    }

    static void Emit(List<object> items, StringBuilder sb)
    {
        foreach (var o in items)
        {
            if (o is Grp g) { sb.Append('('); Emit(g.Items, sb); sb.Append(')'); continue; }
            var k = (Tok)o;
            if (sb.Length > 0 && sb[^1] != '(' && !k.IsOp(",") && !k.IsOp(".") && !(sb[^1] == '.')) sb.Append(' ');
            switch (k.K)
            {
                case K.Str: sb.Append('\'').Append(k.S.Replace("'", "''")).Append('\''); break;
                case K.Quoted: sb.Append(Ident(k.S)); break;
                case K.Word: sb.Append(PgReserved.Contains(k.S) || k.S.StartsWith("#") ? Ident(k.S) : k.S); break;
                default: sb.Append(k.S); break;
            }
        }
    }
}
