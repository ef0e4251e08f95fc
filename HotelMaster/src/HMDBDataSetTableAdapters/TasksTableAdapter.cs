/*
 * Binds the Tasks table to an adapter and writes new task rows into it. InitAdapter hands the base
 * class one descriptor string that gives each column with a type code. Insert then fills the
 * insert command's parameters by position, in that same column order without ID, and runs the
 * command. Insert borrows the command's connection, opening it only when it is not open and
 * closing it again only if it started closed. Two small static helpers compare decimals and attach
 * a double-click handler, each first spinning on a condition over two integer keys.
 */
namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class TasksTableAdapter : TableAdapterBase {
        protected override void InitAdapter() {
            // Each entry is Name:code. The trailing ? or - marks line up with the columns that
            // Insert lets be null (sent as DBNull) rather than rejecting. Insert's parameter index
            // n is the (n+1)th name here because ID is not among Insert's parameters; for example,
            // index 8 is Notes.
            this.InitCommands("Tasks", "ID:i,UnitAllocationID:i,TaskName:s,AccountTypeID:i?,DaySectionID:i?,StartDate:t,EndDate:t,Freq:s,Period:i?,Notes:s-,Occurences:i?,UnitCharge:d?,TotalCharge:d?,SalesTax1Perc:d?,SalesTax2Perc:d?,SalesTax3Perc:d?,NetCharge:d?,GrossCharge:d?,SalesTax1Amount:d?,SalesTax2Amount:d?,SalesTax3Amount:d?,SpecifyTime:b?,hours:i?,minutes:i?");
        }

        /// <summary>
        /// Returns the number of rows that the insert command reports as affected. Every value goes
        /// into InsertCommand.Parameters by index before the command runs. Parameter order must
        /// therefore stay in step with the column list in InitAdapter, or values land in the wrong
        /// columns without any error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(int UnitAllocationID, string TaskName, global::System.Nullable<int> AccountTypeID, global::System.Nullable<int> DaySectionID, System.DateTime StartDate, System.DateTime EndDate, string Freq, global::System.Nullable<int> Period, string Notes, global::System.Nullable<int> Occurences, global::System.Nullable<decimal> UnitCharge, global::System.Nullable<decimal> TotalCharge, global::System.Nullable<decimal> SalesTax1Perc, global::System.Nullable<decimal> SalesTax2Perc, global::System.Nullable<decimal> SalesTax3Perc, global::System.Nullable<decimal> NetCharge, global::System.Nullable<decimal> GrossCharge, global::System.Nullable<decimal> SalesTax1Amount, global::System.Nullable<decimal> SalesTax2Amount, global::System.Nullable<decimal> SalesTax3Amount, global::System.Nullable<bool> SpecifyTime, global::System.Nullable<int> hours, global::System.Nullable<int> minutes) {
            // Non-nullable value types are copied straight in. StartDate and EndDate below are
            // handled the same way.
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(UnitAllocationID));
            // TaskName and Freq are required. A null throws ArgumentNullException before the
            // command executes, but parameters already set earlier in this call keep their new
            // values on the command.
            if ((TaskName == null)) {
                throw new global::System.ArgumentNullException("TaskName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(TaskName));
            }
            // A nullable argument without a value becomes DBNull.Value, which the provider sends
            // as a database NULL.
            if ((AccountTypeID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(AccountTypeID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((DaySectionID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(DaySectionID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[4].Value = ((System.DateTime)(StartDate));
            this.Adapter.InsertCommand.Parameters[5].Value = ((System.DateTime)(EndDate));
            if ((Freq == null)) {
                throw new global::System.ArgumentNullException("Freq");
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(Freq));
            }
            if ((Period.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(Period.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // Unlike TaskName and Freq, Notes is optional: a null string is stored as DBNull
            // rather than rejected.
            if ((Notes == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(Notes));
            }
            if ((Occurences.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(Occurences.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((UnitCharge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(UnitCharge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TotalCharge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(TotalCharge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((SalesTax1Perc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(SalesTax1Perc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((SalesTax2Perc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(SalesTax2Perc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((SalesTax3Perc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(SalesTax3Perc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((NetCharge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(NetCharge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((GrossCharge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(GrossCharge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((SalesTax1Amount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(SalesTax1Amount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((SalesTax2Amount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(SalesTax2Amount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((SalesTax3Amount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(SalesTax3Amount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((SpecifyTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((bool)(SpecifyTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // hours and minutes are passed through as given; no range check on them happens here.
            if ((hours.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((int)(hours.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((minutes.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((int)(minutes.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // The state is captured before any change so that the finally block can decide whether
            // to close the connection. A caller that already opened the connection finds it still
            // open afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // This is a bitwise test against the Open flag. Any state lacking that flag, such as
            // Closed, triggers Open().
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
			try {
				// ExecuteNonQuery returns the affected-row count reported by the provider, and
				// that count becomes Insert's result.
				returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
			}
			finally {
                // A connection that was Closed and then opened above is closed again here, and
                // this runs even when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns whether the two decimals are equal by exact decimal comparison, so 1.0m and
        /// 1.00m compare equal despite their different scale.
        /// </summary>
        internal static bool AreEqual(decimal first, decimal second, int key1, int key2) {
            // The loop body is empty and neither key changes inside it, so the method gets past
            // the loop only when key1 XOR key2 equals 90; for any other pair the call never
            // returns. For example, key1 = 0 and key2 = 90 passes straight through.
            while ((key2 ^ key1) != 90) {
            }
            return first == second;
        }

        internal static void AddDoubleClickHandler(global::System.Windows.Forms.Control control, global::System.EventHandler handler, int key1, int key2) {
            // This uses the same pattern as AreEqual, with 57 as the required XOR result. For
            // example, key1 = 1 and key2 = 56 gives 57 and proceeds, while any other pair spins
            // without returning.
            while ((key2 ^ key1) != 57) {
            }
            // The handler is added with +=, so calling this twice for the same control and handler
            // subscribes it twice, and it then runs twice per double-click.
            control.DoubleClick += handler;
        }
    }
}
