/*
 * Strongly typed wrappers over ADO.NET DataRow for units, unit types, the standard features of a
 * unit type, and user logins. Each property reads or writes one column through the row's column
 * indexer, so every change goes straight into the owning DataTable and is tracked there. Nullable
 * columns come in pairs: an IsXNull check to call before the typed getter, because reading DBNull
 * through the getter throws, and a SetXNull that stores DBNull. Parent properties and GetXRows
 * methods move across the DataSet's named relations, and the child lookups return an empty array
 * when the relation is absent.
 */
namespace HotelMaster {
    public partial class HMDBDataSet : global::System.Data.DataSet {
    public partial class UnitsRow : global::System.Data.DataRow {
        
        /// <summary>
        /// Reads the Archived cell as bool. When the cell holds DBNull, the unboxing cast throws
        /// InvalidCastException, which is rethrown as StrongTypingException, so callers should
        /// check IsArchivedNull first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Archived {
            get {
                try {
                    return ((bool)(this[this.Ⴄ.ArchivedColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    // The message comes from a helper on another type. The original
                    // InvalidCastException is kept as the inner exception, so the failing cast can
                    // still be seen.
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324928327, 3), e);
                }
            }
            set {
                // Assigning through the indexer changes the row's current version, and the row
                // then counts as modified until AcceptChanges. A bool cannot carry null, so
                // clearing the cell needs SetArchivedNull.
                this[this.Ⴄ.ArchivedColumn] = value;
            }
        }
        
