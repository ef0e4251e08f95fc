using System.Data;

namespace HotelMaster {
    public partial class HMDBDataSet {
        public partial class GuestsDataTable {
            private DataColumn columnGuestID { get { return this.columnID; } set { this.columnID = value; } }
            private DataColumn columnFlag1 { get { return this.columnArchived; } set { this.columnArchived = value; } }
            private DataColumn columnAddress { get { return this.columnLastName; } set { this.columnLastName = value; } }
            private DataColumn columnMobile { get { return this.columnPartnerFullName; } set { this.columnPartnerFullName = value; } }
            private DataColumn columnNumber1 { get { return this.columnTitle; } set { this.columnTitle = value; } }
            private DataColumn columnText1 { get { return this.columnOtherTitle; } set { this.columnOtherTitle = value; } }
            private DataColumn columnNumber2 { get { return this.columnGender; } set { this.columnGender = value; } }
            private DataColumn columnText2 { get { return this.columnAddress1; } set { this.columnAddress1 = value; } }
            private DataColumn columnText3 { get { return this.columnAddress2; } set { this.columnAddress2 = value; } }
            private DataColumn columnText4 { get { return this.columnAddress3; } set { this.columnAddress3 = value; } }
            private DataColumn columnText5 { get { return this.columnCityRegion; } set { this.columnCityRegion = value; } }
            private DataColumn columnText6 { get { return this.columnPostcodeZIP; } set { this.columnPostcodeZIP = value; } }
            private DataColumn columnText7 { get { return this.columnCountry; } set { this.columnCountry = value; } }
            private DataColumn columnText8 { get { return this.columnEmail; } set { this.columnEmail = value; } }
            private DataColumn columnText9 { get { return this.columnContactTelNumber; } set { this.columnContactTelNumber = value; } }
            private DataColumn columnNumber3 { get { return this.columnContactTelType; } set { this.columnContactTelType = value; } }
            private DataColumn columnText10 { get { return this.columnSecondaryTelNumber; } set { this.columnSecondaryTelNumber = value; } }
            private DataColumn columnNumber4 { get { return this.columnSecondaryTelType; } set { this.columnSecondaryTelType = value; } }
            private DataColumn columnText11 { get { return this.columnFaxNo; } set { this.columnFaxNo = value; } }
            private DataColumn columnFlag2 { get { return this.columnMailingsPermitted; } set { this.columnMailingsPermitted = value; } }
            private DataColumn columnText12 { get { return this.columnIDNumber; } set { this.columnIDNumber = value; } }
            private DataColumn columnText13 { get { return this.columnVehicleReg; } set { this.columnVehicleReg = value; } }
            private DataColumn columnFlag3 { get { return this.columnWelcome; } set { this.columnWelcome = value; } }
            private DataColumn columnNotes1 { get { return this.columnNotes; } set { this.columnNotes = value; } }
            private DataColumn columnText14 { get { return this.columnSpecialDietFamilyMember; } set { this.columnSpecialDietFamilyMember = value; } }
            private DataColumn columnNumber5 { get { return this.columnSpecialDiet; } set { this.columnSpecialDiet = value; } }
            private DataColumn columnNotes2 { get { return this.columnDietaryNotes; } set { this.columnDietaryNotes = value; } }
            private DataColumn columnNotes3 { get { return this.columnOtherReqts; } set { this.columnOtherReqts = value; } }
            private DataColumn columnNumber6 { get { return this.columnCCType; } set { this.columnCCType = value; } }
            private DataColumn columnText15 { get { return this.columnCCName; } set { this.columnCCName = value; } }
            private DataColumn columnOtherName { get { return this.columnCCNumber; } set { this.columnCCNumber = value; } }
            private DataColumn columnNumber7 { get { return this.columnCCExpMnth; } set { this.columnCCExpMnth = value; } }
            private DataColumn columnNumber8 { get { return this.columnCCExpYr; } set { this.columnCCExpYr = value; } }
            private DataColumn columnNumber9 { get { return this.columnCCValidFromMonth; } set { this.columnCCValidFromMonth = value; } }
            private DataColumn columnNumber10 { get { return this.columnCCValidFromYear; } set { this.columnCCValidFromYear = value; } }
            private DataColumn columnSurname { get { return this.columnCCSecNum; } set { this.columnCCSecNum = value; } }
            private DataColumn columnText16 { get { return this.columnCCIssue; } set { this.columnCCIssue = value; } }
            private DataColumn columnFlag4 { get { return this.columnUseNomAccount; } set { this.columnUseNomAccount = value; } }
            private DataColumn columnText17 { get { return this.columnAltChargeAccount; } set { this.columnAltChargeAccount = value; } }
            private DataColumn columnNumber11 { get { return this.columnReferralSource; } set { this.columnReferralSource = value; } }
            private DataColumn columnText18 { get { return this.columnReferralTrackingCode; } set { this.columnReferralTrackingCode = value; } }
            private DataColumn columnFlag5 { get { return this.columnApplyDiscounts; } set { this.columnApplyDiscounts = value; } }
            private DataColumn columnAmount1 { get { return this.columnAllInclDiscount; } set { this.columnAllInclDiscount = value; } }
            private DataColumn columnAmount2 { get { return this.columnAccomOnlyDiscount; } set { this.columnAccomOnlyDiscount = value; } }
            private DataColumn columnDocumentID { get { return this.columnAccountBalance; } set { this.columnAccountBalance = value; } }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GuestsRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(GuestsRow); }
        }

        public partial class GuestsRow {
            internal static global::System.DateTime GetAccountListReportHeaderString() { return global::System.DateTime.Now; }
        }
    }
}
