namespace HotelMaster.HMDBDataSetTableAdapters {
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;

    // The plumbing every typed TableAdapter of HMDBDataSet shares: adapter, connection, transaction and
    // query commands, created on first use as the typed-DataSet generator creates them.
    public abstract class TableAdapterBase : global::System.ComponentModel.Component {
        protected SqlDataAdapter _adapter;
        protected SqlConnection _connection;
        private SqlTransaction _transaction;
        protected SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        protected TableAdapterBase() {
            this.ClearBeforeFill = true;
        }

        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        internal SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        protected SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        // An adapter whose commands the code never names keeps none, so its Update fails on the first changed row.
        protected virtual void InitAdapter() {
            this._adapter = new SqlDataAdapter();
        }

        protected virtual void InitCommandCollection() {
            if (((this.Adapter != null) && (this._commandCollection == null))) {
                this._commandCollection = new SqlCommand[0];
            }
        }

        protected virtual void InitConnection() {
            this._connection = new SqlConnection();
            this._connection.ConnectionString = global::System.Configuration.ConfigurationManager.ConnectionStrings["HotelMaster.Properties.Settings.HMDBConnectionString"].ConnectionString;
        }

        public virtual int Update(DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        // Builds the generator's commands for a table: the SELECT of every column (query 0), the INSERT of every
        // column but the key, and the DELETE and UPDATE that find the row by its original values.
        // columns: "Name:t" items, the identity key first; t is a type letter of TypeLetters; after it '?' marks a
        // nullable column (its original is matched through an @IsNull_ flag), '-' a column left out of the match.
        private const string TypeLetters = "isbdmtx";
        private static readonly SqlDbType[] Types = { SqlDbType.Int, SqlDbType.NVarChar, SqlDbType.Bit, SqlDbType.Decimal, SqlDbType.Money, SqlDbType.DateTime, SqlDbType.Image };

        protected void InitCommands(string table, string columns) {
            this._adapter = new SqlDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping("Table", table);
            List<string> names = new List<string>();
            List<string> where = new List<string>();
            List<SqlParameter> current = new List<SqlParameter>();
            List<SqlParameter> original = new List<SqlParameter>();
            foreach (string item in columns.Split(',')) {
                string name = item.Substring(0, item.IndexOf(':'));
                SqlDbType type = Types[TypeLetters.IndexOf(item[name.Length + 1])];
                char flag = item[item.Length - 1];
                names.Add(name);
                tableMapping.ColumnMappings.Add(name, name);
                if ((names.Count > 1)) {
                    current.Add(new SqlParameter("@" + name, type, 0, ParameterDirection.Input, 0, 0, name, DataRowVersion.Current, false, null, "", "", ""));
                }
                if ((flag == '-')) {
                    continue;
                }
                if ((flag == '?')) {
                    original.Add(new SqlParameter("@IsNull_" + name, SqlDbType.Int, 0, ParameterDirection.Input, 0, 0, name, DataRowVersion.Original, true, null, "", "", ""));
                    where.Add("((@IsNull_" + name + " = 1 AND [" + name + "] IS NULL) OR ([" + name + "] = @Original_" + name + "))");
                }
                else {
                    where.Add("([" + name + "] = @Original_" + name + ")");
                }
                original.Add(new SqlParameter("@Original_" + name, type, 0, ParameterDirection.Input, 0, 0, name, DataRowVersion.Original, false, null, "", "", ""));
            }
            this._adapter.TableMappings.Add(tableMapping);
            List<string> set = names.GetRange(1, names.Count - 1);
            string match = " WHERE (" + string.Join(" AND ", where) + ")";
            this._adapter.InsertCommand = this.NewCommand("INSERT INTO [dbo].[" + table + "] ([" + string.Join("], [", set) + "]) VALUES (@" + string.Join(", @", set) + ")", current);
            this._adapter.DeleteCommand = this.NewCommand("DELETE FROM [dbo].[" + table + "]" + match, original);
            current.AddRange(original);
            current.Add(new SqlParameter("@" + names[0], SqlDbType.Int, 4, names[0]));
            this._adapter.UpdateCommand = this.NewCommand("UPDATE [dbo].[" + table + "] SET " + string.Join(", ", set.ConvertAll(c => "[" + c + "] = @" + c)) + match, current);
            this._commandCollection = new SqlCommand[] { this.NewCommand("SELECT " + string.Join(", ", names) + " FROM dbo." + table, new SqlParameter[0]) };
        }

        // Runs the UPDATE with the values in the order of its parameters: a null value goes as DBNull, and an
        // @IsNull_ flag is 1 when the original value that follows it is null.
        protected int UpdateValues(params object[] values) {
            SqlCommand command = this.Adapter.UpdateCommand;
            int next = 0;
            foreach (SqlParameter p in command.Parameters) {
                if (p.ParameterName.StartsWith("@IsNull_")) {
                    p.Value = ((values[next] == null) ? 1 : 0);
                }
                else {
                    p.Value = (values[next] ?? global::System.DBNull.Value);
                    next = (next + 1);
                }
            }
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }

        private SqlCommand NewCommand(string text, IEnumerable<SqlParameter> parameters) {
            SqlCommand command = new SqlCommand(text, this.Connection);
            foreach (SqlParameter p in parameters) {
                command.Parameters.Add(((SqlParameter)(((global::System.ICloneable)(p)).Clone())));
            }
            return command;
        }
    }
}
