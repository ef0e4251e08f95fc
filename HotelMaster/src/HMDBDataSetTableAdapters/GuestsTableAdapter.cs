/*
 * Writes one row of the Guests table back to the database, matched by its key and by the values
 * the row held when it was read. InitAdapter hands the base class a single column list. Update
 * fills the adapter's UpdateCommand by parameter position in four parts: the 48 new column values,
 * then Original_ID, then the original value of each compared column, then ID again. Nullable
 * arguments are written as DBNull, and each nullable original also sets a 0/1 flag parameter
 * beside its value. Update opens the command's connection only if it is not already open, runs the
 * command once, closes the connection again only if it was closed to begin with, and returns the
 * count of affected rows.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace HotelMaster.HMDBDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class GuestsTableAdapter : TableAdapterBase {
        /// <summary>
        /// Update addresses UpdateCommand parameters by position alone, and its arguments follow
        /// the column order of the string below. Reordering, adding or removing an entry here means
        /// re-checking every index in Update, from Parameters[0] through Parameters[136].
        /// </summary>
        protected override void InitAdapter() {
            // Each comma-separated entry is Name:code. Compared with Update's parameter types, i
            // goes with int, b with bool, s with string, x with byte[] and d with decimal. Entries
            // ending in ? may be null in Update and are then written as DBNull. ID and LastName
            // have no suffix and cannot be null: ID is a plain int, and a null LastName throws.
            // The four entries ending in - (Notes, Image, DietaryNotes, OtherReqts) may be null
            // and get a new value, but Update takes no Original_ argument for them.
            this.InitCommands("Guests", "ID:i,Archived:b?,LastName:s,FirstName:s?,PartnerFullName:s?,Title:i?,OtherTitle:s?,Gender:i?,Address1:s?,Address2:s?,Address3:s?,CityRegion:s?,PostcodeZIP:s?,Country:s?,Email:s?,ContactTelNumber:s?,ContactTelType:i?,SecondaryTelNumber:s?,SecondaryTelType:i?,WebContact:s?,FaxNo:s?,MailingsPermitted:b?,IDNumber:s?,VehicleReg:s?,Welcome:b?,Notes:s-,Image:x-,SpecialDietFamilyMember:s?,SpecialDiet:i?,Allergies:s?,DietaryNotes:s-,OtherReqts:s-,CCType:i?,CCName:s?,CCNumber:s?,CCExpMnth:i?,CCExpYr:i?,CCValidFromMonth:i?,CCValidFromYear:i?,CCSecNum:s?,CCIssue:s?,UseNomAccount:b?,AltChargeAccount:s?,ReferralSource:i?,ReferralTrackingCode:s?,ApplyDiscounts:b?,AllInclDiscount:d?,AccomOnlyDiscount:d?,AccountBalance:d?");
        }

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method. DataObjectMethod with true
        /// marks it as the default Update method that design-time data-source tools offer for this
        /// adapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Nullable<bool> Archived, string LastName, string FirstName, string PartnerFullName, global::System.Nullable<int> Title, string OtherTitle, global::System.Nullable<int> Gender, string Address1, string Address2, string Address3, string CityRegion, string PostcodeZIP, string Country, string Email, string ContactTelNumber, global::System.Nullable<int> ContactTelType, string SecondaryTelNumber, global::System.Nullable<int> SecondaryTelType, string WebContact, string FaxNo, global::System.Nullable<bool> MailingsPermitted, string IDNumber, string VehicleReg, global::System.Nullable<bool> Welcome, string Notes, byte[] Image, string SpecialDietFamilyMember, global::System.Nullable<int> SpecialDiet, string Allergies, string DietaryNotes, string OtherReqts, global::System.Nullable<int> CCType, string CCName, string CCNumber, global::System.Nullable<int> CCExpMnth, global::System.Nullable<int> CCExpYr, global::System.Nullable<int> CCValidFromMonth, global::System.Nullable<int> CCValidFromYear, string CCSecNum, string CCIssue, global::System.Nullable<bool> UseNomAccount, string AltChargeAccount, global::System.Nullable<int> ReferralSource, string ReferralTrackingCode, global::System.Nullable<bool> ApplyDiscounts, global::System.Nullable<decimal> AllInclDiscount, global::System.Nullable<decimal> AccomOnlyDiscount, global::System.Nullable<decimal> AccountBalance, int Original_ID, global::System.Nullable<bool> Original_Archived, string Original_LastName, string Original_FirstName, string Original_PartnerFullName, global::System.Nullable<int> Original_Title, string Original_OtherTitle, global::System.Nullable<int> Original_Gender, string Original_Address1, string Original_Address2, string Original_Address3, string Original_CityRegion, string Original_PostcodeZIP, string Original_Country, string Original_Email, string Original_ContactTelNumber, global::System.Nullable<int> Original_ContactTelType, string Original_SecondaryTelNumber, global::System.Nullable<int> Original_SecondaryTelType, string Original_WebContact, string Original_FaxNo, global::System.Nullable<bool> Original_MailingsPermitted, string Original_IDNumber, string Original_VehicleReg, global::System.Nullable<bool> Original_Welcome, string Original_SpecialDietFamilyMember, global::System.Nullable<int> Original_SpecialDiet, string Original_Allergies, global::System.Nullable<int> Original_CCType, string Original_CCName, string Original_CCNumber, global::System.Nullable<int> Original_CCExpMnth, global::System.Nullable<int> Original_CCExpYr, global::System.Nullable<int> Original_CCValidFromMonth, global::System.Nullable<int> Original_CCValidFromYear, string Original_CCSecNum, string Original_CCIssue, global::System.Nullable<bool> Original_UseNomAccount, string Original_AltChargeAccount, global::System.Nullable<int> Original_ReferralSource, string Original_ReferralTrackingCode, global::System.Nullable<bool> Original_ApplyDiscounts, global::System.Nullable<decimal> Original_AllInclDiscount, global::System.Nullable<decimal> Original_AccomOnlyDiscount, global::System.Nullable<decimal> Original_AccountBalance, int ID) {
            // Arguments 0 to 47 are the new column values in InitCommands order with ID left out.
            // Null is never stored as a parameter Value, because ADO.NET treats a null Value as a
            // parameter that was not supplied. DBNull.Value is what produces SQL NULL.
            if ((Archived.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((bool)(Archived.Value));
            }
            else {
                // Archived = false and Archived = null differ here: false is written as a bit
                // value, and only null becomes DBNull.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // LastName is the only new value that may not be null. The throw comes before any
            // connection work, but Parameters[0] has already been overwritten by this call.
            if ((LastName == null)) {
                throw new global::System.ArgumentNullException("LastName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(LastName));
            }
            // Strings are stored as given. An empty string is not null, so it is written as an
            // empty value rather than DBNull; only a null FirstName clears the column.
            if ((FirstName == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(FirstName));
            }
            if ((PartnerFullName == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(PartnerFullName));
            }
            // A nullable int is unwrapped with .Value only after HasValue is checked. For example,
            // Title = 2 puts 2 in Parameters[4], and Title = null puts DBNull there.
            if ((Title.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(Title.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((OtherTitle == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(OtherTitle));
            }
            // Gender follows the Title pattern. A value of 0 counts as a value and is written as
            // 0, not DBNull.
            if ((Gender.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(Gender.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Address1 == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(Address1));
            }
            if ((Address2 == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(Address2));
            }
            if ((Address3 == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(Address3));
            }
            if ((CityRegion == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(CityRegion));
            }
            if ((PostcodeZIP == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(PostcodeZIP));
            }
            if ((Country == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(Country));
            }
            // Email is stored as given, with no format check, so any non-null string reaches
            // Parameters[13] unchanged.
            if ((Email == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(Email));
            }
            if ((ContactTelNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(ContactTelNumber));
            }
            if ((ContactTelType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(ContactTelType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((SecondaryTelNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(SecondaryTelNumber));
            }
            if ((SecondaryTelType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(SecondaryTelType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((WebContact == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(WebContact));
            }
            if ((FaxNo == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(FaxNo));
            }
            // MailingsPermitted sits at index 20 because the new-value block is the InitCommands
            // list with ID removed. Each index is therefore one less than the column's position in
            // that list: MailingsPermitted is entry 21 when ID counts as 0.
            if ((MailingsPermitted.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((bool)(MailingsPermitted.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((IDNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(IDNumber));
            }
            if ((VehicleReg == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(VehicleReg));
            }
            if ((Welcome.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((bool)(Welcome.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // Notes is one of the four columns without an Original_ argument. Update therefore
            // sends only its new value and no stored value of it for comparison.
            if ((Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(Notes));
            }
            // An empty byte array is not null and is stored as a zero-length value. Only a null
            // Image is written as DBNull.
            if ((Image == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((byte[])(Image));
            }
            if ((SpecialDietFamilyMember == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(SpecialDietFamilyMember));
            }
            if ((SpecialDiet.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(SpecialDiet.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Allergies == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(Allergies));
            }
            // DietaryNotes and OtherReqts, like Notes and Image, appear only in this new-value
            // block and not among the originals further down.
            if ((DietaryNotes == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(DietaryNotes));
            }
            if ((OtherReqts == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(OtherReqts));
            }
            // Parameters 31 to 39 hold the card fields under the same null-to-DBNull rule. Month
            // and year ints are passed as given with no range check; CCExpMnth = 13, for example,
            // would be sent as 13.
            if ((CCType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((int)(CCType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((CCName == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(CCName));
            }
            if ((CCNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(CCNumber));
            }
            if ((CCExpMnth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((int)(CCExpMnth.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((CCExpYr.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((int)(CCExpYr.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((CCValidFromMonth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(CCValidFromMonth.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((CCValidFromYear.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((int)(CCValidFromYear.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // CCSecNum and CCIssue are strings, so a value such as "012" keeps its leading zero,
            // unlike the int card fields around it.
            if ((CCSecNum == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(CCSecNum));
            }
            if ((CCIssue == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(CCIssue));
            }
            if ((UseNomAccount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((bool)(UseNomAccount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((AltChargeAccount == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(AltChargeAccount));
            }
            if ((ReferralSource.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(ReferralSource.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((ReferralTrackingCode == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(ReferralTrackingCode));
            }
            if ((ApplyDiscounts.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((bool)(ApplyDiscounts.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // Decimal values pass through with no rounding or range check. For example,
            // AllInclDiscount = 12.50m reaches Parameters[45] as 12.50.
            if ((AllInclDiscount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((decimal)(AllInclDiscount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((AccomOnlyDiscount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((decimal)(AccomOnlyDiscount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // AccountBalance fills slot 47, the last new-value slot. Adding a column to the list
            // shifts every later index, starting with Original_ID at 48.
            if ((AccountBalance.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((decimal)(AccountBalance.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // Index 48 starts the original values. Original_ID is a plain int, so unlike the
            // nullable originals it has no null flag and takes a single slot.
            this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(Original_ID));
            // From here each nullable original fills two slots: a flag of 0 when the original had
            // a value or 1 when it was null, then the value itself or DBNull. The separate flag
            // matters because in SQL an equality test with NULL is never true, so the DBNull value
            // slot alone cannot show that the original was NULL. For example, Original_Archived =
            // false gives 49 = 0 and 50 = false; null gives 49 = 1 and 50 = DBNull.
            if ((Original_Archived.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(((bool)(Original_Archived.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // Original_LastName mirrors LastName: it may not be null, so it has one slot (51) and
            // no flag. A null here throws, leaving parameters 0 to 50 already set by this call.
            if ((Original_LastName == null)) {
                throw new global::System.ArgumentNullException("Original_LastName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(Original_LastName));
            }
            // For strings the test is written as == null rather than HasValue, so the flag 1
            // appears in the if branch instead of the else. The slot meanings are the same:
            // Original_FirstName = "A" gives 52 = 0 and 53 = "A".
            if ((Original_FirstName == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(Original_FirstName));
            }
            if ((Original_PartnerFullName == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(Original_PartnerFullName));
            }
            // The slots advance by two per original. The k-th original after LastName uses 50 + 2k
            // for its flag and 51 + 2k for its value; Title is k = 3, giving 56 and 57.
            if ((Original_Title.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(((int)(Original_Title.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // Original_OtherTitle (k = 4) lands on 58 and 59. An empty string sends flag 0 and "",
            // which is a different original from null.
            if ((Original_OtherTitle == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(Original_OtherTitle));
            }
            // Original_Gender = 0 is a value, so it sends flag 0 and value 0. Only null sends flag
            // 1 with DBNull.
            if ((Original_Gender.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(((int)(Original_Gender.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // The three address lines take consecutive pairs, 62/63, 64/65 and 66/67, each handled
            // on its own. One line being null does not affect the flags of the others.
            if ((Original_Address1 == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(Original_Address1));
            }
            if ((Original_Address2 == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(Original_Address2));
            }
            if ((Original_Address3 == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(Original_Address3));
            }
            if ((Original_CityRegion == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(Original_CityRegion));
            }
            if ((Original_PostcodeZIP == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(Original_PostcodeZIP));
            }
            if ((Original_Country == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(Original_Country));
            }
            // Original_Email is k = 12, giving 74 and 75. Strings are sent exactly as passed, with
            // no trimming or case change.
            if ((Original_Email == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(Original_Email));
            }
            if ((Original_ContactTelNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(Original_ContactTelNumber));
            }
            // Original_ContactTelType and Original_SecondaryTelType follow the nullable-int rule,
            // as at 360. They interleave with their number fields, so the order is number 76/77,
            // type 78/79, number 80/81, type 82/83.
            if ((Original_ContactTelType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(((int)(Original_ContactTelType.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((Original_SecondaryTelNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(Original_SecondaryTelNumber));
            }
            if ((Original_SecondaryTelType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(((int)(Original_SecondaryTelType.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((Original_WebContact == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(Original_WebContact));
            }
            if ((Original_FaxNo == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(Original_FaxNo));
            }
            // Nullable bool originals send false as a value with flag 0. Only a null
            // Original_MailingsPermitted gives flag 1.
            if ((Original_MailingsPermitted.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(((bool)(Original_MailingsPermitted.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((Original_IDNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(Original_IDNumber));
            }
            if ((Original_VehicleReg == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(Original_VehicleReg));
            }
            // Original_Welcome takes 94 and 95.
            if ((Original_Welcome.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(((bool)(Original_Welcome.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            // The slots continue at 96 with Original_SpecialDietFamilyMember because Notes and
            // Image have no originals. No indexes are left unused for them.
            if ((Original_SpecialDietFamilyMember == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(Original_SpecialDietFamilyMember));
            }
            if ((Original_SpecialDiet.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(((int)(Original_SpecialDiet.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            // Original_Allergies (100, 101) is followed directly by Original_CCType at 102,
            // skipping DietaryNotes and OtherReqts for the same reason.
            if ((Original_Allergies == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(Original_Allergies));
            }
            if ((Original_CCType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(((int)(Original_CCType.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((Original_CCName == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(Original_CCName));
            }
            if ((Original_CCNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(Original_CCNumber));
            }
            // Card month and year originals take pairs 108 to 115 in the order expiry month,
            // expiry year, valid-from month, valid-from year, matching the argument order and not
            // any date grouping.
            if ((Original_CCExpMnth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(((int)(Original_CCExpMnth.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((Original_CCExpYr.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(((int)(Original_CCExpYr.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Original_CCValidFromMonth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(((int)(Original_CCValidFromMonth.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((Original_CCValidFromYear.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(((int)(Original_CCValidFromYear.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((Original_CCSecNum == null)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((string)(Original_CCSecNum));
            }
            if ((Original_CCIssue == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((string)(Original_CCIssue));
            }
            // Original_UseNomAccount (k = 35) lands on 120 and 121.
            if ((Original_UseNomAccount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(((bool)(Original_UseNomAccount.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_AltChargeAccount == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(Original_AltChargeAccount));
            }
            if ((Original_ReferralSource.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(((int)(Original_ReferralSource.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            if ((Original_ReferralTrackingCode == null)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(Original_ReferralTrackingCode));
            }
            if ((Original_ApplyDiscounts.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(((bool)(Original_ApplyDiscounts.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            // Decimal originals are boxed as decimal values. Original_AllInclDiscount = 0m sends
            // flag 0 and value 0, which is not the same as a null original.
            if ((Original_AllInclDiscount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(((decimal)(Original_AllInclDiscount.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Original_AccomOnlyDiscount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(((decimal)(Original_AccomOnlyDiscount.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            // This last pair ends at 135. The 43 flag/value pairs plus the single slots 48 and 51
            // fill indexes 48 to 135, which is 88 slots.
            if ((Original_AccountBalance.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(((decimal)(Original_AccountBalance.Value))));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            // Index 136, the last one, takes ID separately from Original_ID at 48. They are
            // independent arguments, and this method does not check that they are equal.
            this.Adapter.UpdateCommand.Parameters[136].Value = ((int)(ID));
            // The state is read before any Open call so the finally block can return the
            // connection to the state it was found in.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // The bitwise test checks the Open flag of ConnectionState. An already open connection
            // is reused, and Open is called in any other case.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // All 137 parameters are set by this point. If either ArgumentNullException was thrown
            // earlier, the connection was never touched.
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the command affected. A count of 0
                // comes back without an exception, so callers that need to know the row was
                // written must test the result.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again, and this runs even
                // when ExecuteNonQuery throws. For example, a connection the caller opened stays
                // open, while a closed one is opened, used and closed.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The row count is passed back unchanged; this method takes no action of its own on a
            // zero count.
            return returnValue;
        }
    }
}
