/*
 * Saves the setup dialog's settings by copying each control's value into both the single
 * GlobalConstants database row and the matching Globals field, then submitting the row along with
 * any account-type changes. SaveSettings creates the shared dataContext field and calls
 * ResetSalesTaxEligibility inside it, so that method's edits go out in the same submit. A change
 * conflict gets one retry that keeps this dialog's values, and any other failure shows an error
 * and returns false. ExistsAtLeastOneAdmin is separate: it opens its own short-lived context to
 * check whether any login has admin rights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Xml.Serialization;

namespace HotelMaster
{
    public partial class SystemSetupDialog : Form
    {
        /// <summary>
        /// Copies every dialog setting into both the single GlobalConstants row and the matching
        /// Globals field, then submits once, and once more after a change conflict. Returns false
        /// when the save fails.
        /// </summary>
        private Boolean SaveSettings()
        {
            try
            {
                // A new context is built on each save and stored in the field, because
                // ResetSalesTaxEligibility reads dataContext and must see this same instance.
                dataContext = new HMLinqSQLDataContext();
                // Each Single() runs a query but gets back the one row object the context already
                // tracks, so all the assignments build up on that one entity. Single() throws if
                // the table has zero rows or more than one, and the catch reports that as a failed
                // save. In each chained assignment the row is fetched before the Globals field is
                // set, so Globals fields set on earlier lines stay changed even when a later line
                // fails.
                dataContext.GlobalConstants.Select(i => i).Single().BkngConfNotes = Globals.BookingConfNotes = textBoxBookingConfNotes.Text;
                dataContext.GlobalConstants.Select(i => i).Single().InvoiceNotes = Globals.InvoiceNotes = textBoxInvoiceNotes.Text;
                dataContext.GlobalConstants.Select(i => i).Single().AutoBackup = Globals.AutoBackup = checkBoxAutoBackup.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().LetterHead = Globals.Letterhead = radioButtonLetterhead.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().MaintainPerf = Globals.MaintainPerf = checkBoxMaintainPerf.Checked;

                dataContext.GlobalConstants.Select(i => i).Single().MonthChargingByDate = Globals.MonthChargingByDate = radioButtonMonthChargingByDate.Checked;
                // NumericUpDown.Value is a decimal, and the int cast drops any fraction; for
                // example, 7.9 becomes 7.
                dataContext.GlobalConstants.Select(i => i).Single().MonthChargingByNumNightsValue = Globals.MonthChargingNumNightsValue = (int)numericMonthChargingNumNights.Value;

                dataContext.GlobalConstants.Select(i => i).Single().FridayWkndCharging = Globals.FridayWkndCharging = checkBoxFridayWknd.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SaturdayWkndCharging = Globals.SaturdayWkndCharging = checkBoxSaturdayWknd.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SundayWkndCharging = Globals.SundayWkndCharging = checkBoxSundayWknd.Checked;

                dataContext.GlobalConstants.Select(i => i).Single().HKEndStay = Globals.HKEndStay = checkBoxHKEndStay.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKDuringStay = Globals.HKDuringStay = checkBoxHKDuringStay.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKFreq = Globals.HKFreq = radioButtonHKFreq.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKFixedDays = Globals.HKFixedDays = radioButtonHKFixedDays.Checked;

                dataContext.GlobalConstants.Select(i => i).Single().HKFreqValue = Globals.HKFreqValue = (int)numericHKFreqValue.Value;

                dataContext.GlobalConstants.Select(i => i).Single().HKMon = Globals.HKMon = checkBoxHKMon.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKTue = Globals.HKTue = checkBoxHKTue.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKWed = Globals.HKWed = checkBoxHKWed.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKThu = Globals.HKThu = checkBoxHKThu.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKFri = Globals.HKFri = checkBoxHKFri.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKSat = Globals.HKSat = checkBoxHKSat.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().HKSun = Globals.HKSun = checkBoxHKSun.Checked;

                dataContext.GlobalConstants.Select(i => i).Single().SalesTax1Name = Globals.SalesTax1Name = textBoxSalesTax1Name.Text;
                // The tax percentages stay decimal with no cast, so fractional rates such as 7.25
                // are kept.
                dataContext.GlobalConstants.Select(i => i).Single().SalesTax1Perc = Globals.SalesTax1Perc = numericSalesTax1Perc.Value;

                dataContext.GlobalConstants.Select(i => i).Single().SalesTax2Name = Globals.SalesTax2Name = textBoxSalesTax2Name.Text;
                dataContext.GlobalConstants.Select(i => i).Single().SalesTax2Perc = Globals.SalesTax2Perc = numericSalesTax2Perc.Value;

                dataContext.GlobalConstants.Select(i => i).Single().SalesTax3Name = Globals.SalesTax3Name = textBoxSalesTax3Name.Text;
                dataContext.GlobalConstants.Select(i => i).Single().SalesTax3Perc = Globals.SalesTax3Perc = numericSalesTax3Perc.Value;

                dataContext.GlobalConstants.Select(i => i).Single().StandardArrivalTime = Globals.StandardArrivalTime = dateTimePickerStandardArrivalTime.Value;

                dataContext.GlobalConstants.Select(i => i).Single().SMTPEmail = Globals.SMTPEmail = radioButtonSMTPEmail.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SMTPServer = Globals.SMTPServer = textBoxSMTPServer.Text;
                dataContext.GlobalConstants.Select(i => i).Single().SMTPPort = Globals.SMTPPort = (int)numericSMTPPort.Value;
                dataContext.GlobalConstants.Select(i => i).Single().SMTPUserName = Globals.SMTPUserName = textBoxSMTPUserName.Text;
                dataContext.GlobalConstants.Select(i => i).Single().SMTPPassword = Globals.SMTPPassword = textBoxSMTPPassword.Text;


                dataContext.GlobalConstants.Select(i => i).Single().confStartNum = Globals.ConfStartNumber = (int)numericConfStartNumber.Value;
                dataContext.GlobalConstants.Select(i => i).Single().invStartNum = Globals.InvoiceStartNumber = (int)numericInvoiceStartNumber.Value;

                // This call has to come after the three tax names above, because it reads the
                // names from the Globals fields those lines have just set.
                ResetSalesTaxEligibility();
                dataContext.GlobalConstants.Select(i => i).Single().AmountsInclSalesTax = Globals.AmountsInclSalesTax = checkBoxAmountsInclSalesTax.Checked;         
                dataContext.GlobalConstants.Select(i => i).Single().DepositReqdToConfirm = Globals.DepositReqdToConfirm = checkBoxDepositReqdToConfirm.Checked;

                dataContext.GlobalConstants.Select(i => i).Single().PasswordLogin = Globals.Security = checkBoxSecurity.Checked;

                // With password login turned off, the current user is cleared in memory right
                // away. This happens even if the submit later fails.
                if (!checkBoxSecurity.Checked)
                {
                    Globals.LoggedInUser = null;
                }

                dataContext.GlobalConstants.Select(i => i).Single().SecSettingSetupMenu = Globals.SecSetSetupMenu = checkBoxSecSetSetupMenu.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SecSettingDBFunctions= Globals.SecSetDB = checkBoxSecSetDB.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SecSettingFinancialScreen = Globals.SecSetFin = checkBoxSecSetFin.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SecSettingPaymentRefunds = Globals.SecSetPayRef = checkBoxSecSetPayRef.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SecSettingViewCard = Globals.SecSetViewCard = checkBoxSecSetViewCard.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SecSettingEditCard = Globals.SecSetEditCard = checkBoxSecSetEditCard.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().SecSettingAccScreen = Globals.SecSetAcc = checkBoxSecSetAcc.Checked;

                // Unlike its neighbours, this value is not read from a control: the row gets
                // whatever Globals.WebBookEnabled already holds.
                dataContext.GlobalConstants.Select(i => i).Single().WebBookEnabled = Globals.WebBookEnabled;

                dataContext.GlobalConstants.Select(i => i).Single().WebBookAutoSync = Globals.WebBookAutoSync = checkBoxWebBookAutoSync.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().WebBookUserName = Globals.WebBookUserName = textBoxWebBookUserName.Text;
                dataContext.GlobalConstants.Select(i => i).Single().WebBookPassword = Globals.WebBookPassword = textBoxWebBookPassword.Text;

                dataContext.GlobalConstants.Select(i => i).Single().WebBookDBUpdateSync = Globals.WebBookDBUpdateSync = checkBoxWebBookDBUpdateSync.Checked;
                dataContext.GlobalConstants.Select(i => i).Single().WebBookSyncRecur = Globals.WebBookSyncRecur = (int)numericWebBookSyncRecur.Value;

                // The combo box index is used directly as a position in webBookingApis, so the two
                // must list the engines in the same order.
                dataContext.GlobalConstants.Select(i => i).Single().WebBookEngineID = Globals.WebBookEngineID = webBookingApis[comboBoxWebBookingEngine.SelectedIndex].ID;

                // ContinueOnConflict tries every pending update and collects all conflicts before
                // it throws ChangeConflictException, so the retry below can resolve them all at
                // once.
                dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (Exception ex)
            {
                // Only change conflicts get a retry. Every other exception, including a failed
                // Single() or a bad index, goes straight to the error message.
                if (ex is ChangeConflictException)
                {
                    // KeepChanges keeps this dialog's values over the database values where they
                    // conflict, and takes other database changes for unchanged fields. A failed
                    // retry is reported like any other failure.
                    try
                    {
                        foreach (ObjectChangeConflict m in dataContext.ChangeConflicts)
                            m.Resolve(RefreshMode.KeepChanges);
                        // On the retry, FailOnFirstConflict stops at the first new conflict
                        // instead of collecting them.
                        dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Settings Save Failed", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Settings Save Failed", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Reached either after a clean first submit or after a successful conflict retry.
            return true;
        }
        /// <summary>
        /// Clears each account type's eligibility for any sales tax whose name is now empty.
        /// Eligibility is never switched on here. The edits are only tracked by dataContext and are saved by
        /// the SubmitChanges call in SaveSettings.
        /// </summary>
        private void ResetSalesTaxEligibility()
        {
            // The rows are copied into a list so they can be walked by index. They are still the
            // tracked entity objects, so setting a flag on them marks them as changed.
            List<AccountType> accountTypes = new List<AccountType>();
            // Enumerating dataContext.AccountTypes loads the rows through the shared context, so changes to
            // them are tracked for the later submit.
            accountTypes.AddRange(dataContext.AccountTypes);
            for(int i=0; i<accountTypes.Count; i++)
            {
                // Only the exact empty string counts, so a name of just spaces keeps its
                // eligibility. For example, with SalesTax2Name "" and the other names set, only
                // SalesTax2Eligible is cleared on every account type.
                if (Globals.SalesTax1Name == "")
                    accountTypes[i].SalesTax1Eligible = false;
                if (Globals.SalesTax2Name == "")
                    accountTypes[i].SalesTax2Eligible = false;
                if (Globals.SalesTax3Name == "")
                    accountTypes[i].SalesTax3Eligible = false;
            }
        }
        /// <summary>
        /// Returns true as soon as it finds a login that has a user name and an AdminLevel equal to
        /// true. A null AdminLevel does not count as admin.
        /// </summary>
        private Boolean ExistsAtLeastOneAdmin()
        {
            // Uses its own context, disposed at the end of the block, so it reads only what is
            // stored in the database and not any unsaved changes in dataContext.
            using(HMLinqSQLDataContext db = new HMLinqSQLDataContext())
            {
                // The query is deferred: Count() runs it once, and the foreach runs it again to
                // load the rows.
                var logins = db.UserLogins.Where(a => a.UserName != null);
                // With no named logins, the loop is skipped and the method falls through to false.
                if (logins.Count() > 0)
                {
                    foreach (UserLogin login in logins)
                        if (login.AdminLevel == true)
                            return true;
                }
            }
            return false;
        }
    }
}
