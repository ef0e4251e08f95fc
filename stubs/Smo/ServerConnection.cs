// Stands in for Microsoft.SqlServer.Management.Common.ServerConnection (SQL Server Management Objects).
using System.Data;
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Common
{
	public class ServerConnection
	{
		readonly SqlConnection connection;

		public ServerConnection(SqlConnection sqlConnection)
		{
			connection = sqlConnection;
		}

		public bool IsOpen
		{
			get { return connection.State == ConnectionState.Open; }
		}

		public void Disconnect()
		{
			connection.Close();
		}

		// Every action goes through the wrapped connection, opened here when it is closed.
		internal SqlCommand Command(string sql)
		{
			if(!IsOpen)
				connection.Open();
			return new SqlCommand(sql, connection);
		}
	}
}
