namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet
    {
        public partial class GuestsDataTable : global::System.Data.TypedTableBase<GuestsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDNumberColumn {
                get {
                    return this.columnIDNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleRegColumn {
                get {
                    return this.columnVehicleReg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WelcomeColumn {
                get {
                    return this.columnWelcome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotesColumn {
                get {
                    return this.columnNotes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageColumn {
                get {
                    return this.columnImage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpecialDietFamilyMemberColumn {
                get {
                    return this.columnSpecialDietFamilyMember;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpecialDietColumn {
                get {
                    return this.columnSpecialDiet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllergiesColumn {
                get {
                    return this.columnAllergies;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DietaryNotesColumn {
                get {
                    return this.columnDietaryNotes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherReqtsColumn {
                get {
                    return this.columnOtherReqts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCTypeColumn {
                get {
                    return this.columnCCType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCNameColumn {
                get {
                    return this.columnCCName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCNumberColumn {
                get {
                    return this.columnCCNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCExpMnthColumn {
                get {
                    return this.columnCCExpMnth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCExpYrColumn {
                get {
                    return this.columnCCExpYr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCValidFromMonthColumn {
                get {
                    return this.columnCCValidFromMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCValidFromYearColumn {
                get {
                    return this.columnCCValidFromYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCSecNumColumn {
                get {
                    return this.columnCCSecNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCIssueColumn {
                get {
                    return this.columnCCIssue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseNomAccountColumn {
                get {
                    return this.columnUseNomAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AltChargeAccountColumn {
                get {
                    return this.columnAltChargeAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReferralSourceColumn {
                get {
                    return this.columnReferralSource;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReferralTrackingCodeColumn {
                get {
                    return this.columnReferralTrackingCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplyDiscountsColumn {
                get {
                    return this.columnApplyDiscounts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllInclDiscountColumn {
                get {
                    return this.columnAllInclDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccomOnlyDiscountColumn {
                get {
                    return this.columnAccomOnlyDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountBalanceColumn {
                get {
                    return this.columnAccountBalance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuestsRow this[int index] {
                get {
                    return ((GuestsRow)(this.Rows[index]));
                }
            }
            
            public event GuestsRowChangeEventHandler GuestsRowChanging
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.GuestsRowChangingEvent = ((GuestsRowChangeEventHandler)(global::System.Delegate.Combine(this.GuestsRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.GuestsRowChangingEvent = ((GuestsRowChangeEventHandler)(global::System.Delegate.Remove(this.GuestsRowChangingEvent, value)));
                }
            }
            
            public event GuestsRowChangeEventHandler GuestsRowChanged
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.GuestsRowChangedEvent = ((GuestsRowChangeEventHandler)(global::System.Delegate.Combine(this.GuestsRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.GuestsRowChangedEvent = ((GuestsRowChangeEventHandler)(global::System.Delegate.Remove(this.GuestsRowChangedEvent, value)));
                }
            }
            
            public event GuestsRowChangeEventHandler GuestsRowDeleting
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.GuestsRowDeletingEvent = ((GuestsRowChangeEventHandler)(global::System.Delegate.Combine(this.GuestsRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.GuestsRowDeletingEvent = ((GuestsRowChangeEventHandler)(global::System.Delegate.Remove(this.GuestsRowDeletingEvent, value)));
                }
            }
            
            public event GuestsRowChangeEventHandler GuestsRowDeleted
            {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.GuestsRowDeletedEvent = ((GuestsRowChangeEventHandler)(global::System.Delegate.Combine(this.GuestsRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.GuestsRowDeletedEvent = ((GuestsRowChangeEventHandler)(global::System.Delegate.Remove(this.GuestsRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGuestsRow(GuestsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuestsRow AddGuestsRow(bool Archived, string LastName, string FirstName, string PartnerFullName, int Title, string OtherTitle, int Gender, string Address1, string Address2, string Address3, string CityRegion, string PostcodeZIP, string Country, string Email, string ContactTelNumber, int ContactTelType, string SecondaryTelNumber, int SecondaryTelType, string WebContact, string FaxNo, bool MailingsPermitted, string IDNumber, string VehicleReg, bool Welcome, string Notes, byte[] Image, string SpecialDietFamilyMember, int SpecialDiet, string Allergies, string DietaryNotes, string OtherReqts, int CCType, string CCName, string CCNumber, int CCExpMnth, int CCExpYr, int CCValidFromMonth, int CCValidFromYear, string CCSecNum, string CCIssue, bool UseNomAccount, string AltChargeAccount, int ReferralSource, string ReferralTrackingCode, bool ApplyDiscounts, decimal AllInclDiscount, decimal AccomOnlyDiscount, decimal AccountBalance) {
                GuestsRow rowGuestsRow = ((GuestsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Archived,
                        LastName,
                        FirstName,
                        PartnerFullName,
                        Title,
                        OtherTitle,
                        Gender,
                        Address1,
                        Address2,
                        Address3,
                        CityRegion,
                        PostcodeZIP,
                        Country,
                        Email,
                        ContactTelNumber,
                        ContactTelType,
                        SecondaryTelNumber,
                        SecondaryTelType,
                        WebContact,
                        FaxNo,
                        MailingsPermitted,
                        IDNumber,
                        VehicleReg,
                        Welcome,
                        Notes,
                        Image,
                        SpecialDietFamilyMember,
                        SpecialDiet,
                        Allergies,
                        DietaryNotes,
                        OtherReqts,
                        CCType,
                        CCName,
                        CCNumber,
                        CCExpMnth,
                        CCExpYr,
                        CCValidFromMonth,
                        CCValidFromYear,
                        CCSecNum,
                        CCIssue,
                        UseNomAccount,
                        AltChargeAccount,
                        ReferralSource,
                        ReferralTrackingCode,
                        ApplyDiscounts,
                        AllInclDiscount,
                        AccomOnlyDiscount,
                        AccountBalance};
                rowGuestsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGuestsRow);
                return rowGuestsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuestsRow FindByID(int ID) {
                return ((GuestsRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GuestsDataTable cln = ((GuestsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GuestsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnArchived = base.Columns["Archived"];
                this.columnLastName = base.Columns["LastName"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnPartnerFullName = base.Columns["PartnerFullName"];
                this.columnTitle = base.Columns["Title"];
                this.columnOtherTitle = base.Columns["OtherTitle"];
                this.columnGender = base.Columns["Gender"];
                this.columnAddress1 = base.Columns["Address1"];
                this.columnAddress2 = base.Columns["Address2"];
                this.columnAddress3 = base.Columns["Address3"];
                this.columnCityRegion = base.Columns["CityRegion"];
                this.columnPostcodeZIP = base.Columns["PostcodeZIP"];
                this.columnCountry = base.Columns["Country"];
                this.columnEmail = base.Columns["Email"];
                this.columnContactTelNumber = base.Columns["ContactTelNumber"];
                this.columnContactTelType = base.Columns["ContactTelType"];
                this.columnSecondaryTelNumber = base.Columns["SecondaryTelNumber"];
                this.columnSecondaryTelType = base.Columns["SecondaryTelType"];
                this.columnWebContact = base.Columns["WebContact"];
                this.columnFaxNo = base.Columns["FaxNo"];
                this.columnMailingsPermitted = base.Columns["MailingsPermitted"];
                this.columnIDNumber = base.Columns["IDNumber"];
                this.columnVehicleReg = base.Columns["VehicleReg"];
                this.columnWelcome = base.Columns["Welcome"];
                this.columnNotes = base.Columns["Notes"];
                this.columnImage = base.Columns["Image"];
                this.columnSpecialDietFamilyMember = base.Columns["SpecialDietFamilyMember"];
                this.columnSpecialDiet = base.Columns["SpecialDiet"];
                this.columnAllergies = base.Columns["Allergies"];
                this.columnDietaryNotes = base.Columns["DietaryNotes"];
                this.columnOtherReqts = base.Columns["OtherReqts"];
                this.columnCCType = base.Columns["CCType"];
                this.columnCCName = base.Columns["CCName"];
                this.columnCCNumber = base.Columns["CCNumber"];
                this.columnCCExpMnth = base.Columns["CCExpMnth"];
                this.columnCCExpYr = base.Columns["CCExpYr"];
                this.columnCCValidFromMonth = base.Columns["CCValidFromMonth"];
                this.columnCCValidFromYear = base.Columns["CCValidFromYear"];
                this.columnCCSecNum = base.Columns["CCSecNum"];
                this.columnCCIssue = base.Columns["CCIssue"];
                this.columnUseNomAccount = base.Columns["UseNomAccount"];
                this.columnAltChargeAccount = base.Columns["AltChargeAccount"];
                this.columnReferralSource = base.Columns["ReferralSource"];
                this.columnReferralTrackingCode = base.Columns["ReferralTrackingCode"];
                this.columnApplyDiscounts = base.Columns["ApplyDiscounts"];
                this.columnAllInclDiscount = base.Columns["AllInclDiscount"];
                this.columnAccomOnlyDiscount = base.Columns["AccomOnlyDiscount"];
                this.columnAccountBalance = base.Columns["AccountBalance"];
            }
        }
    }
}
