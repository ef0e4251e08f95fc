namespace HotelMaster {
    using System;
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupBookingsRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyOrgNull() {
                return this.IsNull(this.tableGroupBookings.CompanyOrgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyOrgNull() {
                this[this.tableGroupBookings.CompanyOrgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress1Null() {
                return this.IsNull(this.tableGroupBookings.Address1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress1Null() {
                this[this.tableGroupBookings.Address1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress2Null() {
                return this.IsNull(this.tableGroupBookings.Address2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress2Null() {
                this[this.tableGroupBookings.Address2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTownCityNull() {
                return this.IsNull(this.tableGroupBookings.TownCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTownCityNull() {
                this[this.tableGroupBookings.TownCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionStateNull() {
                return this.IsNull(this.tableGroupBookings.RegionStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionStateNull() {
                this[this.tableGroupBookings.RegionStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostcodeZIPNull() {
                return this.IsNull(this.tableGroupBookings.PostcodeZIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostcodeZIPNull() {
                this[this.tableGroupBookings.PostcodeZIPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tableGroupBookings.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tableGroupBookings.CountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactEmailNull() {
                return this.IsNull(this.tableGroupBookings.ContactEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactEmailNull() {
                this[this.tableGroupBookings.ContactEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactTelNumberNull() {
                return this.IsNull(this.tableGroupBookings.ContactTelNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactTelNumberNull() {
                this[this.tableGroupBookings.ContactTelNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactFaxNoNull() {
                return this.IsNull(this.tableGroupBookings.ContactFaxNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactFaxNoNull() {
                this[this.tableGroupBookings.ContactFaxNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.tableGroupBookings.NotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.tableGroupBookings.NotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssocGuestIDNull() {
                return this.IsNull(this.tableGroupBookings.AssocGuestIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssocGuestIDNull() {
                this[this.tableGroupBookings.AssocGuestIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstCheckInDateNull() {
                return this.IsNull(this.tableGroupBookings.FirstCheckInDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstCheckInDateNull() {
                this[this.tableGroupBookings.FirstCheckInDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastCheckOutDateNull() {
                return this.IsNull(this.tableGroupBookings.LastCheckOutDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastCheckOutDateNull() {
                this[this.tableGroupBookings.LastCheckOutDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdultsNull() {
                return this.IsNull(this.tableGroupBookings.AdultsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdultsNull() {
                this[this.tableGroupBookings.AdultsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChildrenNull() {
                return this.IsNull(this.tableGroupBookings.ChildrenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChildrenNull() {
                this[this.tableGroupBookings.ChildrenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumUnitsNull() {
                return this.IsNull(this.tableGroupBookings.NumUnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumUnitsNull() {
                this[this.tableGroupBookings.NumUnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewResFullDiscPercNull() {
                return this.IsNull(this.tableGroupBookings.NewResFullDiscPercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewResFullDiscPercNull() {
                this[this.tableGroupBookings.NewResFullDiscPercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewResAccomDiscPercNull() {
                return this.IsNull(this.tableGroupBookings.NewResAccomDiscPercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewResAccomDiscPercNull() {
                this[this.tableGroupBookings.NewResAccomDiscPercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewResDepositToChargeNull() {
                return this.IsNull(this.tableGroupBookings.NewResDepositToChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewResDepositToChargeNull() {
                this[this.tableGroupBookings.NewResDepositToChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewResAccomToChargeNull() {
                return this.IsNull(this.tableGroupBookings.NewResAccomToChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewResAccomToChargeNull() {
                this[this.tableGroupBookings.NewResAccomToChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewResFullToChargeNull() {
                return this.IsNull(this.tableGroupBookings.NewResFullToChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewResFullToChargeNull() {
                this[this.tableGroupBookings.NewResFullToChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBookingConfIDNull() {
                return this.IsNull(this.tableGroupBookings.BookingConfIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBookingConfIDNull() {
                this[this.tableGroupBookings.BookingConfIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBookingConfDateNull() {
                return this.IsNull(this.tableGroupBookings.BookingConfDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBookingConfDateNull() {
                this[this.tableGroupBookings.BookingConfDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBookingAgentNull() {
                return this.IsNull(this.tableGroupBookings.BookingAgentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBookingAgentNull() {
                this[this.tableGroupBookings.BookingAgentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBookingAgentRefNull() {
                return this.IsNull(this.tableGroupBookings.BookingAgentRefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBookingAgentRefNull() {
                this[this.tableGroupBookings.BookingAgentRefColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GuestAccountPaymentsRow : global::System.Data.DataRow {
            private GuestAccountPaymentsDataTable tableGuestAccountPayments;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GuestAccountPaymentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGuestAccountPayments = ((GuestAccountPaymentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableGuestAccountPayments.IDColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GuestID {
                get {
                    return ((int)(this[this.tableGuestAccountPayments.GuestIDColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.GuestIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PaymentDate {
                get {
                    return ((global::System.DateTime)(this[this.tableGuestAccountPayments.PaymentDateColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.PaymentDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentTypeID {
                get {
                    return ((int)(this[this.tableGuestAccountPayments.PaymentTypeIDColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.PaymentTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayOffAmount {
                get {
                    return ((decimal)(this[this.tableGuestAccountPayments.PayOffAmountColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.PayOffAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMethSurPerc {
                get {
                    return ((decimal)(this[this.tableGuestAccountPayments.PayMethSurPercColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.PayMethSurPercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PayMethSurAmount {
                get {
                    return ((decimal)(this[this.tableGuestAccountPayments.PayMethSurAmountColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.PayMethSurAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalPayment {
                get {
                    return ((decimal)(this[this.tableGuestAccountPayments.TotalPaymentColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.TotalPaymentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string POSReceipt {
                get {
                    try {
                        return ((string)(this[this.tableGuestAccountPayments.POSReceiptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuestAccountPayments.POSReceiptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PaymentNotRefund {
                get {
                    return ((bool)(this[this.tableGuestAccountPayments.PaymentNotRefundColumn]));
                }
                set {
                    this[this.tableGuestAccountPayments.PaymentNotRefundColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RebalanceResID {
                get {
                    try {
                        return ((int)(this[this.tableGuestAccountPayments.RebalanceResIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuestAccountPayments.RebalanceResIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuestsRow GuestsRow {
                get {
                    return ((GuestsRow)(this.GetParentRow(this.Table.ParentRelations["FK_GuestAccountPayments_Guests"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_GuestAccountPayments_Guests"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentTypesRow PaymentTypesRow {
                get {
                    return ((PaymentTypesRow)(this.GetParentRow(this.Table.ParentRelations["FK_GuestAccountPayments_PaymentTypes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_GuestAccountPayments_PaymentTypes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOSReceiptNull() {
                return this.IsNull(this.tableGuestAccountPayments.POSReceiptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOSReceiptNull() {
                this[this.tableGuestAccountPayments.POSReceiptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRebalanceResIDNull() {
                return this.IsNull(this.tableGuestAccountPayments.RebalanceResIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRebalanceResIDNull() {
                this[this.tableGuestAccountPayments.RebalanceResIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GuestDocumentsRow : global::System.Data.DataRow {
            private GuestDocumentsDataTable tableGuestDocuments;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GuestDocumentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGuestDocuments = ((GuestDocumentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableGuestDocuments.IDColumn]));
                }
                set {
                    this[this.tableGuestDocuments.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableGuestDocuments.NameColumn]));
                }
                set {
                    this[this.tableGuestDocuments.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Filename {
                get {
                    return ((string)(this[this.tableGuestDocuments.FilenameColumn]));
                }
                set {
                    this[this.tableGuestDocuments.FilenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GuestID {
                get {
                    return ((int)(this[this.tableGuestDocuments.GuestIDColumn]));
                }
                set {
                    this[this.tableGuestDocuments.GuestIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuestsRow GuestsRow {
                get {
                    return ((GuestsRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitAllocations_Guests1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitAllocations_Guests1"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GuestsRow : global::System.Data.DataRow {
            private GuestsDataTable Ⴅ;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GuestsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.Ⴅ = ((GuestsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.Ⴅ.IDColumn]));
                }
                set {
                    this[this.Ⴅ.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Archived {
                get {
                    try {
                        return ((bool)(this[this.Ⴅ.ArchivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.ArchivedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    return ((string)(this[this.Ⴅ.LastNameColumn]));
                }
                set {
                    this[this.Ⴅ.LastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartnerFullName {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.PartnerFullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.PartnerFullNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Title {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherTitle {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.OtherTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.OtherTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Gender {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.GenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address1 {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.Address1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.Address1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address2 {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.Address2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.Address2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address3 {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.Address3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.Address3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CityRegion {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.CityRegionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CityRegionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostcodeZIP {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.PostcodeZIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.PostcodeZIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CountryColumn] = value;
                }
            }
        }
    }
}
