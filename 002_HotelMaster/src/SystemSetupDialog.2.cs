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
        /// Globals field, then submits once. Returns false only when the save fails for a reason
        /// other than a change conflict.
        /// </summary>
        private Boolean SaveSettings()
        {
            try
            {
                db = new HMLinqSQLDataContext();
                // Single() throws unless the GlobalConstants table holds exactly one row. Each
                // repeated lookup should resolve to the same tracked entity in this context, so
                // all assignments land on one object.
                db.GlobalConstants.Select(i => i).Single().BkngConfNotes = Globals.BookingConfNotes = BookingConfirmationTextBox.Text;
                db.GlobalConstants.Select(i => i).Single().InvoiceNotes = Globals.InvoiceNotes = InvoiceTextBox.Text;
                db.GlobalConstants.Select(i => i).Single().AutoBackup = Globals.AutoBackup = ManualOrAutomaticBackupAutomaticCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().LetterHead = Globals.Letterhead = UseLetterheadYesCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().MaintainPerf = Globals.MaintainPerf = MaintenanceTasksCheckBox.Checked;

                db.GlobalConstants.Select(i => i).Single().MonthChargingByDate = Globals.MonthChargingByDate = MonthlyChargingStartDateSelectRadioButton.Checked;
                // SelectedItem must be set and hold an integer string, or this throws and the
                // whole save is reported as failed.
                db.GlobalConstants.Select(i => i).Single().MonthChargingByNumNightsValue = Globals.MonthChargingNumNightsValue = Convert.ToInt32(MonthlyChargingStartDateNumberOfNightsComboBox.SelectedItem.ToString());

                db.GlobalConstants.Select(i => i).Single().FridayWkndCharging = Globals.FridayWkndCharging = FridayEveningCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SaturdayWkndCharging = Globals.SaturdayWkndCharging = SaturdayEveningCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SundayWkndCharging = Globals.SundayWkndCharging = SundayEveningCheckBox.Checked;

                db.GlobalConstants.Select(i => i).Single().HKEndStay = Globals.HKEndStay = HouseKeepingChargingEndOfStayCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().HKDuringStay = Globals.HKDuringStay = HouseKeepingChargingDuringStayCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().HKFreq = Globals.HKFreq = HouseKeepingChargingFrequencyCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().HKFixedDays = Globals.HKFixedDays = HouseKeepingFixedScheduleCheckBox.Checked;

                db.GlobalConstants.Select(i => i).Single().HKFreqValue = Globals.HKFreqValue = Convert.ToInt32(HouseKeepingChargingEveryNthNightComboBox.SelectedItem.ToString());

                db.GlobalConstants.Select(i => i).Single().HKMon = Globals.HKMon = HKSettingMonday.Checked;
                db.GlobalConstants.Select(i => i).Single().HKTue = Globals.HKTue = HKSettingTuesday.Checked;
                db.GlobalConstants.Select(i => i).Single().HKWed = Globals.HKWed = HKSettingWednesday.Checked;
                db.GlobalConstants.Select(i => i).Single().HKThu = Globals.HKThu = HKSettingThursday.Checked;
                db.GlobalConstants.Select(i => i).Single().HKFri = Globals.HKFri = HKSettingFriday.Checked;
                db.GlobalConstants.Select(i => i).Single().HKSat = Globals.HKSat = HKSettingSaturday.Checked;
                db.GlobalConstants.Select(i => i).Single().HKSun = Globals.HKSun = HKSettingSunday.Checked;

                db.GlobalConstants.Select(i => i).Single().SalesTax1Name = Globals.SalesTax1Name = SalesTax1NameTextBox.Text;
                // The three tax rates come straight from the Value property of each tax control.
                db.GlobalConstants.Select(i => i).Single().SalesTax1Perc = Globals.SalesTax1Perc = SalesTax1ValueTextBox.Value;

                db.GlobalConstants.Select(i => i).Single().SalesTax2Name = Globals.SalesTax2Name = SalesTax2NameTextBox.Text;
                db.GlobalConstants.Select(i => i).Single().SalesTax2Perc = Globals.SalesTax2Perc = SalesTax2ValueTextBox.Value;

                db.GlobalConstants.Select(i => i).Single().SalesTax3Name = Globals.SalesTax3Name = SalesTax3NameTextBox.Text;
                db.GlobalConstants.Select(i => i).Single().SalesTax3Perc = Globals.SalesTax3Perc = SalesTax3ValueTextBox.Value;

                db.GlobalConstants.Select(i => i).Single().StandardArrivalTime = Globals.StandardArrivalTime = StandardArrivalTimeDateTime.Value;

                db.GlobalConstants.Select(i => i).Single().SMTPEmail = Globals.SMTPEmail = CommunicationsSMTPEmailCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SMTPServer = Globals.SMTPServer = CommunicationsSMTPServerTextBox.Text;
                // A blank or non-numeric port throws a FormatException. Globals fields assigned
                // above keep their new values even though nothing reaches the database.
                db.GlobalConstants.Select(i => i).Single().SMTPPort = Globals.SMTPPort = Convert.ToInt32(CommunicationsSMTPPortTextBox.Text);
                db.GlobalConstants.Select(i => i).Single().SMTPUserName = Globals.SMTPUserName = CommunicationsSMTPUserNameTextBox.Text;
                db.GlobalConstants.Select(i => i).Single().SMTPPassword = Globals.SMTPPassword = CommunicationsSMTPPasswordTextBox.Text;


                db.GlobalConstants.Select(i => i).Single().confStartNum = Globals.ConfStartNumber = Convert.ToInt32(ConfirmationStartingNumberTextBox.Text);
                db.GlobalConstants.Select(i => i).Single().invStartNum = Globals.InvoiceStartNumber = Convert.ToInt32(InvoiceStartingNumberTextBox.Text);

                // This must run after the three tax names are copied into Globals, because it
                // reads those names rather than the text boxes.
                ResetSalesTaxEligibility();
                db.GlobalConstants.Select(i => i).Single().AmountsInclSalesTax = Globals.AmountsInclSalesTax = AmountsYesCheckBox.Checked;         
                db.GlobalConstants.Select(i => i).Single().DepositReqdToConfirm = Globals.DepositReqdToConfirm = ConfirmReservationYesCheckBox.Checked;

                db.GlobalConstants.Select(i => i).Single().PasswordLogin = Globals.Security = SecurityYesCheckBox.Checked;

                // With password login turned off, any current login is dropped so that no stale
                // user carries over.
                if (!SecurityYesCheckBox.Checked)
                {
                    Globals.LoggedInUser = null;
                }

                db.GlobalConstants.Select(i => i).Single().SecSettingSetupMenu = Globals.SecSetSetupMenu = SecSettMainSetupOptionsMenucheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SecSettingDBFunctions= Globals.SecSetDB = SecSetDbFunctionsCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SecSettingFinancialScreen = Globals.SecSetFin = SecSetFinancialScreencheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SecSettingPaymentRefunds = Globals.SecSetPayRef = SecSetPaymentRefundsCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SecSettingViewCard = Globals.SecSetViewCard = SecSetViewCardCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SecSettingEditCard = Globals.SecSetEditCard = SecSetEditCardCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().SecSettingAccScreen = Globals.SecSetAcc = SecSetAccScreenCheckBox.Checked;

                // This only writes back the value already held in Globals; no control on this
                // dialog changes it here.
                db.GlobalConstants.Select(i => i).Single().WebBookEnabled = Globals.WebBookEnabled;

                db.GlobalConstants.Select(i => i).Single().WebBookAutoSync = Globals.WebBookAutoSync = AutoUpdateWebBookUpdatesAutomaticCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().WebBookUserName = Globals.WebBookUserName = WebBookingAPIUserNameTextBox.Text;
                db.GlobalConstants.Select(i => i).Single().WebBookPassword = Globals.WebBookPassword = WebBookingAPIPasswordTextBox.Text;

                db.GlobalConstants.Select(i => i).Single().WebBookDBUpdateSync = Globals.WebBookDBUpdateSync = DoAutoUpdatesDatabaseCheckBox.Checked;
                db.GlobalConstants.Select(i => i).Single().WebBookSyncRecur = Globals.WebBookSyncRecur = (int)MinutesNewBookingsUpdateDatabaseNumericUpDown.Value;

                // An unselected combo box gives SelectedIndex -1, which throws on the list index.
                db.GlobalConstants.Select(i => i).Single().WebBookEngineID = Globals.WebBookEngineID = apiList[BookingEngineComboBox.SelectedIndex].ID;

                // ContinueOnConflict attempts every pending update and reports all conflicts
                // together instead of stopping at the first one.
                db.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (Exception ex)
            {
                if (ex is ChangeConflictException)
                {
                    // KeepChanges keeps this dialog's values over the database values where they
                    // conflict, and takes other database changes for unchanged fields. Exceptions
                    // from this retry are not caught here.
                    foreach (ObjectChangeConflict m in db.ChangeConflicts)
                        m.Resolve(RefreshMode.KeepChanges);
                    db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                else
                {
                    MessageBox.Show("Settings Save Failed", "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Clears each account type's eligibility for any sales tax whose name is now empty.
        /// Eligibility is never switched on here. The edits are only tracked by db and are saved by
        /// the SubmitChanges call in SaveSettings.
        /// </summary>
        private void ResetSalesTaxEligibility()
        {
            List<AccountType> accountTypes = new List<AccountType>();
            // Enumerating db.AccountTypes loads the rows through the shared context, so changes to
            // them are tracked for the later submit.
            accountTypes.AddRange(db.AccountTypes);
            for(int i=0; i<accountTypes.Count; i++)
            {
                // Only an exact empty string counts as unnamed; a null name leaves eligibility as
                // it is.
                if (Globals.SalesTax1Name == "")
                    accountTypes[i].SalesTax1Eligible = false;
                if (Globals.SalesTax2Name == "")
                    accountTypes[i].SalesTax2Eligible = false;
                if (Globals.SalesTax3Name == "")
                    accountTypes[i].SalesTax3Eligible = false;
            }
        }
        /// <summary>
        /// Returns true when at least one login with a non-null user name has AdminLevel set. Uses
        /// its own short-lived context so that the dialog's pending changes are neither saved nor
        /// read.
        /// </summary>
        private Boolean ExistsAtLeastOneAdmin()
        {
            using(HMLinqSQLDataContext db = new HMLinqSQLDataContext())
            {
                var logins = db.UserLogins.Where(a => a.UserName != null);
                // Count() runs a separate query before the loop enumerates the logins.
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
