// Stand-in for Microsoft SQL Server: speaks the part of TDS 7.4 that Mono's
// System.Data.SqlClient uses and runs the SQL on SQLite.
//
// Usage: SqlServer <port> <sqlite-db-file> <schema.sql>
// Listens on 127.0.0.1:<port>. If the db file does not exist it is created by
// running the T-SQL schema file (batches separated by GO lines). Any login is
// accepted, no encryption. SQLSTUB_LOG=1 logs every statement to stderr.
// `SqlServer --rewrite < file.sql` prints the SQLite text of each statement.
//
// Supported: PRELOGIN, LOGIN7, SQL batches, RPC (sp_executesql and the
// schema's stored procedures), transaction manager requests (begin/commit/
// rollback), attention, connection reset. T-SQL is rewritten to SQLite by
// SqlRewriter; Engine runs it and types the result columns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "--rewrite") // debugging aid: T-SQL on stdin, SQLite text on stdout
            {
                foreach (var st in SqlRewriter.Split(SqlRewriter.Tokenize(Console.In.ReadToEnd())))
                    Console.WriteLine(SqlRewriter.Join(SqlRewriter.Rewrite(st, "finance")));
                return 0;
            }
            if (args.Length < 3) { Console.Error.WriteLine("usage: SqlServer <port> <sqlite-db-file> <schema.sql>"); return 2; }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = int.Parse(args[0]);
            Engine.Init(Path.GetFullPath(args[1]), args[2]);
            var listener = new TcpListener(IPAddress.Loopback, port);
            try { listener.Start(); }
            catch (SocketException e) { Console.Error.WriteLine($"cannot listen on 127.0.0.1:{port}: {e.Message}"); return 1; }
            Console.WriteLine($"listening on 127.0.0.1:{port}");
            int id = 0;
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception e) { Console.Error.WriteLine("accept: " + e.Message); continue; }
                int n = ++id;
                new Thread(() => new Session(client, n).Run()) { IsBackground = true }.Start();
            }
        }
    }

    // Reads the fields of a request message (little-endian)
    class Reader
    {
        public byte[] B; public int P;
        public Reader(byte[] b) { B = b; }
        public bool More => P < B.Length;
        public byte U8() => B[P++];
        public ushort U16() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(B, P); P += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(B, P); P += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(B, P, r, 0, n); P += n; return r; }
        public string Chars(int n) { var s = Encoding.Unicode.GetString(B, P, n * 2); P += n * 2; return s; }
        public string BVarChar() => Chars(U8());
        public void SkipAllHeaders() { int len = BitConverter.ToInt32(B, P); P += len; }
    }

    class Session
    {
        static readonly byte[] Collation = { 0x1E, 0x04, 0xD0, 0x00, 0x00 }; // Thai_CI_AS (code page 874)
        readonly TcpClient client; readonly Stream net; readonly int id;
        int packetSize = 4096;
        Engine eng;
        long txId = 0;
        MemoryStream outBuf = new MemoryStream();
        BinaryWriter W;

        public Session(TcpClient c, int n) { client = c; c.NoDelay = true; net = c.GetStream(); id = n; W = new BinaryWriter(outBuf, Encoding.Unicode); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    if ((status & 0x08) != 0 && eng != null && type != 0x06) // RESETCONNECTION: pooled connection reused
                    {
                        // On reset only an open transaction is rolled back, and the engine with
                        // its CurrentDb carries over, while SQL Server resets the whole session
                        // state.
                        try { eng.EndTx(false); } catch { }
                        EnvChange(18, new byte[0], new byte[0]);
                    }
                    try
                    {
                        switch (type)
                        {
                            case 0x12: PreLogin(); break;
                            case 0x10: Login(msg); break;
                            case 0x01: Batch(msg); break;
                            case 0x03: Rpc(msg); break;
                            case 0x0E: TransactionManager(msg); break;
                            // The attention is acknowledged at once and cancels nothing, because
                            // the previous request has already run to completion before the next
                            // message is read.
                            case 0x06: Done(0xFD, 0x0020, 0, 0); break; // attention acknowledged
                            default: throw new InvalidDataException($"unsupported TDS packet type 0x{type:X2}");
                        }
                    }
                    catch (Exception e) when (!(e is IOException || e is SocketException))
                    {
                        W.Flush(); outBuf.SetLength(0);
                        Error(e.GetType().Name + ": " + e.Message);
                        Done(0xFD, 0x0002, 0, 0);
                    }
                    Flush(0x04);
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine($"[{id}] connection failed: {e}"); }
            finally { try { eng?.Dispose(); } catch { } client.Close(); }
        }

        // ---------- packets ----------
        byte[] ReadMessage(out byte type, out byte status)
        {
            var ms = new MemoryStream(); type = 0; status = 0; bool first = true;
            var h = new byte[8];
            while (true)
            {
                if (!ReadFull(h, 8)) return null;
                int len = (h[2] << 8) | h[3];
                if (first) { type = h[0]; status = h[1]; first = false; }
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        bool ReadFull(byte[] b, int n)
        {
            int o = 0;
            while (o < n) { int r = net.Read(b, o, n - o); if (r <= 0) return false; o += r; }
            return true;
        }

        void Flush(byte type)
        {
            W.Flush();
            var data = outBuf.ToArray();
            outBuf.SetLength(0);
            if (data.Length == 0) return;
            int max = packetSize - 8, off = 0; byte pid = 1;
            var all = new MemoryStream();
            do
            {
                int n = Math.Min(max, data.Length - off);
                all.WriteByte(type); all.WriteByte((byte)(off + n >= data.Length ? 1 : 0));
                all.WriteByte((byte)((n + 8) >> 8)); all.WriteByte((byte)(n + 8));
                all.WriteByte(0); all.WriteByte(0); all.WriteByte(pid++); all.WriteByte(0);
                all.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            net.Write(all.GetBuffer(), 0, (int)all.Length);
            net.Flush();
        }

        // ---------- tokens ----------
        void BVarChar(string s) { W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
        void UsVarChar(string s) { W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

        byte[] Token(Action<BinaryWriter> body)
        {
            var ms = new MemoryStream(); var w = new BinaryWriter(ms, Encoding.Unicode); body(w); return ms.ToArray();
        }
        void LenToken(byte tok, byte[] body) { W.Write(tok); W.Write((ushort)body.Length); W.Write(body); }

        void EnvChange(byte type, string nv, string ov) => LenToken(0xE3, Token(w =>
        { w.Write(type); w.Write((byte)nv.Length); w.Write(Encoding.Unicode.GetBytes(nv)); w.Write((byte)ov.Length); w.Write(Encoding.Unicode.GetBytes(ov)); }));
        void EnvChange(byte type, byte[] nv, byte[] ov) => LenToken(0xE3, Token(w =>
        { w.Write(type); w.Write((byte)nv.Length); w.Write(nv); w.Write((byte)ov.Length); w.Write(ov); }));

        void Done(byte tok, ushort status, ushort cmd, long count) { W.Write(tok); W.Write(status); W.Write(cmd); W.Write(count); }

        void Error(string msg, int number = 50000)
        {
            Console.Error.WriteLine($"[{id}] error: {msg}");
            LenToken(0xAA, Token(w =>
            {
                w.Write(number); w.Write((byte)1); w.Write((byte)16);
                w.Write((ushort)msg.Length); w.Write(Encoding.Unicode.GetBytes(msg));
                w.Write((byte)4); w.Write(Encoding.Unicode.GetBytes("stub")); w.Write((byte)0); w.Write(1);
            }));
        }

        // ---------- login ----------
        void PreLogin()
        {
            // options: VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS, terminator
            byte[][] data = { new byte[] { 12, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                W.Write((byte)i); W.Write((byte)(off >> 8)); W.Write((byte)off); W.Write((byte)0); W.Write((byte)data[i].Length);
                off += data[i].Length;
            }
            W.Write((byte)0xFF);
            foreach (var d in data) W.Write(d);
        }

        void Login(byte[] m)
        {
            int req = BitConverter.ToInt32(m, 8);
            int dbOff = BitConverter.ToUInt16(m, 68), dbLen = BitConverter.ToUInt16(m, 70);
            int userOff = BitConverter.ToUInt16(m, 40), userLen = BitConverter.ToUInt16(m, 42);
            string db = dbLen > 0 ? Encoding.Unicode.GetString(m, dbOff, dbLen * 2) : "finance";
            string user = Encoding.Unicode.GetString(m, userOff, userLen * 2);
            eng = new Engine { CurrentDb = db };
            int size = req <= 0 ? 4096 : Math.Max(512, Math.Min(32767, req));
            EnvChange(1, db, "master");
            EnvChange(7, Collation, new byte[0]);
            EnvChange(2, "us_english", "");
            LenToken(0xAD, Token(w =>
            {
                w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
                string prog = "Microsoft SQL Server";
                w.Write((byte)prog.Length); w.Write(Encoding.Unicode.GetBytes(prog));
                w.Write(new byte[] { 12, 0, 0x0F, 0xA0 });
            }));
            EnvChange(4, size.ToString(), packetSize.ToString());
            Done(0xFD, 0, 0, 0);
            Flush(0x04);
            packetSize = size;
            if (Environment.GetEnvironmentVariable("SQLSTUB_LOG") == "1") Console.Error.WriteLine($"[{id}] login {user} db {db} packet {size}");
        }

        // ---------- requests ----------
        void Batch(byte[] m)
        {
            var r = new Reader(m); r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(m, r.P, m.Length - r.P);
            var stmts = SqlRewriter.Split(SqlRewriter.Tokenize(sql));
            if (stmts.Count == 0) { Done(0xFD, 0, 0, 0); return; }
            for (int i = 0; i < stmts.Count; i++)
            {
                bool last = i == stmts.Count - 1;
                // The first failing statement ends the batch, whereas SQL Server goes on to the
                // next statement after many statement-level errors, such as a constraint
                // violation.
                if (!RunStatement(stmts[i], null, 0xFD, last ? (ushort)0 : (ushort)1, sql)) return;
            }
        }

        // runs one statement and writes its results followed by a DONE-type token; false after an error
        bool RunStatement(List<Tok> st, Dictionary<string, object> prms, byte doneTok, ushort more, string origSql)
        {
            long mark = outBuf.Length;
            StmtResult res = null;
            try
            {
                res = eng.Execute(st, prms);
                if (res?.Cols != null) WriteRows(res);
            }
            catch (Exception e)
            {
                W.Flush(); outBuf.SetLength(mark);
                Error(e is SqlError ? e.Message : e.GetType().Name + ": " + e.Message);
                Console.Error.WriteLine($"[{id}]   in: {Engine.Shorten(origSql)}");
                if (e is SqlError se && se.Sql != null && Squash(se.Sql) != Squash(origSql)) Console.Error.WriteLine($"[{id}]   as: {Engine.Shorten(se.Sql)}");
                Done(doneTok, (ushort)(0x0002 | (doneTok == 0xFD ? 0 : more)), 0, 0);
                return false;
            }
            ushort status = (ushort)(more | (res != null && res.Count >= 0 ? 0x10 : 0));
            Done(doneTok, status, res?.CurCmd ?? 0, res != null && res.Count >= 0 ? res.Count : 0);
            return true;
        }

        void Rpc(byte[] m)
        {
            var r = new Reader(m); r.SkipAllHeaders();
            while (r.More)
            {
                string name;
                ushort nl = r.U16();
                // Procedure ids other than 10 become a name such as #13 that no procedure has, so
                // every other system procedure called by id ends in error 2812.
                if (nl == 0xFFFF) { ushort pid = r.U16(); name = pid == 10 ? "sp_executesql" : "#" + pid; }
                else name = r.Chars(nl);
                r.U16(); // option flags
                var ps = new List<(string Name, object Value)>();
                while (r.More && r.B[r.P] != 0xFF && r.B[r.P] != 0x80 && r.B[r.P] != 0xFE)
                {
                    string pn = r.BVarChar(); r.U8(); // status flags
                    ps.Add((pn, TdsValues.ReadParam(r)));
                }
                bool more = r.More; if (more) r.U8(); // batch separator
                RunRpc(name, ps, more);
            }
        }

        void RunRpc(string name, List<(string Name, object Value)> ps, bool more)
        {
            var prms = new Dictionary<string, object>();
            List<List<Tok>> body; string text;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                text = ps.Count > 0 ? Engine.AsString(ps[0].Value) ?? "" : "";
                body = SqlRewriter.Split(SqlRewriter.Tokenize(text));
                // The second parameter, the declaration list, is skipped: values are bound as they
                // arrive, with none of SQL Server's checks against the declared types.
                for (int i = 2; i < ps.Count; i++) prms[Key(ps[i].Name)] = ps[i].Value;
            }
            else
            {
                var proc = Engine.FindProcedure(name);
                if (proc == null)
                {
                    Error($"Could not find stored procedure '{name}'.", 2812);
                    Done(0xFE, (ushort)(0x0002 | (more ? 1 : 0)), 0, 0); return;
                }
                // A parameter that has no default and is not supplied is bound as NULL, where SQL
                // Server fails with error 201; a quoted default is passed as text with its quotes
                // trimmed.
                foreach (var p in proc.Params) prms[p.Name] = p.Default == null || p.Default.Equals("null", StringComparison.OrdinalIgnoreCase) ? null : p.Default.Trim('\'');
                for (int i = 0; i < ps.Count; i++)
                {
                    if (ps[i].Name.Length > 0) prms[Key(ps[i].Name)] = ps[i].Value;
                    else if (i < proc.Params.Count) prms[proc.Params[i].Name] = ps[i].Value;
                }
                body = proc.Body; text = "procedure " + name;
            }
            foreach (var st in body)
                if (!RunStatement(st, prms, 0xFF, 1, text))
                {
                    Done(0xFE, (ushort)(0x0002 | (more ? 1 : 0)), 0xE0, 0); return;
                }
            // Output parameter values are never sent back and the return status is always 0, while
            // SQL Server returns both.
            W.Write((byte)0x79); W.Write(0); // RETURNSTATUS 0
            Done(0xFE, (ushort)(more ? 1 : 0), 0xE0, 0);
        }

        static string Squash(string s) => System.Text.RegularExpressions.Regex.Replace(s, @"\s+", "");
        static string Key(string n) => (n.StartsWith("@") ? n : "@" + n).ToLowerInvariant();

        void TransactionManager(byte[] m)
        {
            var r = new Reader(m); r.SkipAllHeaders();
            ushort req = r.U16();
            try
            {
                byte[] desc = BitConverter.GetBytes(txId);
                switch (req)
                {
                    case 5: // begin
                        eng.BeginTx(); txId++;
                        EnvChange(8, BitConverter.GetBytes(txId), new byte[0]);
                        break;
                    case 7: case 8: // commit / rollback, maybe with a new transaction
                        r.BVarChar(); byte flags = r.More ? r.U8() : (byte)0;
                        eng.EndTx(req == 7);
                        EnvChange(req == 7 ? (byte)9 : (byte)10, new byte[0], desc);
                        if ((flags & 1) != 0) { eng.BeginTx(); txId++; EnvChange(8, BitConverter.GetBytes(txId), new byte[0]); }
                        break;
                    case 9: break; // save point: ignored
                    default: Error($"transaction manager request {req} not supported"); Done(0xFD, 2, 0, 0); return;
                }
                Done(0xFD, 0, 0, 0);
            }
            catch (SqlError e) { Error(e.Message); Done(0xFD, 2, 0, 0); }
        }

        // ---------- result sets ----------
        void WriteRows(StmtResult res)
        {
            W.Write((byte)0x81); W.Write((ushort)res.Cols.Count);
            foreach (var c in res.Cols)
            {
                W.Write(0); W.Write((ushort)0x0001); // user type, flags: nullable
                switch (c.Kind)
                {
                    case Kind.Int: W.Write((byte)0x26); W.Write((byte)4); break;
                    case Kind.BigInt: W.Write((byte)0x26); W.Write((byte)8); break;
                    case Kind.Bit: W.Write((byte)0x68); W.Write((byte)1); break;
                    case Kind.Float: W.Write((byte)0x6D); W.Write((byte)8); break;
                    case Kind.Money: W.Write((byte)0x6E); W.Write((byte)8); break;
                    case Kind.DateTime: W.Write((byte)0x6F); W.Write((byte)8); break;
                    case Kind.Decimal: W.Write((byte)0x6A); W.Write((byte)17); W.Write(c.Prec); W.Write(c.Scale); break;
                    case Kind.VarBinary: W.Write((byte)0xA5); W.Write(c.Plp ? (ushort)0xFFFF : (ushort)8000); break;
                    default: W.Write((byte)0xE7); W.Write(c.Plp ? (ushort)0xFFFF : (ushort)8000); W.Write(Collation); break;
                }
                BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
            }
            foreach (var row in res.Rows)
            {
                W.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++) TdsValues.WriteValue(W, res.Cols[i], row[i]);
            }
        }
    }

    static class TdsValues
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public static void WriteValue(BinaryWriter w, ColInfo c, object v)
        {
            if (v == null)
            {
                if (c.Kind == Kind.NVarChar || c.Kind == Kind.VarBinary) { if (c.Plp) w.Write(ulong.MaxValue); else w.Write((ushort)0xFFFF); }
                else w.Write((byte)0);
                return;
            }
            switch (c.Kind)
            {
                case Kind.Int: w.Write((byte)4); w.Write((int)Engine.ToLong(v).Value); break;
                case Kind.BigInt: w.Write((byte)8); w.Write(Engine.ToLong(v).Value); break;
                case Kind.Bit: w.Write((byte)1); w.Write((byte)(Engine.ToLong(v).Value != 0 ? 1 : 0)); break;
                case Kind.Float: w.Write((byte)8); w.Write(Engine.ToDouble(v).Value); break;
                case Kind.Money:
                    {
                        long m = (long)Math.Round((decimal)Engine.ToMoney(v).Value * 10000m);
                        w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); break;
                    }
                case Kind.Decimal:
                    {
                        // Decimals pass through double, so digits beyond about 15 significant ones
                        // are lost, unlike SQL Server's exact decimal values.
                        decimal d = Math.Round((decimal)Engine.ToDouble(v).Value, c.Scale);
                        var mag = BigInteger.Abs(new BigInteger(d * (decimal)Math.Pow(10, c.Scale)));
                        var bytes = new byte[16]; var mb = mag.ToByteArray(); Array.Copy(mb, bytes, Math.Min(16, mb.Length));
                        w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(bytes); break;
                    }
                case Kind.DateTime:
                    {
                        var d = Engine.ParseDate(v as string, 103).Value;
                        int days = (int)(d.Date - Base1900).TotalDays;
                        long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        w.Write((byte)8); w.Write(days); w.Write((uint)ticks); break;
                    }
                default:
                    {
                        byte[] b = c.Kind == Kind.VarBinary ? (byte[])v : Encoding.Unicode.GetBytes(Engine.AsString(v));
                        if (!c.Plp) { w.Write((ushort)b.Length); w.Write(b); break; }
                        w.Write((ulong)b.Length);
                        if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                        w.Write(0); break;
                    }
            }
        }

        // a parameter's TYPE_INFO and value, as sent in an RPC request
        public static object ReadParam(Reader r)
        {
            byte t = r.U8();
            switch (t)
            {
                case 0x1F: return null;
                case 0x30: return (long)r.U8();
                case 0x32: return (long)r.U8();
                case 0x34: return (long)(short)r.U16();
                case 0x38: return (long)r.I32();
                case 0x7F: return r.I64();
                case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x3C: return Money(r.Bytes(8));
                case 0x7A: return r.I32() / 10000.0;
                case 0x3D: return DateTime8(r.Bytes(8));
                case 0x3A: { int days = r.U16(), min = r.U16(); return Base1900.AddDays(days).AddMinutes(min).ToString(Iso); }
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        r.U8(); int len = r.U8(); if (len == 0) return null;
                        var b = r.Bytes(len);
                        if (t == 0x26 || t == 0x68) return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? (long)BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                        switch (t)
                        {
                            case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                            case 0x6E: return len == 4 ? BitConverter.ToInt32(b, 0) / 10000.0 : Money(b);
                            case 0x6F: return len == 4 ? Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2)).ToString(Iso) : DateTime8(b);
                            default: return new Guid(b).ToString();
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        r.U8(); r.U8(); int scale = r.U8(); int len = r.U8(); if (len == 0) return null;
                        int sign = r.U8(); var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
                        double d = (double)mag / Math.Pow(10, scale);
                        return sign == 0 ? -d : d;
                    }
                case 0x28: { int len = r.U8(); if (len == 0) return null; return Date3(r.Bytes(3)).ToString(Iso); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = r.U8(); int len = r.U8(); if (len == 0) return null;
                        var b = r.Bytes(len); int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var tb = new byte[8]; Array.Copy(b, tb, tl);
                        double secs = BitConverter.ToInt64(tb, 0) / Math.Pow(10, scale);
                        if (t == 0x29) return new DateTime(1900, 1, 1).AddSeconds(secs).ToString("HH:mm:ss.fff");
                        var d = Date3(new[] { b[tl], b[tl + 1], b[tl + 2] }).AddSeconds(secs);
                        if (t == 0x2B) d = d.AddMinutes(BitConverter.ToInt16(b, tl + 3));
                        return d.ToString(Iso);
                    }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        ushort max = r.U16();
                        byte[] coll = (t == 0xA5 || t == 0xAD) ? null : r.Bytes(5);
                        byte[] b;
                        if (max == 0xFFFF) b = Plp(r);
                        else { ushort len = r.U16(); b = len == 0xFFFF ? null : r.Bytes(len); }
                        if (b == null) return null;
                        if (coll == null) return b;
                        if (t == 0xE7 || t == 0xEF) return Encoding.Unicode.GetString(b);
                        return CodePage(coll).GetString(b);
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        r.I32(); byte[] coll = t == 0x22 ? null : r.Bytes(5);
                        int len = r.I32(); if (len < 0) return null;
                        var b = r.Bytes(len);
                        return t == 0x22 ? b : t == 0x63 ? Encoding.Unicode.GetString(b) : (object)CodePage(coll).GetString(b);
                    }
                default: throw new InvalidDataException($"unsupported parameter type 0x{t:X2}");
            }
        }

        const string Iso = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>
        /// Only the Thai collation maps to code page 874; text in any other collation is read as
        /// code page 1252, where SQL Server would use that collation's own code page.
        /// </summary>
        static Encoding CodePage(byte[] coll) => Encoding.GetEncoding((coll[0] | (coll[1] << 8)) == 0x041E ? 874 : 1252);
        static double Money(byte[] b) => (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000.0;
        static string DateTime8(byte[] b) => Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3)).ToString(Iso);
        static DateTime Date3(byte[] b) => new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));

        static byte[] Plp(Reader r)
        {
            ulong total = (ulong)r.I64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) { int n = r.I32(); if (n == 0) break; ms.Write(r.Bytes(n), 0, n); }
            return ms.ToArray();
        }
    }
}
