/*
 * Defines the strongly typed table behind the dataset's unit allocations: twenty-three columns
 * (six integer, eight decimal, two date and seven boolean) plus typed row creation, removal and
 * change notification. InitClass builds the columns, the primary-key constraint and the null
 * rules. InitVars only re-reads column references from columns that already exist in the
 * collection. The four row-event overrides let the base table do its work first and then forward
 * each change to a typed handler, if one is attached.
 */
namespace HotelMaster {
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UnitAllocationsDataTable : global::System.Data.TypedTableBase<UnitAllocationsRow> {

            /// <summary>
            /// Rebinds each column field by looking its name up in base.Columns, so it needs a
            /// table whose columns are already in place rather than one still to be built by
            /// InitClass. The string indexer of DataColumnCollection returns null for a name it
            /// cannot find, so a missing column leaves its field null instead of failing here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.Ⴍ = base.Columns[UnitAllocationDialog.DecodeString(339820219, 5)];
                this.bzv = base.Columns[HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599107648, 3)];
                this.Ⴐ = base.Columns[ManageExtrasTasksDialog.GetString(907533217, 2)];
                this.Ⴈ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482340, 0)];
                this.Ⴃ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902845, 1)];
                this.bzw = base.Columns[HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599108362, 3)];
                this.Ⴓ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902795, 2)];
                this.Ⴄ = base.Columns[ReservationPopUp.DecryptString(96552490, 7)];
                this.Ⴀ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324917040, 1)];
                this.Ⴜ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922987, 4)];
                this.ႥႭ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372477252, 0)];
                this.ႥႥ = base.Columns[ManageExtrasTasksDialog.GetString(907539510, 2)];
                this.ႥႰ = base.Columns[ReservationPopUp.DecryptString(96552502, 1)];
                this.ႥႨ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599098773, 5)];
                this.ႥႣ = base.Columns[StaticMethods.DecodeString(1276596553, 7)];
                this.ႥႷ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372505065, 0)];
                this.ႥႳ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969500270, 6)];
                this.ႥႤ = base.Columns[ManageExtrasTasksDialog.GetString(907515740, 7)];
                this.ႥႠ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324917056, 0)];
                this.ႥႼ = base.Columns[StaticMethods.DecodeString(1276581957, 2)];
                this.ႰႭ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372505073, 4)];
                this.ႰႥ = base.Columns[HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902805, 8)];
                this.ႰႰ = base.Columns[ManageExtrasTasksDialog.GetString(907515725, 1)];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is created with a null expression and MappingType.Element, so none
                // of them is computed and each is serialized to XML as a child element; the typeof
                // argument sets the type a stored value must convert to.
                this.Ⴍ = new global::System.Data.DataColumn(UnitAllocationDialog.DecodeString(339820223, 1), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴍ);
                this.bzv = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599107652, 7), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bzv);
                this.Ⴐ = new global::System.Data.DataColumn(ManageExtrasTasksDialog.GetString(907533217, 2), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴐ);
                this.Ⴈ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482342, 2), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴈ);
                this.Ⴃ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902841, 5), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴃ);
                this.bzw = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599108360, 1), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bzw);
                this.Ⴓ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902795, 2), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴓ);
                this.Ⴄ = new global::System.Data.DataColumn(ReservationPopUp.DecryptString(96552493, 0), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴄ);
                this.Ⴀ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324917044, 5), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴀ);
                this.Ⴜ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922990, 1), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴜ);
                this.ႥႭ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372477250, 6), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႭ);
                this.ႥႥ = new global::System.Data.DataColumn(ManageExtrasTasksDialog.GetString(907539516, 8), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႥ);
                this.ႥႰ = new global::System.Data.DataColumn(ReservationPopUp.DecryptString(96552511, 8), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႰ);
                this.ႥႨ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599098774, 6), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႨ);
                this.ႥႣ = new global::System.Data.DataColumn(StaticMethods.DecodeString(1276596552, 6), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႣ);
                this.ႥႷ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372505068, 5), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႷ);
                this.ႥႳ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969500264, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႳ);
                this.ႥႤ = new global::System.Data.DataColumn(ManageExtrasTasksDialog.GetString(907515743, 4), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႤ);
                this.ႥႠ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324917062, 6), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႠ);
                this.ႥႼ = new global::System.Data.DataColumn(StaticMethods.DecodeString(1276581953, 6), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႥႼ);
                this.ႰႭ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372505072, 5), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႰႭ);
                this.ႰႥ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902808, 5), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႰႥ);
                this.ႰႰ = new global::System.Data.DataColumn(ManageExtrasTasksDialog.GetString(907515725, 1), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႰႰ);
                // The true argument makes this unique constraint the table's primary key, set on
                // the single column Ⴍ; adding a second row with an existing key throws a
                // ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(ManageExtrasTasksDialog.GetString(907539495, 3), new global::System.Data.DataColumn[] {
                                this.Ⴍ}, true));
                this.Ⴍ.AutoIncrement = true;
                // A seed and a step of -1 give rows created locally the keys -1, -2, -3 and so on,
                // each one lower than the last.
                this.Ⴍ.AutoIncrementSeed = -1;
                this.Ⴍ.AutoIncrementStep = -1;
                this.Ⴍ.AllowDBNull = false;
                // ReadOnly lets the key be set while a row is detached, but any change to it once
                // the row belongs to the table throws a ReadOnlyException.
                this.Ⴍ.ReadOnly = true;
                this.Ⴍ.Unique = true;
                // These five columns, along with the key, reject DBNull, so adding a row with any
                // of them unset throws a NoNullAllowedException. Every other column keeps the
                // default of allowing nulls, and its typed accessors must handle DBNull.
                this.bzv.AllowDBNull = false;
                this.Ⴃ.AllowDBNull = false;
                this.bzw.AllowDBNull = false;
                this.ႥႨ.AllowDBNull = false;
                this.ႥႣ.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row that carries the table's schema and column defaults; it is
            /// not part of the table until it is added to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitAllocationsRow NewUnitAllocationsRow() {
                // NewRow builds its row through NewRowFromBuilder below, which always creates a
                // UnitAllocationsRow, so this cast cannot fail.
                return ((UnitAllocationsRow)(this.NewRow()));
            }

            /// <summary>
            /// The base table calls this override whenever it makes a row, so every row in this
            /// table, including those loaded or imported, is a UnitAllocationsRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UnitAllocationsRow(builder);
            }

            /// <summary>
            /// Reports the row class to the base table, which uses it when it needs to create typed
            /// row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UnitAllocationsRow);
            }

            /// <summary>
            /// Calling base first lets the table's own RowChanged handling and listeners run before
            /// the typed handler bzy. Then bzy receives the same row, cast to UnitAllocationsRow,
            /// and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check skips the typed event when no handler is attached.
                if ((this.bzy != null)) {
                    this.bzy(this, new UnitAllocationsRowChangeEvent(((UnitAllocationsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// This fires before the change is committed, so a handler on bzx that throws stops the
            /// change from being applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bzx != null)) {
                    this.bzx(this, new UnitAllocationsRowChangeEvent(((UnitAllocationsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised after deletion, the event passes the row to caa while the row's state is
            /// Deleted, so most of its current values can no longer be read; use
            /// DataRowVersion.Original to get them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.caa != null)) {
                    this.caa(this, new UnitAllocationsRowChangeEvent(((UnitAllocationsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before deletion, the event passes the row to bzz while its values can still
            /// be read; a handler that throws stops the deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bzz != null)) {
                    this.bzz(this, new UnitAllocationsRowChangeEvent(((UnitAllocationsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove deletes the row and accepts the change at once, so it leaves the table
            /// without a Deleted state and a table adapter's update will not see it as a deletion.
            /// Call the row's Delete instead when the database record should be removed too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUnitAllocationsRow(UnitAllocationsRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
