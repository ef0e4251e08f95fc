/*
 * Writes one row of application-wide settings through the adapter's InsertCommand. The Insert
 * method copies its 65 arguments into the command's parameter collection by position, and turns
 * each null string or empty Nullable into DBNull.Value so that column is stored as SQL NULL. It
 * then opens the command's connection only if it is not already open, runs the statement, and
 * closes the connection again only if it was closed on entry, so a connection the caller opened is
 * left as it was. The result is the affected-row count from ExecuteNonQuery.
 */
namespace HotelMaster.HMDBDataSetTableAdapters {
    
    
    public partial class GlobalConstantsTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Inserts a settings row and returns the affected-row count the provider reports.
        /// Arguments map to parameters purely by index, 0 through 64, in the order declared here.
        /// Adding, removing or reordering a parameter in either this signature or InsertCommand
        /// must be mirrored in the other, or values land in the wrong columns with no error. The
        /// DataObjectMethod attribute marks this as the default insert method for data-bound
        /// designers. No argument is range-checked here, so anything the schema rejects surfaces as
        /// an exception from ExecuteNonQuery.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string KennelName, string Add1, string Add2, string Town, string CityRegion, string PostcodeZIP, string Country, string TelNo, string FaxNo, string Email, string Website, string BkngConfNotes, string InvoiceNotes, global::System.Nullable<bool> AutoBackup, global::System.Nullable<bool> AmountsInclSalesTax, global::System.Nullable<bool> DepositReqdToConfirm, string SalesTax1Name, global::System.Nullable<decimal> SalesTax1Perc, string SalesTax2Name, global::System.Nullable<decimal> SalesTax2Perc, string SalesTax3Name, global::System.Nullable<decimal> SalesTax3Perc, global::System.Nullable<bool> LetterHead, global::System.Nullable<bool> MaintainPerf, global::System.Nullable<bool> PasswordLogin, string LogoFileName, global::System.Nullable<bool> MonthChargingByDate, global::System.Nullable<int> MonthChargingByNumNightsValue, global::System.Nullable<bool> FridayWkndCharging, global::System.Nullable<bool> SaturdayWkndCharging, global::System.Nullable<bool> SundayWkndCharging, global::System.Nullable<bool> HKEndStay, global::System.Nullable<bool> HKDuringStay, global::System.Nullable<bool> HKFreq, global::System.Nullable<int> HKFreqValue, global::System.Nullable<bool> HKFixedDays, global::System.Nullable<bool> HKMon, global::System.Nullable<bool> HKTue, global::System.Nullable<bool> HKWed, global::System.Nullable<bool> HKThu, global::System.Nullable<bool> HKFri, global::System.Nullable<bool> HKSat, global::System.Nullable<bool> HKSun, global::System.Nullable<global::System.DateTime> StandardArrivalTime, global::System.Nullable<bool> SMTPEmail, string SMTPServer, global::System.Nullable<int> SMTPPort, string SMTPUserName, string SMTPPassword, global::System.Nullable<int> confStartNum, global::System.Nullable<int> invStartNum, global::System.Nullable<bool> SecSettingSetupMenu, global::System.Nullable<bool> SecSettingFinancialScreen, global::System.Nullable<bool> SecSettingDBFunctions, global::System.Nullable<bool> SecSettingPaymentRefunds, global::System.Nullable<bool> SecSettingViewCard, global::System.Nullable<bool> SecSettingEditCard, global::System.Nullable<bool> SecSettingAccScreen, global::System.Nullable<bool> WebBookEnabled, global::System.Nullable<bool> WebBookAutoSync, global::System.Nullable<int> WebBookEngineID, string WebBookUserName, string WebBookPassword, global::System.Nullable<bool> WebBookDBUpdateSync, global::System.Nullable<int> WebBookSyncRecur) {
            // Reference-type arguments are tested against null, and a null reference is replaced
            // by DBNull.Value, which is what ADO.NET uses to send SQL NULL. An empty string is not
            // null, so "" is stored as an empty string rather than NULL.
            if ((KennelName == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                // The cast does not change the value. The text is passed as given, with no
                // trimming or length check, so any size limit is left to the column definition.
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(KennelName));
            }
            if ((Add1 == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(Add1));
            }
            if ((Add2 == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Add2));
            }
            if ((Town == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(Town));
            }
            if ((CityRegion == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(CityRegion));
            }
            if ((PostcodeZIP == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(PostcodeZIP));
            }
            if ((Country == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(Country));
            }
            if ((TelNo == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(TelNo));
            }
            if ((FaxNo == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(FaxNo));
            }
            if ((Email == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(Email));
            }
            if ((Website == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(Website));
            }
            if ((BkngConfNotes == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(BkngConfNotes));
            }
            if ((InvoiceNotes == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(InvoiceNotes));
            }
            // Nullable arguments are tested with HasValue instead. False writes DBNull.Value and
            // true writes the unwrapped value. For example, AutoBackup = null stores NULL while
            // AutoBackup = false stores false, so the column can hold three states and readers
            // must not treat NULL as false.
            if ((AutoBackup.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((bool)(AutoBackup.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((AmountsInclSalesTax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((bool)(AmountsInclSalesTax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((DepositReqdToConfirm.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((bool)(DepositReqdToConfirm.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // Each sales tax is split into a name at index 16, 18 or 20 and a percentage at the
            // next index. The two halves are bound independently, so a name with a null
            // percentage, or the reverse, is stored as given.
            if ((SalesTax1Name == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(SalesTax1Name));
            }
            // The decimal is passed unchanged, e.g. SalesTax1Perc = 17.5m binds 17.5. Any rounding
            // to the column's precision and scale is left to the provider and column definition.
            if ((SalesTax1Perc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(SalesTax1Perc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((SalesTax2Name == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(SalesTax2Name));
            }
            if ((SalesTax2Perc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(SalesTax2Perc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((SalesTax3Name == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(SalesTax3Name));
            }
            if ((SalesTax3Perc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(SalesTax3Perc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // LetterHead, MaintainPerf and PasswordLogin at indexes 22 to 24 are plain nullable
            // flags bound the same way as the ones above.
            if ((LetterHead.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(LetterHead.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((MaintainPerf.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((bool)(MaintainPerf.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((PasswordLogin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(PasswordLogin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // LogoFileName is stored only as a string. No file is read or checked for existence
            // here.
            if ((LogoFileName == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(LogoFileName));
            }
            // The month-charging flag at 26 and its night count at 27 are bound independently, and
            // nothing here requires the count when the flag is set.
            if ((MonthChargingByDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((bool)(MonthChargingByDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // The count is passed as given, so zero or a negative number is not rejected by this
            // method.
            if ((MonthChargingByNumNightsValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(MonthChargingByNumNightsValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // The three weekend-charging days take consecutive indexes 28, 29 and 30, Friday to
            // Sunday, and that order must match the command's parameters.
            if ((FridayWkndCharging.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((bool)(FridayWkndCharging.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((SaturdayWkndCharging.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(SaturdayWkndCharging.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((SundayWkndCharging.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(SundayWkndCharging.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((HKEndStay.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(HKEndStay.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((HKDuringStay.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(HKDuringStay.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // HKFreq (33) and HKFreqValue (34) are bound separately like the other flag-and-number
            // pairs, so a true flag with a null value is accepted here.
            if ((HKFreq.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(HKFreq.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((HKFreqValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(HKFreqValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((HKFixedDays.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((bool)(HKFixedDays.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // The seven weekday flags take indexes 36 (Mon) through 42 (Sun) in calendar order.
            // Being off by one index would shift every day into its neighbour's column.
            if ((HKMon.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((bool)(HKMon.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((HKTue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((bool)(HKTue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((HKWed.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((bool)(HKWed.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((HKThu.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((bool)(HKThu.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((HKFri.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((bool)(HKFri.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((HKSat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(HKSat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((HKSun.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((bool)(HKSun.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // The whole DateTime value is bound, including its date component. How much of it is
            // kept depends on the column's type.
            if ((StandardArrivalTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((System.DateTime)(StandardArrivalTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((SMTPEmail.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((bool)(SMTPEmail.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((SMTPServer == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(SMTPServer));
            }
            // SMTPPort is bound as an int with no range check, so 0 or a negative number is stored
            // as given.
            if ((SMTPPort.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(SMTPPort.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((SMTPUserName == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(SMTPUserName));
            }
            // SMTPPassword, like WebBookPassword at index 62, is bound as the string it arrives
            // as. Nothing in this method transforms it.
            if ((SMTPPassword == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(SMTPPassword));
            }
            // The starting numbers at indexes 49 and 50 are stored as given. This method does not
            // compare them with any numbers already in the database.
            if ((confStartNum.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((int)(confStartNum.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((invStartNum.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(invStartNum.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // The seven SecSetting flags fill indexes 51 to 57 consecutively, each following the
            // nullable rule above.
            if ((SecSettingSetupMenu.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((bool)(SecSettingSetupMenu.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((SecSettingFinancialScreen.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((bool)(SecSettingFinancialScreen.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((SecSettingDBFunctions.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((bool)(SecSettingDBFunctions.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((SecSettingPaymentRefunds.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((bool)(SecSettingPaymentRefunds.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((SecSettingViewCard.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((bool)(SecSettingViewCard.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((SecSettingEditCard.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((bool)(SecSettingEditCard.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((SecSettingAccScreen.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((bool)(SecSettingAccScreen.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // The web booking group runs from index 58 to the last parameter at 64.
            if ((WebBookEnabled.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((bool)(WebBookEnabled.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((WebBookAutoSync.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((bool)(WebBookAutoSync.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // WebBookEngineID is stored as given, and nothing here checks it against any other
            // table.
            if ((WebBookEngineID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((int)(WebBookEngineID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // The web booking user name and password are bound independently, so either may be
            // NULL while the other holds text.
            if ((WebBookUserName == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(WebBookUserName));
            }
            if ((WebBookPassword == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(WebBookPassword));
            }
            if ((WebBookDBUpdateSync.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((bool)(WebBookDBUpdateSync.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // Index 64 is the last, so InsertCommand must hold at least 65 parameters. With fewer,
            // the indexer throws before the statement runs, and the earlier parameters will
            // already hold the new values.
            if ((WebBookSyncRecur.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((int)(WebBookSyncRecur.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // The state is captured before any Open call, so the finally block can tell whether
            // this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // equality. Any state that includes the Open bit counts as open, and no second Open is
            // attempted.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open sits outside the try, so if it throws, the finally block never runs and no
                // Close is attempted on a connection that did not open.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery sends the statement with the parameter values set above and
                // returns the number of rows affected.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry, so a connection the
                // caller opened stays open for the caller's further use. This runs even when
                // ExecuteNonQuery throws, and the exception still propagates after the close.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The provider's affected-row count is passed through unchanged. Failures arrive as
            // exceptions, not as a special return value.
            return returnValue;
        }
    }
}
