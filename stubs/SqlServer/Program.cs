// Stands in for Microsoft SQL Server and its SQL Browser service: a TDS server on 127.0.0.1 that keeps
// each database as one SQLite file (<name>.db) in the data folder given on the command line.
// Usage: SqlServer --data DIR [--port N] [--browser-port N] [--schema NAME=FILE.sql ...]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    // A failure reported to the client as a TDS ERROR token.
    class SqlError : Exception
    {
        public int Number, Class;
        public SqlError(int number, string message, int cls = 16) : base(message) { Number = number; Class = cls; }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            int port = 1433, browserPort = 1434;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--data": Db.Dir = Path.GetFullPath(args[++i]); break;
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--browser-port": browserPort = int.Parse(args[++i]); break;
                    case "--schema":
                        var kv = args[++i].Split('=', 2);
                        Db.Schemas[kv[0]] = Path.GetFullPath(kv[1]);
                        break;
                    default: Console.Error.WriteLine("usage: SqlServer --data DIR [--port N] [--browser-port N] [--schema NAME=FILE.sql ...]"); return 2;
                }
            }
            if (Db.Dir == null) { Console.Error.WriteLine("--data DIR is required"); return 2; }
            Directory.CreateDirectory(Db.Dir);
            Db.Open("master").Dispose();
            foreach (var name in Db.Schemas.Keys) Db.Open(name).Dispose();

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, browserPort));
                new Thread(() => Browser(udp, port)) { IsBackground = true }.Start();
            }
            catch (SocketException e) { Console.Error.WriteLine($"browser port {browserPort}: {e.Message}"); }
            Console.WriteLine($"listening on {port}");
            Console.Out.Flush();
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() =>
                {
                    try { using (client) using (var s = new Session(client.GetStream())) s.Run(); }
                    catch (Exception e) when (e is IOException || e is SocketException) { }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                }) { IsBackground = true }.Start();
            }
        }

        // SQL Server Resolution Protocol: answers an instance query (any name) with the TCP port.
        static void Browser(UdpClient udp, int port)
        {
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] q = udp.Receive(ref from);
                if (q.Length == 0 || q[0] < 2 || q[0] > 4) continue;
                string inst = q.Length > 1 ? Encoding.ASCII.GetString(q, 1, q.Length - 1).TrimEnd('\0') : "MSSQLSERVER";
                var text = Encoding.ASCII.GetBytes($"ServerName;{Environment.MachineName};InstanceName;{inst};IsClustered;No;Version;10.50.1600.1;tcp;{port};;");
                var a = new byte[text.Length + 3];
                a[0] = 5; a[1] = (byte)text.Length; a[2] = (byte)(text.Length >> 8);
                text.CopyTo(a, 3);
                udp.Send(a, a.Length, from);
            }
        }
    }

    // The database files, and the T-SQL functions SQLite lacks.
    static class Db
    {
        public static string Dir;
        public static readonly Dictionary<string, string> Schemas = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public static string PathOf(string name)
        {
            if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) name = "master";
            var found = Directory.GetFiles(Dir, "*.db").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));
            return found ?? Path.Combine(Dir, name + ".db");
        }

        public static bool Exists(string name) => File.Exists(PathOf(name));

        public static IEnumerable<string> Names() => Directory.GetFiles(Dir, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n);

        // Opens a database; master always exists, a database with a schema script is created from it.
        public static SqliteConnection Open(string name, bool create = false)
        {
            lock (Schemas)
            {
                string path = PathOf(name);
                bool fresh = !File.Exists(path), master = name.Equals("master", StringComparison.OrdinalIgnoreCase);
                if (fresh && !create && !master && !Schemas.ContainsKey(name))
                    throw new SqlError(4060, $"Cannot open database \"{name}\" requested by the login. The login failed.", 11);
                if (fresh && Schemas.TryGetValue(name, out var script))
                {
                    using var s = new Session(null, Connect(path), name);
                    foreach (var batch in System.Text.RegularExpressions.Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                        s.Batch(batch, null);
                }
                return Connect(path);
            }
        }

        public static SqliteConnection Connect(string path)
        {
            var c = new SqliteConnection($"Data Source={path};Pooling=False");
            c.Open();
            c.CreateFunction("getdate", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture));
            c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
            c.CreateFunction("len", (object v) => v is DBNull || v == null ? null : (object)(long)System.Convert.ToString(v, CultureInfo.InvariantCulture).TrimEnd(' ').Length);
            c.CreateFunction("dateadd", (string part, object n, object d) => Null(d) ?? Format(Add(part, System.Convert.ToInt32(n), Date(d))));
            c.CreateFunction("datepart", (string part, object d) => Null(d) ?? (object)(long)Part(part, Date(d)));
            c.CreateFunction("convert", (string type, object v) => Cast(type, v));
            c.CreateFunction("convert", (string type, object v, object style) => Cast(type, v));
            c.CreateFunction("serverproperty", (string name) => name.Equals("InstanceDefaultDataPath", StringComparison.OrdinalIgnoreCase) ? Path.GetFullPath(Dir) + Path.DirectorySeparatorChar : null);
            return c;
        }

        static object Null(object v) => v == null || v is DBNull ? DBNull.Value : null;
        public static string Format(DateTime d) => d.ToString(DateFormat, CultureInfo.InvariantCulture);
        public static DateTime Date(object v) => v is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : DateTime.FromOADate(System.Convert.ToDouble(v));

        static DateTime Add(string part, int n, DateTime d) => part.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => d.AddYears(n),
            "month" or "mm" or "m" => d.AddMonths(n),
            "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" => d.AddDays(n),
            "week" or "wk" or "ww" => d.AddDays(7 * n),
            "hour" or "hh" => d.AddHours(n),
            "minute" or "mi" or "n" => d.AddMinutes(n),
            "second" or "ss" or "s" => d.AddSeconds(n),
            "millisecond" or "ms" => d.AddMilliseconds(n),
            _ => throw new SqlError(155, $"'{part}' is not a recognized dateadd option.", 15),
        };

        static int Part(string part, DateTime d) => part.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => d.Year,
            "quarter" or "qq" or "q" => (d.Month + 2) / 3,
            "month" or "mm" or "m" => d.Month,
            "dayofyear" or "dy" or "y" => d.DayOfYear,
            "day" or "dd" or "d" => d.Day,
            "weekday" or "dw" => (int)d.DayOfWeek + 1,
            "hour" or "hh" => d.Hour,
            "minute" or "mi" or "n" => d.Minute,
            "second" or "ss" or "s" => d.Second,
            "millisecond" or "ms" => d.Millisecond,
            _ => throw new SqlError(155, $"'{part}' is not a recognized datepart option.", 15),
        };

        // CONVERT(type, value): the value as SQLite keeps that type.
        static object Cast(string type, object v)
        {
            if (Null(v) != null) return DBNull.Value;
            var inv = CultureInfo.InvariantCulture;
            string t = type.ToLowerInvariant();
            int p = t.IndexOf('(');
            switch (p < 0 ? t.Trim() : t.Substring(0, p).Trim())
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    return v is string si ? (long)decimal.Parse(si, inv) : (long)System.Convert.ToDouble(v, inv);
                case "bit": return v is string sb ? (sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L) : System.Convert.ToDouble(v, inv) != 0 ? 1L : 0L;
                case "decimal": case "numeric": case "money": case "smallmoney": case "float": case "real":
                    return System.Convert.ToDouble(v, inv);
                case "datetime": case "smalldatetime": case "datetime2": return Format(Date(v));
                case "date": return Format(Date(v).Date);
                case "uniqueidentifier": return System.Convert.ToString(v, inv).ToUpperInvariant();
                default: return v is double dv ? dv.ToString("R", inv) : System.Convert.ToString(v, inv);
            }
        }
    }
}
