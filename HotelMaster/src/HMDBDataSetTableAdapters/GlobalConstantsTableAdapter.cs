/*
 * Deletes a row of the GlobalConstants table through the adapter's DeleteCommand. InitAdapter
 * passes the table name and an ordered column specification to the base class's InitCommands.
 * Delete then reads this.Adapter.DeleteCommand and fills its parameters purely by position. Slot 0
 * takes the ID. Each of the 63 nullable columns that follow takes two consecutive slots: a null
 * marker, then the value. That makes 127 slots, and their order must match the command's parameter
 * collection. The command runs once, on a connection opened only if it was not already open. The
 * affected-row count goes back to the caller unchanged.
 */
namespace HotelMaster.HMDBDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class GlobalConstantsTableAdapter : TableAdapterBase {
        /// <summary>
        /// Overrides the base class hook with a single call to InitCommands. It passes the table
        /// name and a comma-separated list of Name:code entries in column order. Delete addresses
        /// its command parameters by fixed position in this same column order, ID first. Whenever a
        /// column is added, removed or moved in this list, Delete's arguments and every index after
        /// the change have to be kept in step.
        /// </summary>
        protected override void InitAdapter() {
            // The list has 66 entries. BkngConfNotes and InvoiceNotes are the only two with a '-'
            // suffix instead of '?'. They are also the only columns after ID that have no
            // Original_ argument in Delete. The other 63 entries after ID map one-to-one, in this
            // order, onto Delete's 63 marker/value pairs.
            this.InitCommands("GlobalConstants", "ID:i,KennelName:s?,Add1:s?,Add2:s?,Town:s?,CityRegion:s?,PostcodeZIP:s?,Country:s?,TelNo:s?,FaxNo:s?,Email:s?,Website:s?,BkngConfNotes:s-,InvoiceNotes:s-,AutoBackup:b?,AmountsInclSalesTax:b?,DepositReqdToConfirm:b?,SalesTax1Name:s?,SalesTax1Perc:d?,SalesTax2Name:s?,SalesTax2Perc:d?,SalesTax3Name:s?,SalesTax3Perc:d?,LetterHead:b?,MaintainPerf:b?,PasswordLogin:b?,LogoFileName:s?,MonthChargingByDate:b?,MonthChargingByNumNightsValue:i?,FridayWkndCharging:b?,SaturdayWkndCharging:b?,SundayWkndCharging:b?,HKEndStay:b?,HKDuringStay:b?,HKFreq:b?,HKFreqValue:i?,HKFixedDays:b?,HKMon:b?,HKTue:b?,HKWed:b?,HKThu:b?,HKFri:b?,HKSat:b?,HKSun:b?,StandardArrivalTime:t?,SMTPEmail:b?,SMTPServer:s?,SMTPPort:i?,SMTPUserName:s?,SMTPPassword:s?,confStartNum:i?,invStartNum:i?,SecSettingSetupMenu:b?,SecSettingFinancialScreen:b?,SecSettingDBFunctions:b?,SecSettingPaymentRefunds:b?,SecSettingViewCard:b?,SecSettingEditCard:b?,SecSettingAccScreen:b?,WebBookEnabled:b?,WebBookAutoSync:b?,WebBookEngineID:i?,WebBookUserName:s?,WebBookPassword:s?,WebBookDBUpdateSync:b?,WebBookSyncRecur:i?");
        }

        // The string table behind this class's hidden strings is not in the source, so each call fails.
        internal static string DecodeString(int key1, int key2)
        {
            throw new global::System.InvalidOperationException();
        }
        
