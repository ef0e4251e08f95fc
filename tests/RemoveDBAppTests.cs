// Tests of RemoveDBApp against the SQL Server stand-in: it drops the named database, and shows an error for a missing one.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
	[Collection("SqlServer")]
	public class RemoveDBAppTests
	{
		readonly SqlServerFixture server;

		public RemoveDBAppTests(SqlServerFixture server)
		{
			this.server = server;
		}

		// Runs the statement given, if any, then lists the server's databases.
		List<string> Databases(string sql = null)
		{
			using(var cnn = new SqlConnection(server.ConnectionString("master")))
			{
				cnn.Open();
				if(sql != null)
					new SqlCommand(sql, cnn).ExecuteNonQuery();
				var names = new List<string>();
				using(var reader = new SqlCommand("SELECT name FROM sys.databases", cnn).ExecuteReader())
					while(reader.Read())
						names.Add(reader.GetString(0));
				return names;
			}
		}

		// Runs the program with no display, so its error message box cannot open: MessageBox.Show
		// then throws out of Main, and the stack trace on stderr shows it was called.
		static string Run(string args)
		{
			var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RemoveDBApp.exe") + "\" " + args) { UseShellExecute = false, RedirectStandardError = true };
			info.EnvironmentVariables.Remove("DISPLAY");
			using(var process = Process.Start(info))
			{
				string error = process.StandardError.ReadToEnd();
				process.WaitForExit();
				return error;
			}
		}

		[Fact]
		public void DropsTheNamedDatabase()
		{
			Databases("CREATE DATABASE [RemoveA]");
			Assert.Contains("RemoveA", Databases("CREATE DATABASE [KeepB]"));
			Assert.Equal("", Run("RemoveA"));
			var names = Databases();
			Assert.DoesNotContain("RemoveA", names);
			Assert.Contains("KeepB", names);
		}

		[Theory]
		[InlineData("")]
		[InlineData("Missing")]
		public void ShowsTheErrorAndDropsNothing(string args)
		{
			var before = Databases();
			Assert.Contains("MessageBox.Show", Run(args));
			Assert.Equal(before, Databases());
		}
	}
}
