/*
 * Writes the edited rows of an HMDBDataSet to the database one table at a time, using the
 * TableAdapter fields that the manager holds. For each table whose adapter field is set, the code
 * takes the rows in the ModifiedCurrent state. It passes them, together with the caller's list of
 * added rows, through GetRealUpdatedRows, and gives any rows that remain to that adapter's Update.
 * The counts that Update returns are added into one total. Each row handed to an Update call that
 * returns is appended to the caller's allChangedRows list, so that list carries state across all
 * the tables. Tables are visited in the fixed order of the blocks, so moving a block changes which
 * table's edits are written first.
 */
namespace HotelMaster.HMDBDataSetTableAdapters {
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerDesigner, Microso" +
        "ft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
        "")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapterManager")]
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        /// <summary>
        /// Returns the sum of what each adapter's Update reports, or 0 when no adapter field is set
        /// or no table has rows left to send. dataSet must not be null while any adapter field is
        /// set, because every block reads a table from it. allChangedRows must be a non-null list,
        /// because AddRange is called on it. allAddedRows is only passed on to GetRealUpdatedRows
        /// here. An exception from any Update leaves the method at once. Tables handled before it
        /// keep their rows in allChangedRows, but the partial total is lost with the local result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUpdatedRows(HMDBDataSet dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allChangedRows, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            // Running total of the counts returned by Update. For example, if 2 UnitTypes rows and
            // 3 Guests rows reach Update and each call returns the number of rows it got, the
            // total is 5 after the second block.
            int result = 0;
            // A null adapter field keeps this table out of the write. Its modified rows are not
            // read or sent by this method, and their row state is left as it was.
            if ((this._unitTypesTableAdapter != null)) {
                // Rows are chosen through the static SelectRows of
                // UnitInactivePeriodsTableAdapter, with no filter, no sort, the ModifiedCurrent
                // state and two integers passed as they stand. ModifiedCurrent selects the current
                // version of rows whose state is Modified, so added, deleted and unchanged rows
                // are not part of this selection.
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.UnitTypes, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 163, 193);
                // The selection is replaced by what GetRealUpdatedRows returns from it and
                // allAddedRows. That is why the test below checks for null as well as for an empty
                // array.
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                // When nothing is left, Update is not called, and this table adds nothing to the
                // total or to the list.
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    // Update receives only this table's row array, and its return value is added
                    // to result. For example, one row sent and a return of 1 raises the total by
                    // 1.
                    result += this._unitTypesTableAdapter.Update(updatedRows);
                    // Rows join the shared list only after Update returns. If Update throws, this
                    // table's rows are not recorded, but rows from earlier blocks already are.
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Guests comes second. Each block declares its own updatedRows inside its if, so an
            // array taken from one table never reaches another table's adapter.
            if ((this._guestsTableAdapter != null)) {
                // From block to block, only the table and the two integers change in this call.
                // The filter, sort and row state stay null, null and ModifiedCurrent.
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Guests, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 784, 882);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._guestsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RateCodes is third. Its Update runs only after the Update calls for UnitTypes and
            // Guests, if they were made, have returned.
            if ((this._rateCodesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.RateCodes, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 308, 342);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._rateCodesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The table read from dataSet and the adapter field used share the name Zones. Adding
            // a table means keeping both in step inside one block and choosing where that block
            // sits in the sequence.
            if ((this._zonesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Zones, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 166, 196);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._zonesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The pair of integers differs in every block, and this method reads neither value.
            // Both are only passed on to SelectRows.
            if ((this._rateCardsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.RateCards, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 250, 152);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._rateCardsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // These blocks are separate if statements, not a loop or an else chain. A null
            // Reservations adapter skips only this block, and every later block still makes its
            // own test.
            if ((this._reservationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Reservations, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 75, 41);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._reservationsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Worked case: if SelectRows returns 4 Units rows and GetRealUpdatedRows leaves 3,
            // then Update gets those 3. result grows by whatever Update returns, and
            // allChangedRows gains the same 3 rows.
            if ((this._unitsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Units, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 619, 521);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._unitsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // UnitAllocations is written after both Units and Reservations. Moving this block
            // above either of them changes which table's edits reach the database first.
            if ((this._unitAllocationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.UnitAllocations, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 551, 581);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._unitAllocationsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // ChargeAccounts is ninth. The ChargeAccountPayments block comes much later, so edits
            // to charge accounts are sent before edits to their payments in the same call.
            if ((this._chargeAccountsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.ChargeAccounts, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 387, 481);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._chargeAccountsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AccountTypes follows ChargeAccounts. An edit to an account type is therefore written
            // after any edit to a charge account in the same call.
            if ((this._accountTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.AccountTypes, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 156, 254);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._accountTypesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Seasons is written here, well before the RateCardSeasonRates block near the end of
            // the sequence.
            if ((this._seasonsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Seasons, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 15, 109);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._seasonsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // PaymentTypes comes before Payments, which is the last block that uses SelectRows.
            if ((this._paymentTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.PaymentTypes, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 584, 554);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._paymentTypesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // An empty Departments table, or one with no modified rows, gives an empty selection.
            // The length test below then keeps Update from being called.
            if ((this._departmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Departments, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 133, 231);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._departmentsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Features comes before both UnitTypeStandardFeatures and UnitFeatures, so feature
            // edits are written before edits to those two tables.
            if ((this._featuresTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Features, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 197, 167);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._featuresTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // If the DaySections Update throws, the total built from earlier tables is lost with
            // the local. The rows those tables added to allChangedRows stay in the caller's list.
            if ((this._daySectionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.DaySections, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 76, 46);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._daySectionsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // SpecialDiets rows are appended after every earlier table's rows, so allChangedRows
            // keeps the same table order as the writes.
            if ((this._specialDietsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.SpecialDiets, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 900, 998);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._specialDietsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Tasks is written before ExtraItemTaskTypes, which comes much later in the sequence.
            if ((this._tasksTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Tasks, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 717, 687);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._tasksTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // TemporaryUnitAllocation follows both Units and UnitAllocations in the write order.
            if ((this._temporaryUnitAllocationTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.TemporaryUnitAllocation, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 649, 747);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._temporaryUnitAllocationTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // WebBookingAPIs is written before WebBookingRejects, two blocks further down.
            if ((this._webBookingAPIsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.WebBookingAPIs, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 191, 221);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._webBookingAPIsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // A table can be left out of a write at run time by leaving its adapter field null.
            // The test above then skips the whole block, and the code does not need to change.
            if ((this._userLoginsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.UserLogins, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 751, 653);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._userLoginsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // WebBookingRejects comes after WebBookingAPIs. Putting this block first would send
            // reject edits before API edits.
            if ((this._webBookingRejectsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.WebBookingRejects, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 935, 965);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._webBookingRejectsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // UnitTypeStandardFeatures follows both UnitTypes, the first block, and Features.
            if ((this._unitTypeStandardFeaturesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.UnitTypeStandardFeatures, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 603, 569);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._unitTypeStandardFeaturesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // UnitFeatures follows both Units and Features, so edits to those tables are already
            // sent when this block runs.
            if ((this._unitFeaturesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.UnitFeatures, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 498, 400);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._unitFeaturesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The array appended below is the same array given to Update. For TelTypes, the list
            // and the write therefore hold the same rows.
            if ((this._telTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.TelTypes, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 689, 723);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._telTypesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Here the static SelectRows reads the table that belongs to its own adapter class,
            // UnitInactivePeriods. The steps are the same as in the other blocks.
            if ((this._unitInactivePeriodsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.UnitInactivePeriods, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 468, 438);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._unitInactivePeriodsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // If only Titles had modified rows, say 2, and both passed GetRealUpdatedRows, the
            // method would return whatever Update reports for those 2 rows.
            if ((this._titlesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Titles, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 292, 326);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._titlesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Gender is written after Guests, which is the second block.
            if ((this._genderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Gender, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 928, 962);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._genderTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // GlobalConstants takes part only when its adapter field is set, like every other
            // table here.
            if ((this._globalConstantsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.GlobalConstants, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 682, 712);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._globalConstantsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // GroupBookings comes after both Reservations and Guests in the write order.
            if ((this._groupBookingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.GroupBookings, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 351, 317);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._groupBookingsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Frequency follows GroupBookings. A failure here leaves the GroupBookings rows
            // already recorded in allChangedRows.
            if ((this._frequencyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Frequency, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 1009, 915);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._frequencyTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // ChargeAccountPayments is written after ChargeAccounts and before Payments, which
            // comes later in the sequence.
            if ((this._chargeAccountPaymentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.ChargeAccountPayments, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 19, 113);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._chargeAccountPaymentsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // ExtraItemRecords precedes ExtraItemTaskTypes, the block that follows.
            if ((this._extraItemRecordsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.ExtraItemRecords, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 537, 635);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._extraItemRecordsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // ExtraItemTaskTypes follows both ExtraItemRecords and Tasks.
            if ((this._extraItemTaskTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.ExtraItemTaskTypes, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 742, 644);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._extraItemTaskTypesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // GuestAccountPayments is written after Guests and before Payments.
            if ((this._guestAccountPaymentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.GuestAccountPayments, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 941, 975);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._guestAccountPaymentsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // AccomFolioChargeItems joins the running total in the same way as each table before
            // it.
            if ((this._accomFolioChargeItemsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.AccomFolioChargeItems, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 66, 32);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._accomFolioChargeItemsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // RateCardSeasonRates follows both RateCards and Seasons, which are sent much earlier.
            if ((this._rateCardSeasonRatesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.RateCardSeasonRates, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 643, 737);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._rateCardSeasonRatesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // ReferrerTypes is written just before Payments.
            if ((this._referrerTypesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.ReferrerTypes, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 411, 505);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._referrerTypesTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // Payments is the last block that uses SelectRows. It runs after PaymentTypes,
            // ChargeAccountPayments and GuestAccountPayments.
            if ((this._paymentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.SelectRows(dataSet.Payments, null, null, global::System.Data.DataViewRowState.ModifiedCurrent, 608, 514);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) && (0 < updatedRows.Length))) {
                    result += this._paymentsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._guestDocumentsTableAdapter != null)) {
                // The last three tables are read with DataTable.Select instead. The null filter
                // and sort, cast to string, add no condition or ordering, so every row in the
                // ModifiedCurrent state is returned.
                global::System.Data.DataRow[] updatedRows = dataSet.GuestDocuments.Select(((string)(null)), ((string)(null)), global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                // The same null-or-empty guard applies, because GetRealUpdatedRows' result
                // replaces the Select output.
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // GuestDocuments rows are sent and counted exactly like the rows selected
                    // through SelectRows.
                    result += this._guestDocumentsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // HousekeepingRecords is written after GuestDocuments. It uses the same Select call
            // with ModifiedCurrent.
            if ((this._housekeepingRecordsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.HousekeepingRecords.Select(((string)(null)), ((string)(null)), global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result += this._housekeepingRecordsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // PackageExtraItems is the last table visited, so its edits are the last this method
            // writes.
            if ((this._packageExtraItemsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PackageExtraItems.Select(((string)(null)), ((string)(null)), global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result += this._packageExtraItemsTableAdapter.Update(updatedRows);
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The returned value counts what the adapters reported, not the length of
            // allChangedRows. This method does not clear that list, so it may already hold rows
            // the caller put in it.
            return result;
        }
    }
}
