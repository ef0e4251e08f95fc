/*
 * Typed row classes for several tables of HMDBDataSet wrap ADO.NET DataRow so callers read and
 * write columns as typed properties instead of untyped objects. Each row keeps the typed table
 * that built it and reaches every value through that table's column objects. A nullable column has
 * three parts: a getter that turns a failed unboxing of DBNull into a StrongTypingException, and
 * an IsXNull/SetXNull pair that callers should use before reading. Rows link to each other through
 * relations looked up by name, which give typed child arrays and parent properties that can be
 * read or reassigned. The values live in the underlying DataTable, so every setter goes through
 * its indexer, with its change events and constraint checks.
 */
namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DepartmentsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Returns the ExtraItemRecords rows whose key matches this department through the
            /// relation named "Departments_ExtraItemRecords". When the table has no relation by
            /// that name, the collection's string indexer yields null, and the method returns an
            /// empty array instead of failing. A department with three linked records gives an
            /// array of length 3, and one with none gives length 0. DataRow.GetChildRows builds a
            /// new array on each call, so changing the array does not add or remove rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExtraItemRecordsRow[] GetExtraItemRecordsRows() {
                // The relation name is written out twice, here and in the call below, so both
                // copies must stay the same string.
                if ((this.Table.ChildRelations["Departments_ExtraItemRecords"] == null)) {
                    return new ExtraItemRecordsRow[0];
                }
                else {
                    // The cast converts the whole array at once, not element by element. It works
                    // only when the child table hands back an array whose element type is
                    // ExtraItemRecordsRow.
                    return ((ExtraItemRecordsRow[])(base.GetChildRows(this.Table.ChildRelations["Departments_ExtraItemRecords"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ExtraItemRecordsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table cached once in the constructor. Every property and null helper below
            /// takes its column objects from it, so the row stays bound to the table that built it.
            /// </summary>
            private ExtraItemRecordsDataTable tableExtraItemRecords;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows come from the
            /// table's own row factory and not from new in calling code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExtraItemRecordsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already attached the row to its table, which is why
                // this.Table can be cast here. A table of any other type would make the cast throw
                // InvalidCastException.
                this.tableExtraItemRecords = ((ExtraItemRecordsDataTable)(this.Table));
            }
            
            /// <summary>
            /// ID is read with a plain unboxing cast and no catch. A DBNull here surfaces as a bare
            /// InvalidCastException rather than StrongTypingException, and there is no IsIDNull
            /// helper to test first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableExtraItemRecords.IDColumn]));
                }
                set {
                    this[this.tableExtraItemRecords.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// The catch in this getter is what turns a DBNull into a StrongTypingException that
            /// names the column. When the value may be missing, call IsExtraItemNameNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraItemName {
                get {
                    try {
                        return ((string)(this[this.tableExtraItemRecords.ExtraItemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed on as the inner exception,
                        // so the failed cast stays visible to whoever catches this.
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'ExtraItemName\' from current row as it is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.ExtraItemNameColumn] = value;
                }
            }
            
            /// <summary>
            /// DeptID, AccountTypeID and UnitAllocationID follow the same pattern as ID: ints read
            /// without a catch and without null helpers. A DBNull in any of them raises
            /// InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeptID {
                get {
                    return ((int)(this[this.tableExtraItemRecords.DeptIDColumn]));
                }
                set {
                    this[this.tableExtraItemRecords.DeptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeID {
                get {
                    return ((int)(this[this.tableExtraItemRecords.AccountTypeIDColumn]));
                }
                set {
                    this[this.tableExtraItemRecords.AccountTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitAllocationID {
                get {
                    return ((int)(this[this.tableExtraItemRecords.UnitAllocationIDColumn]));
                }
                set {
                    this[this.tableExtraItemRecords.UnitAllocationIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing to DateTime needs the stored object to be exactly a boxed DateTime.
            /// Anything else, DBNull included, lands in the catch and is reported with this
            /// message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExtraDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableExtraItemRecords.ExtraDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'ExtraDate\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.ExtraDateColumn] = value;
                }
            }
            
            /// <summary>
            /// This UnitCharge is decimal, while ExtraItemTaskTypesRow.UnitCharge is double.
            /// Copying a task type's charge into a record therefore needs an explicit conversion;
            /// for example, (decimal)2.5 gives 2.5m.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnitCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.UnitChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'UnitCharge\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.UnitChargeColumn] = value;
                }
            }
            
            /// <summary>
            /// Units is decimal, so a fractional quantity such as 1.5 is stored exactly as given.
            /// An unboxing cast of a boxed int or double to decimal would fail the same way DBNull
            /// does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Units {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'Units\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.UnitsColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalCharge, the tax amounts, NetCharge and GrossCharge are stored values only.
            /// Nothing in this class derives one from another or keeps them consistent, so code
            /// that changes one figure must set the related ones itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.TotalChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'TotalCharge\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.TotalChargeColumn] = value;
                }
            }
            
            /// <summary>
            /// The three sales taxes are independent pairs of a percentage and an amount, each pair
            /// with its own null helpers. A rate of 0 and a missing rate are different states, and
            /// only IsSalesTax1PercNull tells them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax1Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.SalesTax1PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'SalesTax1Perc\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.SalesTax1PercColumn] = value;
                }
            }
            
            /// <summary>
            /// The tax amount has its own null state, separate from the percentage, so a row can
            /// hold a rate with no amount or an amount with no rate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax1Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.SalesTax1AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'SalesTax1Amount\' from current row as it is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.SalesTax1AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Second tax slot. It matches the first in type, catch and null helpers, so a change
            /// to one slot usually has to be made to all three.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax2Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.SalesTax2PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'SalesTax2Perc\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.SalesTax2PercColumn] = value;
                }
            }
            
            /// <summary>
            /// The second tax amount, stored and nulled independently of SalesTax2Perc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax2Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.SalesTax2AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'SalesTax2Amount\' from current row as it is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.SalesTax2AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Third tax slot percentage, with the same DBNull handling as the first two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax3Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.SalesTax3PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'SalesTax3Perc\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.SalesTax3PercColumn] = value;
                }
            }
            
            /// <summary>
            /// The third tax amount, independent of SalesTax3Perc and of the other slots.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax3Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.SalesTax3AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'SalesTax3Amount\' from current row as it is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.SalesTax3AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// NetCharge is read from its own column and is not computed from the other charges or
            /// the taxes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NetCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.NetChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'NetCharge\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.NetChargeColumn] = value;
                }
            }
            
            /// <summary>
            /// GrossCharge is likewise a stored column, and only code outside this class keeps it
            /// in step with NetCharge and the taxes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrossCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableExtraItemRecords.GrossChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'GrossCharge\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemRecords.GrossChargeColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter follows the relation "AccountTypes_ExtraItemRecords" and returns the
            /// parent row whose key matches this row's key values, or null when none matches. The
            /// setter copies the parent's key values into this row's columns of that relation,
            /// which relinks the row without writing the key by hand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountTypesRow AccountTypesRow {
                get {
                    return ((AccountTypesRow)(this.GetParentRow(this.Table.ParentRelations["AccountTypes_ExtraItemRecords"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["AccountTypes_ExtraItemRecords"]);
                }
            }
            
            /// <summary>
            /// This property and DepartmentsRow.GetExtraItemRecordsRows use the same relation name,
            /// so they are two views of the same link. After this property is set to another
            /// department, the row shows up in that department's child array and no longer in the
            /// old one's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentsRow DepartmentsRow {
                get {
                    return ((DepartmentsRow)(this.GetParentRow(this.Table.ParentRelations["Departments_ExtraItemRecords"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Departments_ExtraItemRecords"]);
                }
            }
            
            /// <summary>
            /// Parent link through "UnitAllocations_ExtraItemRecords". As with the other parent
            /// properties, the getter returns null when no matching parent row is present in the
            /// data set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitAllocationsRow UnitAllocationsRow {
                get {
                    return ((UnitAllocationsRow)(this.GetParentRow(this.Table.ParentRelations["UnitAllocations_ExtraItemRecords"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["UnitAllocations_ExtraItemRecords"]);
                }
            }
            
            /// <summary>
            /// DataRow.IsNull is checked against the column object without casting, so this method
            /// does not throw when the value is DBNull and is the check to make before reading
            /// ExtraItemName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraItemNameNull() {
                return this.IsNull(this.tableExtraItemRecords.ExtraItemNameColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, the DBNull.Value singleton, through the same indexer the
            /// setter uses. Afterwards IsExtraItemNameNull returns true, and the ExtraItemName
            /// getter throws StrongTypingException until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraItemNameNull() {
                this[this.tableExtraItemRecords.ExtraItemNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading ExtraDate, because a missing date cannot be shown as a
            /// DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraDateNull() {
                return this.IsNull(this.tableExtraItemRecords.ExtraDateColumn);
            }
            
            /// <summary>
            /// Clears the date. Change events and constraint checks run just as they do for a
            /// normal assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraDateNull() {
                this[this.tableExtraItemRecords.ExtraDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The null check that goes with the decimal UnitCharge of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitChargeNull() {
                return this.IsNull(this.tableExtraItemRecords.UnitChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitChargeNull() {
                this[this.tableExtraItemRecords.UnitChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tableExtraItemRecords.UnitsColumn);
            }
            
            /// <summary>
            /// Example: after SetUnitsNull, IsUnitsNull returns true and reading Units throws
            /// StrongTypingException; assigning Units = 2 makes IsUnitsNull return false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tableExtraItemRecords.UnitsColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing TotalCharge leaves the other charge and tax columns as they were, because
            /// no helper touches more than one column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalChargeNull() {
                return this.IsNull(this.tableExtraItemRecords.TotalChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalChargeNull() {
                this[this.tableExtraItemRecords.TotalChargeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each tax slot's percentage and amount have separate helpers, so clearing a rate
            /// leaves its amount in place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax1PercNull() {
                return this.IsNull(this.tableExtraItemRecords.SalesTax1PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax1PercNull() {
                this[this.tableExtraItemRecords.SalesTax1PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax1AmountNull() {
                return this.IsNull(this.tableExtraItemRecords.SalesTax1AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax1AmountNull() {
                this[this.tableExtraItemRecords.SalesTax1AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax2PercNull() {
                return this.IsNull(this.tableExtraItemRecords.SalesTax2PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax2PercNull() {
                this[this.tableExtraItemRecords.SalesTax2PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax2AmountNull() {
                return this.IsNull(this.tableExtraItemRecords.SalesTax2AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax2AmountNull() {
                this[this.tableExtraItemRecords.SalesTax2AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax3PercNull() {
                return this.IsNull(this.tableExtraItemRecords.SalesTax3PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax3PercNull() {
                this[this.tableExtraItemRecords.SalesTax3PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax3AmountNull() {
                return this.IsNull(this.tableExtraItemRecords.SalesTax3AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax3AmountNull() {
                this[this.tableExtraItemRecords.SalesTax3AmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers tell a missing net charge from a stored zero before reading NetCharge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetChargeNull() {
                return this.IsNull(this.tableExtraItemRecords.NetChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetChargeNull() {
                this[this.tableExtraItemRecords.NetChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrossChargeNull() {
                return this.IsNull(this.tableExtraItemRecords.GrossChargeColumn);
            }
            
            /// <summary>
            /// Sets only GrossCharge to DBNull. NetCharge and TotalCharge must be cleared on their
            /// own if they should go too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrossChargeNull() {
                this[this.tableExtraItemRecords.GrossChargeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ExtraItemTaskTypesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table cached in the constructor, used for every column access in this row
            /// class.
            /// </summary>
            private ExtraItemTaskTypesDataTable tableExtraItemTaskTypes;
            
            /// <summary>
            /// Built only by the table's row factory. The cast below ties the row to
            /// ExtraItemTaskTypesDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExtraItemTaskTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableExtraItemTaskTypes = ((ExtraItemTaskTypesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Read without a catch and with no null helpers, so a DBNull ID raises
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableExtraItemTaskTypes.IDColumn]));
                }
                set {
                    this[this.tableExtraItemTaskTypes.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// An int with no null helpers. The linked AccountTypesRow parent is reached through
            /// the relation property further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeID {
                get {
                    return ((int)(this[this.tableExtraItemTaskTypes.AccountTypeIDColumn]));
                }
                set {
                    this[this.tableExtraItemTaskTypes.AccountTypeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Text name of the task type. Check IsTypeNameNull before reading, or expect
            /// StrongTypingException for a missing value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypeName {
                get {
                    try {
                        return ((string)(this[this.tableExtraItemTaskTypes.TypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'TypeName\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemTaskTypes.TypeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as double here, unlike the decimal UnitCharge of ExtraItemRecordsRow. The
            /// unboxing cast accepts only a boxed double, so any other stored type falls into the
            /// catch just as DBNull does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UnitCharge {
                get {
                    try {
                        return ((double)(this[this.tableExtraItemTaskTypes.UnitChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'UnitCharge\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtraItemTaskTypes.UnitChargeColumn] = value;
                }
            }
            
            /// <summary>
            /// Its relation is named "FK_ExtraItemTaskTypes_AccountTypes", in a different naming
            /// pattern from "AccountTypes_ExtraItemRecords". The lookup is by exact string, so the
            /// two names cannot be used in place of each other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountTypesRow AccountTypesRow {
                get {
                    return ((AccountTypesRow)(this.GetParentRow(this.Table.ParentRelations["FK_ExtraItemTaskTypes_AccountTypes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ExtraItemTaskTypes_AccountTypes"]);
                }
            }
            
            /// <summary>
            /// A missing name and an empty string are different values; only this method tells
            /// whether the column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tableExtraItemTaskTypes.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNameNull() {
                this[this.tableExtraItemTaskTypes.TypeNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the double UnitCharge column for DBNull, so callers can choose a default
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitChargeNull() {
                return this.IsNull(this.tableExtraItemTaskTypes.UnitChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitChargeNull() {
                this[this.tableExtraItemTaskTypes.UnitChargeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FeaturesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table cached once in the constructor, used for every column access of a
            /// feature row.
            /// </summary>
            private FeaturesDataTable tableFeatures;
            
            /// <summary>
            /// Built only by the table's row factory, as for the other row classes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FeaturesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFeatures = ((FeaturesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Like the other ID properties, it is read without a catch and has no null helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableFeatures.IDColumn]));
                }
                set {
                    this[this.tableFeatures.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Missing names come back as a StrongTypingException; IsFeatureNameNull avoids it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FeatureName {
                get {
                    try {
                        return ((string)(this[this.tableFeatures.FeatureNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'FeatureName\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeatures.FeatureNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike ID, SortOrder is an int column that may hold DBNull. Its getter wraps the
            /// cast, and null helpers are provided, so code that orders features by it should
            /// decide where null entries go.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tableFeatures.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Could not get value for column \'SortOrder\' from current row as it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeatures.SortOrderColumn] = value;
                }
            }
            
            /// <summary>
            /// Checks FeatureName for DBNull without casting, so it never throws for a missing
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeatureNameNull() {
                return this.IsNull(this.tableFeatures.FeatureNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeatureNameNull() {
                this[this.tableFeatures.FeatureNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true for a feature with no sort position. Reading SortOrder in that state
            /// would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.tableFeatures.SortOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.tableFeatures.SortOrderColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Children through "FK_UnitFeatures_Features": the UnitFeaturesRow entries that point
            /// at this feature. A relation missing under that name gives an empty array rather than
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitFeaturesRow[] GetUnitFeaturesRows() {
                if ((this.Table.ChildRelations["FK_UnitFeatures_Features"] == null)) {
                    return new UnitFeaturesRow[0];
                }
                else {
                    return ((UnitFeaturesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_UnitFeatures_Features"])));
                }
            }
            
            /// <summary>
            /// Second child relation of a feature, "FK_UnitTypeStandardFeatures_Features". It
            /// returns an empty array for no relation or no matches, so callers can loop without a
            /// null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTypeStandardFeaturesRow[] GetUnitTypeStandardFeaturesRows() {
                if ((this.Table.ChildRelations["FK_UnitTypeStandardFeatures_Features"] == null)) {
                    return new UnitTypeStandardFeaturesRow[0];
                }
                else {
                    return ((UnitTypeStandardFeaturesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_UnitTypeStandardFeatures_Features"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FrequencyRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table cached for the single column this row exposes.
            /// </summary>
            private FrequencyDataTable tableFrequency;
            
            /// <summary>
            /// Built by the table's row factory. The cast ties the row to FrequencyDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FrequencyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFrequency = ((FrequencyDataTable)(this.Table));
            }
            
            /// <summary>
            /// The only column property of FrequencyRow. It is read without a catch, so a DBNull
            /// value raises InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableFrequency.IDColumn]));
                }
                set {
                    this[this.tableFrequency.IDColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
