// Stand-in for Microsoft SQL Server: splits a T-SQL batch into tokens and statements
// (IF/ELSE, WHILE, BEGIN...END blocks, BEGIN TRY/CATCH), as SQL Server does without semicolons.
using System.Text;

namespace SqlServer;

enum K { Word, Quoted, Str, Num, Var, Op, Raw }

class Tok
{
    public K K;
    public string S;
    public Tok(K k, string s) { K = k; S = s; }
    public string U => K == K.Word ? S.ToUpperInvariant() : null;
    public bool Is(string word) => K == K.Word && string.Equals(S, word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => K == K.Op && S == op;
    public override string ToString() => S;
}

static class Lexer
{
    public static List<Tok> Lex(string sql)
    {
        var t = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                    else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (depth > 0 && i < n);
                continue;
            }
            // A double-quoted name is always read as an identifier here, while SQL Server reads it
            // as a string literal when QUOTED_IDENTIFIER is OFF.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                i++;
                while (i < n)
                {
                    if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                t.Add(new Tok(K.Quoted, sb.ToString()));
                continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                i++;
                while (i < n)
                {
                    if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                t.Add(new Tok(K.Str, sb.ToString()));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s = i;
                if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(sql[i])) i++;
                }
                else
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                }
                t.Add(new Tok(K.Num, sql.Substring(s, i - s)));
                continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                int s = i;
                i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                t.Add(new Tok(c == '@' ? K.Var : K.Word, sql.Substring(s, i - s)));
                continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : "";
            // SQL Server also accepts the compound operators %=, &=, |= and ^=, but they are not
            // in this list, so they lex as two separate tokens.
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "::")
            {
                t.Add(new Tok(K.Op, two));
                i += 2;
                continue;
            }
            t.Add(new Tok(K.Op, c.ToString()));
            i++;
        }
        return t;
    }
}

abstract class Node { }
class Simple : Node { public List<Tok> T; public Simple(List<Tok> t) { T = t; } }
class Block : Node { public List<Node> Items = new(); }
class IfNode : Node { public List<Tok> Cond; public Node Then, Else; }
class WhileNode : Node { public List<Tok> Cond; public Node Body; }
class TryNode : Node { public Block Try, Catch; }

class Parser
{
    /// <summary>
    /// Only these words end a statement that has no semicolon. SQL Server also starts a new
    /// statement at words such as OPEN, FETCH, CLOSE, WAITFOR or GOTO, which here run on into the
    /// statement or IF condition before them.
    /// </summary>
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "CREATE", "DROP",
        "ALTER", "EXEC", "EXECUTE", "WHILE", "RETURN", "PRINT", "TRUNCATE", "USE", "WITH", "COMMIT", "ROLLBACK",
        "BREAK", "CONTINUE", "RAISERROR", "THROW", "MERGE", "SAVE", "GRANT"
    };

    readonly List<Tok> t;
    int p;
    Parser(List<Tok> tokens) { t = tokens; }

    public static Block Parse(string sql)
    {
        var parser = new Parser(Lexer.Lex(sql));
        var b = new Block();
        while (true)
        {
            parser.SkipSemis();
            if (parser.p >= parser.t.Count) break;
            b.Items.Add(parser.Statement());
        }
        return b;
    }

    void SkipSemis() { while (p < t.Count && t[p].IsOp(";")) p++; }
    bool At(string w, int off = 0) => p + off < t.Count && t[p + off].Is(w);

    Node Statement()
    {
        SkipSemis();
        if (At("BEGIN") && At("TRY", 1))
        {
            p += 2;
            var node = new TryNode { Try = BlockUntilEnd() };
            if (At("TRY")) p++;
            SkipSemis();
            // A TRY block with no BEGIN CATCH after it is accepted and leaves Catch null, where
            // SQL Server rejects the batch with a syntax error.
            if (At("BEGIN") && At("CATCH", 1)) { p += 2; node.Catch = BlockUntilEnd(); if (At("CATCH")) p++; }
            return node;
        }
        if (At("BEGIN") && !At("TRAN", 1) && !At("TRANSACTION", 1) && !At("DISTRIBUTED", 1))
        {
            p++;
            return BlockUntilEnd();
        }
        if (At("IF") || At("WHILE"))
        {
            bool isIf = At("IF");
            p++;
            var cond = Expression();
            var body = Statement();
            if (!isIf) return new WhileNode { Cond = cond, Body = body };
            var node = new IfNode { Cond = cond, Then = body };
            int save = p;
            SkipSemis();
            if (At("ELSE")) { p++; node.Else = Statement(); }
            else p = save;
            return node;
        }
        return SimpleStatement();
    }

    Block BlockUntilEnd()
    {
        var b = new Block();
        while (true)
        {
            SkipSemis();
            // Input that ends before END closes the block is accepted as it stands, unlike SQL
            // Server, which reports incorrect syntax.
            if (p >= t.Count) break;
            if (At("END")) { p++; break; }
            b.Items.Add(Statement());
        }
        return b;
    }

    /// <summary>The condition of IF/WHILE: tokens up to the first statement keyword at depth 0.</summary>
    List<Tok> Expression()
    {
        var r = new List<Tok>();
        int depth = 0;
        while (p < t.Count)
        {
            var k = t[p];
            if (depth == 0 && k.K == K.Word && Starters.Contains(k.S) && !(k.Is("END") && CaseOpen(r))) break;
            if (k.IsOp("(")) depth++;
            if (k.IsOp(")")) depth--;
            r.Add(k);
            p++;
        }
        return r;
    }

    static bool CaseOpen(List<Tok> r)
    {
        int open = 0, depth = 0;
        foreach (var k in r)
        {
            if (k.IsOp("(")) depth++;
            else if (k.IsOp(")")) depth--;
            else if (depth == 0 && k.Is("CASE")) open++;
            else if (depth == 0 && k.Is("END")) open--;
        }
        return open > 0;
    }

    Simple SimpleStatement()
    {
        var r = new List<Tok> { t[p++] };
        string first = r[0].U;
        int depth = r[0].IsOp("(") ? 1 : 0, cases = 0;
        bool seenSelect = first == "SELECT", seenSet = false;
        while (p < t.Count)
        {
            var k = t[p];
            if (depth == 0 && k.IsOp(";")) break;
            if (depth == 0 && k.K == K.Word)
            {
                string u = k.U;
                var prev = r[^1];
                if (u == "VALUES") seenSelect = true;
                if (u == "CASE") cases++;
                else if (u == "END" && cases > 0) { cases--; r.Add(k); p++; continue; }
                else if (u == "ELSE" && cases > 0) { r.Add(k); p++; continue; }
                if (Starters.Contains(u))
                {
                    bool go = u switch
                    {
                        "SELECT" => prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS") || prev.Is("FOR")
                                    || ((first == "INSERT" || first == "WITH") && !seenSelect),
                        "SET" => first == "UPDATE" && !seenSet,
                        "WITH" => true,
                        "INSERT" or "UPDATE" or "DELETE" => first == "WITH" || first == "MERGE" || prev.Is("ON") || prev.Is("FOR"),
                        "EXEC" or "EXECUTE" => first == "INSERT",
                        "DROP" => first == "ALTER",
                        "IF" => first == "DROP",
                        _ => false
                    };
                    if (!go) break;
                    if (u == "SELECT") seenSelect = true;
                    if (u == "SET") seenSet = true;
                }
            }
            if (k.IsOp("(")) depth++;
            if (k.IsOp(")")) depth--;
            r.Add(k);
            p++;
        }
        return new Simple(r);
    }
}
