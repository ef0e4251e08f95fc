/*
 * Reads and writes the rows of HMDBDataSet's AccountTypes table in SQL Server through one
 * SqlDataAdapter. InitConnection creates the SqlConnection that every command uses. InitAdapter
 * builds the table and column mappings, then a delete, an insert and an update command whose
 * parameters are bound to row columns. InitCommandCollection builds the single select command.
 * Fill and GetData install that select command on the adapter before reading, and the Update
 * overloads pass a table, the whole data set or individual rows to helpers that send the changes
 * back. Two static helpers read a control's Text and set an OLVColumn's AspectName once their two
 * integer keys pass a check.
 */
namespace HotelMaster.HMDBDataSetTableAdapters {
    using System.Data;
    using System.Diagnostics;
    
    
    public partial class AccountTypesTableAdapter : TableAdapterBase {
        // The string table behind this class's hidden strings is not in the source, so each call fails.
        internal static string DecodeString(int key1, int key2)
        {
            throw new global::System.InvalidOperationException();
        }
        
        /// <summary>
        /// Sets up the shared adapter in a fixed order: first the table mapping, then three
        /// commands (delete, insert, update). Each command is created and attached to the adapter
        /// before its connection, text, type and parameters are set through the matching getter.
        /// The SQL text, parameter names and source column names all come from DecodeString-style
        /// calls, so this method completes only if every such call returns. Every helper call also
        /// takes a trailing pair of integers besides its real arguments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitAdapter() {
            // This must come first, because every later step reads or changes this._adapter.
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            UnitAllocationRow.SetSourceTable(tableMapping, SpecialDietsTableAdapter.DecodeString(969480321, 1), 763, 720);
            UnitTypeListDialog.SetDataSetTable(tableMapping, SpecialDietsTableAdapter.DecodeString(969480653, 6), 369, 336);
            // Six calls, one per line, each pass a pair of names into the mapping's column
            // collection. Parameters further down refer to some of the same strings as their
            // source columns.
            UnitNameComparer.AddColumnMapping(MainForm.GetColumnMappings(tableMapping, 504, 507), UnitAllocationDialog.DecodeString(339820220, 2), UnitAllocationDialog.DecodeString(339820222, 0), 733, 711);
            UnitNameComparer.AddColumnMapping(MainForm.GetColumnMappings(tableMapping, 658, 657), RateCodeRow.DecodeString(828688177, 5), RateCodeRow.DecodeString(828688181, 1), 174, 180);
            UnitNameComparer.AddColumnMapping(MainForm.GetColumnMappings(tableMapping, 445, 446), DecodeString(372476065, 7), DecodeString(372476066, 4), 604, 582);
            UnitNameComparer.AddColumnMapping(MainForm.GetColumnMappings(tableMapping, 317, 318), SpecialDietsTableAdapter.DecodeString(969480668, 0), SpecialDietsTableAdapter.DecodeString(969480671, 3), 996, 1022);
            UnitNameComparer.AddColumnMapping(MainForm.GetColumnMappings(tableMapping, 73, 74), ManageExtrasTasksDialog.GetString(907539688, 0), ManageExtrasTasksDialog.GetString(907539691, 3), 954, 928);
            UnitNameComparer.AddColumnMapping(MainForm.GetColumnMappings(tableMapping, 631, 628), ReservationPopUp.DecryptString(96538608, 7), ReservationPopUp.DecryptString(96538613, 2), 724, 718);
            // The mapping is only added to the adapter after all six column pairs are in place.
            NewReservationGuestSelectDialog.AddTableMapping(CalendarKey.GetTableMappings(this._adapter, 915, 929), tableMapping, 475, 432);
            UnitAllocationRow.ႷႭ(this._adapter, new global::System.Data.SqlClient.SqlCommand(), 648, 692);
            // Binding to this.Connection makes the command use the same connection object as the
            // other commands and the select command.
            PictureBoxZone.SetConnection(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 550, 631), this.Connection, 456, 506);
            GroupBookingScreen.SetCommandText(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 98, 51), SpecialDietsTableAdapter.DecodeString(969481809, 0), 172, 175);
            ReturnObject.SetCommandType(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 782, 863), global::System.Data.CommandType.Text, 613, 536);
            // Six delete parameters follow: one Int, one NVarChar and four Bit. All of them use
            // DataRowVersion.Original, because a row marked deleted has no Current version to
            // read. The value argument is null because the adapter fills each parameter from its
            // source column when the row is processed.
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 752, 673), 146, 255), new global::System.Data.SqlClient.SqlParameter(WebBookingAPIsTableAdapter.DecodeString(599109121, 1), global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, UnitAllocationDialog.DecodeString(339820222, 0), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101071, 1), WebBookingAPIsTableAdapter.DecodeString(599101067, 5), WebBookingAPIsTableAdapter.DecodeString(599101071, 1)), 210, 139);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 329, 280), 488, 389), new global::System.Data.SqlClient.SqlParameter(ReservationPopUp.DecryptString(96546174, 4), global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, RateCodeRow.DecodeString(828688177, 5), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101071, 1), WebBookingAPIsTableAdapter.DecodeString(599101071, 1), WebBookingAPIsTableAdapter.DecodeString(599101070, 0)), 80, 9);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 437, 484), 55, 90), new global::System.Data.SqlClient.SqlParameter(ManageExtrasTasksDialog.GetString(907540003, 4), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, DecodeString(372476065, 7), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101067, 5), WebBookingAPIsTableAdapter.DecodeString(599101067, 5), WebBookingAPIsTableAdapter.DecodeString(599101070, 0)), 768, 857);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 164, 245), 774, 875), new global::System.Data.SqlClient.SqlParameter(RateCodeRow.DecodeString(828687787, 4), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, SpecialDietsTableAdapter.DecodeString(969480667, 7), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101064, 6), WebBookingAPIsTableAdapter.DecodeString(599101067, 5), WebBookingAPIsTableAdapter.DecodeString(599101062, 8)), 228, 189);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 592, 513), 159, 242), new global::System.Data.SqlClient.SqlParameter(SpecialDietsTableAdapter.DecodeString(969482006, 8), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, ManageExtrasTasksDialog.GetString(907539690, 2), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101065, 7), WebBookingAPIsTableAdapter.DecodeString(599101066, 4), WebBookingAPIsTableAdapter.DecodeString(599101062, 8)), 337, 264);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(GuestDocumentsTableAdapter.GetDeleteCommand(this._adapter, 998, 951), 602, 567), new global::System.Data.SqlClient.SqlParameter(DecodeString(372476251, 7), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, ReservationPopUp.DecryptString(96538610, 5), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101066, 4), WebBookingAPIsTableAdapter.DecodeString(599101066, 4), WebBookingAPIsTableAdapter.DecodeString(599101064, 6)), 581, 540);
            UnitAllocationRow.ႷႭ(this._adapter, new global::System.Data.SqlClient.SqlCommand(), 334, 371);
            PictureBoxZone.SetConnection(ReservationCalendar.GetAdapterInsertCommand(this._adapter, 675, 728), this.Connection, 302, 284);
            GroupBookingScreen.SetCommandText(ReservationCalendar.GetAdapterInsertCommand(this._adapter, 34, 89), StaticMethods.DecodeString(1276593982, 8), 931, 928);
            ReturnObject.SetCommandType(ReservationCalendar.GetAdapterInsertCommand(this._adapter, 978, 937), global::System.Data.CommandType.Text, 764, 641);
            // Five insert parameters follow: one NVarChar and four Bit. None of them uses an Int,
            // and all of them use DataRowVersion.Current, because an added row has no Original
            // version yet.
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(ReservationCalendar.GetAdapterInsertCommand(this._adapter, 95, 36), 809, 836), new global::System.Data.SqlClient.SqlParameter(UnitAllocationsTableAdapter.GetString(1324923128, 5), global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, RateCodeRow.DecodeString(828688180, 0), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101067, 5), WebBookingAPIsTableAdapter.DecodeString(599101065, 7), WebBookingAPIsTableAdapter.DecodeString(599101071, 1)), 184, 225);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(ReservationCalendar.GetAdapterInsertCommand(this._adapter, 1021, 902), 26, 119), new global::System.Data.SqlClient.SqlParameter(WebBookingAPIsTableAdapter.DecodeString(599109562, 5), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, DecodeString(372476068, 2), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101065, 7), WebBookingAPIsTableAdapter.DecodeString(599101071, 1), WebBookingAPIsTableAdapter.DecodeString(599101067, 5)), 319, 358);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(ReservationCalendar.GetAdapterInsertCommand(this._adapter, 281, 354), 1004, 897), new global::System.Data.SqlClient.SqlParameter(UnitAllocationDialog.DecodeString(339810476, 4), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, SpecialDietsTableAdapter.DecodeString(969480669, 1), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101062, 8), WebBookingAPIsTableAdapter.DecodeString(599101070, 0), WebBookingAPIsTableAdapter.DecodeString(599101069, 3)), 779, 850);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(ReservationCalendar.GetAdapterInsertCommand(this._adapter, 776, 883), 587, 550), new global::System.Data.SqlClient.SqlParameter(ReservationPopUp.DecryptString(96546143, 1), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, ManageExtrasTasksDialog.GetString(907539680, 8), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101070, 0), WebBookingAPIsTableAdapter.DecodeString(599101062, 8), WebBookingAPIsTableAdapter.DecodeString(599101068, 2)), 448, 409);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(ReservationCalendar.GetAdapterInsertCommand(this._adapter, 868, 799), 981, 952), new global::System.Data.SqlClient.SqlParameter(StaticMethods.DecodeString(1276593964, 6), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, ReservationPopUp.DecryptString(96538613, 2), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101068, 2), WebBookingAPIsTableAdapter.DecodeString(599101071, 1), WebBookingAPIsTableAdapter.DecodeString(599101062, 8)), 523, 594);
            ManageAccountTypesDialog.SetUpdateCommand(this._adapter, new global::System.Data.SqlClient.SqlCommand(), 903, 944);
            PictureBoxZone.SetConnection(WebBookingRejectsTableAdapter.GetUpdateCommand(this._adapter, 940, 934), this.Connection, 328, 378);
            GroupBookingScreen.SetCommandText(WebBookingRejectsTableAdapter.GetUpdateCommand(this._adapter, 790, 796), DecodeString(372476201, 2), 881, 882);
            ReturnObject.SetCommandType(WebBookingRejectsTableAdapter.GetUpdateCommand(this._adapter, 495, 485), global::System.Data.CommandType.Text, 323, 318);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(WebBookingRejectsTableAdapter.GetUpdateCommand(this._adapter, 316, 310), 311, 346), new global::System.Data.SqlClient.SqlParameter(UnitAllocationsTableAdapter.GetString(1324923131, 6), global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, RateCodeRow.DecodeString(828688178, 6), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101068, 2), WebBookingAPIsTableAdapter.DecodeString(599101062, 8), WebBookingAPIsTableAdapter.DecodeString(599101070, 0)), 575, 614);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(WebBookingRejectsTableAdapter.GetUpdateCommand(this._adapter, 878, 868), 540, 625), new global::System.Data.SqlClient.SqlParameter(WebBookingAPIsTableAdapter.DecodeString(599109561, 6), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, DecodeString(372476066, 4), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101071, 1), WebBookingAPIsTableAdapter.DecodeString(599101062, 8), WebBookingAPIsTableAdapter.DecodeString(599101064, 6)), 861, 772);
            PaymentTypesTableAdapter.AddParameter(SeasonsTableAdapter.GetParameters(WebBookingRejectsTableAdapter.GetUpdateCommand(this._adapter, 107, 97), 311, 346), new global::System.Data.SqlClient.SqlParameter(UnitAllocationDialog.DecodeString(339810472, 0), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, SpecialDietsTableAdapter.DecodeString(969480666, 6), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101062, 8), WebBookingAPIsTableAdapter.DecodeString(599101065, 7), WebBookingAPIsTableAdapter.DecodeString(599101066, 4)), 717, 660);
            // From here on, parameters are added with the standard Parameters.Add rather than
            // through the AddParameter helper.
            SeasonsTableAdapter.GetParameters(WebBookingRejectsTableAdapter.GetUpdateCommand(this._adapter, 239, 229), 256, 365).Add(new global::System.Data.SqlClient.SqlParameter(ReservationPopUp.DecryptString(96546137, 7), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, ManageExtrasTasksDialog.GetString(907539691, 3), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101069, 3), WebBookingAPIsTableAdapter.DecodeString(599101069, 3), WebBookingAPIsTableAdapter.DecodeString(599101071, 1)));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(StaticMethods.DecodeString(1276593965, 7), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, ReservationPopUp.DecryptString(96538612, 3), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101066, 4), WebBookingAPIsTableAdapter.DecodeString(599101064, 6), WebBookingAPIsTableAdapter.DecodeString(599101064, 6)));
            // This starts the Original-version group, which follows the same type order as the
            // delete command: Int, NVarChar, then four Bit.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(WebBookingAPIsTableAdapter.DecodeString(599109124, 4), global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, UnitAllocationDialog.DecodeString(339820218, 4), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101066, 4), WebBookingAPIsTableAdapter.DecodeString(599101068, 2), WebBookingAPIsTableAdapter.DecodeString(599101068, 2)));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(ReservationPopUp.DecryptString(96546172, 6), global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, RateCodeRow.DecodeString(828688183, 3), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101062, 8), WebBookingAPIsTableAdapter.DecodeString(599101062, 8), WebBookingAPIsTableAdapter.DecodeString(599101062, 8)));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(ManageExtrasTasksDialog.GetString(907540003, 4), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, DecodeString(372476067, 5), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101068, 2), WebBookingAPIsTableAdapter.DecodeString(599101066, 4), WebBookingAPIsTableAdapter.DecodeString(599101065, 7)));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(RateCodeRow.DecodeString(828687785, 6), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, SpecialDietsTableAdapter.DecodeString(969480667, 7), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101071, 1), WebBookingAPIsTableAdapter.DecodeString(599101064, 6), WebBookingAPIsTableAdapter.DecodeString(599101071, 1)));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(SpecialDietsTableAdapter.DecodeString(969482015, 1), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, ManageExtrasTasksDialog.GetString(907539688, 0), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101070, 0), WebBookingAPIsTableAdapter.DecodeString(599101064, 6), WebBookingAPIsTableAdapter.DecodeString(599101065, 7)));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(DecodeString(372476251, 7), global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, ReservationPopUp.DecryptString(96538623, 8), global::System.Data.DataRowVersion.Original, false, null, WebBookingAPIsTableAdapter.DecodeString(599101064, 6), WebBookingAPIsTableAdapter.DecodeString(599101064, 6), WebBookingAPIsTableAdapter.DecodeString(599101066, 4)));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter(ReservationPopUp.DecryptString(96539304, 3), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, UnitAllocationDialog.DecodeString(339820220, 2), global::System.Data.DataRowVersion.Current, false, null, WebBookingAPIsTableAdapter.DecodeString(599101067, 5), WebBookingAPIsTableAdapter.DecodeString(599101068, 2), WebBookingAPIsTableAdapter.DecodeString(599101067, 5)));
        }
        
        /// <summary>
        /// Builds the connection object that InitAdapter and InitCommandCollection bind to their
        /// commands through this.Connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitConnection() {
            // The connection is created empty, and its connection string is assigned on the next
            // line. Every command above shares this one connection object through this.Connection.
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            AddEditTasksDialog.SetConnectionString(this._connection, SpecialDietsTableAdapter.DecodeString(969480526, 1), 589, 637);
        }
        
        /// <summary>
        /// Builds the list of select commands that Fill and GetData choose from. It holds a single
        /// entry, so index 0 is the only valid one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitCommandCollection() {
            // The array has exactly one slot, so the CommandCollection[0] lookups in Fill and
            // GetData depend on this size.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            // The select command shares the connection used by the delete, insert and update
            // commands.
            PictureBoxZone.SetConnection(this._commandCollection[0], this.Connection, 393, 443);
            GroupBookingScreen.SetCommandText(this._commandCollection[0], RateCodeRow.DecodeString(828687749, 8), 295, 292);
            // CommandType.Text means the text set on the line above runs as a SQL statement rather
            // than as a stored procedure name.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Loads rows into a table the caller already owns and returns the count reported by the
        /// adapter's Fill. For example, if the table holds 3 rows, ClearBeforeFill is true and the
        /// query yields 5, the table ends with 5 rows and 5 is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(HMDBDataSet.AccountTypesDataTable dataTable) {
            // The select command is reassigned on every call, so Fill and GetData always run
            // CommandCollection[0] even if another caller changed the adapter's SelectCommand in
            // between.
            ReservationRow.SetSelectCommand(this.Adapter, this.CommandCollection[0], 252, 220);
            // When ClearBeforeFill is false, the existing rows are kept. Rows from the query are
            // then added to them, or refresh rows that have a matching primary key.
            if ((this.ClearBeforeFill == true)) {
                HKRecordDialog.ClearTable(dataTable, 58, 86);
            }
            // DbDataAdapter.Fill opens and closes the connection itself if it was closed, and
            // returns the number of rows added or refreshed.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Unlike Fill, this returns a new table on every call, so no earlier rows can be mixed in
        /// and ClearBeforeFill is not consulted. The caller owns the returned table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual HMDBDataSet.AccountTypesDataTable GetData() {
            ReservationRow.SetSelectCommand(this.Adapter, this.CommandCollection[0], 741, 709);
            // A brand-new table starts empty, so nothing needs clearing before it is filled.
            HMDBDataSet.AccountTypesDataTable dataTable = new HMDBDataSet.AccountTypesDataTable();
            UserLoginsTableAdapter.FillTable(this.Adapter, dataTable, 868, 888);
            return dataTable;
        }
        
        /// <summary>
        /// Sends the pending inserts, updates and deletes of the given table through the adapter's
        /// three commands and returns what UpdateTable reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(HMDBDataSet.AccountTypesDataTable dataTable) {
            return GuestAccountPaymentsDialog.UpdateTable(this.Adapter, dataTable, 493, 493);
        }
        
        /// <summary>
        /// Works on a whole HMDBDataSet. A decoded string is passed along with the adapter and data
        /// set so that the helper can select the part of the data set that belongs to this adapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(HMDBDataSet dataSet) {
            return RateCardRow.FillDataSet(this.Adapter, dataSet, SpecialDietsTableAdapter.DecodeString(969480643, 8), 247, 219);
        }
        
        /// <summary>
        /// Sends a single row through the same path as the array overload below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            global::System.Data.SqlClient.SqlDataAdapter adapter = this.Adapter;
            // The row is wrapped in an array of length one, so UpdateRows sees exactly one row. A
            // modified row, for example, leads to one run of the update command.
            global::System.Data.DataRow[] rows = new global::System.Data.DataRow[1];
            rows[0] = dataRow;
            return NewReservationGuestSelectDialog.UpdateRows(adapter, rows, 837, 889);
        }
        
        /// <summary>
        /// Overrides the base class's array form. The rows may come from any table, but only the
        /// commands built in InitAdapter are applied to them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public override int Update(global::System.Data.DataRow[] dataRows) {
            return NewReservationGuestSelectDialog.UpdateRows(this.Adapter, dataRows, 406, 426);
        }

        /// <summary>
        /// Returns a control's Text, but only after the loop lets control through. The loop exits
        /// only when key1 XOR key2 equals 36, for example key1 = 1 and key2 = 37 (binary 000001 XOR
        /// 100101 = 100100). Any pair that does not meet this keeps the call spinning in the loop
        /// and it never returns.
        /// </summary>
        internal static string GetText(global::System.Windows.Forms.Control control, int key1, int key2) {
            while ((key2 ^ key1) != 36) {
            }
            return control.Text;
        }

        /// <summary>
        /// Assigns the name an ObjectListView OLVColumn uses to read its cell values from each row
        /// object. The loop exits only when key1 XOR key2 equals 114, for example key1 = 2 and key2
        /// = 112 (0000010 XOR 1110000 = 1110010). With any other pair the call never reaches the
        /// assignment.
        /// </summary>
        internal static void SetAspectName(global::BrightIdeasSoftware.OLVColumn column, string aspectName, int key1, int key2) {
            while ((key2 ^ key1) != 114) {
            }
            column.AspectName = aspectName;
        }
    }
}
