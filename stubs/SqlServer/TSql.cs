// Stands in for SQL Server's T-SQL dialect: splits a batch into statements and rewrites each one into
// SQLite's dialect, only as far as the statements that reach the stand-in need.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    enum K { Word, Str, Name, Num, Sym, Space }

    readonly record struct Tok(K K, string S)
    {
        public string U => K == K.Word ? S.ToUpperInvariant() : K == K.Name ? S.Substring(1, S.Length - 2).ToUpperInvariant() : S;
    }

    static class TSql
    {
        static readonly HashSet<string> Types = new HashSet<string> { "INT", "BIGINT", "SMALLINT", "TINYINT", "BIT", "FLOAT", "REAL", "MONEY", "SMALLMONEY", "DECIMAL", "NUMERIC", "DATETIME", "DATETIME2", "SMALLDATETIME", "DATE", "TIME", "UNIQUEIDENTIFIER", "NVARCHAR", "VARCHAR", "NCHAR", "CHAR", "NTEXT", "TEXT", "XML", "SYSNAME", "IMAGE", "VARBINARY", "BINARY", "TIMESTAMP" };
        static readonly HashSet<string> Starts = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "SET", "USE", "BACKUP", "RESTORE", "DECLARE", "EXEC", "EXECUTE", "KILL", "BEGIN", "COMMIT", "ROLLBACK", "PRINT" };

        public static List<Tok> Lex(string q)
        {
            var r = new List<Tok>();
            for (int i = 0, j; i < q.Length; i = j)
            {
                char c = q[i];
                j = i + 1;
                K k = K.Sym;
                if (char.IsWhiteSpace(c)) { while (j < q.Length && char.IsWhiteSpace(q[j])) j++; k = K.Space; }
                else if (c == '-' && j < q.Length && q[j] == '-') { j = q.IndexOf('\n', j); if (j < 0) j = q.Length; k = K.Space; }
                else if (c == '/' && j < q.Length && q[j] == '*') { j = q.IndexOf("*/", j + 1); j = j < 0 ? q.Length : j + 2; k = K.Space; }
                else if (c == '\'' || c == '[' || c == '"')
                {
                    char end = c == '[' ? ']' : c;
                    while (j < q.Length && (q[j] != end || ++j < q.Length && q[j] == end)) j++;
                    j = Math.Min(j, q.Length);
                    k = c == '\'' ? K.Str : K.Name;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#') { while (j < q.Length && (char.IsLetterOrDigit(q[j]) || "_@#$".IndexOf(q[j]) >= 0)) j++; k = K.Word; }
                else if (char.IsDigit(c)) { while (j < q.Length && (char.IsLetterOrDigit(q[j]) || q[j] == '.')) j++; k = K.Num; }
                r.Add(new Tok(k, k == K.Space ? " " : q.Substring(i, j - i)));
            }
            return r;
        }

        // T-SQL needs no separator between statements: a new one starts at a statement keyword outside
        // parentheses, unless it continues the current statement (INSERT ... SELECT, UPDATE ... SET, ...).
        public static List<List<Tok>> Split(List<Tok> t)
        {
            var all = new List<List<Tok>>();
            var cur = new List<Tok>();
            string first = null, prev = null;
            bool values = false;
            int depth = 0;
            foreach (var x in t)
            {
                string u = x.K == K.Word ? x.U : x.S;
                if (depth == 0 && (u == ";" || x.K == K.Word && Starts.Contains(u) && first != null && Begins(u, first, prev, values)))
                {
                    all.Add(cur); cur = new List<Tok>(); first = prev = null; values = false;
                    if (u == ";") continue;
                }
                if (x.S == "(") depth++;
                if (x.S == ")") depth--;
                cur.Add(x);
                if (x.K == K.Space) continue;
                first ??= u;
                prev = u;
                values |= u == "VALUES";
            }
            all.Add(cur);
            all.RemoveAll(s => s.All(x => x.K == K.Space));
            return all;
        }

        static bool Begins(string u, string first, string prev, bool values) => u switch
        {
            "SELECT" => !(prev is "UNION" or "ALL" or "EXCEPT" or "INTERSECT" or "AS") && !(first == "INSERT" && !values),
            "INSERT" or "UPDATE" or "DELETE" => !(prev == "ON" && first is "CREATE" or "ALTER"),
            "SET" => !(first is "UPDATE" or "ALTER") && !(prev is "DELETE" or "UPDATE"),
            "DROP" => first != "ALTER",
            "BEGIN" or "COMMIT" or "ROLLBACK" => prev is not ("BEGIN" or "WITH"),
            _ => true,
        };

        static int Next(List<Tok> t, int i)
        {
            do i++; while (i < t.Count && t[i].K == K.Space);
            return i;
        }

        static string At(List<Tok> t, int i) => i < t.Count ? t[i].U : "";

        public static int Close(List<Tok> t, int open)
        {
            for (int d = 0, i = open; i < t.Count; i++)
            {
                if (t[i].S == "(") d++;
                else if (t[i].S == ")" && --d == 0) return i;
            }
            return t.Count - 1;
        }

        static string Text(List<Tok> t, int from, int to) => string.Concat(t.Skip(from).Take(to - from).Select(x => x.S));

        // One statement in SQLite's dialect.
        public static string Sqlite(List<Tok> t)
        {
            if (At(t, Next(t, -1)) == "CREATE") t = Ddl(t);
            var sb = new StringBuilder();
            var limits = new Stack<(int, string)>();
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                string u = x.U;
                int n = Next(t, i);
                if (u == "DBO" && At(t, n) == ".") { i = n; continue; }
                if (x.K == K.Word && u == "N" && i + 1 < t.Count && t[i + 1].K == K.Str) continue;
                if (x.K == K.Num && u.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) { sb.Append("X'").Append(x.S, 2, x.S.Length - 2).Append('\''); continue; }
                if (x.K == K.Word)
                {
                    if (u == "INSERT" && At(t, n) != "INTO") { sb.Append("INSERT INTO"); continue; }
                    if (u == "@@IDENTITY") { sb.Append("last_insert_rowid()"); continue; }
                    if (u == "SCOPE_IDENTITY") { sb.Append("last_insert_rowid"); continue; }
                    if (u == "@@ROWCOUNT") { sb.Append("changes()"); continue; }
                    if (u == "ISNULL" && At(t, n) == "(") { sb.Append("ifnull"); continue; }
                    if (u == "SYS" && At(t, n) == "." && At(t, Next(t, n)) == "DATABASES") { sb.Append("temp.sys_databases"); i = Next(t, n); continue; }
                    if (u is "DATEADD" or "DATEPART" && At(t, n) == "(")
                    {
                        int a = Next(t, n);
                        sb.Append(x.S).Append("('").Append(t[a].U).Append('\'');
                        i = a;
                        continue;
                    }
                    if (u == "CONVERT" && At(t, n) == "(")
                    {
                        int c = n + 1;
                        for (int d = 0; c < t.Count && !(d == 0 && t[c].S == ","); c++) d += t[c].S == "(" ? 1 : t[c].S == ")" ? -1 : 0;
                        sb.Append("convert('").Append(Text(t, n + 1, c).Replace("[", "").Replace("]", "").Trim()).Append("'");
                        i = c - 1;
                        continue;
                    }
                    if (u == "TOP")
                    {
                        int e = At(t, n) == "(" ? Close(t, n) : n;
                        limits.Push((depth, At(t, n) == "(" ? Text(t, n + 1, e) : t[n].S));
                        i = e;
                        continue;
                    }
                }
                if (x.S == "(") depth++;
                if (x.S == ")")
                {
                    while (limits.Count > 0 && limits.Peek().Item1 == depth) sb.Append(" LIMIT ").Append(limits.Pop().Item2);
                    depth--;
                }
                sb.Append(x.S);
            }
            while (limits.Count > 0) sb.Append(" LIMIT ").Append(limits.Pop().Item2);
            return sb.ToString();
        }

        // CREATE TABLE / INDEX: drops storage options, unbrackets type names, makes text columns
        // case-insensitive like SQL Server's default collation, and turns an IDENTITY column into
        // SQLite's INTEGER PRIMARY KEY AUTOINCREMENT.
        static List<Tok> Ddl(List<Tok> t)
        {
            var r = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                string u = x.U;
                int n = Next(t, i);
                if (x.K is K.Word && u is "CLUSTERED" or "NONCLUSTERED" or "ROWGUIDCOL") continue;
                if (x.K == K.Word && u == "WITH" && At(t, n) == "(") { i = Close(t, n); continue; }
                if (x.K == K.Word && (u == "ON" && At(t, n) == "PRIMARY" || u is "TEXTIMAGE_ON" or "COLLATE")) { i = n; continue; }
                var p = r.Where(y => y.K != K.Space).TakeLast(2).ToList();
                if (x.K is K.Word or K.Name && Types.Contains(u) && p.Count == 2 && p[1].K is K.Word or K.Name && p[0].S is "," or "(")
                {
                    // decimal(p,s) becomes decimal_p_s: the same affinity, and the scale survives as the declared type.
                    string type = u.ToLowerInvariant();
                    if (At(t, n) == "(")
                    {
                        int c = Close(t, n);
                        string args = Text(t, n + 1, c).Replace(" ", "");
                        if (u is "DECIMAL" or "NUMERIC") type += "_" + args.Replace(',', '_');
                        else if (args.ToUpperInvariant() != "MAX") type += "(" + args + ")";
                        i = c;
                    }
                    r.Add(new Tok(K.Word, type));
                    if (u.Contains("CHAR") || u.Contains("TEXT") || u is "SYSNAME" or "UNIQUEIDENTIFIER") r.Add(new Tok(K.Word, " COLLATE NOCASE"));
                    continue;
                }
                r.Add(x);
            }
            if (At(r, Next(r, Next(r, -1))) != "TABLE" || !r.Any(x => x.U == "IDENTITY")) return r;
            // Column and constraint items of the table body.
            int open = r.FindIndex(x => x.S == "("), close = Close(r, open);
            var items = new List<List<Tok>> { new List<Tok>() };
            for (int i = open + 1, d = 0; i < close; i++)
            {
                d += r[i].S == "(" ? 1 : r[i].S == ")" ? -1 : 0;
                if (d == 0 && r[i].S == ",") items.Add(new List<Tok>());
                else items[^1].Add(r[i]);
            }
            var res = r.Take(open + 1).ToList();
            foreach (var it in items)
            {
                var sig = it.Where(x => x.K != K.Space).ToList();
                if (sig.Count == 0 || sig[0].U == "PRIMARY" || sig[0].U == "CONSTRAINT" && sig.Count > 2 && sig[2].U == "PRIMARY") continue;
                int id = sig.FindIndex(x => x.U == "IDENTITY");
                if (res.Count > open + 1) res.Add(new Tok(K.Sym, ","));
                if (id < 0) { res.AddRange(it); continue; }
                if (id + 1 < sig.Count && sig[id + 1].S == "(") id = sig.FindIndex(id, x => x.S == ")");
                res.Add(new Tok(K.Space, " "));
                res.Add(sig[0]);
                res.Add(new Tok(K.Word, " integer PRIMARY KEY AUTOINCREMENT"));
                foreach (var x in sig.Skip(id + 1).Where(x => x.U != "PRIMARY" && x.U != "KEY")) { res.Add(new Tok(K.Space, " ")); res.Add(x); }
            }
            res.AddRange(r.Skip(close));
            return res;
        }
    }
}
