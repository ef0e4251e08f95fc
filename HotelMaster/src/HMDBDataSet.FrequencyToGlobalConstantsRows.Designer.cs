namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FrequencyRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FrequencyName {
                get {
                    return ((string)(this[this.tableFrequency.FrequencyNameColumn]));
                }
                set {
                    this[this.tableFrequency.FrequencyNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GenderRow : global::System.Data.DataRow {
            
            private GenderDataTable tableGender;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GenderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGender = ((GenderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableGender.IDColumn]));
                }
                set {
                    this[this.tableGender.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sex {
                get {
                    return ((string)(this[this.tableGender.SexColumn]));
                }
                set {
                    this[this.tableGender.SexColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GlobalConstantsRow : global::System.Data.DataRow {
            
            private GlobalConstantsDataTable tableGlobalConstants;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GlobalConstantsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGlobalConstants = ((GlobalConstantsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableGlobalConstants.IDColumn]));
                }
                set {
                    this[this.tableGlobalConstants.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KennelName {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.KennelNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop63", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.KennelNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Add1 {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.Add1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop64", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.Add1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Add2 {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.Add2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop65", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.Add2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Town {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.TownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop66", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.TownColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CityRegion {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.CityRegionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop67", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.CityRegionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostcodeZIP {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.PostcodeZIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop68", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.PostcodeZIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop69", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.CountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TelNo {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.TelNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop70", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.TelNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FaxNo {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.FaxNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop71", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.FaxNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop72", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Website {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.WebsiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop73", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.WebsiteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BkngConfNotes {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.BkngConfNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("What would you like to appear at the bottom of a booking confirmation?" +
                                "", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.BkngConfNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InvoiceNotes {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.InvoiceNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("What would you like to appear at the bottom of a guest invoice?", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.InvoiceNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AutoBackup {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.AutoBackupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop74", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.AutoBackupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AmountsInclSalesTax {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.AmountsInclSalesTaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop75", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.AmountsInclSalesTaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DepositReqdToConfirm {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.DepositReqdToConfirmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop76", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.DepositReqdToConfirmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesTax1Name {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.SalesTax1NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop77", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SalesTax1NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax1Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableGlobalConstants.SalesTax1PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop78", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SalesTax1PercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesTax2Name {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.SalesTax2NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop79", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SalesTax2NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax2Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableGlobalConstants.SalesTax2PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop80", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SalesTax2PercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesTax3Name {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.SalesTax3NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop81", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SalesTax3NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax3Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableGlobalConstants.SalesTax3PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop82", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SalesTax3PercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LetterHead {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.LetterHeadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop83", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.LetterHeadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MaintainPerf {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.MaintainPerfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop84", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.MaintainPerfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PasswordLogin {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.PasswordLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop85", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.PasswordLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LogoFileName {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.LogoFileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop86", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.LogoFileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MonthChargingByDate {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.MonthChargingByDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop87", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.MonthChargingByDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MonthChargingByNumNightsValue {
                get {
                    try {
                        return ((int)(this[this.tableGlobalConstants.MonthChargingByNumNightsValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop88", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.MonthChargingByNumNightsValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FridayWkndCharging {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.FridayWkndChargingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop89", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.FridayWkndChargingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SaturdayWkndCharging {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SaturdayWkndChargingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop90", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SaturdayWkndChargingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SundayWkndCharging {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SundayWkndChargingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop91", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SundayWkndChargingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKEndStay {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKEndStayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop92", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKEndStayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKDuringStay {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKDuringStayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop93", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKDuringStayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKFreq {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKFreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop94", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKFreqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HKFreqValue {
                get {
                    try {
                        return ((int)(this[this.tableGlobalConstants.HKFreqValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop95", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKFreqValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKFixedDays {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKFixedDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop96", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKFixedDaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKMon {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKMonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop97", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKMonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKTue {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKTueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop98", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKTueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKWed {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKWedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop99", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKWedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKThu {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKThuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop100", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKThuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKFri {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKFriColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop101", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKFriColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKSat {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKSatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop102", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKSatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HKSun {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.HKSunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop103", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.HKSunColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StandardArrivalTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGlobalConstants.StandardArrivalTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop104", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.StandardArrivalTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SMTPEmail {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SMTPEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop105", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SMTPEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMTPServer {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.SMTPServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop106", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SMTPServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SMTPPort {
                get {
                    try {
                        return ((int)(this[this.tableGlobalConstants.SMTPPortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Sysprop107", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SMTPPortColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
