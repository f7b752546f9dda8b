// T-SQL -> SQLite text rewriting: tokenizer, statement splitter, rewrites
// (TOP, +, CONVERT, dbo., three-part names, nested JOIN ... ON ... ON,
// functions), CREATE TABLE translation and CREATE PROCEDURE parsing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStub
{
    /// <summary>
    /// Converts T-SQL text into SQLite statements. Tokenize turns text into typed tokens, and Split
    /// cuts a batch into statements without needing semicolons. Rewrite maps functions, globals,
    /// dotted names, CONVERT, TOP, ORDER BY and nested joins onto SQLite forms. CreateTable
    /// rewrites column definitions, and ParseProcedure records a procedure's name, its parameters
    /// with their defaults, and its body split into statements.
    /// </summary>
    enum TK { Word, Str, Num, Param, Op }

    class Tok
    {
        public TK Kind;
        public string Text;
        public Tok(TK k, string t) { Kind = k; Text = t; }
        // identifier text without [] or "" quoting
        public string Name => Kind == TK.Word && Text.Length > 1 && (Text[0] == '[' || Text[0] == '"') ? Text.Substring(1, Text.Length - 2) : Text;
        public bool Is(string w) => Kind == TK.Word && Text[0] != '[' && Text[0] != '"' && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => Kind == TK.Op && Text == o;
        public override string ToString() => Text;
    }

    class Procedure
    {
        public string Name;
        public List<(string Name, string Default)> Params = new List<(string, string)>();
        public List<List<Tok>> Body = new List<List<Tok>>();
    }

    static class SqlRewriter
    {
        public static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2; continue;
                }
                int st = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; st = i; c = '\''; }
                if (c == '\'')
                {
                    i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else break; } else i++; }
                    i = Math.Min(i + 1, n);
                    r.Add(new Tok(TK.Str, s.Substring(st, i - st))); continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) i += 2; else break; } else i++; }
                    i = Math.Min(i + 1, n);
                    r.Add(new Tok(TK.Word, s.Substring(st, i - st))); continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    r.Add(new Tok(TK.Str, "X'" + s.Substring(st + 2, i - st - 2) + "'")); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E'))
                    {
                        int j = i + 1; if (j < n && (s[j] == '+' || s[j] == '-')) j++;
                        if (j < n && char.IsDigit(s[j])) { i = j; while (i < n && char.IsDigit(s[i])) i++; }
                    }
                    r.Add(new Tok(TK.Num, s.Substring(st, i - st))); continue;
                }
                if (c == '@')
                {
                    i++; if (i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    r.Add(new Tok(TK.Param, s.Substring(st, i - st))); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                    r.Add(new Tok(TK.Word, s.Substring(st, i - st))); continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||" || two == "==")
                { r.Add(new Tok(TK.Op, two)); i += 2; continue; }
                r.Add(new Tok(TK.Op, c.ToString())); i++;
            }
            return r;
        }

        public static string Join(IList<Tok> t)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                if (i > 0)
                {
                    string p = t[i - 1].Text, c = t[i].Text;
                    bool tight = c == "." || p == "." || c == "," || c == ")" || p == "(" || (c == "(" && t[i - 1].Kind == TK.Word && !IsKeyword(t[i - 1]));
                    if (!tight) sb.Append(' ');
                }
                sb.Append(t[i].Text);
            }
            return sb.ToString();
        }

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "select","from","where","group","order","by","having","union","all","except","intersect","join","inner","left","right",
            "full","outer","cross","natural","on","and","or","not","as","in","is","null","like","between","exists","case","when",
            "then","else","end","distinct","top","values","set","into","insert","update","delete","create","drop","alter","table",
            "view","procedure","proc","limit","with","asc","desc","using","begin","commit","rollback","exec","execute","go" };
        static bool IsKeyword(Tok t) => t.Kind == TK.Word && t.Text[0] != '[' && Keywords.Contains(t.Text);

        static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "nolock","updlock","holdlock","rowlock","tablock","tablockx","readpast","xlock","serializable" };

        // ---- statement splitting (T-SQL needs no ';' between statements) ----
        static readonly HashSet<string> StmtStart = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "insert","update","delete","create","drop","alter","set","exec","execute","use","print","declare","truncate","select","grant" };

        public static List<List<Tok>> Split(List<Tok> toks)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            bool whole = false; // CREATE PROC/VIEW/FUNCTION/TRIGGER: the rest of the batch is one statement
            foreach (var t in toks)
            {
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) depth--;
                if (!whole && depth == 0)
                {
                    if (t.IsOp(";")) { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); continue; }
                    if (cur.Count > 0 && t.Kind == TK.Word && StmtStart.Contains(t.Text) && StartsNew(cur, t))
                    { res.Add(cur); cur = new List<Tok>(); }
                }
                cur.Add(t);
                if (cur.Count == 2 && cur[0].Is("create") && (t.Is("procedure") || t.Is("proc") || t.Is("view") || t.Is("function") || t.Is("trigger")))
                    whole = true;
            }
            if (cur.Count > 0) res.Add(cur);
            return res;
        }

        static bool StartsNew(List<Tok> cur, Tok t)
        {
            var first = cur[0]; var prev = cur[cur.Count - 1];
            if (t.Is("select"))
                return !((first.Is("insert") && !cur.Any(x => x.Is("values"))) || first.Is("declare") || prev.Is("union") || prev.Is("all")
                         || prev.Is("except") || prev.Is("intersect") || prev.IsOp("("));
            if (t.Is("set")) return !(first.Is("update") && !cur.Skip(1).Any(x => x.Is("set")));
            return true;
        }

        // ---- the rewriter ----
        public static List<Tok> Rewrite(List<Tok> input, string currentDb)
        {
            var t = new List<Tok>(input);
            if (t.Count > 1 && t[0].Is("insert") && !t[1].Is("into")) t.Insert(1, new Tok(TK.Word, "INTO"));
            if (t.Count > 1 && t[0].Is("delete") && !t[1].Is("from")) t.Insert(1, new Tok(TK.Word, "FROM"));
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                bool call = i + 1 < t.Count && t[i + 1].IsOp("(");
                // table hints such as WITH (UPDLOCK, HOLDLOCK): SQLite locks the whole file instead
                if (k.Is("with") && i + 2 < t.Count && t[i + 1].IsOp("(") && TableHints.Contains(t[i + 2].Text))
                { int e = t.FindIndex(i, x => x.IsOp(")")); t.RemoveRange(i, e - i + 1); i--; continue; }
                // Every '+' becomes '||', including between numbers, so 1 + 2 yields the text '12'
                // here, where SQL Server adds numbers and only concatenates strings.
                if (k.IsOp("+")) t[i] = new Tok(TK.Op, "||");
                else if (k.Kind == TK.Param)
                {
                    string p = k.Text.ToLowerInvariant();
                    // Unlike SQL Server, only three globals keep a meaning here: @@IDENTITY maps
                    // to last_insert_rowid(), @@ROWCOUNT to changes(), and @@VERSION to a fixed
                    // string. changes() counts only rows touched by INSERT, UPDATE or DELETE,
                    // while SQL Server's @@ROWCOUNT also counts rows a SELECT returned. Every
                    // other @@ global, such as @@ERROR or @@TRANCOUNT, becomes NULL instead of its
                    // live value.
                    if (p == "@@identity") t[i] = new Tok(TK.Word, "last_insert_rowid()");
                    else if (p == "@@rowcount") t[i] = new Tok(TK.Word, "changes()");
                    else if (p == "@@version") t[i] = new Tok(TK.Str, "'Microsoft SQL Server 2014 (SQLite stand-in)'");
                    else if (p.StartsWith("@@")) t[i] = new Tok(TK.Word, "NULL");
                    else t[i] = new Tok(TK.Param, p);
                }
                else if (k.Kind == TK.Word && call)
                {
                    string f = k.Text.ToLowerInvariant();
                    string to = f switch
                    {
                        "isnull" => "ifnull", "substring" => "substr", "len" => "__len", "replace" => "__replace",
                        "left" => "__left", "right" => "__right", "charindex" => "__charindex", "scope_identity" => "last_insert_rowid",
                        "getutcdate" => "getdate", "sysdatetime" => "getdate", _ => null
                    };
                    if (to != null) t[i] = new Tok(TK.Word, to);
                    // nvarchar(max) -> nvarchar
                    if (i + 3 < t.Count && t[i + 2].Is("max") && t[i + 3].IsOp(")") && !IsKeyword(k)) { t.RemoveRange(i + 1, 3); }
                }
                else if (k.Kind == TK.Word && i + 1 < t.Count && t[i + 1].IsOp("."))
                    i = RewriteName(t, i, currentDb);
            }
            RewriteConvert(t);
            RewriteTop(t);
            RewriteOrderBy(t);
            RewriteJoins(t);
            return t;
        }

        // ORDER BY col, where the select list has t.col (no alias): SQL Server takes the output
        // column, SQLite calls col ambiguous when several joined tables have it -> ORDER BY t.col
        static void RewriteOrderBy(List<Tok> t)
        {
            if (t.Count == 0 || !t[0].Is("select")) return;
            int d = 0, from = -1, order = -1;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                else if (d == 0 && from < 0 && t[i].Is("from")) from = i;
                else if (d == 0 && i + 1 < t.Count && t[i].Is("order") && t[i + 1].Is("by")) order = i + 2;
            }
            if (from < 0 || order < 0) return;
            var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int start = 1;
            for (int i = 1, e = 0; i <= from; i++)
            {
                if (t[i].IsOp("(")) e++; else if (t[i].IsOp(")")) e--;
                if (i < from && !(e == 0 && t[i].IsOp(","))) continue;
                int n = i - start;
                if (n >= 3 && t[i - 1].Kind == TK.Word && t[i - 2].IsOp(".") && t[i - 3].Kind == TK.Word && (n == 3 || t[i - 4].Is("distinct")))
                    cols[t[i - 1].Name] = cols.ContainsKey(t[i - 1].Name) ? null : t[i - 3].Text;
                start = i + 1;
            }
            for (int i = order; i < t.Count && !t[i].Is("limit"); i++)
            {
                bool bare = t[i].Kind == TK.Word && !IsKeyword(t[i]) && !t[i - 1].IsOp(".") && (i + 1 == t.Count || !t[i + 1].IsOp(".") && !t[i + 1].IsOp("("));
                if (bare && (t[i - 1].IsOp(",") || i == order) && cols.TryGetValue(t[i].Name, out var table) && table != null)
                { t.InsertRange(i, new[] { new Tok(TK.Word, table), new Tok(TK.Op, ".") }); i += 2; }
            }
        }

        // dbo.x -> x ; db.dbo.x -> db_x (current db: x); adds "AS x" after FROM/JOIN so x.col still works
        static int RewriteName(List<Tok> t, int i, string currentDb)
        {
            int j = i; var parts = new List<string> { t[i].Name };
            while (j + 2 < t.Count && t[j + 1].IsOp(".") && t[j + 2].Kind == TK.Word) { j += 2; parts.Add(t[j].Name); }
            bool Dbo(string s) => s.Equals("dbo", StringComparison.OrdinalIgnoreCase);
            if (parts.Count >= 2 && Dbo(parts[0])) { t.RemoveRange(i, 2); return j - 2; }
            if (parts.Count < 3 || !Dbo(parts[1])) return j;
            string table = parts[2];
            bool local = parts[0].Equals(currentDb, StringComparison.OrdinalIgnoreCase);
            var repl = new List<Tok> { new Tok(TK.Word, local || parts.Count > 3 ? t[i + 4].Text : parts[0] + "_" + table) };
            bool afterFrom = i > 0 && (t[i - 1].Is("from") || t[i - 1].Is("join"));
            if (!local && afterFrom && parts.Count == 3)
            {
                var nx = i + 5 < t.Count ? t[i + 5] : null;
                bool hasAlias = nx != null && nx.Kind == TK.Word && (nx.Is("as") || !IsKeyword(nx));
                if (!hasAlias) { repl.Add(new Tok(TK.Word, "AS")); repl.Add(new Tok(TK.Word, table)); }
            }
            t.RemoveRange(i, 5); t.InsertRange(i, repl);
            return i + repl.Count - 1;
        }

        static int Match(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")") && --d == 0) return i;
            }
            return t.Count - 1;
        }

        // arguments of f( ... ) starting at the '(' index
        static List<List<Tok>> Args(List<Tok> t, int open, int close)
        {
            var args = new List<List<Tok>> { new List<Tok>() };
            int d = 0;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                if (d == 0 && t[i].IsOp(",")) { args.Add(new List<Tok>()); continue; }
                args[args.Count - 1].Add(t[i]);
            }
            return args;
        }

        // CONVERT(type, x [, style]) -> CAST / UDF; right to left so nested ones are done first
        static void RewriteConvert(List<Tok> t)
        {
            for (int i = t.Count - 2; i >= 0; i--)
            {
                if (!(t[i].Is("convert") && t[i + 1].IsOp("("))) continue;
                int close = Match(t, i + 1);
                var a = Args(t, i + 1, close);
                if (a.Count < 2 || a[0].Count == 0) continue;
                string type = a[0][0].Name.ToLowerInvariant();
                string x = Join(a[1]);
                string style = a.Count > 2 ? Join(a[2]) : "NULL";
                string r;
                // Only the datetime and date branches pass the style argument on; every other type
                // drops it. An int target becomes a SQLite CAST, which turns a non-numeric string
                // such as 'abc' into 0, where SQL Server's CONVERT raises a conversion error.
                if (type.Contains("int") || type == "bit") r = $"CAST({x} AS INTEGER)";
                else if (type.Contains("datetime")) r = $"__convdt({x}, {style})";
                else if (type == "date") r = $"__convdate({x}, {style})";
                else if (type.Contains("char") || type.Contains("text")) r = $"CAST({x} AS TEXT)";
                else if (type == "decimal" || type == "numeric" || type.Contains("money") || type == "float" || type == "real") r = $"CAST({x} AS REAL)";
                else r = $"({x})";
                t.RemoveRange(i, close - i + 1);
                t.InsertRange(i, Tokenize(r));
            }
        }

        // SELECT [DISTINCT] TOP n / TOP (n) [PERCENT] -> ... LIMIT n at the end of that SELECT
        static void RewriteTop(List<Tok> t)
        {
            for (int i = 1; i < t.Count - 1; i++)
            {
                if (!t[i].Is("top") || !(t[i - 1].Is("select") || t[i - 1].Is("distinct") || t[i - 1].Is("all"))) continue;
                int j = i + 1; string n;
                if (t[j].IsOp("(")) { int c = Match(t, j); n = Join(t.GetRange(j + 1, c - j - 1)); j = c + 1; }
                else { n = t[j].Text; j++; }
                // TOP n PERCENT is removed without adding a LIMIT, so every row comes back instead
                // of SQL Server's n percent of them. WITH TIES is dropped, so LIMIT n cuts off
                // rows that tie with the last one, which SQL Server would include.
                bool percent = j < t.Count && t[j].Is("percent");
                if (percent) j++;
                if (j + 1 < t.Count && t[j].Is("with") && t[j + 1].Is("ties")) j += 2;
                t.RemoveRange(i, j - i);
                if (percent) continue;
                int d = 0, k = i;
                for (; k < t.Count; k++)
                {
                    if (t[k].IsOp("(")) d++;
                    else if (t[k].IsOp(")")) { if (d == 0) break; d--; }
                }
                t.InsertRange(k, new[] { new Tok(TK.Word, "LIMIT"), new Tok(TK.Num, n) });
            }
        }

        // ---- FROM a JOIN b JOIN c ON x ON y  ->  FROM a JOIN (b JOIN c ON x) ON y ----
        class JoinParser
        {
            public List<Tok> T; public int P; public List<(int pos, string text)> Ins = new List<(int, string)>();
            bool At(string w) => P < T.Count && T[P].Is(w);
            bool End => P >= T.Count || T[P].IsOp(")") || T[P].IsOp(";");

            bool JoinOp()
            {
                int p = P;
                if (At("natural")) P++;
                if (At("inner") || At("cross")) P++;
                else if (At("left") || At("right") || At("full")) { P++; if (At("outer")) P++; }
                if (At("join")) { P++; return true; }
                P = p; return false;
            }

            public void From()
            {
                while (true) { Joined(); if (P < T.Count && T[P].IsOp(",")) P++; else break; }
            }

            (int s, int e, bool join) Joined()
            {
                int s = P; bool join = false;
                Primary();
                while (!End)
                {
                    int opStart = P;
                    if (!JoinOp()) break;
                    if (T[opStart].Is("cross")) { Primary(); join = true; continue; }
                    var r = Joined();
                    if (r.join) { Ins.Add((r.s, "(")); Ins.Add((r.e, ")")); }
                    if (!At("on")) throw new FormatException("ON expected");
                    P++;
                    Condition();
                    join = true;
                }
                return (s, P, join);
            }

            void Primary()
            {
                if (End) throw new FormatException("table expected");
                if (T[P].IsOp("(")) P = Match(T, P) + 1;
                else
                {
                    if (T[P].Kind != TK.Word) throw new FormatException("table expected");
                    P++;
                    while (P + 1 < T.Count && T[P].IsOp(".")) P += 2;
                }
                if (At("as")) P++;
                if (!End && T[P].Kind == TK.Word && !IsKeyword(T[P])) P++;
                if (At("with") && P + 1 < T.Count && T[P + 1].IsOp("(")) P = Match(T, P + 1) + 1;
            }

            void Condition()
            {
                while (!End)
                {
                    var k = T[P];
                    if (k.IsOp("(")) { P = Match(T, P) + 1; continue; }
                    if (k.IsOp(",") || k.Is("on") || k.Is("where") || k.Is("group") || k.Is("order") || k.Is("having") || k.Is("union")
                        || k.Is("except") || k.Is("intersect") || k.Is("limit")) return;
                    int p = P; if (JoinOp()) { P = p; return; }
                    P++;
                }
            }
        }

        static void RewriteJoins(List<Tok> t)
        {
            var all = new List<(int pos, string text)>();
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("from")) continue;
                var jp = new JoinParser { T = t, P = i + 1 };
                try { jp.From(); all.AddRange(jp.Ins); } catch (FormatException) { }
            }
            // insert from the back; at equal positions ')' goes before '('
            foreach (var (pos, text) in all.OrderByDescending(x => x.pos).ThenBy(x => x.text == ")" ? 1 : 0))
                t.Insert(pos, new Tok(TK.Op, text));
        }

        // ---- CREATE TABLE: T-SQL column definitions -> SQLite ----
        public static List<Tok> CreateTable(List<Tok> t)
        {
            for (int k = t.Count - 2; k >= 0; k--) // ON [PRIMARY], TEXTIMAGE_ON [PRIMARY]
                if ((t[k].Is("on") || t[k].Is("textimage_on")) && t[k + 1].Name.Equals("primary", StringComparison.OrdinalIgnoreCase) && t[k + 1].Text[0] == '[')
                    t.RemoveRange(k, 2);
            int open = t.FindIndex(x => x.IsOp("("));
            if (open < 0) return t;
            int close = Match(t, open);
            var defs = Args(t, open, close);
            var outDefs = new List<List<Tok>>();
            string identityCol = defs.Where(d => d.Any(x => x.Is("identity"))).Select(d => d[0].Name).FirstOrDefault();
            foreach (var d0 in defs)
            {
                var d = d0.Where(x => !x.Is("clustered") && !x.Is("nonclustered")).ToList();
                if (d.Count == 0) continue;
                var f = d[0];
                bool constraint = f.Is("constraint") || f.Is("primary") || f.Is("unique") || f.Is("foreign") || f.Is("check") || f.Is("index");
                if (constraint)
                {
                    int pk = d.FindIndex(x => x.Is("primary"));
                    // Whenever any column is IDENTITY, every PRIMARY KEY constraint in the list is
                    // dropped, even one naming other columns. SQL Server keeps such a constraint,
                    // since IDENTITY alone does not make a column the key.
                    if (pk >= 0 && identityCol != null) continue; // identity column already is the key
                    int w = d.FindIndex(x => x.Is("with")); if (w > 0) d = d.Take(w).ToList();
                    outDefs.Add(d); continue;
                }
                if (d.Any(x => x.Is("identity")))
                { outDefs.Add(Tokenize(f.Text + " INTEGER PRIMARY KEY AUTOINCREMENT")); continue; }
                // column: name type[(n[,m])] rest
                var nd = new List<Tok> { f };
                int i = 1;
                string type = d.Count > 1 ? d[1].Name.ToLowerInvariant() : "";
                if (d.Count > 1) { nd.Add(new Tok(TK.Word, d[1].Name)); i = 2; }
                string args = "";
                if (i < d.Count && d[i].IsOp("(")) { int c = Match(d, i); args = Join(d.GetRange(i, c - i + 1)); nd.AddRange(d.GetRange(i, c - i + 1)); i = c + 1; }
                // The column's values are then stored as floating-point numbers, so sums and
                // products can pick up rounding that SQL Server's exact fixed-point money and
                // decimal types do not.
                if (type.Contains("money") || type == "decimal" || type == "numeric")
                {   // REAL affinity, so SUM() of such a column gives REAL; the declared name still says money/decimal
                    nd.Clear(); nd.AddRange(Tokenize($"{f.Text} {type} real{args}"));
                }
                var rest = d.Skip(i).ToList();
                int col = rest.FindIndex(x => x.Is("collate"));
                if (col >= 0) rest.RemoveRange(col, Math.Min(2, rest.Count - col));
                bool text = type.Contains("char") || type.Contains("text") || type == "sysname" || type == "uniqueidentifier" || type == "xml";
                if (text) nd.AddRange(Tokenize("COLLATE NOCASE"));
                nd.AddRange(rest);
                outDefs.Add(nd);
            }
            var r = t.Take(open + 1).ToList();
            for (int k = 0; k < outDefs.Count; k++) { if (k > 0) r.Add(new Tok(TK.Op, ",")); r.AddRange(outDefs[k]); }
            r.Add(new Tok(TK.Op, ")"));
            return r; // anything after the column list (ON [PRIMARY], TEXTIMAGE_ON ...) is dropped
        }

        // CREATE PROC[EDURE] name [(] @p type [= default] [OUTPUT], ... [)] AS [BEGIN] body [END]
        public static Procedure ParseProcedure(List<Tok> t)
        {
            int i = 2;
            var p = new Procedure();
            string name = t[i].Name; i++;
            while (i + 1 < t.Count && t[i].IsOp(".")) { name = t[i + 1].Name; i += 2; }
            p.Name = name;
            if (i < t.Count && t[i].IsOp("(")) i++;
            while (i < t.Count && t[i].Kind == TK.Param)
            {
                string pn = t[i].Text.ToLowerInvariant(); i++;
                string def = null;
                int d = 0;
                for (; i < t.Count; i++)
                {
                    if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) { if (d == 0) break; d--; }
                    if (d == 0 && (t[i].IsOp(",") || t[i].Is("as"))) break;
                    if (d == 0 && t[i].IsOp("=") && i + 1 < t.Count) def = t[i + 1].Text;
                }
                p.Params.Add((pn, def));
                if (i < t.Count && (t[i].IsOp(",") || t[i].IsOp(")"))) i++;
            }
            while (i < t.Count && !t[i].Is("as")) i++;
            var body = t.Skip(i + 1).ToList();
            if (body.Count >= 2 && body[0].Is("begin") && body[body.Count - 1].Is("end")) body = body.GetRange(1, body.Count - 2);
            p.Body = Split(body);
            return p;
        }
    }
}
