// SQLite side: one Engine per client connection. Runs rewritten statements
// through the raw SQLite API (to get declared column types), registers the
// T-SQL helper functions and decides the TDS type of every result column.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStub
{
    enum Kind { Int, BigInt, Bit, Float, Money, Decimal, DateTime, NVarChar, VarBinary }

    class ColInfo
    {
        public string Name; public Kind Kind; public byte Prec = 38, Scale = 4;
        public bool Plp; // nvarchar(max)/varbinary(max) sent as partially length-prefixed data
    }

    class StmtResult
    {
        public List<ColInfo> Cols; public List<object[]> Rows;
        public long Count = -1;   // rows affected (INSERT/UPDATE/DELETE) or rows returned
        public ushort CurCmd;     // 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
    }

    class SqlError : Exception { public string Sql; public SqlError(string m, string sql = null) : base(m) { Sql = sql; } }

    class Engine : IDisposable
    {
        public static string DbPath;
        public static int BusyTimeoutMs = 10000;
        static readonly Dictionary<string, Procedure> Procs = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
        const string Iso = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly Regex IsoRx = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public SqliteConnection Conn;
        sqlite3 Db => Conn.Handle;
        public bool InTx;
        public string CurrentDb = "finance";

        public Engine(string path = null)
        {
            Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path ?? DbPath, Pooling = false }.ToString());
            Conn.Open();
            raw.sqlite3_busy_timeout(Db, BusyTimeoutMs);
            RegisterFunctions();
        }

        public void Dispose() { try { if (InTx) Run("ROLLBACK", null, 0); } catch { } Conn.Dispose(); }

        // ---------- database creation ----------
        public static void Init(string path, string schemaFile)
        {
            DbPath = path;
            if (!File.Exists(path))
            {
                string tmp = path + ".creating";
                if (File.Exists(tmp)) File.Delete(tmp);
                using (var e = new Engine(tmp))
                {
                    e.Run("CREATE TABLE __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT)", null, 0);
                    e.Run("BEGIN", null, 0);
                    var batches = Regex.Split(File.ReadAllText(schemaFile), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                    int ok = 0, bad = 0;
                    foreach (var b in batches)
                        foreach (var st in SqlRewriter.Split(SqlRewriter.Tokenize(b)))
                        {
                            try { e.Execute(st, null); ok++; }
                            catch (SqlError x) { bad++; Console.Error.WriteLine($"schema: {x.Message}\n  in: {Shorten(SqlRewriter.Join(st))}"); }
                        }
                    e.Run("COMMIT", null, 0);
                    Console.Error.WriteLine($"schema: {ok} statements ran, {bad} failed");
                }
                File.Move(tmp, path);
            }
            using (var e = new Engine())
            {
                e.Run("PRAGMA journal_mode=WAL", null, 0);
                var r = e.Run("SELECT definition FROM __procedures", null, 0);
                foreach (var row in r.Rows)
                {
                    var p = SqlRewriter.ParseProcedure(SqlRewriter.Tokenize((string)row[0]));
                    Procs[p.Name] = p;
                }
            }
        }

        public static Procedure FindProcedure(string name)
        {
            name = name.Replace("[", "").Replace("]", "");
            name = name.Substring(name.LastIndexOf('.') + 1);
            // Brackets and any schema or database prefix are dropped, so dbo.p and any other
            // prefix of p find the same procedure, whereas SQL Server looks the name up within its
            // schema.
            lock (Procs) return Procs.TryGetValue(name, out var p) ? p : null;
        }

        public static string Shorten(string s) => s.Length > 2000 ? s.Substring(0, 2000) + "..." : s;

        // ---------- statements ----------
        public StmtResult Execute(List<Tok> st, Dictionary<string, object> prms)
        {
            if (st.Count == 0) return null;
            var f = st[0];
            // SET, USE and PRINT do nothing here, while SQL Server would change session options,
            // switch database or send a message; CurrentDb keeps the value it got at login.
            if (f.Is("set") || f.Is("use") || f.Is("print")) return null;
            if ((f.Is("begin") || f.Is("commit") || f.Is("rollback")) && (st.Count == 1 || st[1].Is("tran") || st[1].Is("transaction")))
            {
                // Transactions do not nest: a second BEGIN is ignored and the first COMMIT or
                // ROLLBACK ends everything, whereas SQL Server counts nesting in @@TRANCOUNT and
                // commits only at the outermost COMMIT.
                if (f.Is("begin")) BeginTx(); else EndTx(f.Is("commit"));
                return null;
            }
            if (f.Is("create") && st.Count > 2 && (st[1].Is("procedure") || st[1].Is("proc")))
            {
                var p = SqlRewriter.ParseProcedure(st);
                // A procedure of the same name is silently replaced, where SQL Server's CREATE
                // PROCEDURE fails if the name is already taken.
                Run("INSERT OR REPLACE INTO __procedures VALUES (@n, @d)", new Dictionary<string, object> { ["@n"] = p.Name, ["@d"] = SqlRewriter.Join(st) }, 0);
                lock (Procs) Procs[p.Name] = p;
                return null;
            }
            if (f.Is("alter") || (f.Is("create") && st.Any(x => x.Is("function") || x.Is("trigger"))))
                throw new SqlError("statement not supported by the SQLite stand-in");
            var t = SqlRewriter.Rewrite(st, CurrentDb);
            if (f.Is("create") && st.Count > 1 && st[1].Is("table")) t = SqlRewriter.CreateTable(t);
            if (f.Is("create")) t.RemoveAll(x => x.Is("clustered") || x.Is("nonclustered"));
            ushort cmd = f.Is("select") ? (ushort)0xC1 : f.Is("insert") ? (ushort)0xC3 : f.Is("delete") ? (ushort)0xC4 : f.Is("update") ? (ushort)0xC5 : (ushort)0;
            return Run(SqlRewriter.Join(t), prms, cmd);
        }

        public void BeginTx() { if (!InTx) { Run("BEGIN", null, 0); InTx = true; } }
        public void EndTx(bool commit)
        {
            if (!InTx) return;
            InTx = false;
            Run(commit ? "COMMIT" : "ROLLBACK", null, 0);
        }

        public StmtResult Run(string sql, Dictionary<string, object> prms, ushort cmd)
        {
            if (Environment.GetEnvironmentVariable("SQLSTUB_LOG") == "1") Console.Error.WriteLine("sql: " + Shorten(sql));
            int rc = raw.sqlite3_prepare_v2(Db, sql, out sqlite3_stmt stmt, out string _);
            if (rc != raw.SQLITE_OK) throw new SqlError(raw.sqlite3_errmsg(Db).utf8_to_string(), sql);
            try
            {
                if (stmt == null || stmt.IsInvalid) return new StmtResult();
                int np = raw.sqlite3_bind_parameter_count(stmt);
                for (int i = 1; i <= np; i++)
                {
                    string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                    object v = null;
                    if (name != null && prms != null) prms.TryGetValue(name.ToLowerInvariant(), out v);
                    switch (v)
                    {
                        case null: case DBNull _: raw.sqlite3_bind_null(stmt, i); break;
                        case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                        case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                        case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                        default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(v, Inv)); break;
                    }
                }
                int n = raw.sqlite3_column_count(stmt);
                var rows = new List<object[]>();
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        switch (raw.sqlite3_column_type(stmt, i))
                        {
                            case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                            case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                            case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                            default: row[i] = null; break;
                        }
                    }
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw new SqlError(raw.sqlite3_errmsg(Db).utf8_to_string(), sql);
                var res = new StmtResult { CurCmd = cmd };
                if (n > 0)
                {
                    res.Rows = rows; res.Count = rows.Count; res.CurCmd = 0xC1;
                    res.Cols = new List<ColInfo>();
                    for (int i = 0; i < n; i++)
                        res.Cols.Add(TypeColumn(raw.sqlite3_column_name(stmt, i).utf8_to_string(), raw.sqlite3_column_decltype(stmt, i).utf8_to_string(), rows, i));
                }
                else if (cmd == 0xC3 || cmd == 0xC4 || cmd == 0xC5) res.Count = raw.sqlite3_changes(Db);
                return res;
            }
            finally { stmt?.Dispose(); }
        }

        // ---------- result column typing ----------
        static ColInfo TypeColumn(string name, string decl, List<object[]> rows, int i)
        {
            // SQLite names a column read through a nested join "po_id_dept:1"; SQL Server says "po_id_dept".
            var c = new ColInfo { Name = Regex.Replace(name ?? "", ":[0-9]+$", "") };
            var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
            // Columns with no declared type, such as expressions, are typed from the values
            // returned, where SQL Server types them from the expression itself. An empty result
            // gives nvarchar. For 1.0/3 the double is below 1e20, so the column becomes decimal
            // with the default scale 4 and is sent as 0.3333.
            if (decl != null)
            {
                string d = decl.ToLowerInvariant().Trim();
                string w = Regex.Match(d, @"^[a-z0-9_]+").Value;
                var ps = Regex.Match(d, @"\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\)");
                c.Kind = w switch
                {
                    "int" or "integer" or "smallint" or "tinyint" => Kind.Int,
                    "bigint" => Kind.BigInt,
                    "bit" => Kind.Bit,
                    "float" or "real" or "double" => Kind.Float,
                    "money" or "smallmoney" => Kind.Money,
                    "decimal" or "numeric" or "dec" => Kind.Decimal,
                    "datetime" or "datetime2" or "smalldatetime" or "date" => Kind.DateTime,
                    "varbinary" or "binary" or "image" or "blob" or "rowversion" or "timestamp" => Kind.VarBinary,
                    _ => Kind.NVarChar
                };
                if (c.Kind == Kind.Decimal)
                {
                    c.Scale = ps.Success && ps.Groups[2].Success ? byte.Parse(ps.Groups[2].Value) : (byte)0;
                    // Precision is always 38 whatever the declaration says, and decimal(p) without
                    // a scale gets scale 0, while SQL Server reports the declared precision.
                    c.Prec = 38;
                }
                if (c.Kind == Kind.Int && vals.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue))) c.Kind = Kind.BigInt;
                // SQLite keeps any value in any column, so one value that does not fit the
                // declared type turns the whole column into nvarchar, or into varbinary if every
                // value is a blob; SQL Server could not have stored such a value.
                if (!vals.All(v => Fits(c.Kind, v))) c.Kind = vals.All(v => v is byte[]) ? Kind.VarBinary : Kind.NVarChar;
            }
            else if (vals.Count == 0) c.Kind = Kind.NVarChar;
            else if (vals.All(v => v is long)) c.Kind = vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? Kind.Int : Kind.BigInt;
            else if (vals.All(v => v is long || v is double)) c.Kind = vals.All(v => Math.Abs(Convert.ToDouble(v)) < 1e20) ? Kind.Decimal : Kind.Float;
            else if (vals.All(v => v is byte[])) c.Kind = Kind.VarBinary;
            else if (vals.All(v => v is string s && IsoRx.IsMatch(s))) c.Kind = Kind.DateTime;
            else c.Kind = Kind.NVarChar;
            if (c.Kind == Kind.NVarChar) c.Plp = vals.Any(v => AsString(v).Length > 4000);
            if (c.Kind == Kind.VarBinary) c.Plp = vals.Any(v => !(v is byte[] b) || b.Length > 8000);
            return c;
        }

        static bool Fits(Kind k, object v)
        {
            switch (k)
            {
                case Kind.Int: case Kind.BigInt: case Kind.Bit: return ToLong(v).HasValue;
                case Kind.Money: return ToMoney(v).HasValue;
                case Kind.Float: case Kind.Decimal: return ToDouble(v).HasValue;
                case Kind.DateTime: return ParseDate(v as string, 103).HasValue;
                case Kind.VarBinary: return v is byte[];
                default: return true;
            }
        }

        public static long? ToLong(object v)
        {
            if (v is long l) return l;
            if (v is double d && d == Math.Floor(d) && Math.Abs(d) < 9e18) return (long)d;
            if (v is string s)
            {
                s = s.Trim();
                if (long.TryParse(s, NumberStyles.Integer, Inv, out l)) return l;
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
            }
            return null;
        }

        public static double? ToDouble(object v)
        {
            if (v is long l) return l;
            if (v is double d) return d;
            if (v is string s && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d)) return d;
            return null;
        }

        // SQL Server converts text to money with grouping commas ('6,000.00') and '' as 0
        public static double? ToMoney(object v)
        {
            if (v is string s && s.Trim().Length == 0) return 0;
            if (v is string t && double.TryParse(t.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, Inv, out var d)) return d;
            return ToDouble(v);
        }

        public static string AsString(object v) => v switch
        {
            null => null,
            string s => s,
            double d => d.ToString("R", Inv),
            byte[] b => "0x" + Convert.ToHexString(b),
            _ => Convert.ToString(v, Inv)
        };

        // ISO text (as stored) or d/M/yyyy [H:mm[:ss[.fff]]] (style 103) or M/d/yyyy (style 101)
        public static DateTime? ParseDate(string s, int style)
        {
            if (s == null) return null;
            s = s.Trim();
            string[] iso = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
                             "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };
            if (DateTime.TryParseExact(s, iso, Inv, DateTimeStyles.None, out var d)) return d;
            string dm = style == 101 ? "M/d/yyyy" : "d/M/yyyy";
            string[] slash = { dm, dm + " H:mm", dm + " H:mm:ss", dm + " H:mm:ss.FFF", dm + " h:mm:ss tt", dm + " h:mm tt" };
            if (DateTime.TryParseExact(s, slash, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        // ---------- T-SQL functions for SQLite ----------
        void RegisterFunctions()
        {
            static bool Nul(object x) => x == null || x is DBNull;
            // Text is read as d/M/yyyy (style 103) here and when typing date columns, although the
            // login reports us_english, under which SQL Server reads an ambiguous date month
            // first.
            static DateTime? Date(object x) => Nul(x) ? null : ParseDate(AsString(x), 103);
            Conn.CreateFunction<object>("getdate", () => DateTime.Now.ToString(Iso, Inv), false);
            // Text that is not a date gives NULL from YEAR, MONTH and DAY, where SQL Server raises
            // a conversion error.
            Conn.CreateFunction<object, object>("year", x => Date(x)?.Year, true);
            Conn.CreateFunction<object, object>("month", x => Date(x)?.Month, true);
            Conn.CreateFunction<object, object>("day", x => Date(x)?.Day, true);
            Func<object, object, bool, object> conv = (x, style, dateOnly) =>
            {
                if (Nul(x)) return null;
                var d = ParseDate(AsString(x), Nul(style) ? 103 : Convert.ToInt32(style));
                if (d == null) throw new Exception("Conversion failed when converting date and/or time from character string.");
                return dateOnly ? d.Value.ToString("yyyy-MM-dd", Inv) : d.Value.ToString(Iso, Inv);
            };
            Conn.CreateFunction<object, object, object>("__convdt", (x, s) => conv(x, s, false), true);
            Conn.CreateFunction<object, object, object>("__convdate", (x, s) => conv(x, s, true), true);
            Conn.CreateFunction<object, object, object, object>("__replace", (s, a, b) =>
                Nul(s) || Nul(a) || Nul(b) ? null : AsString(a).Length == 0 ? AsString(s)
                : AsString(s).Replace(AsString(a), AsString(b), StringComparison.OrdinalIgnoreCase), true);
            Conn.CreateFunction<object, object>("__len", s => Nul(s) ? null : (object)(long)AsString(s).TrimEnd(' ').Length, true);
            Conn.CreateFunction<object, object, object>("__left", (s, n) =>
                Nul(s) || Nul(n) ? null : AsString(s).Substring(0, Math.Min(AsString(s).Length, Math.Max(0, Convert.ToInt32(n)))), true);
            Conn.CreateFunction<object, object, object>("__right", (s, n) =>
            {
                if (Nul(s) || Nul(n)) return null;
                string v = AsString(s); int k = Math.Min(v.Length, Math.Max(0, Convert.ToInt32(n)));
                return v.Substring(v.Length - k);
            }, true);
            Conn.CreateFunction<object, object, object>("__charindex", (a, s) =>
                Nul(a) || Nul(s) ? null : (object)(long)(AsString(s).IndexOf(AsString(a), StringComparison.OrdinalIgnoreCase) + 1), true);
        }
    }
}
