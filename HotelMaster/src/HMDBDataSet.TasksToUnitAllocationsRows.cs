/*
 * Defines typed DataRow classes for the HMDBDataSet's Tasks, TelTypes, TemporaryUnitAllocation,
 * Titles and UnitAllocations tables, exposing each column as a typed property over the base
 * DataRow indexer. Every row reads and writes cells through its typed table's column objects, and
 * the shown constructors take that table reference from this.Table when the table builds the row
 * from a DataRowBuilder. Getters cast the stored object straight to the property type, so a cell
 * holding DBNull cannot be read as a value; many getters turn that failure into a
 * StrongTypingException. Nullable columns get IsXNull/SetXNull pairs that callers check or use
 * instead of the typed property, and parent-row properties navigate DataRelations found by name in
 * the table's ParentRelations.
 */
namespace HotelMaster {
    using System;
    
    
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TasksRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reads the hours cell of this task row through the tableTasks column object; the
            /// property is int, so a DBNull cell cannot be returned and IshoursNull must be checked
            /// first when the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int hours {
                get {
                    try {
                        // Unboxing DBNull.Value to int throws InvalidCastException, which is what
                        // the catch below relies on to detect an empty cell.
                        return ((int)(this[this.tableTasks.hoursColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rewraps the cast failure as StrongTypingException carrying the project's
                        // resource message, keeping the original exception as the inner exception;
                        // a row whose hours was cleared by SethoursNull lands here.
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    // The setter only takes an int, so it can never store null; clearing the cell
                    // goes through SethoursNull, and column constraints of the table still apply
                    // when the value is written.
                    this[this.tableTasks.hoursColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as hours for the minutes column: the getter throws
            /// StrongTypingException on DBNull, and IsminutesNull and SetminutesNull are the
            /// null-aware counterparts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int minutes {
                get {
                    try {
                        return ((int)(this[this.tableTasks.minutesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableTasks.minutesColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the parent relation named FK_Accounts_AccountTypes from this task row and
            /// casts the result to AccountTypesRow; GetParentRow yields null when no parent row has
            /// matching key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountTypesRow AccountTypesRow {
                get {
                    return ((AccountTypesRow)(this.GetParentRow(this.Table.ParentRelations["FK_Accounts_AccountTypes"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's child columns of
                    // the named relation, so assigning here changes the stored foreign key rather
                    // than holding an object reference.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Accounts_AccountTypes"]);
                }
            }
            
            /// <summary>
            /// Parent lookup through the relation named FK_Accounts_DaySections, cast to
            /// DaySectionsRow; the relation name is resolved on every get and set, so it must match
            /// the name registered on the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DaySectionsRow DaySectionsRow {
                get {
                    return ((DaySectionsRow)(this.GetParentRow(this.Table.ParentRelations["FK_Accounts_DaySections"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Accounts_DaySections"]);
                }
            }
            
            /// <summary>
            /// Parent lookup through the relation named FK_UnitAllocations_Accounts, returning the
            /// UnitAllocationsRow whose key matches this task row's foreign key columns, or null
            /// when none does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitAllocationsRow UnitAllocationsRow {
                get {
                    return ((UnitAllocationsRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitAllocations_Accounts"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitAllocations_Accounts"]);
                }
            }

            /// <summary>
            /// True when the AccountTypeID cell holds DBNull; DataRow.IsNull tests the current
            /// version of the value, so an edit not yet accepted is what gets checked.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAccountTypeIDNull() {
                return this.IsNull(this.tableTasks.AccountTypeIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetAccountTypeIDNull() {
                // Convert.DBNull is DBNull.Value, the marker ADO.NET uses for an empty cell;
                // writing it clears the foreign key value that the AccountTypesRow parent lookup
                // depends on.
                this[this.tableTasks.AccountTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDaySectionIDNull() {
                // Checks the DaySectionID column, the one that the DaySectionsRow lookup reads
                // when it matches a parent.
                return this.IsNull(this.tableTasks.DaySectionIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetDaySectionIDNull() {
                this[this.tableTasks.DaySectionIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for Period; callers use it before touching a typed Period property, whose
            /// cast would fail on DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPeriodNull() {
                return this.IsNull(this.tableTasks.PeriodColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetPeriodNull() {
                this[this.tableTasks.PeriodColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for the Notes column; an empty string and DBNull are different values,
            /// and only DBNull makes this return true.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNotesNull() {
                return this.IsNull(this.tableTasks.NotesColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetNotesNull() {
                this[this.tableTasks.NotesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for Occurences, kept under the column name as it is spelled in the table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOccurencesNull() {
                return this.IsNull(this.tableTasks.OccurencesColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetOccurencesNull() {
                this[this.tableTasks.OccurencesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// UnitChargeColumn null check; the charge columns below each have their own
            /// independent pair, so clearing one leaves the others untouched.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUnitChargeNull() {
                return this.IsNull(this.tableTasks.UnitChargeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetUnitChargeNull() {
                this[this.tableTasks.UnitChargeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// TotalCharge null check; nothing here recomputes it from UnitCharge or Occurences, so
            /// any totals are kept consistent by the code that writes them.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTotalChargeNull() {
                return this.IsNull(this.tableTasks.TotalChargeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetTotalChargeNull() {
                this[this.tableTasks.TotalChargeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// First of three parallel sales-tax percentage columns, numbered 1 to 3, each with its
            /// own null check and clear method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesTax1PercNull() {
                return this.IsNull(this.tableTasks.SalesTax1PercColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesTax1PercNull() {
                this[this.tableTasks.SalesTax1PercColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesTax2PercNull() {
                return this.IsNull(this.tableTasks.SalesTax2PercColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesTax2PercNull() {
                this[this.tableTasks.SalesTax2PercColumn] = global::System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesTax3PercNull() {
                return this.IsNull(this.tableTasks.SalesTax3PercColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesTax3PercNull() {
                this[this.tableTasks.SalesTax3PercColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// NetCharge and GrossCharge are stored as separate cells; clearing one leaves the
            /// other untouched.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNetChargeNull() {
                return this.IsNull(this.tableTasks.NetChargeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetNetChargeNull() {
                this[this.tableTasks.NetChargeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGrossChargeNull() {
                return this.IsNull(this.tableTasks.GrossChargeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetGrossChargeNull() {
                this[this.tableTasks.GrossChargeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// First of three sales-tax amount columns, paired with the percentage columns above by
            /// their number, each nullable on its own.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesTax1AmountNull() {
                return this.IsNull(this.tableTasks.SalesTax1AmountColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesTax1AmountNull() {
                this[this.tableTasks.SalesTax1AmountColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesTax2AmountNull() {
                return this.IsNull(this.tableTasks.SalesTax2AmountColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesTax2AmountNull() {
                this[this.tableTasks.SalesTax2AmountColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesTax3AmountNull() {
                return this.IsNull(this.tableTasks.SalesTax3AmountColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesTax3AmountNull() {
                this[this.tableTasks.SalesTax3AmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for SpecifyTime; a cleared cell is reported here as true rather than as a
            /// default value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSpecifyTimeNull() {
                return this.IsNull(this.tableTasks.SpecifyTimeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSpecifyTimeNull() {
                this[this.tableTasks.SpecifyTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Must be consulted before reading hours, since the getter throws
            /// StrongTypingException when this returns true.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IshoursNull() {
                return this.IsNull(this.tableTasks.hoursColumn);
            }
            
            /// <summary>
            /// After this call IshoursNull returns true and reading hours throws, until a new int
            /// is assigned through the setter.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SethoursNull() {
                this[this.tableTasks.hoursColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the minutes getter, which throws on DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsminutesNull() {
                return this.IsNull(this.tableTasks.minutesColumn);
            }
            
            /// <summary>
            /// Clears minutes independently of hours; a row can hold one and not the other.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetminutesNull() {
                this[this.tableTasks.minutesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TelTypesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table this row belongs to, cached once in the constructor so each property can
            /// reach its column objects without casting Table again.
            /// </summary>
            private TelTypesDataTable tableTelTypes;
            
            /// <summary>
            /// Only the owning table creates rows, handing in a DataRowBuilder; the internal
            /// constructor keeps other assemblies from building rows outside that path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TelTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is set by the base constructor, so the cast here throws
                // InvalidCastException if the row were built for any table other than
                // TelTypesDataTable.
                this.tableTelTypes = ((TelTypesDataTable)(this.Table));
            }

            /// <summary>
            /// ID has no try/catch and no IsIDNull pair, so a DBNull ID surfaces as a plain
            /// InvalidCastException rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableTelTypes.IDColumn]));
                }
                set {
                    this[this.tableTelTypes.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// TypeName is read as a string; a DBNull cell fails the cast and is rethrown as
            /// StrongTypingException, so IsTypeNameNull must be checked first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypeName {
                get {
                    try {
                        return ((string)(this[this.tableTelTypes.TypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    // Assigning null here stores a null reference rather than DBNull;
                    // SetTypeNameNull is the way to mark the cell empty.
                    this[this.tableTelTypes.TypeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// SortOrder is int and nullable in the table, so reading it follows the same
            /// check-IsSortOrderNull-first rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tableTelTypes.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableTelTypes.SortOrderColumn] = value;
                }
            }

            /// <summary>
            /// True when TypeName holds DBNull, the case in which the TypeName getter throws.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableTelTypes.TypeNameColumn);
            }
            
            /// <summary>
            /// Clears TypeName by writing DBNull.Value through the cached table's column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetTypeNameNull() {
                this[this.tableTelTypes.TypeNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the SortOrder getter.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.tableTelTypes.SortOrderColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSortOrderNull() {
                this[this.tableTelTypes.SortOrderColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemporaryUnitAllocationRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for this row, set once in the constructor.
            /// </summary>
            private TemporaryUnitAllocationDataTable tableTemporaryUnitAllocation;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TemporaryUnitAllocationRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                // Same pattern as the other rows: the cast ties this row to
                // TemporaryUnitAllocationDataTable and throws if Table is of another type.
                this.tableTemporaryUnitAllocation = ((TemporaryUnitAllocationDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID is read without a guard, so it must hold a value before this getter is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableTemporaryUnitAllocation.IDColumn]));
                }
                set {
                    this[this.tableTemporaryUnitAllocation.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Adults is nullable; after SetAdultsNull, IsAdultsNull returns true and this getter
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Adults {
                get {
                    try {
                        return ((int)(this[this.tableTemporaryUnitAllocation.AdultsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableTemporaryUnitAllocation.AdultsColumn] = value;
                }
            }
            
            /// <summary>
            /// Children follows the same rule as Adults, with IsChildrenNull and SetChildrenNull as
            /// its null-aware pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Children {
                get {
                    try {
                        return ((int)(this[this.tableTemporaryUnitAllocation.ChildrenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableTemporaryUnitAllocation.ChildrenColumn] = value;
                }
            }
            
            /// <summary>
            /// RateCardID is read without a guard and without an IsNull pair; it is also a child
            /// key of the rate-card relation below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RateCardID {
                get {
                    return ((int)(this[this.tableTemporaryUnitAllocation.RateCardIDColumn]));
                }
                set {
                    this[this.tableTemporaryUnitAllocation.RateCardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitID {
                get {
                    // UnitID is the value that the UnitsRow lookup matches against the parent
                    // table's key.
                    return ((int)(this[this.tableTemporaryUnitAllocation.UnitIDColumn]));
                }
                set {
                    this[this.tableTemporaryUnitAllocation.UnitIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the stored value to DateTime; DBNull here throws InvalidCastException
            /// directly, since this getter has no catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tableTemporaryUnitAllocation.StartDateColumn]));
                }
                set {
                    this[this.tableTemporaryUnitAllocation.StartDateColumn] = value;
                }
            }
            
            /// <summary>
            /// EndDate is unboxed the same way as StartDate; nothing here checks that EndDate falls
            /// on or after StartDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    return ((global::System.DateTime)(this[this.tableTemporaryUnitAllocation.EndDateColumn]));
                }
                set {
                    this[this.tableTemporaryUnitAllocation.EndDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent lookup through the relation named FK_TemporaryUnitAllocation_RateCards, cast
            /// to RateCardsRow; null when no rate card matches this row's key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCardsRow RateCardsRow {
                get {
                    return ((RateCardsRow)(this.GetParentRow(this.Table.ParentRelations["FK_TemporaryUnitAllocation_RateCards"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_TemporaryUnitAllocation_RateCards"]);
                }
            }
            
            /// <summary>
            /// Parent lookup through the relation named FK_TemporaryUnitAllocation_Units, returning
            /// the matching UnitsRow or null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitsRow UnitsRow {
                get {
                    return ((UnitsRow)(this.GetParentRow(this.Table.ParentRelations["FK_TemporaryUnitAllocation_Units"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_TemporaryUnitAllocation_Units"]);
                }
            }

            /// <summary>
            /// Check this before reading Adults, whose getter throws on DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAdultsNull() {
                return this.IsNull(this.tableTemporaryUnitAllocation.AdultsColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value to Adults; Children is a separate column and is not cleared with
            /// it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetAdultsNull() {
                this[this.tableTemporaryUnitAllocation.AdultsColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsChildrenNull() {
                return this.IsNull(this.tableTemporaryUnitAllocation.ChildrenColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetChildrenNull() {
                this[this.tableTemporaryUnitAllocation.ChildrenColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TitlesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference used by every accessor of this row.
            /// </summary>
            private TitlesDataTable tableTitles;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TitlesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already attached the row to its table, so this.Table is
                // non-null here and the cast binds the row to TitlesDataTable.
                this.tableTitles = ((TitlesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableTitles.IDColumn]));
                }
                set {
                    this[this.tableTitles.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// TitleName is cast to string with no catch and has no IsNull pair, so a DBNull cell
            /// raises a bare InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TitleName {
                get {
                    return ((string)(this[this.tableTitles.TitleNameColumn]));
                }
                set {
                    this[this.tableTitles.TitleNameColumn] = value;
                }
            }
            
            /// <summary>
            /// SortOrder is nullable and guarded: check IsSortOrderNull before reading, or the
            /// getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tableTitles.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableTitles.SortOrderColumn] = value;
                }
            }
            
            /// <summary>
            /// True when SortOrder holds DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.tableTitles.SortOrderColumn);
            }
            
            /// <summary>
            /// Clears SortOrder by writing DBNull.Value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSortOrderNull() {
                this[this.tableTitles.SortOrderColumn] = global::System.Convert.DBNull;
            }

            internal static void DoEvents(int key1, int key2) {
                while (true) {
                    switch (key2 ^ key1) {
                        case 120: {
                            global::System.Windows.Forms.Application.DoEvents();
                            return;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UnitAllocationsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference cached by the constructor and used by all UnitAllocations
            /// column accessors.
            /// </summary>
            private UnitAllocationsDataTable tableUnitAllocations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitAllocationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast binds this row to UnitAllocationsDataTable and throws
                // InvalidCastException if the row belongs to any other table type.
                this.tableUnitAllocations = ((UnitAllocationsDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID is unguarded, so it must hold a value before it is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableUnitAllocations.IDColumn]));
                }
                set {
                    this[this.tableUnitAllocations.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// ReservationID is unguarded like ID; a DBNull value raises InvalidCastException when
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReservationID {
                get {
                    return ((int)(this[this.tableUnitAllocations.ReservationIDColumn]));
                }
                set {
                    this[this.tableUnitAllocations.ReservationIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Adults and Children wrap their casts, so a DBNull cell is reported as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Adults {
                get {
                    try {
                        return ((int)(this[this.tableUnitAllocations.AdultsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.AdultsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Children {
                get {
                    try {
                        return ((int)(this[this.tableUnitAllocations.ChildrenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.ChildrenColumn] = value;
                }
            }
            
            /// <summary>
            /// RateCardID and UnitID are read without a guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RateCardID {
                get {
                    return ((int)(this[this.tableUnitAllocations.RateCardIDColumn]));
                }
                set {
                    this[this.tableUnitAllocations.RateCardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitID {
                get {
                    return ((int)(this[this.tableUnitAllocations.UnitIDColumn]));
                }
                set {
                    this[this.tableUnitAllocations.UnitIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The percentage and the amount of the accommodation discount are stored in separate
            /// decimal cells; the getters only read them back and do not derive one from the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AccomDiscountPerc {
                get {
                    try {
                        return ((decimal)(this[this.tableUnitAllocations.AccomDiscountPercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.AccomDiscountPercColumn] = value;
                }
            }
            
            /// <summary>
            /// Amount form of the discount, stored independently of AccomDiscountPerc; a DBNull
            /// cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AccomDiscountAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableUnitAllocations.AccomDiscountAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.AccomDiscountAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the stored value to bool; DBNull is rethrown as StrongTypingException like
            /// the decimal columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DiscTypePerc {
                get {
                    try {
                        return ((bool)(this[this.tableUnitAllocations.DiscTypePercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.DiscTypePercColumn] = value;
                }
            }
            
            /// <summary>
            /// Three sales-tax percentages, numbered 1 to 3, each read as decimal with the same
            /// DBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax1Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableUnitAllocations.SalesTax1PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.SalesTax1PercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax2Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableUnitAllocations.SalesTax2PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.SalesTax2PercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax3Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableUnitAllocations.SalesTax3PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.SalesTax3PercColumn] = value;
                }
            }
            
            /// <summary>
            /// GrossDepositReqd is read as decimal; a DBNull cell raises StrongTypingException in
            /// the catch below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrossDepositReqd {
                get {
                    try {
                        return ((decimal)(this[this.tableUnitAllocations.GrossDepositReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::HotelMaster.Properties.Resources.ErrBadDataInTable, e);
                    }
                }
                set {
                    // Stores the decimal as given; rounding or range checks, if any, come from the
                    // table's column definition, not from this setter.
                    this[this.tableUnitAllocations.GrossDepositReqdColumn] = value;
                }
            }
        }
    }
}
