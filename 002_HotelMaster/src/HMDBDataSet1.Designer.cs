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
                return this.IsNull(this.tableRateCodes.packageEndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpackageEndNull() {
                this[this.tableRateCodes.packageEndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscommisionableNull() {
                return this.IsNull(this.tableRateCodes.commisionableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcommisionableNull() {
                this[this.tableRateCodes.commisionableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstaxExemptNull() {
                return this.IsNull(this.tableRateCodes.taxExemptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettaxExemptNull() {
                this[this.tableRateCodes.taxExemptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArchivedNull() {
                return this.IsNull(this.tableRateCodes.ArchivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArchivedNull() {
                this[this.tableRateCodes.ArchivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspackageLimitedPeriodNull() {
                return this.IsNull(this.tableRateCodes.packageLimitedPeriodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpackageLimitedPeriodNull() {
                this[this.tableRateCodes.packageLimitedPeriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountApplicableNull() {
                return this.IsNull(this.tableRateCodes.discountApplicableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountApplicableNull() {
                this[this.tableRateCodes.discountApplicableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountAllNightsThroughoutNull() {
                return this.IsNull(this.tableRateCodes.discountAllNightsThroughoutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountAllNightsThroughoutNull() {
                this[this.tableRateCodes.discountAllNightsThroughoutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountOnceNull() {
                return this.IsNull(this.tableRateCodes.discountOnceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountOnceNull() {
                this[this.tableRateCodes.discountOnceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountOnceNightNumValueNull() {
                return this.IsNull(this.tableRateCodes.discountOnceNightNumValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountOnceNightNumValueNull() {
                this[this.tableRateCodes.discountOnceNightNumValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountThroughoutMultiplesNull() {
                return this.IsNull(this.tableRateCodes.discountThroughoutMultiplesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountThroughoutMultiplesNull() {
                this[this.tableRateCodes.discountThroughoutMultiplesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountThroughoutMultiplesValueNull() {
                return this.IsNull(this.tableRateCodes.discountThroughoutMultiplesValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountThroughoutMultiplesValueNull() {
                this[this.tableRateCodes.discountThroughoutMultiplesValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspackageExtrasNotesNull() {
                return this.IsNull(this.tableRateCodes.packageExtrasNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpackageExtrasNotesNull() {
                this[this.tableRateCodes.packageExtrasNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinNumWkndNightsNull() {
                return this.IsNull(this.tableRateCodes.MinNumWkndNightsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinNumWkndNightsNull() {
                this[this.tableRateCodes.MinNumWkndNightsColumn] = global::System.Convert.DBNull;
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
            
            private ReservationsDataTable tableReservations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReservationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReservations = ((ReservationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableReservations.IDColumn]));
                }
                set {
                    this[this.tableReservations.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GuestID {
                get {
                    try {
                        return ((int)(this[this.tableReservations.GuestIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'GuestID\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.GuestIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckInDate {
                get {
                    return ((global::System.DateTime)(this[this.tableReservations.CheckInDateColumn]));
                }
                set {
                    this[this.tableReservations.CheckInDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CheckOutDate {
                get {
                    return ((global::System.DateTime)(this[this.tableReservations.CheckOutDateColumn]));
                }
                set {
                    this[this.tableReservations.CheckOutDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MainUnit {
                get {
                    try {
                        return ((int)(this[this.tableReservations.MainUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'MainUnit\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.MainUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumRooms {
                get {
                    try {
                        return ((int)(this[this.tableReservations.NumRoomsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'NumRooms\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.NumRoomsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Adults {
                get {
                    try {
                        return ((int)(this[this.tableReservations.AdultsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Adults\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.AdultsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Children {
                get {
                    try {
                        return ((int)(this[this.tableReservations.ChildrenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Children\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.ChildrenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableReservations.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Status\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ItemsInSafe {
                get {
                    try {
                        return ((bool)(this[this.tableReservations.ItemsInSafeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafe\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.ItemsInSafeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ItemsInSafeDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReservations.ItemsInSafeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafeDate\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.ItemsInSafeDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemsInSafeDescr {
                get {
                    try {
                        return ((string)(this[this.tableReservations.ItemsInSafeDescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafeDescr\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.ItemsInSafeDescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ItemsInSafeReturned {
                get {
                    try {
                        return ((bool)(this[this.tableReservations.ItemsInSafeReturnedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafeReturned\' in der Tabelle \'Reservations\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableReservations.ItemsInSafeReturnedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ItemsInSafeRtnDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReservations.ItemsInSafeRtnDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'ItemsInSafeRtnDate\' in der Tabelle \'Reservations\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableReservations.ItemsInSafeRtnDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaymentStatus {
                get {
                    try {
                        return ((string)(this[this.tableReservations.PaymentStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'PaymentStatus\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.PaymentStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NetTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.NetTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'NetTotal\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.NetTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax1Total {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.SalesTax1TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'SalesTax1Total\' in der Tabelle \'Reservations\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableReservations.SalesTax1TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax2Total {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.SalesTax2TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'SalesTax2Total\' in der Tabelle \'Reservations\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableReservations.SalesTax2TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Salestax3Total {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.Salestax3TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Salestax3Total\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.Salestax3TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrossTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.GrossTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'GrossTotal\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.GrossTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NonAccomGrossTotal {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.NonAccomGrossTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'NonAccomGrossTotal\' in der Tabelle \'Reservations\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableReservations.NonAccomGrossTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FullAccountDiscountPerc {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.FullAccountDiscountPercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'FullAccountDiscountPerc\' in der Tabelle \'Reservations\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.FullAccountDiscountPercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FullAccountDiscountAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.FullAccountDiscountAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'FullAccountDiscountAmount\' in der Tabelle \'Reservations\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.FullAccountDiscountAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FullAccountDiscTypePerc {
                get {
                    try {
                        return ((bool)(this[this.tableReservations.FullAccountDiscTypePercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'FullAccountDiscTypePerc\' in der Tabelle \'Reservations\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.FullAccountDiscTypePercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WriteOffAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.WriteOffAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'WriteOffAmount\' in der Tabelle \'Reservations\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableReservations.WriteOffAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime WriteOffDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableReservations.WriteOffDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'WriteOffDate\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.WriteOffDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrossDepositReqd {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.GrossDepositReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'GrossDepositReqd\' in der Tabelle \'Reservations\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableReservations.GrossDepositReqdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountPaid {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.AmountPaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'AmountPaid\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.AmountPaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Balance {
                get {
                    try {
                        return ((decimal)(this[this.tableReservations.BalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Balance\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.BalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DietReqName {
                get {
                    try {
                        return ((string)(this[this.tableReservations.DietReqNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'DietReqName\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.DietReqNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DietID {
                get {
                    try {
                        return ((int)(this[this.tableReservations.DietIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'DietID\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.DietIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Allergies {
                get {
                    try {
                        return ((string)(this[this.tableReservations.AllergiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für das Feld \'Allergies\' in der Tabelle \'Reservations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableReservations.AllergiesColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
