using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests
{
    // Starts the SQL Server stand-in (built beforehand at stubs/SqlServer/bin/Release/net10.0) on a free
    // port with a fresh data folder, and stops it when the collection is done. HMDB is created from
    // HotelMaster/db/HMDB.sql when that script exists. The SQL Browser answer stays on UDP 1434, so
    // .\SQLEXPRESS reaches it too.
    public class SqlServerFixture : IDisposable
    {
        readonly Process process;

        public int Port { get; }
        public string DataDir { get; }
        public static string RepoRoot { get; } = FindRoot();

        public SqlServerFixture() : this(1434)
        {
        }

        // browserPort 0: the SQL Browser answer goes to a free port, so .\SQLEXPRESS does not reach
        // this copy and several copies can run side by side.
        protected SqlServerFixture(int browserPort)
        {
            DataDir = Path.Combine(Path.GetTempPath(), "sqlserver-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
            // Mono's SqlClient logs in with Integrated Security through GSSAPI; the NTLM mechanism
            // (Debian package gss-ntlmssp) takes its default credentials from this file. The stand-in
            // accepts any.
            if (Environment.GetEnvironmentVariable("NTLM_USER_FILE") == null)
            {
                string users = Path.Combine(Path.GetTempPath(), "sqlserver-ntlm_user");
                File.WriteAllText(users, "WORKGROUP:tester:tester\n");
                Environment.SetEnvironmentVariable("NTLM_USER_FILE", users);
            }
            string dll = Path.Combine(RepoRoot, "stubs", "SqlServer", "bin", "Release", "net10.0", "SqlServer.dll");
            string schema = Path.Combine(RepoRoot, "HotelMaster", "db", "HMDB.sql");
            string args = $"\"{dll}\" --data \"{DataDir}\" --port 0 --browser-port {browserPort}" + (File.Exists(schema) ? $" --schema \"HMDB={schema}\"" : "");
            process = Process.Start(new ProcessStartInfo("dotnet", args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            var started = new ManualResetEventSlim();
            int port = 0;
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data != null && e.Data.StartsWith("listening on ")) { port = int.Parse(e.Data.Substring(13)); started.Set(); }
            };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("SqlServer: " + e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            if (!started.Wait(TimeSpan.FromSeconds(60)))
            {
                Dispose();
                throw new InvalidOperationException("the SQL Server stand-in did not start: " + dll);
            }
            Port = port;
        }

        public string ConnectionString(string db) => $"Data Source=127.0.0.1,{Port};Initial Catalog={db};User ID=sa;Password=x;Pooling=false";

        static string FindRoot()
        {
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
                if (Directory.Exists(Path.Combine(dir.FullName, "stubs", "SqlServer"))) return dir.FullName;
            throw new DirectoryNotFoundException("stubs/SqlServer not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }

        public virtual void Dispose()
        {
            try
            {
                if (!process.HasExited) { process.Kill(); process.WaitForExit(10000); }
            }
            catch (InvalidOperationException) { }
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }
}
