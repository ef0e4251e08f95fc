/*
 * Drops the SQL Server database named by the first command-line argument from the local SQLEXPRESS
 * instance through SMO, and reports any failure in a message box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace RemoveDBApp
{
	class Program
	{
		static void Main(string[]args)
		{
			try
			{
				// With no argument this throws, and the catch below shows its message.
				string localDBName = args[0];
				string masterDBConnection = "Data Source=.\\SQLEXPRESS;Initial Catalog=Master;Integrated Security=True;Pooling=false";
				using(SqlConnection cnn = new SqlConnection (masterDBConnection))
				{
					ServerConnection svrCnn = new ServerConnection(cnn);
					Server server = new Server(svrCnn);
					if(server != null)
					{
						Database currentDatabase = server.Databases[localDBName];
						currentDatabase.Drop();
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