        /// <summary>
        /// Follows the same DBNull rule as Archived. For example, if a row's Occupied cell was
        /// never filled and holds DBNull, this getter throws StrongTypingException, while
        /// IsOccupiedNull returns true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Occupied {
            get {
                try {
                    return ((bool)(this[this.Ⴄ.OccupiedColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.RateCodeRow.DecodeString(828674482, 7), e);
                }
            }
            set {
                this[this.Ⴄ.OccupiedColumn] = value;
            }
        }
        
        /// <summary>
        /// Reads the HKReqd flag as bool, guarded like the other flags. A DBNull cell is not read
        /// as false; it throws unless IsHKReqdNull is checked first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool HKReqd {
            get {
                try {
                    return ((bool)(this[this.Ⴄ.HKReqdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372491244, 5), e);
                }
            }
            set {
                this[this.Ⴄ.HKReqdColumn] = value;
            }
        }
        
        /// <summary>
        /// DateTime is a value type and has no empty value, so a missing LastHK can only be
        /// detected through IsLastHKNull. Reading it directly throws StrongTypingException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime LastHK {
            get {
                try {
                    return ((global::System.DateTime)(this[this.Ⴄ.LastHKColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969491205, 3), e);
                }
            }
            set {
                this[this.Ⴄ.LastHKColumn] = value;
            }
        }
        
        /// <summary>
        /// Resolves the parent through a relation looked up by name in the table's ParentRelations.
        /// GetParentRow returns null when this row's foreign-key value matches no parent row, so
        /// callers must handle null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UnitTypesRow UnitTypesRow {
            get {
                return ((UnitTypesRow)(this.GetParentRow(this.Table.ParentRelations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372491180, 1)])));
            }
            // SetParentRow copies the parent's key values into this row's foreign-key columns, as
            // the named relation defines them.
            set {
                this.SetParentRow(value, this.Table.ParentRelations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372491176, 5)]);
            }
        }
        
        /// <summary>
        /// Navigates to the zone parent in the same way as UnitTypesRow. The result is null when no
        /// zone row matches this row's key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ZonesRow ZonesRow {
            get {
                return ((ZonesRow)(this.GetParentRow(this.Table.ParentRelations[global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547903365, 0)])));
            }
            set {
                this.SetParentRow(value, this.Table.ParentRelations[global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547903360, 5)]);
            }
        }
        
        /// <summary>
        /// IsNull tests the cell for DBNull, which is how missing database values are stored.
        /// Unlike the typed getters, it never throws on an empty cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDescriptionNull() {
            return this.IsNull(this.Ⴄ.DescriptionColumn);
        }
        
        /// <summary>
        /// Convert.DBNull is DBNull.Value. Storing it marks the column as null, and an update then
        /// writes it back as a database NULL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDescriptionNull() {
            this[this.Ⴄ.DescriptionColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Null check for Notes, which works the same way as IsDescriptionNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNotesNull() {
            return this.IsNull(this.Ⴄ.NotesColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNotesNull() {
            this[this.Ⴄ.NotesColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Null check for TelXtn, to be used before any typed read of that column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTelXtnNull() {
            return this.IsNull(this.Ⴄ.TelXtnColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTelXtnNull() {
            this[this.Ⴄ.TelXtnColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Returns true when Archived holds DBNull. Only when it returns false can the Archived
        /// getter be read without throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsArchivedNull() {
            return this.IsNull(this.Ⴄ.ArchivedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetArchivedNull() {
            this[this.Ⴄ.ArchivedColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for the Occupied getter, which throws on DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsOccupiedNull() {
            return this.IsNull(this.Ⴄ.OccupiedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetOccupiedNull() {
            this[this.Ⴄ.OccupiedColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for the HKReqd getter, which throws on DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsHKReqdNull() {
            return this.IsNull(this.Ⴄ.HKReqdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetHKReqdNull() {
            this[this.Ⴄ.HKReqdColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for LastHK, whose DateTime getter cannot represent a missing value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLastHKNull() {
            return this.IsNull(this.Ⴄ.LastHKColumn);
        }
        
        /// <summary>
        /// Clears LastHK to DBNull, which cannot be done through the DateTime setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLastHKNull() {
            this[this.Ⴄ.LastHKColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Checks that the named child relation exists before fetching. A DataSet without that
        /// relation therefore returns an empty array instead of passing a null relation to
        /// GetChildRows. A relation that exists but has no matching children also gives an empty
        /// array.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public HousekeepingRecordsRow[] GetHousekeepingRecordsRows() {
            if ((this.Table.ChildRelations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372492550, 4)]) != null) {
                // GetChildRows returns the child rows whose foreign key matches this row's key,
                // and the result is cast to the typed row array.
                return ((HousekeepingRecordsRow[])(base.GetChildRows(this.Table.ChildRelations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372492547, 1)])));
            }
            else {
                // A new zero-length array lets callers loop over the result without checking for
                // null.
                return new HousekeepingRecordsRow[0];
            }
        }
        
        /// <summary>
        /// Returns the TemporaryUnitAllocation children of this unit, falling back to an empty
        /// array when the named relation is missing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TemporaryUnitAllocationRow[] GetTemporaryUnitAllocationRows() {
            if ((this.Table.ChildRelations[global::HotelMaster.ManageExtrasTasksDialog.GetString(907512114, 6)]) != null) {
                return ((TemporaryUnitAllocationRow[])(base.GetChildRows(this.Table.ChildRelations[global::HotelMaster.ManageExtrasTasksDialog.GetString(907512114, 6)])));
            }
            else {
                return new TemporaryUnitAllocationRow[0];
            }
        }
        
        /// <summary>
        /// Returns the UnitAllocations rows linked to this unit. The presence check works as in
        /// GetHousekeepingRecordsRows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UnitAllocationsRow[] GetUnitAllocationsRows() {
            if ((this.Table.ChildRelations[global::HotelMaster.RateCodeRow.DecodeString(828674620, 5)]) != null) {
                return ((UnitAllocationsRow[])(base.GetChildRows(this.Table.ChildRelations[global::HotelMaster.RateCodeRow.DecodeString(828674616, 1)])));
            }
            else {
                return new UnitAllocationsRow[0];
            }
        }
        
        /// <summary>
        /// Returns the UnitFeatures children, or an empty array when the relation cannot be found
        /// by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UnitFeaturesRow[] GetUnitFeaturesRows() {
            if ((this.Table.ChildRelations[global::HotelMaster.RateCodeRow.DecodeString(828674655, 2)]) != null) {
                return ((UnitFeaturesRow[])(base.GetChildRows(this.Table.ChildRelations[global::HotelMaster.RateCodeRow.DecodeString(828674649, 4)])));
            }
            else {
                return new UnitFeaturesRow[0];
            }
        }
        
        /// <summary>
        /// Returns the UnitInactivePeriods children, or an empty array when the relation cannot be
        /// found by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UnitInactivePeriodsRow[] GetUnitInactivePeriodsRows() {
            if ((this.Table.ChildRelations[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324928294, 3)]) != null) {
                return ((UnitInactivePeriodsRow[])(base.GetChildRows(this.Table.ChildRelations[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324928289, 4)])));
            }
            else {
                return new UnitInactivePeriodsRow[0];
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class UnitTypesRow : global::System.Data.DataRow {
        
        /// <summary>
        /// The owning table, typed and captured once in the constructor, so each property reaches
        /// its DataColumn objects without casting Table again.
        /// </summary>
        private UnitTypesDataTable tableUnitTypes;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal UnitTypesRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // The owning table supplies the DataRowBuilder. This cast assumes that table is a
            // UnitTypesDataTable and throws InvalidCastException otherwise.
            this.tableUnitTypes = ((UnitTypesDataTable)(this.Table));
        }
        
        /// <summary>
        /// ID and TypeName have no try/catch. A DBNull in either cell surfaces as a plain
        /// InvalidCastException rather than StrongTypingException, and this class offers no
        /// IsIDNull or IsTypeNameNull check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ID {
            get {
                return ((int)(this[this.tableUnitTypes.IDColumn]));
            }
            set {
                this[this.tableUnitTypes.IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TypeName {
            get {
                return ((string)(this[this.tableUnitTypes.TypeNameColumn]));
            }
            set {
                this[this.tableUnitTypes.TypeNameColumn] = value;
            }
        }
        
        /// <summary>
        /// string is a reference type, but DBNull still cannot be cast to it. An empty Description
        /// therefore throws StrongTypingException instead of returning null; check
        /// IsDescriptionNull first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Description {
            get {
                try {
                    return ((string)(this[this.tableUnitTypes.DescriptionColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324928399, 5), e);
                }
            }
            set {
                this[this.tableUnitTypes.DescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// Reads MinGuestChrg as int. A DBNull cell cannot be unboxed to int and is rethrown as
        /// StrongTypingException, so there is no silent fallback to zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MinGuestChrg {
            get {
                try {
                    return ((int)(this[this.tableUnitTypes.MinGuestChrgColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.RateCodeRow.DecodeString(828674549, 6), e);
                }
            }
            set {
                this[this.tableUnitTypes.MinGuestChrgColumn] = value;
            }
        }
        
        /// <summary>
        /// Sleeps is nullable in the same way. Reading it on a row where IsSleepsNull returns true
        /// throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Sleeps {
            get {
                try {
                    return ((int)(this[this.tableUnitTypes.SleepsColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372491196, 4), e);
                }
            }
            set {
                this[this.tableUnitTypes.SleepsColumn] = value;
            }
        }
        
        /// <summary>
        /// Reads the SingleOccAllowed flag. A DBNull cell throws rather than counting as false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool SingleOccAllowed {
            get {
                try {
                    return ((bool)(this[this.tableUnitTypes.SingleOccAllowedColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969491448, 2), e);
                }
            }
            set {
                this[this.tableUnitTypes.SingleOccAllowedColumn] = value;
            }
        }
        
        /// <summary>
        /// Reads the ChildTempBedAllowed flag, guarded like the other flags in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ChildTempBedAllowed {
            get {
                try {
                    return ((bool)(this[this.tableUnitTypes.ChildTempBedAllowedColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.ManageExtrasTasksDialog.GetString(907511971, 8), e);
                }
            }
            set {
                this[this.tableUnitTypes.ChildTempBedAllowedColumn] = value;
            }
        }
        
        /// <summary>
        /// The unit type's own Archived flag, stored in this table's column and separate from
        /// UnitsRow.Archived.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Archived {
            get {
                try {
                    return ((bool)(this[this.tableUnitTypes.ArchivedColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324928463, 8), e);
                }
            }
            set {
                this[this.tableUnitTypes.ArchivedColumn] = value;
            }
        }
        
        /// <summary>
        /// Reads SortIndex as int. When IsSortIndexNull returns true, reading it throws, so code
        /// that sorts by it has to treat null cells separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SortIndex {
            get {
                try {
                    return ((int)(this[this.tableUnitTypes.SortIndexColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.RateCodeRow.DecodeString(828674353, 8), e);
                }
            }
            set {
                this[this.tableUnitTypes.SortIndexColumn] = value;
            }
        }
        
        /// <summary>
        /// Returns true when Description holds DBNull. Only then is it safe to skip the getter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDescriptionNull() {
            return this.IsNull(this.tableUnitTypes.DescriptionColumn);
        }
        
        /// <summary>
        /// Clears Description by storing DBNull, which is different from storing an empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDescriptionNull() {
            this[this.tableUnitTypes.DescriptionColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for MinGuestChrg, whose int getter throws on DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMinGuestChrgNull() {
            return this.IsNull(this.tableUnitTypes.MinGuestChrgColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMinGuestChrgNull() {
            this[this.tableUnitTypes.MinGuestChrgColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for Sleeps, whose int getter throws on DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSleepsNull() {
            return this.IsNull(this.tableUnitTypes.SleepsColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSleepsNull() {
            this[this.tableUnitTypes.SleepsColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for the SingleOccAllowed getter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSingleOccAllowedNull() {
            return this.IsNull(this.tableUnitTypes.SingleOccAllowedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSingleOccAllowedNull() {
            this[this.tableUnitTypes.SingleOccAllowedColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for the ChildTempBedAllowed getter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsChildTempBedAllowedNull() {
            return this.IsNull(this.tableUnitTypes.ChildTempBedAllowedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetChildTempBedAllowedNull() {
            this[this.tableUnitTypes.ChildTempBedAllowedColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for this table's Archived getter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsArchivedNull() {
            return this.IsNull(this.tableUnitTypes.ArchivedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetArchivedNull() {
            this[this.tableUnitTypes.ArchivedColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Guard for SortIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSortIndexNull() {
            return this.IsNull(this.tableUnitTypes.SortIndexColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSortIndexNull() {
            this[this.tableUnitTypes.SortIndexColumn] = global::System.Convert.DBNull;
        }
        
        /// <summary>
        /// Returns the RateCards rows under this unit type. The same relation name is used for the
        /// check and for the fetch, and an empty array is returned when the relation is absent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RateCardsRow[] GetRateCardsRows() {
            if ((this.Table.ChildRelations[global::HotelMaster.RateCodeRow.DecodeString(828676957, 7)]) != null) {
                return ((RateCardsRow[])(base.GetChildRows(this.Table.ChildRelations[global::HotelMaster.RateCodeRow.DecodeString(828676957, 7)])));
            }
            else {
                return new RateCardsRow[0];
            }
        }
        
        /// <summary>
        /// Returns the Units rows that belong to this unit type, or an empty array when the named
        /// relation is missing or no units match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UnitsRow[] GetUnitsRows() {
            if ((this.Table.ChildRelations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372491177, 4)]) != null) {
                return ((UnitsRow[])(base.GetChildRows(this.Table.ChildRelations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372491176, 5)])));
            }
            else {
                return new UnitsRow[0];
            }
        }
        
        /// <summary>
        /// Returns the standard-feature rows of this unit type, falling back to an empty array in
        /// the same way as the other child lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UnitTypeStandardFeaturesRow[] GetUnitTypeStandardFeaturesRows() {
            if ((this.Table.ChildRelations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106646, 1)]) != null) {
                return ((UnitTypeStandardFeaturesRow[])(base.GetChildRows(this.Table.ChildRelations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106645, 2)])));
            }
            else {
                return new UnitTypeStandardFeaturesRow[0];
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class UnitTypeStandardFeaturesRow : global::System.Data.DataRow {
        
        /// <summary>
        /// The owning table, cast once at construction so the column accessors can reach its typed
        /// columns.
        /// </summary>
        private UnitTypeStandardFeaturesDataTable tableUnitTypeStandardFeatures;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal UnitTypeStandardFeaturesRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // Throws InvalidCastException if the builder's table is not a
            // UnitTypeStandardFeaturesDataTable.
            this.tableUnitTypeStandardFeatures = ((UnitTypeStandardFeaturesDataTable)(this.Table));
        }
        
        /// <summary>
        /// ID, TypeID and FeatureID have no null guard or try/catch. A DBNull in any of them throws
        /// InvalidCastException directly from the int cast.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ID {
            get {
                return ((int)(this[this.tableUnitTypeStandardFeatures.IDColumn]));
            }
            set {
                this[this.tableUnitTypeStandardFeatures.IDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int TypeID {
            get {
                return ((int)(this[this.tableUnitTypeStandardFeatures.TypeIDColumn]));
            }
            set {
                this[this.tableUnitTypeStandardFeatures.TypeIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FeatureID {
            get {
                return ((int)(this[this.tableUnitTypeStandardFeatures.FeatureIDColumn]));
            }
            set {
                this[this.tableUnitTypeStandardFeatures.FeatureIDColumn] = value;
            }
        }
        
        /// <summary>
        /// FeatureCount is the only nullable column of this row. Reading it while it holds DBNull
        /// throws StrongTypingException, so check IsFeatureCountNull first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FeatureCount {
            get {
                try {
                    return ((int)(this[this.tableUnitTypeStandardFeatures.FeatureCountColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException(global::HotelMaster.RateCodeRow.DecodeString(828674424, 4), e);
                }
            }
            set {
                this[this.tableUnitTypeStandardFeatures.FeatureCountColumn] = value;
            }
        }
        
        /// <summary>
        /// Resolves the Features parent through a relation named in ParentRelations. The result is
        /// null when FeatureID matches no loaded Features row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FeaturesRow FeaturesRow {
            get {
                return ((FeaturesRow)(this.GetParentRow(this.Table.ParentRelations[global::HotelMaster.RateCodeRow.DecodeString(828673453, 2)])));
            }
            set {
                // Writing the property copies the parent's key into this row's foreign-key
                // columns, as the relation maps them.
                this.SetParentRow(value, this.Table.ParentRelations[global::HotelMaster.RateCodeRow.DecodeString(828673447, 8)]);
            }
        }
        
        /// <summary>
        /// Resolves the unit-type parent of this feature row, or null when its key matches no
        /// UnitTypes row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UnitTypesRow UnitTypesRow {
            get {
                return ((UnitTypesRow)(this.GetParentRow(this.Table.ParentRelations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106646, 1)])));
            }
            set {
                this.SetParentRow(value, this.Table.ParentRelations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106642, 5)]);
            }
        }
        
        /// <summary>
        /// Returns true when FeatureCount holds DBNull, so the typed getter would throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsFeatureCountNull() {
            return this.IsNull(this.tableUnitTypeStandardFeatures.FeatureCountColumn);
        }
        
        /// <summary>
        /// Stores DBNull in FeatureCount, which cannot be done through the int setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetFeatureCountNull() {
            this[this.tableUnitTypeStandardFeatures.FeatureCountColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class UserLoginsRow : global::System.Data.DataRow {
        
        /// <summary>
        /// Declared as UserLoginsDataTable, the same kind of table reference that the other row
        /// classes in this file keep.
        /// </summary>
        private UserLoginsDataTable Ⴐ;
        
    }
    }
}
