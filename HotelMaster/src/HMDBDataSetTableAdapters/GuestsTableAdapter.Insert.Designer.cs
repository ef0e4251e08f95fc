namespace HotelMaster.HMDBDataSetTableAdapters {
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class GuestsTableAdapter : TableAdapterBase {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<bool> Archived, string LastName, string FirstName, string PartnerFullName, global::System.Nullable<int> Title, string OtherTitle, global::System.Nullable<int> Gender, string Address1, string Address2, string Address3, string CityRegion, string PostcodeZIP, string Country, string Email, string ContactTelNumber, global::System.Nullable<int> ContactTelType, string SecondaryTelNumber, global::System.Nullable<int> SecondaryTelType, string WebContact, string FaxNo, global::System.Nullable<bool> MailingsPermitted, string IDNumber, string VehicleReg, global::System.Nullable<bool> Welcome, string Notes, byte[] Image, string SpecialDietFamilyMember, global::System.Nullable<int> SpecialDiet, string Allergies, string DietaryNotes, string OtherReqts, global::System.Nullable<int> CCType, string CCName, string CCNumber, global::System.Nullable<int> CCExpMnth, global::System.Nullable<int> CCExpYr, global::System.Nullable<int> CCValidFromMonth, global::System.Nullable<int> CCValidFromYear, string CCSecNum, string CCIssue, global::System.Nullable<bool> UseNomAccount, string AltChargeAccount, global::System.Nullable<int> ReferralSource, string ReferralTrackingCode, global::System.Nullable<bool> ApplyDiscounts, global::System.Nullable<decimal> AllInclDiscount, global::System.Nullable<decimal> AccomOnlyDiscount, global::System.Nullable<decimal> AccountBalance) {
            if ((Archived.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((bool)(Archived.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((LastName == null)) {
                throw new global::System.ArgumentNullException("LastName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(LastName));
            }
            if ((FirstName == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(FirstName));
            }
            if ((PartnerFullName == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(PartnerFullName));
            }
            if ((Title.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(Title.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((OtherTitle == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(OtherTitle));
            }
            if ((Gender.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(Gender.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Address1 == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(Address1));
            }
            if ((Address2 == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(Address2));
            }
            if ((Address3 == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(Address3));
            }
            if ((CityRegion == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(CityRegion));
            }
            if ((PostcodeZIP == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(PostcodeZIP));
            }
            if ((Country == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(Country));
            }
            if ((Email == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(Email));
            }
            if ((ContactTelNumber == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(ContactTelNumber));
            }
            if ((ContactTelType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(ContactTelType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((SecondaryTelNumber == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(SecondaryTelNumber));
            }
            if ((SecondaryTelType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((int)(SecondaryTelType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((WebContact == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(WebContact));
            }
            if ((FaxNo == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(FaxNo));
            }
            if ((MailingsPermitted.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((bool)(MailingsPermitted.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((IDNumber == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(IDNumber));
            }
            if ((VehicleReg == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(VehicleReg));
            }
            if ((Welcome.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((bool)(Welcome.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Notes == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(Notes));
            }
            if ((Image == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((byte[])(Image));
            }
            if ((SpecialDietFamilyMember == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(SpecialDietFamilyMember));
            }
            if ((SpecialDiet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(SpecialDiet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Allergies == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(Allergies));
            }
            if ((DietaryNotes == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(DietaryNotes));
            }
            if ((OtherReqts == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(OtherReqts));
            }
            if ((CCType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(CCType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((CCName == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(CCName));
            }
            if ((CCNumber == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(CCNumber));
            }
            if ((CCExpMnth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(CCExpMnth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((CCExpYr.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(CCExpYr.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((CCValidFromMonth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((int)(CCValidFromMonth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((CCValidFromYear.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(CCValidFromYear.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((CCSecNum == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(CCSecNum));
            }
            if ((CCIssue == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(CCIssue));
            }
            if ((UseNomAccount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((bool)(UseNomAccount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((AltChargeAccount == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(AltChargeAccount));
            }
            if ((ReferralSource.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(ReferralSource.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((ReferralTrackingCode == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(ReferralTrackingCode));
            }
            if ((ApplyDiscounts.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((bool)(ApplyDiscounts.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((AllInclDiscount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(AllInclDiscount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((AccomOnlyDiscount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(AccomOnlyDiscount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((AccountBalance.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((decimal)(AccountBalance.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