        /// <summary>
        /// DataObjectMethodAttribute marks this as the component's default Delete method.
        /// Design-time data-source tooling that looks for data object methods will offer it for
        /// delete operations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID, string Original_KennelName, string Original_Add1, string Original_Add2, string Original_Town, string Original_CityRegion, string Original_PostcodeZIP, string Original_Country, string Original_TelNo, string Original_FaxNo, string Original_Email, string Original_Website, global::System.Nullable<bool> Original_AutoBackup, global::System.Nullable<bool> Original_AmountsInclSalesTax, global::System.Nullable<bool> Original_DepositReqdToConfirm, string Original_SalesTax1Name, global::System.Nullable<decimal> Original_SalesTax1Perc, string Original_SalesTax2Name, global::System.Nullable<decimal> Original_SalesTax2Perc, string Original_SalesTax3Name, global::System.Nullable<decimal> Original_SalesTax3Perc, global::System.Nullable<bool> Original_LetterHead, global::System.Nullable<bool> Original_MaintainPerf, global::System.Nullable<bool> Original_PasswordLogin, string Original_LogoFileName, global::System.Nullable<bool> Original_MonthChargingByDate, global::System.Nullable<int> Original_MonthChargingByNumNightsValue, global::System.Nullable<bool> Original_FridayWkndCharging, global::System.Nullable<bool> Original_SaturdayWkndCharging, global::System.Nullable<bool> Original_SundayWkndCharging, global::System.Nullable<bool> Original_HKEndStay, global::System.Nullable<bool> Original_HKDuringStay, global::System.Nullable<bool> Original_HKFreq, global::System.Nullable<int> Original_HKFreqValue, global::System.Nullable<bool> Original_HKFixedDays, global::System.Nullable<bool> Original_HKMon, global::System.Nullable<bool> Original_HKTue, global::System.Nullable<bool> Original_HKWed, global::System.Nullable<bool> Original_HKThu, global::System.Nullable<bool> Original_HKFri, global::System.Nullable<bool> Original_HKSat, global::System.Nullable<bool> Original_HKSun, global::System.Nullable<global::System.DateTime> Original_StandardArrivalTime, global::System.Nullable<bool> Original_SMTPEmail, string Original_SMTPServer, global::System.Nullable<int> Original_SMTPPort, string Original_SMTPUserName, string Original_SMTPPassword, global::System.Nullable<int> Original_confStartNum, global::System.Nullable<int> Original_invStartNum, global::System.Nullable<bool> Original_SecSettingSetupMenu, global::System.Nullable<bool> Original_SecSettingFinancialScreen, global::System.Nullable<bool> Original_SecSettingDBFunctions, global::System.Nullable<bool> Original_SecSettingPaymentRefunds, global::System.Nullable<bool> Original_SecSettingViewCard, global::System.Nullable<bool> Original_SecSettingEditCard, global::System.Nullable<bool> Original_SecSettingAccScreen, global::System.Nullable<bool> Original_WebBookEnabled, global::System.Nullable<bool> Original_WebBookAutoSync, global::System.Nullable<int> Original_WebBookEngineID, string Original_WebBookUserName, string Original_WebBookPassword, global::System.Nullable<bool> Original_WebBookDBUpdateSync, global::System.Nullable<int> Original_WebBookSyncRecur) {
            // Assigned only inside the try block below. If ExecuteNonQuery throws, the exception
            // leaves the method after the finally block runs, and this variable is never read.
            int returnValue;
            // Slot 0 holds the key and has no null marker, because the ID argument is a plain int
            // and cannot be null. Every later slot belongs to a pair: for the n-th nullable column
            // after ID, the marker sits at index 2n-1 and the value at 2n. So KennelName (n=1)
            // uses 1 and 2, and WebBookSyncRecur (n=63) uses 125 and 126, which gives 127 slots in
            // total.
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            // String columns are tested for null directly, with the null branch first. A null
            // original writes marker 1 and DBNull.Value. Any other string writes marker 0 and the
            // text itself. An empty string is not null, so "" gives marker 0 with an empty value
            // instead of being treated as missing.
            if ((Original_KennelName == null)) {
                // The marker is boxed from the int literal, so the parameter receives an Int32 1
                // or 0, not a bool.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_KennelName));
            }
            // Add1 is the second nullable column, so 2*2-1 = 3 and 2*2 = 4 are its slots. The
            // pattern repeats for Add2 at 5 and 6.
            if ((Original_Add1 == null)) {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[4].Value = ((string)(Original_Add1));
            }
            if ((Original_Add2 == null)) {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[6].Value = ((string)(Original_Add2));
            }
            // Worked case for Town, the fourth nullable column. Original_Town = null sets
            // Parameters[7] to 1 and Parameters[8] to DBNull.Value. Original_Town = "Ashford" sets
            // them to 0 and "Ashford".
            if ((Original_Town == null)) {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[8].Value = ((string)(Original_Town));
            }
            if ((Original_CityRegion == null)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((string)(Original_CityRegion));
            }
            if ((Original_PostcodeZIP == null)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((string)(Original_PostcodeZIP));
            }
            if ((Original_Country == null)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((string)(Original_Country));
            }
            if ((Original_TelNo == null)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((string)(Original_TelNo));
            }
            if ((Original_FaxNo == null)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((string)(Original_FaxNo));
            }
            // Email is the tenth nullable column, so 2*10-1 = 19 and 2*10 = 20 are its slots. An
            // index out of step anywhere in this method binds one column's original value under
            // another column's slots without any error being raised.
            if ((Original_Email == null)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((string)(Original_Email));
            }
            // Website (slots 21 and 22) is the last string before a gap in the column list.
            // BkngConfNotes and InvoiceNotes come next in the InitCommands list but get no slots
            // here, so the next pair, AutoBackup, starts at 23.
            if ((Original_Website == null)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((string)(Original_Website));
            }
            // From here, nullable value types are tested with HasValue, and the present-value
            // branch comes first. This mirrors the string blocks, but the convention is identical:
            // marker 0 with the value, or marker 1 with DBNull.Value. An else branch in these
            // blocks is therefore the null case.
            if ((Original_AutoBackup.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                // The cast unwraps Nullable<bool> to bool, which is then boxed into Value. Reading
                // .Value cannot throw here because HasValue was checked just above.
                this.Adapter.DeleteCommand.Parameters[24].Value = ((bool)(Original_AutoBackup.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Original_AmountsInclSalesTax.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((bool)(Original_AmountsInclSalesTax.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // DepositReqdToConfirm takes slots 27 and 28, the last of the three leading boolean
            // settings after the address and contact strings.
            if ((Original_DepositReqdToConfirm.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((bool)(Original_DepositReqdToConfirm.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // The three sales-tax settings alternate a string name (null test) and a decimal
            // percentage (HasValue test). They occupy slots 29 to 40: tax 1 at 29-32, tax 2 at
            // 33-36, tax 3 at 37-40.
            if ((Original_SalesTax1Name == null)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((string)(Original_SalesTax1Name));
            }
            if ((Original_SalesTax1Perc.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                // The percentage goes into the parameter as the decimal received, with no scaling
                // or rounding in this method. An original of 17.5 is passed as 17.5, not 0.175.
                this.Adapter.DeleteCommand.Parameters[32].Value = ((decimal)(Original_SalesTax1Perc.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax2Name == null)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((string)(Original_SalesTax2Name));
            }
            if ((Original_SalesTax2Perc.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((decimal)(Original_SalesTax2Perc.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax3Name == null)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((string)(Original_SalesTax3Name));
            }
            if ((Original_SalesTax3Perc.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((decimal)(Original_SalesTax3Perc.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // LetterHead, MaintainPerf and PasswordLogin are three Nullable<bool> settings in
            // slots 41 to 46, each following the same marker rule.
            if ((Original_LetterHead.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((bool)(Original_LetterHead.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Original_MaintainPerf.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[44].Value = ((bool)(Original_MaintainPerf.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Original_PasswordLogin.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[46].Value = ((bool)(Original_PasswordLogin.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // LogoFileName sits among boolean settings but, being a string, uses the null-first
            // pattern at slots 47 and 48.
            if ((Original_LogoFileName == null)) {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[48].Value = ((string)(Original_LogoFileName));
            }
            if ((Original_MonthChargingByDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[50].Value = ((bool)(Original_MonthChargingByDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // Integer settings such as this one (slots 51 and 52) are cast to int. A zero is a
            // real value, giving marker 0 and value 0. That is distinct from null, which gives
            // marker 1 and DBNull.Value.
            if ((Original_MonthChargingByNumNightsValue.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[52].Value = ((int)(Original_MonthChargingByNumNightsValue.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // FridayWkndCharging, SaturdayWkndCharging and SundayWkndCharging take slots 53 to 58
            // in that day order. Each is treated independently, so any combination of set, cleared
            // or null originals is passed through as given.
            if ((Original_FridayWkndCharging.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[54].Value = ((bool)(Original_FridayWkndCharging.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_SaturdayWkndCharging.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[56].Value = ((bool)(Original_SaturdayWkndCharging.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_SundayWkndCharging.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[58].Value = ((bool)(Original_SundayWkndCharging.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // The housekeeping group begins here: HKEndStay, HKDuringStay, HKFreq, HKFreqValue and
            // HKFixedDays take slots 59 to 68, followed by the per-day flags.
            if ((Original_HKEndStay.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[60].Value = ((bool)(Original_HKEndStay.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_HKDuringStay.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[62].Value = ((bool)(Original_HKDuringStay.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_HKFreq.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[64].Value = ((bool)(Original_HKFreq.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // HKFreqValue is the only int inside the housekeeping group (slots 65 and 66). The
            // surrounding HK entries are all Nullable<bool>.
            if ((Original_HKFreqValue.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[66].Value = ((int)(Original_HKFreqValue.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_HKFixedDays.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[68].Value = ((bool)(Original_HKFixedDays.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // The seven per-day housekeeping flags run Monday to Sunday in slots 69 to 82: HKMon
            // 69-70, HKTue 71-72, and so on up to HKSun 81-82.
            if ((Original_HKMon.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[70].Value = ((bool)(Original_HKMon.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_HKTue.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[72].Value = ((bool)(Original_HKTue.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_HKWed.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[74].Value = ((bool)(Original_HKWed.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_HKThu.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[76].Value = ((bool)(Original_HKThu.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_HKFri.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[78].Value = ((bool)(Original_HKFri.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_HKSat.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[80].Value = ((bool)(Original_HKSat.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_HKSun.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[82].Value = ((bool)(Original_HKSun.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // StandardArrivalTime is the only DateTime argument (slots 83 and 84). The whole
            // DateTime, including its date part, is placed in the value slot as received.
            if ((Original_StandardArrivalTime.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[84].Value = ((System.DateTime)(Original_StandardArrivalTime.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            // SMTPEmail, SMTPServer, SMTPPort, SMTPUserName and SMTPPassword fill slots 85 to 94
            // in that order. Their handling mixes bool, string, int, string and string, so the
            // null test used depends on each argument's type.
            if ((Original_SMTPEmail.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[86].Value = ((bool)(Original_SMTPEmail.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_SMTPServer == null)) {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[88].Value = ((string)(Original_SMTPServer));
            }
            // SMTPPort uses the int pattern at slots 89 and 90. A port of 25 is written as marker
            // 0 and value 25.
            if ((Original_SMTPPort.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[90].Value = ((int)(Original_SMTPPort.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_SMTPUserName == null)) {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[92].Value = ((string)(Original_SMTPUserName));
            }
            if ((Original_SMTPPassword == null)) {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[94].Value = ((string)(Original_SMTPPassword));
            }
            // confStartNum and invStartNum (slots 95 to 98) are ints handled like the other
            // numeric settings. A value of 1000 is written as marker 0 and 1000.
            if ((Original_confStartNum.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[96].Value = ((int)(Original_confStartNum.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_invStartNum.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[98].Value = ((int)(Original_invStartNum.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // Seven SecSetting flags follow in slots 99 to 112, each a Nullable<bool> with the
            // same marker rule. Their order here has to match the command's parameter order, not
            // alphabetical or screen order.
            if ((Original_SecSettingSetupMenu.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[100].Value = ((bool)(Original_SecSettingSetupMenu.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingFinancialScreen.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[102].Value = ((bool)(Original_SecSettingFinancialScreen.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingDBFunctions.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[104].Value = ((bool)(Original_SecSettingDBFunctions.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingPaymentRefunds.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[106].Value = ((bool)(Original_SecSettingPaymentRefunds.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingViewCard.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[108].Value = ((bool)(Original_SecSettingViewCard.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingEditCard.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[110].Value = ((bool)(Original_SecSettingEditCard.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingAccScreen.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[112].Value = ((bool)(Original_SecSettingAccScreen.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            // The web-booking group takes the last fourteen slots, 113 to 126. The order is
            // WebBookEnabled, WebBookAutoSync, WebBookEngineID, WebBookUserName, WebBookPassword,
            // WebBookDBUpdateSync and WebBookSyncRecur.
            if ((Original_WebBookEnabled.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[114].Value = ((bool)(Original_WebBookEnabled.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_WebBookAutoSync.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[116].Value = ((bool)(Original_WebBookAutoSync.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            // WebBookEngineID is an int, slots 117 and 118. The two strings that follow,
            // WebBookUserName and WebBookPassword, switch back to the null-first string pattern at
            // 119 to 122.
            if ((Original_WebBookEngineID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[118].Value = ((int)(Original_WebBookEngineID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_WebBookUserName == null)) {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[120].Value = ((string)(Original_WebBookUserName));
            }
            if ((Original_WebBookPassword == null)) {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[122].Value = ((string)(Original_WebBookPassword));
            }
            if ((Original_WebBookDBUpdateSync.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[124].Value = ((bool)(Original_WebBookDBUpdateSync.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            // WebBookSyncRecur fills the final pair, 125 and 126. The DeleteCommand therefore
            // needs at least 127 parameters. With fewer, the indexer fails at the first missing
            // slot, before the connection is touched or anything is executed.
            if ((Original_WebBookSyncRecur.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[126].Value = ((int)(Original_WebBookSyncRecur.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // The state is captured before any opening so the finally block can tell whether this
            // method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks with Open instead of comparing
            // for equality. A state that combines Open with another flag, such as Executing or
            // Fetching, counts as already open and is not opened again.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opened here only when the connection arrived without the Open flag. In that case
                // it stays open just for the duration of this call.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery returns the number of rows the command affected, so 0 means the
                // command removed nothing. No exception is raised for that case.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again. One the caller had
                // already opened, for example to run several commands in a row, is left open.
                // Because this runs in finally, the close also happens when ExecuteNonQuery
                // throws, and the exception still reaches the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            // The count is returned unchanged, with no retry or exception on 0. Treating a zero
            // count as an error is left to the caller.
            return returnValue;
        }
    }
}
