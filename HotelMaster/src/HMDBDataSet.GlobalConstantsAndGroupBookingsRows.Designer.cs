namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GlobalConstantsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKSunNull() {
                this[this.tableGlobalConstants.HKSunColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStandardArrivalTimeNull() {
                return this.IsNull(this.tableGlobalConstants.StandardArrivalTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStandardArrivalTimeNull() {
                this[this.tableGlobalConstants.StandardArrivalTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMTPEmailNull() {
                return this.IsNull(this.tableGlobalConstants.SMTPEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMTPEmailNull() {
                this[this.tableGlobalConstants.SMTPEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMTPServerNull() {
                return this.IsNull(this.tableGlobalConstants.SMTPServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMTPServerNull() {
                this[this.tableGlobalConstants.SMTPServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMTPPortNull() {
                return this.IsNull(this.tableGlobalConstants.SMTPPortColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMTPPortNull() {
                this[this.tableGlobalConstants.SMTPPortColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMTPUserNameNull() {
                return this.IsNull(this.tableGlobalConstants.SMTPUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMTPUserNameNull() {
                this[this.tableGlobalConstants.SMTPUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMTPPasswordNull() {
                return this.IsNull(this.tableGlobalConstants.SMTPPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMTPPasswordNull() {
                this[this.tableGlobalConstants.SMTPPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconfStartNumNull() {
                return this.IsNull(this.tableGlobalConstants.confStartNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconfStartNumNull() {
                this[this.tableGlobalConstants.confStartNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinvStartNumNull() {
                return this.IsNull(this.tableGlobalConstants.invStartNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinvStartNumNull() {
                this[this.tableGlobalConstants.invStartNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecSettingSetupMenuNull() {
                return this.IsNull(this.tableGlobalConstants.SecSettingSetupMenuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecSettingSetupMenuNull() {
                this[this.tableGlobalConstants.SecSettingSetupMenuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecSettingFinancialScreenNull() {
                return this.IsNull(this.tableGlobalConstants.SecSettingFinancialScreenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecSettingFinancialScreenNull() {
                this[this.tableGlobalConstants.SecSettingFinancialScreenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecSettingDBFunctionsNull() {
                return this.IsNull(this.tableGlobalConstants.SecSettingDBFunctionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecSettingDBFunctionsNull() {
                this[this.tableGlobalConstants.SecSettingDBFunctionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecSettingPaymentRefundsNull() {
                return this.IsNull(this.tableGlobalConstants.SecSettingPaymentRefundsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecSettingPaymentRefundsNull() {
                this[this.tableGlobalConstants.SecSettingPaymentRefundsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecSettingViewCardNull() {
                return this.IsNull(this.tableGlobalConstants.SecSettingViewCardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecSettingViewCardNull() {
                this[this.tableGlobalConstants.SecSettingViewCardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecSettingEditCardNull() {
                return this.IsNull(this.tableGlobalConstants.SecSettingEditCardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecSettingEditCardNull() {
                this[this.tableGlobalConstants.SecSettingEditCardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecSettingAccScreenNull() {
                return this.IsNull(this.tableGlobalConstants.SecSettingAccScreenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecSettingAccScreenNull() {
                this[this.tableGlobalConstants.SecSettingAccScreenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebBookEnabledNull() {
                return this.IsNull(this.tableGlobalConstants.WebBookEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebBookEnabledNull() {
                this[this.tableGlobalConstants.WebBookEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebBookAutoSyncNull() {
                return this.IsNull(this.tableGlobalConstants.WebBookAutoSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebBookAutoSyncNull() {
                this[this.tableGlobalConstants.WebBookAutoSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebBookEngineIDNull() {
                return this.IsNull(this.tableGlobalConstants.WebBookEngineIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebBookEngineIDNull() {
                this[this.tableGlobalConstants.WebBookEngineIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebBookUserNameNull() {
                return this.IsNull(this.tableGlobalConstants.WebBookUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebBookUserNameNull() {
                this[this.tableGlobalConstants.WebBookUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebBookPasswordNull() {
                return this.IsNull(this.tableGlobalConstants.WebBookPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebBookPasswordNull() {
                this[this.tableGlobalConstants.WebBookPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebBookDBUpdateSyncNull() {
                return this.IsNull(this.tableGlobalConstants.WebBookDBUpdateSyncColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebBookDBUpdateSyncNull() {
                this[this.tableGlobalConstants.WebBookDBUpdateSyncColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebBookSyncRecurNull() {
                return this.IsNull(this.tableGlobalConstants.WebBookSyncRecurColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebBookSyncRecurNull() {
                this[this.tableGlobalConstants.WebBookSyncRecurColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GroupBookingsRow : global::System.Data.DataRow {
            
            private GroupBookingsDataTable tableGroupBookings;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupBookingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupBookings = ((GroupBookingsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableGroupBookings.IDColumn]));
                }
                set {
                    this[this.tableGroupBookings.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Archived {
                get {
                    try {
                        return ((bool)(this[this.tableGroupBookings.ArchivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.Archived\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.ArchivedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    return ((string)(this[this.tableGroupBookings.GroupNameColumn]));
                }
                set {
                    this[this.tableGroupBookings.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateCreated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGroupBookings.DateCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.DateCreated\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.DateCreatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactName {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.ContactNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.ContactName\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.ContactNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyOrg {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.CompanyOrgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.CompanyOrg\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.CompanyOrgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address1 {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.Address1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.Address1\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.Address1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address2 {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.Address2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.Address2\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.Address2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TownCity {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.TownCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.TownCity\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.TownCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegionState {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.RegionStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.RegionState\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.RegionStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostcodeZIP {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.PostcodeZIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.PostcodeZIP\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.PostcodeZIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.Country\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.CountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactEmail {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.ContactEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.ContactEmail\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.ContactEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactTelNumber {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.ContactTelNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.ContactTelNumber\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.ContactTelNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactFaxNo {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.ContactFaxNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.ContactFaxNo\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.ContactFaxNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.Notes\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AssocGuestID {
                get {
                    try {
                        return ((int)(this[this.tableGroupBookings.AssocGuestIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.AssocGuestID\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.AssocGuestIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FirstCheckInDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGroupBookings.FirstCheckInDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.FirstCheckInDate\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.FirstCheckInDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastCheckOutDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGroupBookings.LastCheckOutDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.LastCheckOutDate\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.LastCheckOutDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Adults {
                get {
                    try {
                        return ((int)(this[this.tableGroupBookings.AdultsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.Adults\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.AdultsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Children {
                get {
                    try {
                        return ((int)(this[this.tableGroupBookings.ChildrenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.Children\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.ChildrenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumUnits {
                get {
                    try {
                        return ((int)(this[this.tableGroupBookings.NumUnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.NumUnits\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.NumUnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewResFullDiscPerc {
                get {
                    try {
                        return ((decimal)(this[this.tableGroupBookings.NewResFullDiscPercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.NewResFullDiscPerc\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.NewResFullDiscPercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewResAccomDiscPerc {
                get {
                    try {
                        return ((decimal)(this[this.tableGroupBookings.NewResAccomDiscPercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.NewResAccomDiscPerc\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.NewResAccomDiscPercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NewResDepositToCharge {
                get {
                    try {
                        return ((bool)(this[this.tableGroupBookings.NewResDepositToChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.NewResDepositToCharge\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.NewResDepositToChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NewResAccomToCharge {
                get {
                    try {
                        return ((bool)(this[this.tableGroupBookings.NewResAccomToChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.NewResAccomToCharge\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.NewResAccomToChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NewResFullToCharge {
                get {
                    try {
                        return ((bool)(this[this.tableGroupBookings.NewResFullToChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.NewResFullToCharge\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.NewResFullToChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BookingConfID {
                get {
                    try {
                        return ((int)(this[this.tableGroupBookings.BookingConfIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.BookingConfID\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.BookingConfIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BookingConfDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGroupBookings.BookingConfDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.BookingConfDate\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.BookingConfDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BookingAgent {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.BookingAgentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.BookingAgent\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.BookingAgentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BookingAgentRef {
                get {
                    try {
                        return ((string)(this[this.tableGroupBookings.BookingAgentRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'GroupBookings.BookingAgentRef\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupBookings.BookingAgentRefColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArchivedNull() {
                return this.IsNull(this.tableGroupBookings.ArchivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArchivedNull() {
                this[this.tableGroupBookings.ArchivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateCreatedNull() {
                return this.IsNull(this.tableGroupBookings.DateCreatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateCreatedNull() {
                this[this.tableGroupBookings.DateCreatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactNameNull() {
                return this.IsNull(this.tableGroupBookings.ContactNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactNameNull() {
                this[this.tableGroupBookings.ContactNameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
