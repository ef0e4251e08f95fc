namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GuestsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelcomeNull() {
                return this.IsNull(this.Ⴅ.WelcomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelcomeNull() {
                this[this.Ⴅ.WelcomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.Ⴅ.NotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.Ⴅ.NotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageNull() {
                return this.IsNull(this.Ⴅ.ImageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageNull() {
                this[this.Ⴅ.ImageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpecialDietFamilyMemberNull() {
                return this.IsNull(this.Ⴅ.SpecialDietFamilyMemberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpecialDietFamilyMemberNull() {
                this[this.Ⴅ.SpecialDietFamilyMemberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpecialDietNull() {
                return this.IsNull(this.Ⴅ.SpecialDietColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpecialDietNull() {
                this[this.Ⴅ.SpecialDietColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllergiesNull() {
                return this.IsNull(this.Ⴅ.AllergiesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllergiesNull() {
                this[this.Ⴅ.AllergiesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDietaryNotesNull() {
                return this.IsNull(this.Ⴅ.DietaryNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDietaryNotesNull() {
                this[this.Ⴅ.DietaryNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherReqtsNull() {
                return this.IsNull(this.Ⴅ.OtherReqtsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOtherReqtsNull() {
                this[this.Ⴅ.OtherReqtsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCTypeNull() {
                return this.IsNull(this.Ⴅ.CCTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCTypeNull() {
                this[this.Ⴅ.CCTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCNameNull() {
                return this.IsNull(this.Ⴅ.CCNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCNameNull() {
                this[this.Ⴅ.CCNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCNumberNull() {
                return this.IsNull(this.Ⴅ.CCNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCNumberNull() {
                this[this.Ⴅ.CCNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCExpMnthNull() {
                return this.IsNull(this.Ⴅ.CCExpMnthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCExpMnthNull() {
                this[this.Ⴅ.CCExpMnthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCExpYrNull() {
                return this.IsNull(this.Ⴅ.CCExpYrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCExpYrNull() {
                this[this.Ⴅ.CCExpYrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCValidFromMonthNull() {
                return this.IsNull(this.Ⴅ.CCValidFromMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCValidFromMonthNull() {
                this[this.Ⴅ.CCValidFromMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCValidFromYearNull() {
                return this.IsNull(this.Ⴅ.CCValidFromYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCValidFromYearNull() {
                this[this.Ⴅ.CCValidFromYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCSecNumNull() {
                return this.IsNull(this.Ⴅ.CCSecNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCSecNumNull() {
                this[this.Ⴅ.CCSecNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCIssueNull() {
                return this.IsNull(this.Ⴅ.CCIssueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCIssueNull() {
                this[this.Ⴅ.CCIssueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseNomAccountNull() {
                return this.IsNull(this.Ⴅ.UseNomAccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseNomAccountNull() {
                this[this.Ⴅ.UseNomAccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAltChargeAccountNull() {
                return this.IsNull(this.Ⴅ.AltChargeAccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAltChargeAccountNull() {
                this[this.Ⴅ.AltChargeAccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferralSourceNull() {
                return this.IsNull(this.Ⴅ.ReferralSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferralSourceNull() {
                this[this.Ⴅ.ReferralSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferralTrackingCodeNull() {
                return this.IsNull(this.Ⴅ.ReferralTrackingCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferralTrackingCodeNull() {
                this[this.Ⴅ.ReferralTrackingCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplyDiscountsNull() {
                return this.IsNull(this.Ⴅ.ApplyDiscountsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplyDiscountsNull() {
                this[this.Ⴅ.ApplyDiscountsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllInclDiscountNull() {
                return this.IsNull(this.Ⴅ.AllInclDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllInclDiscountNull() {
                this[this.Ⴅ.AllInclDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccomOnlyDiscountNull() {
                return this.IsNull(this.Ⴅ.AccomOnlyDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccomOnlyDiscountNull() {
                this[this.Ⴅ.AccomOnlyDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountBalanceNull() {
                return this.IsNull(this.Ⴅ.AccountBalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountBalanceNull() {
                this[this.Ⴅ.AccountBalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuestAccountPaymentsRow[] GetGuestAccountPaymentsRows() {
                if ((this.Table.ChildRelations["AccountTypes_GuestAccountPayments"] == null)) {
                    return new GuestAccountPaymentsRow[0];
                }
                else {
                    return ((GuestAccountPaymentsRow[])(base.GetChildRows(this.Table.ChildRelations["AccountTypes_GuestAccountPayments"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuestDocumentsRow[] GetGuestDocumentsRows() {
                if ((this.Table.ChildRelations["UnitAllocations_GuestDocuments"] == null)) {
                    return new GuestDocumentsRow[0];
                }
                else {
                    return ((GuestDocumentsRow[])(base.GetChildRows(this.Table.ChildRelations["UnitAllocations_GuestDocuments"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReservationsRow[] GetReservationsRows() {
                if ((this.Table.ChildRelations["WebBookingAPIs_Reservations"] == null)) {
                    return new ReservationsRow[0];
                }
                else {
                    return ((ReservationsRow[])(base.GetChildRows(this.Table.ChildRelations["WebBookingAPIs_Reservations"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class HousekeepingRecordsRow : global::System.Data.DataRow {
            
            private HousekeepingRecordsDataTable tableHousekeepingRecords;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HousekeepingRecordsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHousekeepingRecords = ((HousekeepingRecordsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableHousekeepingRecords.IDColumn]));
                }
                set {
                    this[this.tableHousekeepingRecords.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitID {
                get {
                    return ((int)(this[this.tableHousekeepingRecords.UnitIDColumn]));
                }
                set {
                    this[this.tableHousekeepingRecords.UnitIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateTime {
                get {
                    return ((global::System.DateTime)(this[this.tableHousekeepingRecords.DateTimeColumn]));
                }
                set {
                    this[this.tableHousekeepingRecords.DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffCode {
                get {
                    try {
                        return ((string)(this[this.tableHousekeepingRecords.StaffCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error.Hotel.DataBase.ReservationMessage.637900505943627953", e);
                    }
                }
                set {
                    this[this.tableHousekeepingRecords.StaffCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tableHousekeepingRecords.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("AccountDueByColumnCaption", e);
                    }
                }
                set {
                    this[this.tableHousekeepingRecords.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Complete {
                get {
                    return ((bool)(this[this.tableHousekeepingRecords.CompleteColumn]));
                }
                set {
                    this[this.tableHousekeepingRecords.CompleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitsRow UnitsRow {
                get {
                    return ((UnitsRow)(this.GetParentRow(this.Table.ParentRelations["Units_HousekeepingRecords"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Units_HousekeepingRecords"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffCodeNull() {
                return this.IsNull(this.tableHousekeepingRecords.StaffCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffCodeNull() {
                this[this.tableHousekeepingRecords.StaffCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.tableHousekeepingRecords.NotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.tableHousekeepingRecords.NotesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PackageExtraItemsRow : global::System.Data.DataRow {
            
            private PackageExtraItemsDataTable tablePackageExtraItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PackageExtraItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePackageExtraItems = ((PackageExtraItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablePackageExtraItems.IDColumn]));
                }
                set {
                    this[this.tablePackageExtraItems.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RateCodeID {
                get {
                    return ((int)(this[this.tablePackageExtraItems.RateCodeIDColumn]));
                }
                set {
                    this[this.tablePackageExtraItems.RateCodeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountType {
                get {
                    try {
                        return ((string)(this[this.tablePackageExtraItems.AccountTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error.Hotel.DataBase.ReservationMessage.637900505854269256", e);
                    }
                }
                set {
                    this[this.tablePackageExtraItems.AccountTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraItemName {
                get {
                    return ((string)(this[this.tablePackageExtraItems.ExtraItemNameColumn]));
                }
                set {
                    this[this.tablePackageExtraItems.ExtraItemNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Units {
                get {
                    try {
                        return ((int)(this[this.tablePackageExtraItems.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("AdvertisingColumnCaption", e);
                    }
                }
                set {
                    this[this.tablePackageExtraItems.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCodesRow RateCodesRow {
                get {
                    return ((RateCodesRow)(this.GetParentRow(this.Table.ParentRelations["RateCodes_PackageExtraItems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RateCodes_PackageExtraItems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountTypeNull() {
                return this.IsNull(this.tablePackageExtraItems.AccountTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountTypeNull() {
                this[this.tablePackageExtraItems.AccountTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tablePackageExtraItems.UnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tablePackageExtraItems.UnitsColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PaymentsRow : global::System.Data.DataRow {
            
            private PaymentsDataTable tablePayments;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaymentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePayments = ((PaymentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablePayments.IDColumn]));
                }
                set {
                    this[this.tablePayments.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReservationID {
                get {
                    return ((int)(this[this.tablePayments.ReservationIDColumn]));
                }
                set {
                    this[this.tablePayments.ReservationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PaymentDate {
                get {
                    return ((global::System.DateTime)(this[this.tablePayments.PaymentDateColumn]));
                }
                set {
                    this[this.tablePayments.PaymentDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentTypeID {
                get {
                    return ((int)(this[this.tablePayments.PaymentTypeIDColumn]));
                }
                set {
                    this[this.tablePayments.PaymentTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayOffAmount {
                get {
                    try {
                        return ((decimal)(this[this.tablePayments.PayOffAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("AccountDueByColumnCaption", e);
                    }
                }
                set {
                    this[this.tablePayments.PayOffAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMethSurPerc {
                get {
                    try {
                        return ((decimal)(this[this.tablePayments.PayMethSurPercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("BalColumnCaption", e);
                    }
                }
                set {
                    this[this.tablePayments.PayMethSurPercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMethSurAmount {
                get {
                    return ((decimal)(this[this.tablePayments.PayMethSurAmountColumn]));
                }
                set {
                    this[this.tablePayments.PayMethSurAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalPayment {
                get {
                    return ((decimal)(this[this.tablePayments.TotalPaymentColumn]));
                }
                set {
                    this[this.tablePayments.TotalPaymentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string POSReceipt {
                get {
                    try {
                        return ((string)(this[this.tablePayments.POSReceiptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error.Hotel.DataBase.ReservationMessage.637900505972909883", e);
                    }
                }
                set {
                    this[this.tablePayments.POSReceiptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PaymentNotRefund {
                get {
                    return ((bool)(this[this.tablePayments.PaymentNotRefundColumn]));
                }
                set {
                    this[this.tablePayments.PaymentNotRefundColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DepartmentID {
                get {
                    try {
                        return ((int)(this[this.tablePayments.DepartmentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("BalColumnCaption", e);
                    }
                }
                set {
                    this[this.tablePayments.DepartmentIDColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
