// Stands in for Microsoft.SqlServer.Management.Smo (SQL Server Management Objects): each action is T-SQL sent through the ServerConnection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
	public class Server
	{
		public Server(ServerConnection serverConnection)
		{
			ConnectionContext = serverConnection;
			Databases = new DatabaseCollection(this);
			Settings = new Settings(this);
		}

		public ServerConnection ConnectionContext { get; }
		public DatabaseCollection Databases { get; }
		public Settings Settings { get; }

		// Ends every other session on the database: it rolls them back and takes it for this one.
		public void KillAllProcesses(string databaseName)
		{
			Execute("ALTER DATABASE " + Name(databaseName) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
		}

		internal void Execute(string sql)
		{
			ConnectionContext.Command(sql).ExecuteNonQuery();
		}

		internal static string Name(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}

		internal static string Text(string text)
		{
			return "N'" + text.Replace("'", "''") + "'";
		}
	}

	public class DatabaseCollection
	{
		readonly Server server;

		internal DatabaseCollection(Server server)
		{
			this.server = server;
		}

		// Null when the server has no database of that name.
		public Database this[string name]
		{
			get
			{
				using(var reader = server.ConnectionContext.Command("SELECT name FROM sys.databases").ExecuteReader())
					while(reader.Read())
						if(string.Equals(reader.GetString(0), name, StringComparison.OrdinalIgnoreCase))
							return new Database(server, reader.GetString(0));
				return null;
			}
		}
	}

	public class Database
	{
		readonly Server server;
		readonly string name;

		internal Database(Server server, string name)
		{
			this.server = server;
			this.name = name;
		}

		public void Drop()
		{
			server.Execute("DROP DATABASE " + Server.Name(name));
		}

		public void SetOnline()
		{
			server.Execute("ALTER DATABASE " + Server.Name(name) + " SET ONLINE");
		}
	}

	public class Settings
	{
		readonly Server server;

		internal Settings(Server server)
		{
			this.server = server;
		}

		public string DefaultFile
		{
			get { return server.ConnectionContext.Command("SELECT SERVERPROPERTY('InstanceDefaultDataPath')").ExecuteScalar() as string; }
		}
	}

	// Only whole-database restores are made.
	public enum RestoreActionType { Database }

	// Only file devices are used.
	public enum DeviceType { File }

	public class BackupDeviceList
	{
		internal readonly List<string> Files = new List<string>();

		public void AddDevice(string name, DeviceType deviceType)
		{
			Files.Add(name);
		}
	}

	public class RelocateFile
	{
		internal readonly string LogicalFileName, PhysicalFileName;

		public RelocateFile(string logicalFileName, string physicalFileName)
		{
			LogicalFileName = logicalFileName;
			PhysicalFileName = physicalFileName;
		}
	}

	public class Restore
	{
		public string Database { get; set; }
		public bool ReplaceDatabase { get; set; }
		public bool NoRecovery { get; set; }
		public RestoreActionType Action { get; set; }
		public BackupDeviceList Devices { get; } = new BackupDeviceList();
		public ArrayList RelocateFiles { get; } = new ArrayList();

		public void SqlRestore(Server srv)
		{
			var options = new List<string>();
			if(ReplaceDatabase)
				options.Add("REPLACE");
			if(NoRecovery)
				options.Add("NORECOVERY");
			foreach(RelocateFile file in RelocateFiles)
				options.Add("MOVE " + Server.Text(file.LogicalFileName) + " TO " + Server.Text(file.PhysicalFileName));
			srv.Execute("RESTORE DATABASE " + Server.Name(Database) + " FROM " + string.Join(", ", Devices.Files.Select(f => "DISK = " + Server.Text(f)))
				+ (options.Count > 0 ? " WITH " + string.Join(", ", options) : ""));
		}
	}
}
