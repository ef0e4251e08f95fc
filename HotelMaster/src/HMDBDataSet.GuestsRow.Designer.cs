#pragma warning disable 1591

namespace HotelMaster {
    
    
    public partial class HMDBDataSet : global::System.Data.DataSet {

        public partial class GuestsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactTelNumber {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.ContactTelNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactTelNumber\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.ContactTelNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactTelType {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.ContactTelTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactTelType\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.ContactTelTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecondaryTelNumber {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.SecondaryTelNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryTelNumber\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.SecondaryTelNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SecondaryTelType {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.SecondaryTelTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryTelType\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.SecondaryTelTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebContact {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.WebContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WebContact\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.WebContactColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FaxNo {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.FaxNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FaxNo\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.FaxNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MailingsPermitted {
                get {
                    try {
                        return ((bool)(this[this.Ⴅ.MailingsPermittedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MailingsPermitted\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.MailingsPermittedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDNumber {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.IDNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IDNumber\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.IDNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleReg {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.VehicleRegColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleReg\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.VehicleRegColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Welcome {
                get {
                    try {
                        return ((bool)(this[this.Ⴅ.WelcomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Welcome\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.WelcomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Notes\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Image {
                get {
                    try {
                        return ((byte[])(this[this.Ⴅ.ImageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Image\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.ImageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpecialDietFamilyMember {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.SpecialDietFamilyMemberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpecialDietFamilyMember\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.SpecialDietFamilyMemberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SpecialDiet {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.SpecialDietColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpecialDiet\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.SpecialDietColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Allergies {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.AllergiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Allergies\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.AllergiesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DietaryNotes {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.DietaryNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DietaryNotes\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.DietaryNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherReqts {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.OtherReqtsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherReqts\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.OtherReqtsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CCType {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.CCTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCType\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CCName {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.CCNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCName\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CCNumber {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.CCNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCNumber\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CCExpMnth {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.CCExpMnthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCExpMnth\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCExpMnthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CCExpYr {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.CCExpYrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCExpYr\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCExpYrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CCValidFromMonth {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.CCValidFromMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCValidFromMonth\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCValidFromMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CCValidFromYear {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.CCValidFromYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCValidFromYear\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCValidFromYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CCSecNum {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.CCSecNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCSecNum\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCSecNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CCIssue {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.CCIssueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CCIssue\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.CCIssueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseNomAccount {
                get {
                    try {
                        return ((bool)(this[this.Ⴅ.UseNomAccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseNomAccount\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.UseNomAccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AltChargeAccount {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.AltChargeAccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AltChargeAccount\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.AltChargeAccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReferralSource {
                get {
                    try {
                        return ((int)(this[this.Ⴅ.ReferralSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReferralSource\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.ReferralSourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReferralTrackingCode {
                get {
                    try {
                        return ((string)(this[this.Ⴅ.ReferralTrackingCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReferralTrackingCode\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.ReferralTrackingCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ApplyDiscounts {
                get {
                    try {
                        return ((bool)(this[this.Ⴅ.ApplyDiscountsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplyDiscounts\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.ApplyDiscountsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AllInclDiscount {
                get {
                    try {
                        return ((decimal)(this[this.Ⴅ.AllInclDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllInclDiscount\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.AllInclDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AccomOnlyDiscount {
                get {
                    try {
                        return ((decimal)(this[this.Ⴅ.AccomOnlyDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccomOnlyDiscount\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.AccomOnlyDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AccountBalance {
                get {
                    try {
                        return ((decimal)(this[this.Ⴅ.AccountBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccountBalance\' in table \'Guests\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴅ.AccountBalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArchivedNull() {
                return this.IsNull(this.Ⴅ.ArchivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArchivedNull() {
                this[this.Ⴅ.ArchivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.Ⴅ.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.Ⴅ.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartnerFullNameNull() {
                return this.IsNull(this.Ⴅ.PartnerFullNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartnerFullNameNull() {
                this[this.Ⴅ.PartnerFullNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.Ⴅ.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.Ⴅ.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherTitleNull() {
                return this.IsNull(this.Ⴅ.OtherTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOtherTitleNull() {
                this[this.Ⴅ.OtherTitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderNull() {
                return this.IsNull(this.Ⴅ.GenderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderNull() {
                this[this.Ⴅ.GenderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress1Null() {
                return this.IsNull(this.Ⴅ.Address1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress1Null() {
                this[this.Ⴅ.Address1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress2Null() {
                return this.IsNull(this.Ⴅ.Address2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress2Null() {
                this[this.Ⴅ.Address2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress3Null() {
                return this.IsNull(this.Ⴅ.Address3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress3Null() {
                this[this.Ⴅ.Address3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityRegionNull() {
                return this.IsNull(this.Ⴅ.CityRegionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityRegionNull() {
                this[this.Ⴅ.CityRegionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostcodeZIPNull() {
                return this.IsNull(this.Ⴅ.PostcodeZIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostcodeZIPNull() {
                this[this.Ⴅ.PostcodeZIPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.Ⴅ.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.Ⴅ.CountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.Ⴅ.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.Ⴅ.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactTelNumberNull() {
                return this.IsNull(this.Ⴅ.ContactTelNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactTelNumberNull() {
                this[this.Ⴅ.ContactTelNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactTelTypeNull() {
                return this.IsNull(this.Ⴅ.ContactTelTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactTelTypeNull() {
                this[this.Ⴅ.ContactTelTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondaryTelNumberNull() {
                return this.IsNull(this.Ⴅ.SecondaryTelNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondaryTelNumberNull() {
                this[this.Ⴅ.SecondaryTelNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondaryTelTypeNull() {
                return this.IsNull(this.Ⴅ.SecondaryTelTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondaryTelTypeNull() {
                this[this.Ⴅ.SecondaryTelTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebContactNull() {
                return this.IsNull(this.Ⴅ.WebContactColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebContactNull() {
                this[this.Ⴅ.WebContactColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNoNull() {
                return this.IsNull(this.Ⴅ.FaxNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNoNull() {
                this[this.Ⴅ.FaxNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMailingsPermittedNull() {
                return this.IsNull(this.Ⴅ.MailingsPermittedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMailingsPermittedNull() {
                this[this.Ⴅ.MailingsPermittedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNumberNull() {
                return this.IsNull(this.Ⴅ.IDNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNumberNull() {
                this[this.Ⴅ.IDNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVehicleRegNull() {
                return this.IsNull(this.Ⴅ.VehicleRegColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleRegNull() {
                this[this.Ⴅ.VehicleRegColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
