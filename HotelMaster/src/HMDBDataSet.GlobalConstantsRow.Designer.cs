namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        
        #region Class GlobalConstantsRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GlobalConstantsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMTPUserName {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.SMTPUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SMTPUserName\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SMTPUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMTPPassword {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.SMTPPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SMTPPassword\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SMTPPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int confStartNum {
                get {
                    try {
                        return ((int)(this[this.tableGlobalConstants.confStartNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'confStartNum\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.confStartNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int invStartNum {
                get {
                    try {
                        return ((int)(this[this.tableGlobalConstants.invStartNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'invStartNum\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.invStartNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SecSettingSetupMenu {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SecSettingSetupMenuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SecSettingSetupMenu\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SecSettingSetupMenuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SecSettingFinancialScreen {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SecSettingFinancialScreenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SecSettingFinancialScreen\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SecSettingFinancialScreenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SecSettingDBFunctions {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SecSettingDBFunctionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SecSettingDBFunctions\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SecSettingDBFunctionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SecSettingPaymentRefunds {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SecSettingPaymentRefundsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SecSettingPaymentRefunds\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SecSettingPaymentRefundsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SecSettingViewCard {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SecSettingViewCardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SecSettingViewCard\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SecSettingViewCardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SecSettingEditCard {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SecSettingEditCardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SecSettingEditCard\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SecSettingEditCardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SecSettingAccScreen {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.SecSettingAccScreenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'SecSettingAccScreen\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.SecSettingAccScreenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WebBookEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.WebBookEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'WebBookEnabled\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.WebBookEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WebBookAutoSync {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.WebBookAutoSyncColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'WebBookAutoSync\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.WebBookAutoSyncColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WebBookEngineID {
                get {
                    try {
                        return ((int)(this[this.tableGlobalConstants.WebBookEngineIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'WebBookEngineID\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.WebBookEngineIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebBookUserName {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.WebBookUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'WebBookUserName\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.WebBookUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebBookPassword {
                get {
                    try {
                        return ((string)(this[this.tableGlobalConstants.WebBookPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'WebBookPassword\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.WebBookPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WebBookDBUpdateSync {
                get {
                    try {
                        return ((bool)(this[this.tableGlobalConstants.WebBookDBUpdateSyncColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'WebBookDBUpdateSync\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.WebBookDBUpdateSyncColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WebBookSyncRecur {
                get {
                    try {
                        return ((int)(this[this.tableGlobalConstants.WebBookSyncRecurColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'WebBookSyncRecur\' column value is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGlobalConstants.WebBookSyncRecurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKennelNameNull() {
                return this.IsNull(this.tableGlobalConstants.KennelNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKennelNameNull() {
                this[this.tableGlobalConstants.KennelNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdd1Null() {
                return this.IsNull(this.tableGlobalConstants.Add1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdd1Null() {
                this[this.tableGlobalConstants.Add1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdd2Null() {
                return this.IsNull(this.tableGlobalConstants.Add2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdd2Null() {
                this[this.tableGlobalConstants.Add2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTownNull() {
                return this.IsNull(this.tableGlobalConstants.TownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTownNull() {
                this[this.tableGlobalConstants.TownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityRegionNull() {
                return this.IsNull(this.tableGlobalConstants.CityRegionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityRegionNull() {
                this[this.tableGlobalConstants.CityRegionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostcodeZIPNull() {
                return this.IsNull(this.tableGlobalConstants.PostcodeZIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostcodeZIPNull() {
                this[this.tableGlobalConstants.PostcodeZIPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tableGlobalConstants.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tableGlobalConstants.CountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelNoNull() {
                return this.IsNull(this.tableGlobalConstants.TelNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelNoNull() {
                this[this.tableGlobalConstants.TelNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNoNull() {
                return this.IsNull(this.tableGlobalConstants.FaxNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNoNull() {
                this[this.tableGlobalConstants.FaxNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableGlobalConstants.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableGlobalConstants.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebsiteNull() {
                return this.IsNull(this.tableGlobalConstants.WebsiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebsiteNull() {
                this[this.tableGlobalConstants.WebsiteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBkngConfNotesNull() {
                return this.IsNull(this.tableGlobalConstants.BkngConfNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBkngConfNotesNull() {
                this[this.tableGlobalConstants.BkngConfNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceNotesNull() {
                return this.IsNull(this.tableGlobalConstants.InvoiceNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceNotesNull() {
                this[this.tableGlobalConstants.InvoiceNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutoBackupNull() {
                return this.IsNull(this.tableGlobalConstants.AutoBackupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutoBackupNull() {
                this[this.tableGlobalConstants.AutoBackupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountsInclSalesTaxNull() {
                return this.IsNull(this.tableGlobalConstants.AmountsInclSalesTaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountsInclSalesTaxNull() {
                this[this.tableGlobalConstants.AmountsInclSalesTaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepositReqdToConfirmNull() {
                return this.IsNull(this.tableGlobalConstants.DepositReqdToConfirmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepositReqdToConfirmNull() {
                this[this.tableGlobalConstants.DepositReqdToConfirmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax1NameNull() {
                return this.IsNull(this.tableGlobalConstants.SalesTax1NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax1NameNull() {
                this[this.tableGlobalConstants.SalesTax1NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax1PercNull() {
                return this.IsNull(this.tableGlobalConstants.SalesTax1PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax1PercNull() {
                this[this.tableGlobalConstants.SalesTax1PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax2NameNull() {
                return this.IsNull(this.tableGlobalConstants.SalesTax2NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax2NameNull() {
                this[this.tableGlobalConstants.SalesTax2NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax2PercNull() {
                return this.IsNull(this.tableGlobalConstants.SalesTax2PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax2PercNull() {
                this[this.tableGlobalConstants.SalesTax2PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax3NameNull() {
                return this.IsNull(this.tableGlobalConstants.SalesTax3NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax3NameNull() {
                this[this.tableGlobalConstants.SalesTax3NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax3PercNull() {
                return this.IsNull(this.tableGlobalConstants.SalesTax3PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax3PercNull() {
                this[this.tableGlobalConstants.SalesTax3PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLetterHeadNull() {
                return this.IsNull(this.tableGlobalConstants.LetterHeadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLetterHeadNull() {
                this[this.tableGlobalConstants.LetterHeadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaintainPerfNull() {
                return this.IsNull(this.tableGlobalConstants.MaintainPerfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaintainPerfNull() {
                this[this.tableGlobalConstants.MaintainPerfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPasswordLoginNull() {
                return this.IsNull(this.tableGlobalConstants.PasswordLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPasswordLoginNull() {
                this[this.tableGlobalConstants.PasswordLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogoFileNameNull() {
                return this.IsNull(this.tableGlobalConstants.LogoFileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogoFileNameNull() {
                this[this.tableGlobalConstants.LogoFileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthChargingByDateNull() {
                return this.IsNull(this.tableGlobalConstants.MonthChargingByDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthChargingByDateNull() {
                this[this.tableGlobalConstants.MonthChargingByDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthChargingByNumNightsValueNull() {
                return this.IsNull(this.tableGlobalConstants.MonthChargingByNumNightsValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthChargingByNumNightsValueNull() {
                this[this.tableGlobalConstants.MonthChargingByNumNightsValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFridayWkndChargingNull() {
                return this.IsNull(this.tableGlobalConstants.FridayWkndChargingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFridayWkndChargingNull() {
                this[this.tableGlobalConstants.FridayWkndChargingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaturdayWkndChargingNull() {
                return this.IsNull(this.tableGlobalConstants.SaturdayWkndChargingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaturdayWkndChargingNull() {
                this[this.tableGlobalConstants.SaturdayWkndChargingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSundayWkndChargingNull() {
                return this.IsNull(this.tableGlobalConstants.SundayWkndChargingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSundayWkndChargingNull() {
                this[this.tableGlobalConstants.SundayWkndChargingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKEndStayNull() {
                return this.IsNull(this.tableGlobalConstants.HKEndStayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKEndStayNull() {
                this[this.tableGlobalConstants.HKEndStayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKDuringStayNull() {
                return this.IsNull(this.tableGlobalConstants.HKDuringStayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKDuringStayNull() {
                this[this.tableGlobalConstants.HKDuringStayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKFreqNull() {
                return this.IsNull(this.tableGlobalConstants.HKFreqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKFreqNull() {
                this[this.tableGlobalConstants.HKFreqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKFreqValueNull() {
                return this.IsNull(this.tableGlobalConstants.HKFreqValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKFreqValueNull() {
                this[this.tableGlobalConstants.HKFreqValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKFixedDaysNull() {
                return this.IsNull(this.tableGlobalConstants.HKFixedDaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKFixedDaysNull() {
                this[this.tableGlobalConstants.HKFixedDaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKMonNull() {
                return this.IsNull(this.tableGlobalConstants.HKMonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKMonNull() {
                this[this.tableGlobalConstants.HKMonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKTueNull() {
                return this.IsNull(this.tableGlobalConstants.HKTueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKTueNull() {
                this[this.tableGlobalConstants.HKTueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKWedNull() {
                return this.IsNull(this.tableGlobalConstants.HKWedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKWedNull() {
                this[this.tableGlobalConstants.HKWedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKThuNull() {
                return this.IsNull(this.tableGlobalConstants.HKThuColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKThuNull() {
                this[this.tableGlobalConstants.HKThuColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKFriNull() {
                return this.IsNull(this.tableGlobalConstants.HKFriColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKFriNull() {
                this[this.tableGlobalConstants.HKFriColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKSatNull() {
                return this.IsNull(this.tableGlobalConstants.HKSatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHKSatNull() {
                this[this.tableGlobalConstants.HKSatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHKSunNull() {
                return this.IsNull(this.tableGlobalConstants.HKSunColumn);
            }
        }
        #endregion
    }
}
