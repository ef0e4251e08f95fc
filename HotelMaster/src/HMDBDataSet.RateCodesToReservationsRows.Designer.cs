#pragma warning disable 1591

namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RateCodesRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspackageEndNull() {
                return this.IsNull(this.Ⴓ.packageEndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpackageEndNull() {
                this[this.Ⴓ.packageEndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscommisionableNull() {
                return this.IsNull(this.Ⴓ.commisionableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcommisionableNull() {
                this[this.Ⴓ.commisionableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstaxExemptNull() {
                return this.IsNull(this.Ⴓ.taxExemptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettaxExemptNull() {
                this[this.Ⴓ.taxExemptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArchivedNull() {
                return this.IsNull(this.Ⴓ.ArchivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArchivedNull() {
                this[this.Ⴓ.ArchivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspackageLimitedPeriodNull() {
                return this.IsNull(this.Ⴓ.packageLimitedPeriodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpackageLimitedPeriodNull() {
                this[this.Ⴓ.packageLimitedPeriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountApplicableNull() {
                return this.IsNull(this.Ⴓ.discountApplicableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountApplicableNull() {
                this[this.Ⴓ.discountApplicableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountAllNightsThroughoutNull() {
                return this.IsNull(this.Ⴓ.discountAllNightsThroughoutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountAllNightsThroughoutNull() {
                this[this.Ⴓ.discountAllNightsThroughoutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountOnceNull() {
                return this.IsNull(this.Ⴓ.discountOnceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountOnceNull() {
                this[this.Ⴓ.discountOnceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountOnceNightNumValueNull() {
                return this.IsNull(this.Ⴓ.discountOnceNightNumValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountOnceNightNumValueNull() {
                this[this.Ⴓ.discountOnceNightNumValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountThroughoutMultiplesNull() {
                return this.IsNull(this.Ⴓ.discountThroughoutMultiplesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountThroughoutMultiplesNull() {
                this[this.Ⴓ.discountThroughoutMultiplesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountThroughoutMultiplesValueNull() {
                return this.IsNull(this.Ⴓ.discountThroughoutMultiplesValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountThroughoutMultiplesValueNull() {
                this[this.Ⴓ.discountThroughoutMultiplesValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspackageExtrasNotesNull() {
                return this.IsNull(this.Ⴓ.packageExtrasNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpackageExtrasNotesNull() {
                this[this.Ⴓ.packageExtrasNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinNumWkndNightsNull() {
                return this.IsNull(this.Ⴓ.MinNumWkndNightsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinNumWkndNightsNull() {
                this[this.Ⴓ.MinNumWkndNightsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HMDBDataSet.PackageExtraItemsRow[] GetPackageExtraItemsRows() {
                if ((this.Table.ChildRelations["FK_PackageExtraItems_RateCodes"] == null)) {
                    return new PackageExtraItemsRow[0];
                }
                else {
                    return ((PackageExtraItemsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_PackageExtraItems_RateCodes"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HMDBDataSet.RateCardsRow[] GetRateCardsRows() {
                if ((this.Table.ChildRelations["FK_RateCards_RateCodes"] == null)) {
                    return new RateCardsRow[0];
                }
                else {
                    return ((RateCardsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_RateCards_RateCodes"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReferrerTypesRow : global::System.Data.DataRow {
            
            private ReferrerTypesDataTable tableReferrerTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReferrerTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReferrerTypes = ((ReferrerTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableReferrerTypes.IDColumn]));
                }
                set {
                    this[this.tableReferrerTypes.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReferrerName {
                get {
                    return ((string)(this[this.tableReferrerTypes.ReferrerNameColumn]));
                }
                set {
                    this[this.tableReferrerTypes.ReferrerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tableReferrerTypes.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'SortOrder\' in der Tabelle \'ReferrerTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReferrerTypes.SortOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.tableReferrerTypes.SortOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.tableReferrerTypes.SortOrderColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReservationsRow : global::System.Data.DataRow {
            
            private ReservationsDataTable Ⴃ;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReservationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.Ⴃ = ((ReservationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.Ⴃ.IDColumn]));
                }
                set {
                    this[this.Ⴃ.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GuestID {
                get {
                    try {
                        return ((int)(this[this.Ⴃ.GuestIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'GuestID\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.GuestIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckInDate {
                get {
                    return ((global::System.DateTime)(this[this.Ⴃ.CheckInDateColumn]));
                }
                set {
                    this[this.Ⴃ.CheckInDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckOutDate {
                get {
                    return ((global::System.DateTime)(this[this.Ⴃ.CheckOutDateColumn]));
                }
                set {
                    this[this.Ⴃ.CheckOutDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MainUnit {
                get {
                    try {
                        return ((int)(this[this.Ⴃ.MainUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'MainUnit\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.MainUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumRooms {
                get {
                    try {
                        return ((int)(this[this.Ⴃ.NumRoomsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'NumRooms\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.NumRoomsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Adults {
                get {
                    try {
                        return ((int)(this[this.Ⴃ.AdultsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Adults\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.AdultsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Children {
                get {
                    try {
                        return ((int)(this[this.Ⴃ.ChildrenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Children\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.ChildrenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.Ⴃ.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Status\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ItemsInSafe {
                get {
                    try {
                        return ((bool)(this[this.Ⴃ.ItemsInSafeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafe\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.ItemsInSafeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ItemsInSafeDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴃ.ItemsInSafeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafeDate\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.ItemsInSafeDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemsInSafeDescr {
                get {
                    try {
                        return ((string)(this[this.Ⴃ.ItemsInSafeDescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafeDescr\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.ItemsInSafeDescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ItemsInSafeReturned {
                get {
                    try {
                        return ((bool)(this[this.Ⴃ.ItemsInSafeReturnedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafeReturned\' in der Tabelle \'Reservations\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.Ⴃ.ItemsInSafeReturnedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ItemsInSafeRtnDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴃ.ItemsInSafeRtnDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafeRtnDate\' in der Tabelle \'Reservations\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.Ⴃ.ItemsInSafeRtnDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaymentStatus {
                get {
                    try {
                        return ((string)(this[this.Ⴃ.PaymentStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'PaymentStatus\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.PaymentStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NetTotal {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.NetTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'NetTotal\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.NetTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax1Total {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.SalesTax1TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'SalesTax1Total\' in der Tabelle \'Reservations\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.Ⴃ.SalesTax1TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax2Total {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.SalesTax2TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'SalesTax2Total\' in der Tabelle \'Reservations\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.Ⴃ.SalesTax2TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Salestax3Total {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.Salestax3TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Salestax3Total\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.Salestax3TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrossTotal {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.GrossTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'GrossTotal\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.GrossTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NonAccomGrossTotal {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.NonAccomGrossTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'NonAccomGrossTotal\' in der Tabelle \'Reservations\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.Ⴃ.NonAccomGrossTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FullAccountDiscountPerc {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.FullAccountDiscountPercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'FullAccountDiscountPerc\' in der Tabelle \'Reservations\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.FullAccountDiscountPercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FullAccountDiscountAmount {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.FullAccountDiscountAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'FullAccountDiscountAmount\' in der Tabelle \'Reservations\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.FullAccountDiscountAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FullAccountDiscTypePerc {
                get {
                    try {
                        return ((bool)(this[this.Ⴃ.FullAccountDiscTypePercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'FullAccountDiscTypePerc\' in der Tabelle \'Reservations\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.FullAccountDiscTypePercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WriteOffAmount {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.WriteOffAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'WriteOffAmount\' in der Tabelle \'Reservations\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.Ⴃ.WriteOffAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime WriteOffDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴃ.WriteOffDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'WriteOffDate\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.WriteOffDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrossDepositReqd {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.GrossDepositReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'GrossDepositReqd\' in der Tabelle \'Reservations\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.Ⴃ.GrossDepositReqdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountPaid {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.AmountPaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'AmountPaid\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.AmountPaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Balance {
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.BalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Balance\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.BalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DietReqName {
                get {
                    try {
                        return ((string)(this[this.Ⴃ.DietReqNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'DietReqName\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.DietReqNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DietID {
                get {
                    try {
                        return ((int)(this[this.Ⴃ.DietIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'DietID\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.DietIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Allergies {
                get {
                    try {
                        return ((string)(this[this.Ⴃ.AllergiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Allergies\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴃ.AllergiesColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
