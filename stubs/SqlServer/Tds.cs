// Stand-in for Microsoft SQL Server: the TDS 7.4 protocol that System.Data.SqlClient speaks: packets,
// PRELOGIN (no encryption), LOGIN7, SQL batches, RPC sp_executesql with typed parameters, attention, and
// the response tokens (LOGINACK, ENVCHANGE, COLMETADATA, ROW, DONE/DONEINPROC/DONEPROC, ERROR).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsConnection
    {
        const byte Tabular = 0x04;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        static int nextSpid = 51;

        readonly TcpClient client;
        readonly Stream net;
        readonly string dbFile;
        readonly ushort spid;
        Session session;
        int packetSize = 4096;
        string database = "master";

        public TdsConnection(TcpClient client, string dbFile)
        {
            this.client = client;
            this.dbFile = dbFile;
            net = client.GetStream();
            spid = (ushort)System.Threading.Interlocked.Increment(ref nextSpid);
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] msg;
                while ((msg = ReadMessage(out type, out status)) != null)
                {
                    if ((status & 0x08) != 0 && session != null) session.Reset();   // connection reset from the pool
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(msg); break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x06: { var w = new Tokens(); w.Done(0xFD, DoneAttn, 0, 0); Send(w); break; }
                        default: { var w = new Tokens(); w.Error(new SqlError(50000, "Request type " + type + " is not supported.")); w.Done(0xFD, DoneError, 0, 0); Send(w); break; }
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("session " + spid + " ended: " + e); }
            finally
            {
                if (session != null) session.Dispose();
                client.Close();
            }
        }

        // ---------------------------------------------------------------- packets

        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            var head = new byte[8];
            type = status = 0;
            do
            {
                if (!ReadFull(head, 8)) return null;
                type = head[0];
                status = head[1];
                int len = (head[2] << 8) | head[3];
                var part = new byte[len - 8];
                if (!ReadFull(part, part.Length)) return null;
                body.Write(part, 0, part.Length);
            } while ((status & 0x01) == 0);
            return body.ToArray();
        }

        bool ReadFull(byte[] buf, int n)
        {
            for (int got = 0; got < n;)
            {
                int k = net.Read(buf, got, n - got);
                if (k <= 0) return false;
                got += k;
            }
            return true;
        }

        void Send(Tokens w)
        {
            byte[] data = w.ToArray();
            int max = packetSize - 8;
            byte id = 1;
            for (int off = 0; off < data.Length || off == 0; off += max)
            {
                int len = Math.Min(max, data.Length - off);
                bool last = off + len >= data.Length;
                var head = new byte[] { Tabular, (byte)(last ? 1 : 0), (byte)((len + 8) >> 8), (byte)(len + 8), (byte)(spid >> 8), (byte)spid, id++, 0 };
                net.Write(head, 0, 8);
                net.Write(data, off, len);
                if (last) break;
            }
            net.Flush();
        }

        // ---------------------------------------------------------------- login

        void PreLogin()
        {
            // VERSION 11.0.2100, ENCRYPTION = NOT_SUP, INSTOPT = 0, THREADID (none), MARS = 0
            var opts = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }),
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),
                new KeyValuePair<byte, byte[]>(3, new byte[0]),
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }),
            };
            var w = new Tokens();
            int offset = opts.Count * 5 + 1;
            foreach (var o in opts)
            {
                w.Byte(o.Key); w.UShortBE(offset); w.UShortBE(o.Value.Length);
                offset += o.Value.Length;
            }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o.Value);
            Send(w);
        }

        /// <summary>
        /// Only the requested packet size and the database name are read from LOGIN7. User name and
        /// password are never checked, so every login succeeds, unlike SQL Server, which
        /// authenticates the login and refuses a failed one with error 18456.
        /// </summary>
        void Login(byte[] m)
        {
            int requested = BitConverter.ToInt32(m, 8);
            int dbOff = BitConverter.ToUInt16(m, 68), dbLen = BitConverter.ToUInt16(m, 70);
            string db = Encoding.Unicode.GetString(m, dbOff, dbLen * 2);
            var w = new Tokens();
            try { session = new Session(dbFile); }
            catch (Exception e)
            {
                w.Error(new SqlError(4060, "Cannot open database \"" + db + "\" requested by the login. " + e.Message));
                w.Done(0xFD, DoneError, 0, 0);
                Send(w);
                return;
            }
            // Any database name is accepted, and every connection works on the one file. SQL
            // Server refuses a database it does not have with error 4060.
            if (db != "") database = db;
            w.EnvChange(1, database, "master");
            w.EnvChange(2, "us_english", "");
            w.Byte(0xE3); w.UShort(1 + 1 + Tokens.Collation.Length + 1); w.Byte(7); w.Byte((byte)Tokens.Collation.Length); w.Bytes(Tokens.Collation); w.Byte(0);
            w.EnvChange(4, requested.ToString(), "4096");
            // LOGINACK: SQL interface, TDS 7.4, "Microsoft SQL Server" 11.0.2100
            const string prog = "Microsoft SQL Server";
            w.Byte(0xAD); w.UShort(1 + 4 + 1 + prog.Length * 2 + 4);
            // LOGINACK always reports TDS 7.4, whatever version the client asked for. SQL Server
            // answers with the version it agrees on with the client.
            w.Byte(1); w.Bytes(new byte[] { 0x74, 0, 0, 0x04 }); w.BVarChar(prog); w.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            packetSize = Math.Max(512, Math.Min(32767, requested));
        }

        // ---------------------------------------------------------------- requests

        static int SkipHeaders(byte[] m) { return BitConverter.ToInt32(m, 0); }

        void Batch(byte[] m)
        {
            int start = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            var w = new Tokens();
            Write(w, session.Execute(sql, null), 0xFD);
            Send(w);
        }

        void Rpc(byte[] m)
        {
            var r = new ParamReader(m, SkipHeaders(m));
            var w = new Tokens();
            while (!r.End)
            {
                string proc;
                int nameLen = r.UShort();
                // Only special procedure id 10 is recognized. Other ids, such as those for
                // prepared statements and cursors, become names like "#13" and fail with error
                // 2812, while SQL Server runs them.
                if (nameLen == 0xFFFF) { int id = r.UShort(); proc = id == 10 ? "sp_executesql" : "#" + id; }
                else proc = r.Chars(nameLen);
                r.UShort();   // option flags
                var names = new List<string>();
                var values = new List<object>();
                List<Result> results = null;
                try
                {
                    while (!r.End && !r.AtBatchEnd)
                    {
                        names.Add(r.BVarChar());
                        // The parameter status flags are skipped, so OUTPUT parameters never come
                        // back in RETURNVALUE tokens as they do from SQL Server.
                        r.Byte();   // status flags
                        values.Add(r.Value());
                    }
                    if (!r.End && r.AtBatchEnd) r.Byte();
                }
                catch (SqlError e) { results = new List<Result> { new Result { Error = e } }; r.Skip(); }
                if (results != null) { }
                else if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
                {
                    var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    // The parameter declaration string in value 1 is ignored, and the values are
                    // bound by the names the client sent. SQL Server parses that declaration and
                    // converts each value to its declared type.
                    for (int i = 2; i < values.Count; i++) prms[names[i]] = values[i];
                    results = session.Execute(values[0] as string ?? "", prms);
                }
                else if (proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase)) { session.Reset(); results = new List<Result>(); }
                else results = new List<Result> { new Result { Error = new SqlError(2812, "Could not find stored procedure '" + proc + "'.") } };
                bool failed = Write(w, results, 0xFF);
                w.Byte(0x79); w.Int(failed ? -6 : 0);   // RETURNSTATUS
                w.Done(0xFE, (ushort)((failed ? DoneError : 0) | (r.End ? 0 : DoneMore)), 0xE0, 0);
            }
            Send(w);
        }

        /// <summary>Writes the results of the statements; DONE for a batch, DONEINPROC inside a procedure.</summary>
        bool Write(Tokens w, List<Result> results, byte done)
        {
            bool failed = false;
            for (int i = 0; i < results.Count; i++)
            {
                var res = results[i];
                ushort more = (ushort)(i < results.Count - 1 || done == 0xFF ? DoneMore : 0);
                if (res.Error != null)
                {
                    w.Error(res.Error);
                    w.Done(done, (ushort)(DoneError | more), res.CurCmd, 0);
                    failed = true;
                    continue;
                }
                if (res.Columns != null) w.Result(res.Columns, res.Rows);
                bool counted = res.Count >= 0 && !session.NoCount;
                w.Done(done, (ushort)(more | (counted ? DoneCount : 0)), res.CurCmd, counted ? res.Count : 0);
            }
            if (results.Count == 0 && done == 0xFD) w.Done(0xFD, 0, 0, 0);
            return failed;
        }

        // ---------------------------------------------------------------- RPC parameters

        sealed class ParamReader
        {
            readonly byte[] m;
            int p;
            public ParamReader(byte[] m, int p) { this.m = m; this.p = p; }
            public bool End { get { return p >= m.Length; } }
            public void Skip() { p = m.Length; }
            public bool AtBatchEnd { get { return m[p] == 0x80 || m[p] == 0xFF; } }
            public byte Byte() { return m[p++]; }
            public int UShort() { int v = BitConverter.ToUInt16(m, p); p += 2; return v; }
            public int Int() { int v = BitConverter.ToInt32(m, p); p += 4; return v; }
            public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(m, p, b, 0, n); p += n; return b; }
            public string Chars(int n) { string s = Encoding.Unicode.GetString(m, p, n * 2); p += n * 2; return s; }
            public string BVarChar() { return Chars(Byte()); }

            public object Value()
            {
                byte type = Byte();
                switch (type)
                {
                    case 0x30: return (long)Byte();
                    case 0x34: return (long)BitConverter.ToInt16(Take(2), 0);
                    case 0x38: return (long)Int();
                    case 0x7F: return BitConverter.ToInt64(Take(8), 0);
                    case 0x32: return Byte() != 0;
                    case 0x3B: return (double)BitConverter.ToSingle(Take(4), 0);
                    case 0x3E: return BitConverter.ToDouble(Take(8), 0);
                    case 0x3D: return Fixed(0x6F, 8);
                    case 0x3A: return Fixed(0x6F, 4);
                    case 0x3C: return Fixed(0x6E, 8);
                    case 0x7A: return Fixed(0x6E, 4);
                    case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                        Byte();
                        { int n = Byte(); return n == 0 ? null : Fixed(type, n); }
                    case 0x6A: case 0x6C:
                        {
                            Byte(); Byte(); int scale = Byte();
                            int n = Byte();
                            if (n == 0) return null;
                            bool positive = Byte() == 1;
                            var mag = Take(n - 1);
                            var bits = new int[4];
                            for (int i = 0; i < 12 && i < mag.Length; i++) bits[i / 4] |= mag[i] << (8 * (i % 4));
                            return new decimal(bits[0], bits[1], bits[2], !positive, (byte)scale);
                        }
                    case 0x28:
                        { int n = Byte(); if (n == 0) return null; var b = Take(3); return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16); }
                    case 0x29: case 0x2A: case 0x2B:
                        {
                            int scale = Byte(), n = Byte();
                            if (n == 0) return null;
                            var b = Take(n);
                            int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                            long t = 0;
                            for (int i = 0; i < tl; i++) t |= (long)b[i] << (8 * i);
                            var time = TimeSpan.FromTicks(t * (long)Math.Pow(10, 7 - scale));
                            if (type == 0x29) return TSql.Zero + time;
                            return new DateTime(1, 1, 1).AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16) + time;
                        }
                    case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                        {
                            int max = UShort();
                            bool unicode = type == 0xE7 || type == 0xEF, binary = type == 0xA5 || type == 0xAD;
                            // The 5-byte collation sent with a character parameter is skipped, and
                            // non-Unicode text is always decoded with code page 936. SQL Server
                            // decodes it by the collation sent with the parameter.
                            if (!binary) Take(5);
                            byte[] data;
                            if (max == 0xFFFF) data = Plp();
                            else { int n = UShort(); data = n == 0xFFFF ? null : Take(n); }
                            return data == null ? null : binary ? (object)data : unicode ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(936).GetString(data);
                        }
                    case 0x22: case 0x23: case 0x63:
                        {
                            Int();
                            if (type != 0x22) Take(5);
                            int n = Int();
                            if (n == -1) return null;
                            var data = Take(n);
                            return type == 0x22 ? (object)data : type == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(936).GetString(data);
                        }
                }
                throw new SqlError(8009, "The parameter type 0x" + type.ToString("X2") + " is not supported.");
            }

            object Fixed(byte type, int n)
            {
                var b = Take(n);
                switch (type)
                {
                    case 0x26: return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b, 0) : n == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                    case 0x68: return b[0] != 0;
                    case 0x6D: return n == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                    case 0x24: return new Guid(b);
                    case 0x6E:
                        return n == 4 ? BitConverter.ToInt32(b, 0) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                    default:   // datetime
                        if (n == 4) return TSql.Zero.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                        return TSql.Zero.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                }
            }

            byte[] Plp()
            {
                ulong total = BitConverter.ToUInt64(Take(8), 0);
                if (total == ulong.MaxValue) return null;
                var ms = new MemoryStream();
                for (int n; (n = Int()) != 0;) ms.Write(Take(n), 0, n);
                return ms.ToArray();
            }
        }
    }

    /// <summary>A TDS token stream being built.</summary>
    sealed class Tokens
    {
        readonly MemoryStream ms = new MemoryStream();
        public static readonly byte[] Collation = { 0x04, 0x08, 0x90, 0x01, 0x00 };   // Chinese_PRC_CI_AS (LCID 0x0804, code page 936)

        public byte[] ToArray() { return ms.ToArray(); }
        public void Byte(byte b) { ms.WriteByte(b); }
        public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void UShortBE(int v) { Byte((byte)(v >> 8)); Byte((byte)v); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string now, string before)
        {
            Byte(0xE3); UShort(1 + 1 + now.Length * 2 + 1 + before.Length * 2);
            Byte(type); BVarChar(now); BVarChar(before);
        }

        public void Done(byte token, ushort status, byte curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void Error(SqlError e)
        {
            string msg = e.Message.Length > 2000 ? e.Message.Substring(0, 2000) : e.Message;
            const string server = "SQLSERVER";
            Byte(0xAA);
            UShort(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            Int(e.Number); Byte(1); Byte(16);
            USVarChar(msg); BVarChar(server); BVarChar(""); Int(1);
        }

        public void Result(Column[] cols, List<object[]> rows)
        {
            Byte(0x81); UShort(cols.Length);
            foreach (var c in cols)
            {
                // Every column is reported as nullable with user type 0, whatever its source. SQL
                // Server reports each column's actual nullability.
                Int(0); UShort(0x0009);   // user type; flags: nullable, updatable
                switch (c.Kind)
                {
                    case TdsKind.TinyInt: Byte(0x26); Byte(1); break;
                    case TdsKind.SmallInt: Byte(0x26); Byte(2); break;
                    case TdsKind.Int: Byte(0x26); Byte(4); break;
                    case TdsKind.BigInt: Byte(0x26); Byte(8); break;
                    case TdsKind.Real: Byte(0x6D); Byte(4); break;
                    case TdsKind.Float: Byte(0x6D); Byte(8); break;
                    case TdsKind.Decimal: Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
                    case TdsKind.Money: Byte(0x6E); Byte(8); break;
                    case TdsKind.Bit: Byte(0x68); Byte(1); break;
                    case TdsKind.DateTime: Byte(0x6F); Byte(8); break;
                    case TdsKind.NVarChar: Byte(0xE7); UShort(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                    case TdsKind.VarBinary: Byte(0xA5); UShort(c.Max ? 0xFFFF : 8000); break;
                }
                string name = c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name;
                BVarChar(name);
            }
            foreach (var row in rows)
            {
                Byte(0xD1);
                for (int i = 0; i < cols.Length; i++) Value(cols[i], row[i]);
            }
        }

        void Value(Column c, object v)
        {
            bool isNull = v == null;
            switch (c.Kind)
            {
                case TdsKind.TinyInt: case TdsKind.SmallInt: case TdsKind.Int: case TdsKind.BigInt:
                    if (isNull) { Byte(0); return; }
                    long n = (long)v;
                    if (c.Kind == TdsKind.TinyInt) { Byte(1); Byte((byte)n); }
                    else if (c.Kind == TdsKind.SmallInt) { Byte(2); UShort((short)n); }
                    else if (c.Kind == TdsKind.Int) { Byte(4); Int((int)n); }
                    else { Byte(8); Long(n); }
                    return;
                case TdsKind.Real:
                    if (isNull) Byte(0); else { Byte(4); Bytes(BitConverter.GetBytes((float)(double)v)); }
                    return;
                case TdsKind.Float:
                    if (isNull) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes((double)v)); }
                    return;
                case TdsKind.Decimal:
                    if (isNull) { Byte(0); return; }
                    {
                        decimal d = (decimal)v;
                        decimal scaled = decimal.Truncate(Math.Abs(d) * Pow10(c.Scale));
                        int[] bits = decimal.GetBits(scaled);
                        Byte(17); Byte((byte)(d < 0 ? 0 : 1));
                        Int(bits[0]); Int(bits[1]); Int(bits[2]); Int(0);
                    }
                    return;
                case TdsKind.Money:
                    if (isNull) { Byte(0); return; }
                    {
                        long m = (long)decimal.Round((decimal)v * 10000m);
                        Byte(8); Int((int)(m >> 32)); Int((int)(m & 0xFFFFFFFF));
                    }
                    return;
                case TdsKind.Bit:
                    if (isNull) Byte(0); else { Byte(1); Byte((byte)((bool)v ? 1 : 0)); }
                    return;
                case TdsKind.DateTime:
                    if (isNull) { Byte(0); return; }
                    {
                        var t = (DateTime)v;
                        Byte(8); Int((int)(t.Date - TSql.Zero).TotalDays);
                        Int((int)Math.Round(t.TimeOfDay.TotalMilliseconds * 3 / 10));
                    }
                    return;
                default:
                    byte[] data = isNull ? null : v is byte[] ? (byte[])v : Encoding.Unicode.GetBytes((string)v);
                    if (c.Max)
                    {
                        if (data == null) { Long(-1); return; }
                        Long(data.Length);
                        if (data.Length > 0) { Int(data.Length); Bytes(data); }
                        Int(0);
                    }
                    else if (data == null) UShort(0xFFFF);
                    else { UShort(data.Length); Bytes(data); }
                    return;
            }
        }

        static decimal Pow10(int n) { decimal p = 1; while (n-- > 0) p *= 10; return p; }
    }
}
