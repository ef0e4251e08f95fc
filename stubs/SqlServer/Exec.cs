// Stands in for SQL Server's query processor: runs each statement of a batch on the session's SQLite
// database (or does the database-level work itself) and writes the results as TDS tokens.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    partial class Session
    {
        // Runs a batch; pars is null for a plain SQL batch and holds the parameters of sp_executesql.
        public bool Batch(string sql, Dictionary<string, object> pars)
        {
            byte done = pars == null ? (byte)0xFD : (byte)0xFF;
            foreach (var st in TSql.Split(TSql.Lex(sql)))
            {
                long mark = buf.Length;
                try { Statement(st, pars ?? new Dictionary<string, object>(), done); }
                catch (Exception e)
                {
                    buf.SetLength(mark);
                    var x = e as SqlError ?? (e is SqliteException q ? Translate(q) : new SqlError(50000, e.Message));
                    Error(x.Number, x.Class, x.Message);
                    if (done == 0xFD) Done(0xFD, 2, 0, 0);
                    return false;
                }
            }
            if (done == 0xFD) Done(0xFD, 0, 0, 0);
            return true;
        }

        static SqlError Translate(SqliteException q) => q.SqliteExtendedErrorCode switch
        {
            1555 or 2067 => new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE constraint. " + q.Message, 14),
            1299 => new SqlError(515, "Cannot insert the value NULL into a column. " + q.Message),
            _ => new SqlError(q.SqliteErrorCode == 1 ? 102 : 50000, q.Message, 15),
        };

        void Statement(List<Tok> st, Dictionary<string, object> pars, byte done)
        {
            var w = st.Where(x => x.K != K.Space).ToList();
            string a = w[0].U, b = w.Count > 1 ? w[1].U : "";
            string Name(int i) => w.Count > i ? (w[i].K == K.Name ? w[i].S.Substring(1, w[i].S.Length - 2) : w[i].S) : "";
            switch (a)
            {
                case "SET": case "KILL": case "PRINT": case "DECLARE": Done(done, 1, 0, 0); return;
                case "ALTER" when b == "DATABASE" || w.Any(x => x.U == "CONSTRAINT"): Done(done, 1, 0, 0); return;
                case "USE":
                    {
                        var next = Db.Open(Name(1));
                        db?.Dispose();
                        db = next;
                        Env(1, Name(1), dbName ?? "");
                        dbName = Name(1);
                        Done(done, 1, 0, 0);
                        return;
                    }
                case "CREATE" when b == "DATABASE":
                    if (Db.Exists(Name(2))) throw new SqlError(1801, $"Database '{Name(2)}' already exists. Choose a different database name.");
                    Db.Open(Name(2), true).Dispose();
                    Done(done, 1, 0, 0);
                    return;
                case "DROP" when b == "DATABASE":
                    if (!Db.Exists(Name(2)) || Name(2).Equals("master", StringComparison.OrdinalIgnoreCase))
                        throw new SqlError(3701, $"Cannot drop the database '{Name(2)}', because it does not exist or you do not have permission.", 11);
                    File.Delete(Db.PathOf(Name(2)));
                    Done(done, 1, 0, 0);
                    return;
                case "BACKUP":
                case "RESTORE":
                    {
                        int at = w.FindIndex(x => x.S == "=") + 1;
                        if (w[at].U == "N" && w[at + 1].K == K.Str) at++;
                        string path = (w[at].K == K.Str ? w[at].S.Substring(1, w[at].S.Length - 2).Replace("''", "'")
                            : pars.TryGetValue(w[at].S, out var v) ? v as string : null) ?? throw new SqlError(137, $"Must declare the scalar variable \"{w[at].S}\".", 15);
                        path = path.Replace('\\', '/');
                        if (a == "BACKUP")
                        {
                            File.Delete(path);
                            using var src = Db.Open(Name(2));
                            using var dst = Db.Connect(path);
                            src.BackupDatabase(dst);
                        }
                        else
                        {
                            if (!File.Exists(path)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
                            using var src = Db.Connect(path);
                            using var dst = Db.Open(Name(2), true);
                            src.BackupDatabase(dst);
                        }
                        Done(done, 1, 0, 0);
                        return;
                    }
                case "BEGIN": Exec("BEGIN IMMEDIATE"); Done(done, 1, 0, 0); return;
                case "COMMIT": case "ROLLBACK":
                    if (SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) == 0) Exec(a);
                    Done(done, 1, 0, 0);
                    return;
            }
            string sql = TSql.Sqlite(st);
            using var c = db.CreateCommand();
            if (sql.Contains("temp.sys_databases"))
            {
                c.CommandText = "CREATE TEMP TABLE IF NOT EXISTS sys_databases (name nvarchar COLLATE NOCASE, database_id int); DELETE FROM temp.sys_databases;";
                c.ExecuteNonQuery();
                int id = 0;
                foreach (var n in Db.Names())
                {
                    c.CommandText = $"INSERT INTO temp.sys_databases VALUES ('{n.Replace("'", "''")}', {++id})";
                    c.ExecuteNonQuery();
                }
            }
            c.CommandText = sql;
            foreach (var p in pars)
                c.Parameters.AddWithValue(p.Key, p.Value switch
                {
                    null => DBNull.Value,
                    DateTime d => Db.Format(d),
                    bool f => f ? 1L : 0L,
                    decimal m => (double)m,
                    Guid g => g.ToString().ToUpperInvariant(),
                    _ => p.Value,
                });
            using var r = c.ExecuteReader();
            if (r.FieldCount > 0) { Done(done, 0x11, 0xC1, Rows(r, st)); return; }
            int cmd = a switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
            Done(done, cmd == 0 ? 1 : 0x11, cmd, cmd == 0 ? 0 : r.RecordsAffected);
        }

        enum T { Int, Bigint, Bit, Float, Money, Decimal, DateTime, Guid, NVarChar, NText, VarBinary, Image }

        // Writes a result set: the declared column types where SQLite knows them, else the values' types.
        int Rows(SqliteDataReader r, List<Tok> st)
        {
            int n = r.FieldCount;
            var rows = new List<object[]>();
            var decl = new string[n];
            while (r.Read())
            {
                if (rows.Count == 0) for (int i = 0; i < n; i++) decl[i] = r.GetDataTypeName(i);
                var row = new object[n];
                r.GetValues(row);
                rows.Add(row);
            }
            if (rows.Count == 0) for (int i = 0; i < n; i++) try { decl[i] = r.GetDataTypeName(i); } catch (Exception) { }
            // SQLite names a storage class (in capitals) where no column type was declared: look at the query.
            var w = st.Where(x => x.K != K.Space).ToList();
            var items = Items(w);
            Dictionary<string, string> cols = null;
            for (int i = 0; i < n; i++)
                if (decl[i] == null || decl[i] is "INTEGER" or "REAL" or "TEXT" or "BLOB")
                    decl[i] = (i < items.Count ? Hint(w, items[i], cols ??= Columns(w), 0) : null) ?? "";
            var types = new T[n];
            var scales = new byte[n];
            o.Write((byte)0x81); o.Write((ushort)n);
            for (int i = 0; i < n; i++)
            {
                var vals = rows.Select(x => x[i]).Where(v => v != null && !(v is DBNull)).ToList();
                var t = types[i] = Type(decl[i] ?? "", vals);
                o.Write(0); o.Write((ushort)1);
                switch (t)
                {
                    case T.Int: o.Write((byte)0x26); o.Write((byte)4); break;
                    case T.Bigint: o.Write((byte)0x26); o.Write((byte)8); break;
                    case T.Bit: o.Write((byte)0x68); o.Write((byte)1); break;
                    case T.Float: o.Write((byte)0x6D); o.Write((byte)8); break;
                    case T.Money: o.Write((byte)0x6E); o.Write((byte)8); break;
                    case T.Decimal:
                        var ps = decl[i]?.Split('_');
                        scales[i] = ps?.Length == 3 ? byte.Parse(ps[2]) : (byte)Math.Min(10, vals.Select(v => (decimal.GetBits(Dec(v))[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max());
                        o.Write((byte)0x6A); o.Write((byte)17); o.Write((byte)38); o.Write(scales[i]);
                        break;
                    case T.DateTime: o.Write((byte)0x6F); o.Write((byte)8); break;
                    case T.Guid: o.Write((byte)0x24); o.Write((byte)16); break;
                    case T.NVarChar: o.Write((byte)0xE7); o.Write((ushort)8000); o.Write(Collation); break;
                    case T.VarBinary: o.Write((byte)0xA5); o.Write((ushort)8000); break;
                    default:
                        o.Write(t == T.NText ? (byte)0x63 : (byte)0x22); o.Write(int.MaxValue - 1);
                        if (t == T.NText) o.Write(Collation);
                        o.Write((byte)1); o.Write((ushort)1); o.Write(Encoding.Unicode.GetBytes("t"));
                        break;
                }
                BVarChar(r.GetName(i));
            }
            var inv = CultureInfo.InvariantCulture;
            foreach (var row in rows)
            {
                o.Write((byte)0xD1);
                for (int i = 0; i < n; i++)
                {
                    object v = row[i];
                    bool nul = v == null || v is DBNull;
                    switch (types[i])
                    {
                        case T.Int: case T.Bigint: case T.Bit: case T.Float: case T.Money: case T.DateTime: case T.Guid:
                            if (nul) { o.Write((byte)0); break; }
                            switch (types[i])
                            {
                                case T.Int: o.Write((byte)4); o.Write((int)Long(v)); break;
                                case T.Bigint: o.Write((byte)8); o.Write(Long(v)); break;
                                case T.Bit: o.Write((byte)1); o.Write((byte)(v is string sb ? (sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0) : Convert.ToDouble(v, inv) != 0 ? 1 : 0)); break;
                                case T.Float: o.Write((byte)8); o.Write(Convert.ToDouble(v, inv)); break;
                                case T.Money:
                                    long m = (long)Math.Round(Dec(v) * 10000);
                                    o.Write((byte)8); o.Write((int)(m >> 32)); o.Write((uint)m);
                                    break;
                                case T.DateTime:
                                    var d = Db.Date(v);
                                    o.Write((byte)8); o.Write((d.Date - Base).Days); o.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                                    break;
                                default: o.Write((byte)16); o.Write(v is byte[] gb ? gb : Guid.Parse((string)v).ToByteArray()); break;
                            }
                            break;
                        case T.Decimal:
                            if (nul) { o.Write((byte)0); break; }
                            var sd = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Math.Round(Dec(v), scales[i])), 38, scales[i]);
                            o.Write((byte)17); o.Write((byte)(sd.IsPositive ? 1 : 0));
                            foreach (int x in sd.Data) o.Write(x);
                            break;
                        case T.NVarChar: case T.VarBinary:
                            if (nul) { o.Write((ushort)0xFFFF); break; }
                            var bytes = Bytes(v, types[i]);
                            o.Write((ushort)bytes.Length); o.Write(bytes);
                            break;
                        default:
                            if (nul) { o.Write((byte)0); break; }
                            var big = Bytes(v, types[i]);
                            o.Write((byte)16); o.Write(new byte[16]); o.Write(0L); o.Write(big.Length); o.Write(big);
                            break;
                    }
                }
            }
            return rows.Count;
        }

        // The select list of the outermost SELECT.
        static List<List<Tok>> Items(List<Tok> w)
        {
            var items = new List<List<Tok>> { new List<Tok>() };
            int s = w.FindIndex(x => x.U == "SELECT"), d = 0;
            for (int i = s + 1; s >= 0 && i < w.Count; i++)
            {
                d += w[i].S == "(" ? 1 : w[i].S == ")" ? -1 : 0;
                if (d == 0 && w[i].U is "FROM" or "WHERE" or "ORDER" or "GROUP" or "UNION") break;
                if (d == 0 && w[i].S == ",") items.Add(new List<Tok>());
                else items[^1].Add(w[i]);
            }
            if (items[0].Count > 0 && items[0][0].U == "DISTINCT") items[0].RemoveAt(0);
            if (items[0].Count > 1 && items[0][0].U == "TOP") items[0].RemoveRange(0, items[0][1].S == "(" ? TSql.Close(items[0], 1) + 1 : 2);
            return items;
        }

        // Declared types of the columns of the tables that the statement names.
        Dictionary<string, string> Columns(List<Tok> w)
        {
            var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var names = new HashSet<string>(w.Where(x => x.K is K.Word or K.Name).Select(x => x.U));
            using var c = db.CreateCommand();
            c.CommandText = "SELECT m.name, p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'";
            using var r = c.ExecuteReader();
            while (r.Read())
                if (names.Contains(r.GetString(0).ToUpperInvariant())) cols.TryAdd(r.GetString(1), r.GetString(2));
            return cols;
        }

        // The type behind an expression: CONVERT/CAST, an aggregate or COALESCE of a column, a table's
        // column, or an expression aliased so in a derived table.
        static string Hint(List<Tok> w, List<Tok> t, Dictionary<string, string> cols, int depth)
        {
            int n = t.Count;
            if (n > 2 && t[n - 2].U == "AS") t = t.Take(n -= 2).ToList();
            else if (n > 1 && t[n - 1].K is K.Word or K.Name && t[n - 1].U != "END" && t[n - 2].S != ".") t = t.Take(--n).ToList();
            if (n == 0 || depth > 4) return null;
            if (n > 2 && t[1].S == "(" && TSql.Close(t, 1) == n - 1)
            {
                var args = t.Skip(2).Take(n - 3).ToList();
                string Type(IEnumerable<Tok> x) => string.Concat(x.Select(y => y.K == K.Name ? y.U : y.S)).ToLowerInvariant().Replace("(", "_").Replace(",", "_").Replace(")", "");
                switch (t[0].U)
                {
                    case "CONVERT": return Type(args.TakeWhile(x => x.S != ","));
                    case "CAST": return Type(args.Skip(args.FindLastIndex(x => x.U == "AS") + 1));
                    case "SUM": case "MIN": case "MAX": case "AVG": case "COALESCE": case "ISNULL": case "ABS": case "ROUND":
                        int d = 0;
                        return Hint(w, args.TakeWhile(x => (d += x.S == "(" ? 1 : x.S == ")" ? -1 : 0) > 0 || x.S != ",").ToList(), cols, depth + 1);
                }
            }
            if (t[0].S == "(" && TSql.Close(t, 0) == n - 1) return Hint(w, t.Skip(1).Take(n - 2).ToList(), cols, depth + 1);
            if (!(n == 1 && t[0].K is K.Word or K.Name || n == 3 && t[1].S == ".")) return null;
            string name = t[n - 1].U;
            if (cols.TryGetValue(name, out var decl)) return decl.ToLowerInvariant();
            for (int a = 1; a + 1 < w.Count; a++)
            {
                if (w[a].U != "AS" || w[a + 1].U != name) continue;
                int b = a, d = 0;
                while (b > 0 && !(d == 0 && (w[b - 1].S == "," || w[b - 1].U is "SELECT" or "DISTINCT")) && (d += w[b - 1].S == ")" ? 1 : w[b - 1].S == "(" ? -1 : 0) >= 0) b--;
                var e = w.Skip(b).Take(a - b).ToList();
                if (e.Count > 1 && e[0].U == "TOP") e.RemoveRange(0, e[1].S == "(" ? TSql.Close(e, 1) + 1 : 2);
                var h = Hint(w, e, cols, depth + 1);
                if (h != null) return h;
            }
            return null;
        }

        static long Long(object v) => v is string s ? (long)decimal.Parse(s, CultureInfo.InvariantCulture) : Convert.ToInt64(v, CultureInfo.InvariantCulture);
        static decimal Dec(object v) => v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        static byte[] Bytes(object v, T t) => t is T.NVarChar or T.NText
            ? Encoding.Unicode.GetBytes(v is double f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture))
            : v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));

        static readonly Regex DateText = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");

        static T Type(string decl, List<object> vals)
        {
            switch (decl.ToLowerInvariant().Split('(', '_')[0].Trim())
            {
                case "int": case "smallint": case "tinyint": case "integer":
                    return vals.All(v => Long(v) >= int.MinValue && Long(v) <= int.MaxValue) ? T.Int : T.Bigint;
                case "bigint": return T.Bigint;
                case "bit": return T.Bit;
                case "float": case "real": case "double": return T.Float;
                case "money": case "smallmoney": return T.Money;
                case "decimal": case "numeric": return T.Decimal;
                case "datetime": case "smalldatetime": case "date": case "datetime2": return T.DateTime;
                case "uniqueidentifier": return T.Guid;
                case "nvarchar": case "varchar": case "nchar": case "char": case "sysname": case "xml":
                    return vals.Any(v => Convert.ToString(v, CultureInfo.InvariantCulture).Length > 4000) ? T.NText : T.NVarChar;
                case "ntext": return T.NText;
                case "image": return T.Image;
                case "varbinary": case "binary": case "timestamp": return vals.Any(v => v is byte[] b && b.Length > 8000) ? T.Image : T.VarBinary;
            }
            var first = vals.FirstOrDefault();
            return first switch
            {
                long => Type("int", vals),
                double => T.Float,
                byte[] => Type("varbinary", vals),
                string s when DateText.IsMatch(s) => T.DateTime,
                _ => Type("nvarchar", vals),
            };
        }
    }
}
