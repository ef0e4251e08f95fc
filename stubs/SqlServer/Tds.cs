// Stands in for Microsoft SQL Server: the TDS 7.3 side of one client connection (pre-login, login with
// SQL or integrated credentials taken unchecked, SQL batches, sp_executesql, transaction requests).
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    partial class Session : IDisposable
    {
        readonly Stream s;
        readonly MemoryStream buf = new MemoryStream();
        readonly BinaryWriter o;
        int packetSize = 4096;
        SqliteConnection db;
        string dbName;
        long tranId;

        public Session(Stream s, SqliteConnection db = null, string dbName = null)
        {
            this.s = s; this.db = db; this.dbName = dbName;
            o = new BinaryWriter(buf, Encoding.Unicode);
        }

        public void Dispose() => db?.Dispose();

        public void Run()
        {
            while (true)
            {
                var (type, d) = Read();
                if (d == null) return;
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(d); break;
                    case 0x01: Batch(Encoding.Unicode.GetString(d, Headers(d), d.Length - Headers(d)), null); break;
                    case 0x03: Rpc(d); break;
                    case 0x0E: Tm(d); break;
                    case 0x06: Done(0xFD, 0x20, 0, 0); break;
                }
                Flush();
            }
        }

        (int, byte[]) Read()
        {
            var msg = new MemoryStream();
            var h = new byte[8];
            while (true)
            {
                if (!Fill(h)) return (0, null);
                var b = new byte[(h[2] << 8 | h[3]) - 8];
                if (!Fill(b)) return (0, null);
                msg.Write(b);
                if ((h[1] & 1) != 0) return (h[0], msg.ToArray());
            }
        }

        bool Fill(byte[] b)
        {
            for (int n = 0, r; n < b.Length; n += r)
                if ((r = s.Read(b, n, b.Length - n)) <= 0) return false;
            return true;
        }

        // Sends what the tokens wrote as one tabular-result message.
        void Flush()
        {
            var data = buf.ToArray();
            buf.SetLength(0);
            if (s == null) return;
            int off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - off);
                bool last = off + n == data.Length;
                s.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
                s.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            s.Flush();
        }

        static int Headers(byte[] d) => BitConverter.ToInt32(d, 0);

        void PreLogin()
        {
            // VERSION 10.50.1600, ENCRYPTION NOT_SUP, INSTOPT, THREADID, MARS off.
            byte[][] opts = { new byte[] { 10, 50, 6, 64, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                o.Write((byte)i); o.Write((byte)(off >> 8)); o.Write((byte)off); o.Write((byte)0); o.Write((byte)opts[i].Length);
                off += opts[i].Length;
            }
            o.Write((byte)0xFF);
            foreach (var b in opts) o.Write(b);
        }

        void Login(byte[] d)
        {
            packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
            string Str(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
            // Credentials, SQL or integrated (the SSPI token), are taken without a check.
            string name = Str(68);
            if (name == "") name = "master";
            try
            {
                db = Db.Open(name);
                dbName = name;
            }
            catch (SqlError e)
            {
                Error(e.Number, e.Class, e.Message);
                Done(0xFD, 2, 0, 0);
                return;
            }
            Env(1, dbName, "master");
            o.Write((byte)0xE3); o.Write((ushort)8); o.Write((byte)7); o.Write((byte)5); o.Write(Collation); o.Write((byte)0);
            Env(2, "us_english", "");
            const string prog = "SQL Server stand-in";
            o.Write((byte)0xAD); o.Write((ushort)(10 + prog.Length * 2)); o.Write((byte)1);
            o.Write(new byte[] { 0x73, 0x0B, 0, 3 });
            BVarChar(prog);
            o.Write(new byte[] { 10, 50, 6, 64 });
            Env(4, packetSize.ToString(), packetSize.ToString());
            Done(0xFD, 0, 0, 0);
        }

        // Latin1_General, case-insensitive.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        void Env(byte type, string now, string old)
        {
            o.Write((byte)0xE3); o.Write((ushort)(3 + 2 * (now.Length + old.Length))); o.Write(type);
            BVarChar(now); BVarChar(old);
        }

        void BVarChar(string v) { o.Write((byte)v.Length); o.Write(Encoding.Unicode.GetBytes(v)); }

        void Done(byte token, int status, int cmd, long count)
        {
            o.Write(token); o.Write((ushort)status); o.Write((ushort)cmd); o.Write(count);
        }

        void Error(int number, int cls, string msg)
        {
            if (s == null) Console.Error.WriteLine($"schema script: {msg}");
            const string srv = "SQLEXPRESS";
            o.Write((byte)0xAA); o.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + srv.Length * 2 + 1 + 4));
            o.Write(number); o.Write((byte)1); o.Write((byte)cls);
            o.Write((ushort)msg.Length); o.Write(Encoding.Unicode.GetBytes(msg));
            BVarChar(srv); BVarChar(""); o.Write(1);
        }

        // Transaction manager request: begin, commit or roll back the local transaction.
        void Tm(byte[] d)
        {
            int type = BitConverter.ToUInt16(d, Headers(d));
            try
            {
                if (type == 5) { Exec("BEGIN IMMEDIATE"); tranId++; o.Write((byte)0xE3); o.Write((ushort)11); o.Write((byte)8); o.Write((byte)8); o.Write(tranId); o.Write((byte)0); }
                else if (type == 7 || type == 8)
                {
                    if (SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) == 0) Exec(type == 7 ? "COMMIT" : "ROLLBACK");
                    o.Write((byte)0xE3); o.Write((ushort)11); o.Write((byte)(type == 7 ? 9 : 10)); o.Write((byte)0); o.Write((byte)8); o.Write(tranId);
                }
                Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Error(3902, 16, e.Message); Done(0xFD, 2, 0, 0); }
        }

        void Exec(string sql)
        {
            using var c = db.CreateCommand();
            c.CommandText = sql;
            c.ExecuteNonQuery();
        }

        // Remote procedure call: only sp_executesql (by id 10 or by name).
        void Rpc(byte[] d)
        {
            int p = Headers(d);
            int n = BitConverter.ToUInt16(d, p); p += 2;
            string proc = "";
            if (n == 0xFFFF) { proc = BitConverter.ToUInt16(d, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(d, p); p += 2; }
            else { proc = Encoding.Unicode.GetString(d, p, n * 2); p += n * 2; }
            p += 2;
            var args = new List<object>();
            var pars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                while (p < d.Length && d[p] != 0x80 && d[p] != 0xFF)
                {
                    string name = Encoding.Unicode.GetString(d, p + 1, d[p] * 2);
                    p += 1 + d[p] * 2 + 1;
                    var v = Value(d, ref p);
                    if (args.Count < 2) args.Add(v); else pars[name] = v;
                }
                if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0)
                    throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
            }
            catch (Exception e)
            {
                Error(e is SqlError x ? x.Number : 8016, 16, e.Message);
                Done(0xFE, 2, 0, 0);
                return;
            }
            bool ok = Batch((string)args[0], pars);
            o.Write((byte)0x79); o.Write(ok ? 0 : -6);
            Done(0xFE, ok ? 0 : 2, 0, 0);
        }

        // One RPC parameter value (TYPE_INFO followed by the data).
        static object Value(byte[] d, ref int p)
        {
            byte t = d[p++];
            int n;
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        p++;
                        n = d[p++];
                        if (n == 0) return null;
                        var v = d.AsSpan(p, n);
                        p += n;
                        switch (t)
                        {
                            case 0x26: return n == 1 ? v[0] : n == 2 ? BitConverter.ToInt16(v) : n == 4 ? BitConverter.ToInt32(v) : (object)BitConverter.ToInt64(v);
                            case 0x68: return v[0] != 0;
                            case 0x6D: return n == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v);
                            case 0x6E: return (n == 4 ? BitConverter.ToInt32(v) : (long)BitConverter.ToInt32(v) << 32 | BitConverter.ToUInt32(v.Slice(4))) / 10000m;
                            case 0x6F:
                                return n == 4 ? Base.AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v.Slice(2)))
                                    : Base.AddDays(BitConverter.ToInt32(v)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v.Slice(4)) / 0.3));
                            default: return new Guid(v);
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        byte prec = d[p + 1], scale = d[p + 2];
                        p += 3;
                        n = d[p++];
                        if (n == 0) return null;
                        var bits = new int[4];
                        for (int i = 0; i < (n - 1) / 4; i++) bits[i] = BitConverter.ToInt32(d, p + 1 + 4 * i);
                        var r = new SqlDecimal(prec, scale, d[p] == 1, bits).Value;
                        p += n;
                        return r;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = BitConverter.ToUInt16(d, p);
                        p += t == 0xA5 || t == 0xAD ? 2 : 7;
                        byte[] b;
                        if (max == 0xFFFF)
                        {
                            ulong total = BitConverter.ToUInt64(d, p);
                            p += 8;
                            if (total == ulong.MaxValue) return null;
                            var m = new MemoryStream();
                            while ((n = BitConverter.ToInt32(d, p)) != 0) { m.Write(d, p + 4, n); p += 4 + n; }
                            p += 4;
                            b = m.ToArray();
                        }
                        else
                        {
                            n = BitConverter.ToUInt16(d, p);
                            p += 2;
                            if (n == 0xFFFF) return null;
                            b = d.AsSpan(p, n).ToArray();
                            p += n;
                        }
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(b) : t == 0xA7 || t == 0xAF ? Encoding.Latin1.GetString(b) : b;
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        p += t == 0x22 ? 4 : 9;
                        n = BitConverter.ToInt32(d, p);
                        p += 4;
                        if (n == -1) return null;
                        var b = d.AsSpan(p, n).ToArray();
                        p += n;
                        return t == 0x63 ? Encoding.Unicode.GetString(b) : t == 0x23 ? Encoding.Latin1.GetString(b) : b;
                    }
                case 0x28: case 0x2A:
                    {
                        int scale = t == 0x2A ? d[p++] : 0;
                        n = d[p++];
                        if (n == 0) return null;
                        long time = 0;
                        for (int i = n - 4; i >= 0 && t == 0x2A; i--) time = time << 8 | d[p + i];
                        int days = d[p + n - 3] | d[p + n - 2] << 8 | d[p + n - 1] << 16;
                        p += n;
                        return DateTime.MinValue.AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                    }
                default: throw new SqlError(8016, $"Parameter type 0x{t:X2} is not supported.");
            }
        }

        static readonly DateTime Base = new DateTime(1900, 1, 1);
    }
}
