#pragma warning disable 1591

namespace HotelMaster.HMDBDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class GlobalConstantsTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Update is virtual, so a subclass can replace it. The attributes make the debugger step
        /// over it, mark it to data-binding designers as this type's default update method, and tie
        /// it to the TableAdapter help keyword. Arguments fall into three runs: new column values,
        /// original values from Original_ID onward, and the trailing ID. BkngConfNotes and
        /// InvoiceNotes appear only in the first run. The int result is whatever ExecuteNonQuery
        /// returns. Any exception from the provider reaches the caller after the finally block has
        /// run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string KennelName, string Add1, string Add2, string Town, string CityRegion, string PostcodeZIP, string Country, string TelNo, string FaxNo, string Email, string Website, string BkngConfNotes, string InvoiceNotes, global::System.Nullable<bool> AutoBackup, global::System.Nullable<bool> AmountsInclSalesTax, global::System.Nullable<bool> DepositReqdToConfirm, string SalesTax1Name, global::System.Nullable<decimal> SalesTax1Perc, string SalesTax2Name, global::System.Nullable<decimal> SalesTax2Perc, string SalesTax3Name, global::System.Nullable<decimal> SalesTax3Perc, global::System.Nullable<bool> LetterHead, global::System.Nullable<bool> MaintainPerf, global::System.Nullable<bool> PasswordLogin, string LogoFileName, global::System.Nullable<bool> MonthChargingByDate, global::System.Nullable<int> MonthChargingByNumNightsValue, global::System.Nullable<bool> FridayWkndCharging, global::System.Nullable<bool> SaturdayWkndCharging, global::System.Nullable<bool> SundayWkndCharging, global::System.Nullable<bool> HKEndStay, global::System.Nullable<bool> HKDuringStay, global::System.Nullable<bool> HKFreq, global::System.Nullable<int> HKFreqValue, global::System.Nullable<bool> HKFixedDays, global::System.Nullable<bool> HKMon, global::System.Nullable<bool> HKTue, global::System.Nullable<bool> HKWed, global::System.Nullable<bool> HKThu, global::System.Nullable<bool> HKFri, global::System.Nullable<bool> HKSat, global::System.Nullable<bool> HKSun, global::System.Nullable<System.DateTime> StandardArrivalTime, global::System.Nullable<bool> SMTPEmail, string SMTPServer, global::System.Nullable<int> SMTPPort, string SMTPUserName, string SMTPPassword, global::System.Nullable<int> confStartNum, global::System.Nullable<int> invStartNum, global::System.Nullable<bool> SecSettingSetupMenu, global::System.Nullable<bool> SecSettingFinancialScreen, global::System.Nullable<bool> SecSettingDBFunctions, global::System.Nullable<bool> SecSettingPaymentRefunds, global::System.Nullable<bool> SecSettingViewCard, global::System.Nullable<bool> SecSettingEditCard, global::System.Nullable<bool> SecSettingAccScreen, global::System.Nullable<bool> WebBookEnabled, global::System.Nullable<bool> WebBookAutoSync, global::System.Nullable<int> WebBookEngineID, string WebBookUserName, string WebBookPassword, global::System.Nullable<bool> WebBookDBUpdateSync, global::System.Nullable<int> WebBookSyncRecur, int Original_ID, string Original_KennelName, string Original_Add1, string Original_Add2, string Original_Town, string Original_CityRegion, string Original_PostcodeZIP, string Original_Country, string Original_TelNo, string Original_FaxNo, string Original_Email, string Original_Website, global::System.Nullable<bool> Original_AutoBackup, global::System.Nullable<bool> Original_AmountsInclSalesTax, global::System.Nullable<bool> Original_DepositReqdToConfirm, string Original_SalesTax1Name, global::System.Nullable<decimal> Original_SalesTax1Perc, string Original_SalesTax2Name, global::System.Nullable<decimal> Original_SalesTax2Perc, string Original_SalesTax3Name, global::System.Nullable<decimal> Original_SalesTax3Perc, global::System.Nullable<bool> Original_LetterHead, global::System.Nullable<bool> Original_MaintainPerf, global::System.Nullable<bool> Original_PasswordLogin, string Original_LogoFileName, global::System.Nullable<bool> Original_MonthChargingByDate, global::System.Nullable<int> Original_MonthChargingByNumNightsValue, global::System.Nullable<bool> Original_FridayWkndCharging, global::System.Nullable<bool> Original_SaturdayWkndCharging, global::System.Nullable<bool> Original_SundayWkndCharging, global::System.Nullable<bool> Original_HKEndStay, global::System.Nullable<bool> Original_HKDuringStay, global::System.Nullable<bool> Original_HKFreq, global::System.Nullable<int> Original_HKFreqValue, global::System.Nullable<bool> Original_HKFixedDays, global::System.Nullable<bool> Original_HKMon, global::System.Nullable<bool> Original_HKTue, global::System.Nullable<bool> Original_HKWed, global::System.Nullable<bool> Original_HKThu, global::System.Nullable<bool> Original_HKFri, global::System.Nullable<bool> Original_HKSat, global::System.Nullable<bool> Original_HKSun, global::System.Nullable<System.DateTime> Original_StandardArrivalTime, global::System.Nullable<bool> Original_SMTPEmail, string Original_SMTPServer, global::System.Nullable<int> Original_SMTPPort, string Original_SMTPUserName, string Original_SMTPPassword, global::System.Nullable<int> Original_confStartNum, global::System.Nullable<int> Original_invStartNum, global::System.Nullable<bool> Original_SecSettingSetupMenu, global::System.Nullable<bool> Original_SecSettingFinancialScreen, global::System.Nullable<bool> Original_SecSettingDBFunctions, global::System.Nullable<bool> Original_SecSettingPaymentRefunds, global::System.Nullable<bool> Original_SecSettingViewCard, global::System.Nullable<bool> Original_SecSettingEditCard, global::System.Nullable<bool> Original_SecSettingAccScreen, global::System.Nullable<bool> Original_WebBookEnabled, global::System.Nullable<bool> Original_WebBookAutoSync, global::System.Nullable<int> Original_WebBookEngineID, string Original_WebBookUserName, string Original_WebBookPassword, global::System.Nullable<bool> Original_WebBookDBUpdateSync, global::System.Nullable<int> Original_WebBookSyncRecur, int ID) {
            // Strings are tested against null only. An empty string is not null, so "" is stored
            // as an empty value rather than NULL. No trimming or length check happens here; text
            // longer than the column allows is left for the provider or database to handle.
            if ((KennelName == null)) {
                // DBNull.Value, not a C# null, is what ADO.NET sends as SQL NULL. A parameter
                // whose Value is null counts as having no value at all, which providers may
                // reject.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                // Each slot is written on both branches, so every call overwrites what the
                // previous call left on the shared command object. No value from an earlier Update
                // can carry over into this one. The cast to object only widens the reference.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(KennelName));
            }
            // Slots 1 to 10 carry the address and contact strings, Add1 through Website, in
            // argument order. Each follows the same null-to-DBNull rule as slot 0.
            if ((Add1 == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(Add1));
            }
            // A caller that wants to blank Add2 must choose between null, which stores NULL, and
            // "", which stores an empty string. The two are kept distinct all the way to the
            // command.
            if ((Add2 == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(Add2));
            }
            // Town and CityRegion are handled independently. Passing a Town with a null CityRegion
            // writes the town text to slot 3 and DBNull to slot 4, with no check that the two
            // agree.
            if ((Town == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(Town));
            }
            if ((CityRegion == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(CityRegion));
            }
            // PostcodeZIP is passed as the caller's string. No format check or normalisation is
            // made here, so spacing and letter case reach slot 5 as given.
            if ((PostcodeZIP == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(PostcodeZIP));
            }
            // Country is free text like the other address fields. Nothing here maps it to a code
            // or checks it against a list.
            if ((Country == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(Country));
            }
            // TelNo and FaxNo are plain strings, so any punctuation or spacing the caller supplies
            // reaches slots 7 and 8 unchanged.
            if ((TelNo == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(TelNo));
            }
            if ((FaxNo == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(FaxNo));
            }
            // Email and Website (slots 9 and 10) are not validated. A malformed address is written
            // just like a well-formed one.
            if ((Email == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(Email));
            }
            if ((Website == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(Website));
            }
            // BkngConfNotes in slot 11 and InvoiceNotes in slot 12 are the only new values with no
            // Original_ counterpart. From slot 65 on, the original-value slots therefore skip
            // these two columns. Every other new value has a matching flag-and-value pair later.
            if ((BkngConfNotes == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(BkngConfNotes));
            }
            if ((InvoiceNotes == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(InvoiceNotes));
            }
            // From here, nullable arguments test HasValue first, the reverse of the string checks,
            // but the effect matches: no value gives DBNull, and a value is boxed. A false bool is
            // a value, so AutoBackup = false writes false to slot 13, not NULL. Only a null
            // Nullable<bool> clears the column.
            if ((AutoBackup.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(AutoBackup.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // AmountsInclSalesTax and DepositReqdToConfirm fill slots 14 and 15. Like every flag
            // here they are three-state (true, false or NULL), and the method never turns NULL
            // into false.
            if ((AmountsInclSalesTax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(AmountsInclSalesTax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((DepositReqdToConfirm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(DepositReqdToConfirm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // The three sales-tax settings occupy slots 16 to 21 as name then percentage, so tax n
            // uses slots 14 + 2n and 15 + 2n: tax 1 is 16 and 17, tax 3 is 20 and 21. Name and
            // percentage are checked separately, so a name with a null percentage is written
            // exactly as given.
            if ((SalesTax1Name == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(SalesTax1Name));
            }
            // The percentage is a decimal passed unchanged, with no range check. 17.5 stays 17.5,
            // and a negative or very large value is written too.
            if ((SalesTax1Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(SalesTax1Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // SalesTax2Name in slot 18 follows the string rule, so an empty name is stored as
            // empty even if its percentage in slot 19 has a value.
            if ((SalesTax2Name == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(SalesTax2Name));
            }
            if ((SalesTax2Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(SalesTax2Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((SalesTax3Name == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(SalesTax3Name));
            }
            if ((SalesTax3Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(SalesTax3Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // LetterHead, MaintainPerf and PasswordLogin fill slots 22 to 24. Boxing Value stores
            // a bool object, so at this level the parameter holds true or false, not a number.
            if ((LetterHead.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(LetterHead.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((MaintainPerf.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(MaintainPerf.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((PasswordLogin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(PasswordLogin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // LogoFileName is only a string here. The method does not check that any file with
            // that name exists or can be read.
            if ((LogoFileName == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(LogoFileName));
            }
            // MonthChargingByDate (slot 26, bool) and MonthChargingByNumNightsValue (slot 27, int)
            // are stored independently. The method does not require the number to be set when the
            // flag is false or the reverse, and it accepts zero or negative numbers.
            if ((MonthChargingByDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(MonthChargingByDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // A MonthChargingByNumNightsValue of 30 is boxed as the int 30 and stored. A null
            // Nullable<int> clears the column instead of writing 0.
            if ((MonthChargingByNumNightsValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(MonthChargingByNumNightsValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // The three weekend-charging flags take slots 28 to 30 in Friday, Saturday, Sunday
            // order. Any combination, including all three NULL, is written.
            if ((FridayWkndCharging.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(FridayWkndCharging.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((SaturdayWkndCharging.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(SaturdayWkndCharging.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // SundayWkndCharging is the last weekend flag; the HK run starts in the next slot, 31.
            if ((SundayWkndCharging.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(SundayWkndCharging.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // The HK settings take slots 31 to 42: HKEndStay, HKDuringStay, HKFreq, the int
            // HKFreqValue in slot 34, HKFixedDays, then one flag per weekday from HKMon in slot 36
            // to HKSun in slot 42.
            if ((HKEndStay.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(HKEndStay.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((HKDuringStay.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(HKDuringStay.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((HKFreq.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(HKFreq.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            // HKFreqValue is the only int in this run. Like the other ints it is boxed as Int32
            // with no range check, so 0 is written as 0, distinct from NULL.
            if ((HKFreqValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(HKFreqValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((HKFixedDays.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(HKFixedDays.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // The weekday flags are laid out Monday first, so slot = 36 + day offset: Wednesday is
            // offset 2, slot 38; Sunday is offset 6, slot 42. Swapping two of these branches would
            // swap the days stored.
            if ((HKMon.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(HKMon.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((HKTue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(HKTue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((HKWed.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(HKWed.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((HKThu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(HKThu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((HKFri.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(HKFri.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((HKSat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(HKSat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((HKSun.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(HKSun.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // StandardArrivalTime is a full DateTime. The date part travels with the time of day,
            // and no conversion between time zones or kinds happens here.
            if ((StandardArrivalTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(StandardArrivalTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            // The SMTP settings fill slots 44 to 48: the SMTPEmail flag, server name, port, user
            // name and password, each passed exactly as received. A caller clearing the server
            // must pass null, since an empty string is stored as empty.
            if ((SMTPEmail.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(SMTPEmail.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((SMTPServer == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(SMTPServer));
            }
            // SMTPPort is an int with no range check. 587 is written as 587, and 0 or 70000 would
            // be written too; only a null Nullable<int> gives NULL.
            if ((SMTPPort.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(SMTPPort.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // SMTPUserName and SMTPPassword (slots 47 and 48) follow the string rule: null stores
            // NULL and "" stores an empty string.
            if ((SMTPUserName == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(SMTPUserName));
            }
            if ((SMTPPassword == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(SMTPPassword));
            }
            // confStartNum and invStartNum (slots 49 and 50) are stored as given. This method does
            // not compare them with any numbers already issued.
            if ((confStartNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(confStartNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((invStartNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(invStartNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // The seven SecSetting flags occupy slots 51 to 57 in argument order, SetupMenu first
            // and AccScreen last. Each keeps its three-state value.
            if ((SecSettingSetupMenu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(SecSettingSetupMenu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((SecSettingFinancialScreen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(SecSettingFinancialScreen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((SecSettingDBFunctions.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(SecSettingDBFunctions.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((SecSettingPaymentRefunds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(SecSettingPaymentRefunds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // SecSettingViewCard and SecSettingEditCard (slots 55 and 56) are independent flags.
            // The method allows EditCard true with ViewCard false and writes whatever pair it is
            // given.
            if ((SecSettingViewCard.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(SecSettingViewCard.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((SecSettingEditCard.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(SecSettingEditCard.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((SecSettingAccScreen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(SecSettingAccScreen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // The WebBook settings fill slots 58 to 64, the last of the new values: two flags, the
            // int engine ID, user name and password strings, another flag, and the int SyncRecur.
            if ((WebBookEnabled.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(WebBookEnabled.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((WebBookAutoSync.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(WebBookAutoSync.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // WebBookEngineID in slot 60 is an int passed as given. The method does not look it up
            // or check that it refers to anything.
            if ((WebBookEngineID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(WebBookEngineID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((WebBookUserName == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(WebBookUserName));
            }
            if ((WebBookPassword == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(WebBookPassword));
            }
            // WebBookDBUpdateSync (slot 63) and WebBookSyncRecur (slot 64) are stored
            // independently of WebBookEnabled, so turning sync on with the feature off is not
            // prevented here.
            if ((WebBookDBUpdateSync.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(WebBookDBUpdateSync.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // Slot 64 is the last new value, and the next slot starts the original-value section.
            // Inserting another new value before it would shift every later index by one.
            if ((WebBookSyncRecur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(WebBookSyncRecur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // Original_ID is a plain int with no null case, so it goes into slot 65 on its own
            // with no flag. Every later original value gets two slots.
            this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(Original_ID));
            // Each remaining original value uses a pair: an even flag slot set to 1 when the
            // original is null and 0 otherwise, then the odd slot holding the value or DBNull.
            // Pair k, counting from 0, lands in slots 66 + 2k and 67 + 2k. Since a comparison with
            // NULL is never true in SQL, the flag gives a statement a value it can test when the
            // original was null.
            if ((Original_KennelName == null)) {
                // The flag is an int boxed as object. When it is 1, the companion value slot holds
                // DBNull, never a leftover string from an earlier call.
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                // Example: Original_KennelName = "A" sets slot 66 to 0 and slot 67 to "A"; null
                // sets 66 to 1 and 67 to DBNull.
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(Original_KennelName));
            }
            // Original_Add1 is pair k = 1, so its slots are 66 + 2 = 68 and 69. Add2 follows at 70
            // and 71, and the address and contact originals run through Original_Website at 86 and
            // 87.
            if ((Original_Add1 == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(Original_Add1));
            }
            // An Original_Add2 of "" sets slot 70 to 0 and slot 71 to the empty string, while null
            // sets 70 to 1. The method never treats the two as the same original.
            if ((Original_Add2 == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(Original_Add2));
            }
            // As with the new-value strings, an empty Original_Town is not null, so it gives flag
            // 0 and the empty string rather than flag 1.
            if ((Original_Town == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(Original_Town));
            }
            if ((Original_CityRegion == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(Original_CityRegion));
            }
            if ((Original_PostcodeZIP == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(Original_PostcodeZIP));
            }
            if ((Original_Country == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(Original_Country));
            }
            if ((Original_TelNo == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(Original_TelNo));
            }
            if ((Original_FaxNo == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(Original_FaxNo));
            }
            if ((Original_Email == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(Original_Email));
            }
            if ((Original_Website == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(Original_Website));
            }
            // Because the two notes columns have no originals, Original_AutoBackup follows
            // Original_Website directly at 88 and 89. For nullable originals the branch order
            // flips, value case first, yet the flag meaning is the same: 0 with a value, 1
            // without.
            if ((Original_AutoBackup.HasValue == true)) {
                // Original_AutoBackup = false is a value, so it gives flag 0 and false in slot 89.
                // Only a missing value gives flag 1, which keeps false and NULL distinct.
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(Original_AutoBackup.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            // Originals for AmountsInclSalesTax and DepositReqdToConfirm take pairs 90-91 and
            // 92-93, in the same order as their new values in slots 14 and 15.
            if ((Original_AmountsInclSalesTax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(Original_AmountsInclSalesTax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Original_DepositReqdToConfirm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(Original_DepositReqdToConfirm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            // The sales-tax originals run from 94 to 105, a name pair then a percentage pair for
            // each tax, so tax n has flags at 90 + 4n and 92 + 4n. For example, tax 2 has its name
            // flag at 98 and its percentage flag at 100.
            if ((Original_SalesTax1Name == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(Original_SalesTax1Name));
            }
            // A decimal original is boxed unchanged, so 17.5 and 17.50 reach slot 97 as the exact
            // decimal the caller passed, scale included.
            if ((Original_SalesTax1Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(Original_SalesTax1Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax2Name == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(Original_SalesTax2Name));
            }
            if ((Original_SalesTax2Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(Original_SalesTax2Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax3Name == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(Original_SalesTax3Name));
            }
            if ((Original_SalesTax3Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(Original_SalesTax3Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // Originals for LetterHead, MaintainPerf and PasswordLogin take pairs 106 to 111, and
            // Original_LogoFileName uses 112 and 113.
            if ((Original_LetterHead.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(Original_LetterHead.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((Original_MaintainPerf.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(Original_MaintainPerf.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((Original_PasswordLogin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(Original_PasswordLogin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Original_LogoFileName == null)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(Original_LogoFileName));
            }
            // The month-charging originals use 114 to 117 and the weekend-charging ones 118 to
            // 123. Each keeps the flag-then-value pattern, so an original int of 0 gives flag 0,
            // not 1.
            if ((Original_MonthChargingByDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(Original_MonthChargingByDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((Original_MonthChargingByNumNightsValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(Original_MonthChargingByNumNightsValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((Original_FridayWkndCharging.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(Original_FridayWkndCharging.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((Original_SaturdayWkndCharging.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(Original_SaturdayWkndCharging.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_SundayWkndCharging.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(Original_SundayWkndCharging.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            // The HK originals span 124 to 147. Five settings come first at 124 to 133, then one
            // pair per weekday, Monday at 134 and 135 through Sunday at 146 and 147, so weekday
            // offset d has its flag at 134 + 2d.
            if ((Original_HKEndStay.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(Original_HKEndStay.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            if ((Original_HKDuringStay.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(Original_HKDuringStay.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((Original_HKFreq.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(Original_HKFreq.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((Original_HKFreqValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(Original_HKFreqValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Original_HKFixedDays.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(Original_HKFixedDays.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((Original_HKMon.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(Original_HKMon.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            // Original_HKTue is weekday offset 1, so its flag is at 134 + 2 = 136 and its value at
            // 137.
            if ((Original_HKTue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(Original_HKTue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            if ((Original_HKWed.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(Original_HKWed.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((Original_HKThu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(Original_HKThu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((Original_HKFri.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(Original_HKFri.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((Original_HKSat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(Original_HKSat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            // Original_HKSun closes the HK originals at 146 and 147; Original_StandardArrivalTime
            // follows at 148.
            if ((Original_HKSun.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(Original_HKSun.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            // Original_StandardArrivalTime is passed as the whole DateTime in slot 149, date part
            // included. Flag 148 shows whether one was supplied.
            if ((Original_StandardArrivalTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(Original_StandardArrivalTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            // For every new-value slot s from 13 to 64, the original's flag is at 62 + 2s and its
            // value at 63 + 2s: SMTPEmail at slot 44 has its original at 150 and 151. For slots 0
            // to 10 the offset is 66 instead; the gap of four comes from the two notes columns
            // without originals.
            if ((Original_SMTPEmail.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(Original_SMTPEmail.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            if ((Original_SMTPServer == null)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(Original_SMTPServer));
            }
            // An original port of 0 is a value, so it gives flag 0 and 0 in slot 155, not the null
            // flag.
            if ((Original_SMTPPort.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(Original_SMTPPort.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            if ((Original_SMTPUserName == null)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(Original_SMTPUserName));
            }
            // Original_SMTPPassword is handled like every other string original: when not null,
            // its text goes into slot 159 as given.
            if ((Original_SMTPPassword == null)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(Original_SMTPPassword));
            }
            // The original start numbers use 160 to 163. As with the new values at 49 and 50, the
            // method does no arithmetic on them.
            if ((Original_confStartNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(Original_confStartNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((Original_invStartNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(Original_invStartNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            // The seven SecSetting originals take pairs from 164 to 177, SetupMenu first. The i-th
            // setting, counting from 0, has its flag at 164 + 2i, so AccScreen at i = 6 uses 176
            // and 177.
            if ((Original_SecSettingSetupMenu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(Original_SecSettingSetupMenu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingFinancialScreen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(Original_SecSettingFinancialScreen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingDBFunctions.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(Original_SecSettingDBFunctions.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingPaymentRefunds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(Original_SecSettingPaymentRefunds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingViewCard.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(Original_SecSettingViewCard.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingEditCard.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(Original_SecSettingEditCard.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((Original_SecSettingAccScreen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(Original_SecSettingAccScreen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            // The WebBook originals fill the last pairs, 178 to 191, in the same order as the new
            // values in slots 58 to 64.
            if ((Original_WebBookEnabled.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(Original_WebBookEnabled.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_WebBookAutoSync.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(Original_WebBookAutoSync.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            // Original_WebBookEngineID is the int original in pair 182 and 183. An engine ID of 0
            // counts as a value and sets the flag to 0.
            if ((Original_WebBookEngineID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(Original_WebBookEngineID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_WebBookUserName == null)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(Original_WebBookUserName));
            }
            if ((Original_WebBookPassword == null)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(Original_WebBookPassword));
            }
            if ((Original_WebBookDBUpdateSync.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(Original_WebBookDBUpdateSync.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            // This last pair, 190 and 191, completes the originals, leaving exactly 63 pairs
            // between Original_ID at 65 and ID at 192.
            if ((Original_WebBookSyncRecur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(Original_WebBookSyncRecur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            // ID goes last, into slot 192, separate from Original_ID in slot 65. Both are plain
            // ints with no null case, so the caller always supplies both, and the method does not
            // check whether they are equal.
            this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(ID));
            // The state is saved before any change, so the finally block can tell whether this
            // call or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so masking with Open tests the Open bit even if
            // other bits such as Executing or Fetching are set. An already open connection is
            // reused, not reopened.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves the method before the try block, so no
                // command runs and no close is attempted.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery runs the statement once and returns the number of rows the
                // provider reports as affected. A result of 0 raises no error here, so any caller
                // that cares whether a row changed has to check the returned count itself.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection that was exactly Closed beforehand is closed again. If the
                // caller opened it, it stays open after the call, so several calls can share one
                // open connection. This check runs even when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Closing returns the connection to its earlier Closed state. The parameter
                    // values stay on the command until the next call overwrites them.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
