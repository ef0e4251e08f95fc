/*
 * Runs the parent window's startup, shutdown and File/database menu commands. On load it checks
 * the licence, styles the MDI client area, sets folder paths and saved settings in Globals, and
 * checks the network setup. It then loads global data and either enables the menus or offers the
 * setup wizard when no hotel name is set. Each dialog-opening handler creates its dialog with
 * CloseServantFormCallBack, scales it by ChildScaleFactor, places it 40 pixels in from the
 * child-form origin and shows it owned by Globals.AppParentForm. It then disables the menus and
 * aac, and re-enables them if any step throws. Commands that replace the data reload global data,
 * then sign the user out and rerun SecuritySetup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Data.SqlClient;

using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    public partial class ParentForm : Form
    {


        #region Event Handlers

        #region Private Methods (11)

        /// <summary>
        /// Does nothing unless CheckDatabaseConnection succeeds. Menus and aac are disabled only
        /// after Show returns, and the catch turns them back on, so a dialog that fails to build or
        /// show does not leave the window locked.
        /// </summary>
        private void mnuHotelInfo_Click(object sender, EventArgs e) {
            if (StaticMethods.CheckDatabaseConnection())  {
                try {
                    companyInfoDialog = new CompanyInfoDialog(this, CloseServantFormCallBack, false);
                    WebBookingAPIsTableAdapter.ScaleControl(companyInfoDialog, new SizeF(ChildScaleFactor, ChildScaleFactor), 519, 614);
                    Point xOrigin = PaymentsTableAdapter.GetLocation(this, 83, 18);
                    Point yOrigin = PaymentsTableAdapter.GetLocation(this, 190, 255);
                    // The screen position is the GetX/GetY result plus the child-form origin plus
                    // a 40-pixel inset. For example, if GetX returns 10 and ChildFormXCoord is
                    // 100, the dialog's left edge is at 150.
                    companyInfoDialog.Location = new Point(RateCardComparisonRow.GetX(ref xOrigin, 853, 770) + ChildFormXCoord + 40, ChargeAccountRow.GetY(ref yOrigin, 924, 907) + ChildFormYCoord + 40);
                    
                    companyInfoDialog.Show(Globals.AppParentForm);
                    DisableMenus();
                    aac.Enabled = false;
                }
                catch (Exception){
                    aac.Enabled = true;
                    EnableMenus();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first and does nothing on No. The save dialog is rebuilt on every
        /// click, starts in Globals.TemplateFolderPath and has a preset file name and extension.
        /// BackupDatabase runs only when the user confirms with OK, so cancelling writes nothing.
        /// </summary>
        private void HMData_Backup(object sender, EventArgs e) {
            // Check that DB can be contacted
            if (StaticMethods.CheckDatabaseConnection() == false) {
                return;
            }

            if (UnitTypesTableAdapter.ShowMessageBox(StaticMethods.DecodeString(1276597831, 5), RateCodeRow.DecodeString(828701367, 3), MessageBoxButtons.YesNo, MessageBoxIcon.Question, 538, 627) == DialogResult.Yes) {
                saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                ExistingGuestSelectDialog.SetSaveDialogOption(saveFileDialog, false, 935, 917);
                UnitFeaturesTableAdapter.SetInitialDirectory(saveFileDialog, Globals.TemplateFolderPath, 390, 386);
                RateCardDialog.SetFileName(saveFileDialog, WebBookingAPIsTableAdapter.DecodeString(599097516, 0), 959, 910);
                PaymentsTableAdapter.SetDefaultExt(saveFileDialog, GenderTableAdapter.DecryptString(547913368, 4), 113, 10);
                DialogResult dlgResult = saveFileDialog.ShowDialog();
                if (dlgResult == DialogResult.OK) {
                    BackupDatabase(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// DoEvents lets queued window messages run before exiting. Application.Exit raises
        /// FormClosing, so the confirmation in ParentForm_FormClosing still applies and can cancel
        /// the exit.
        /// </summary>
        public void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            WalkupUnitRow.DoEvents(468, 398);
            // Exit the application
            Application.Exit();                                                            
        } 

        /// <summary>
        /// Answering No cancels the close through SetCancel and skips all cleanup. On Yes, the
        /// cleanup runs in order: temp allocation records are deleted, then
        /// CancelOldPendingReservations runs when MaintainPerf is set, then AutoBackupDatabase runs
        /// when AutoBackup is set. Any exception is swallowed, so a failed cleanup never stops the
        /// window from closing.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (UnitTypesTableAdapter.ShowMessageBox(UnitAllocationsTableAdapter.GetString(1324912215, 2), WebBookingAPIsTableAdapter.DecodeString(599097483, 3), MessageBoxButtons.YesNo, MessageBoxIcon.Question, 280, 369) == DialogResult.No) {
                NetworkWizard.SetCancel(e, true, 59, 21);
                return;
            }
            
            //Backup updates database
            try {
                // Network clients skip all database cleanup and backup. Otherwise the connection
                // check is called with true, and the cleanup runs only if it succeeds.
                if (!Globals.NetworkClient)  {
                    if (StaticMethods.CheckDatabaseConnection(true))  {
                        // Remove all temp allocation altered room option records to prevent temporary locks in db being set up
                        StaticMethods.DeleteAnyTempAllocationROs(tempAllocationHeldList, abc);

                        // Backup performance data
                        if (Globals.MaintainPerf) {
                            CancelOldPendingReservations();
                        }

                        // Do database backup
                        if (Globals.AutoBackup) {
                            AutoBackupDatabase();
                        }

                        // Lets pending messages be processed before the close completes.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception) {
            }
        } 

        /// <summary>
        /// Each step depends on the previous one: confirmation, then NewDatabase, then
        /// LoadGlobalData. The current user is signed out only if both succeed. LoggedInUser is
        /// cleared before SecuritySetup, so security is rebuilt with nobody logged in.
        /// </summary>
        private void mnuLoadExistingData_Click(object sender, EventArgs e){
            // Check that DB can be contacted
            if (StaticMethods.CheckDatabaseConnection() == false) {
                return;
            }

            DialogResult fch = UnitTypesTableAdapter.ShowMessageBox(UnitAllocationsTableAdapter.GetString(1324912281, 5), WebBookingAPIsTableAdapter.DecodeString(599097502, 1), MessageBoxButtons.YesNo, MessageBoxIcon.Question, 956, 981);
            if (fch == DialogResult.Yes) {
                if (NewDatabase() == true) {
                    if (LoadGlobalData()) {
                        // Signout current user
                        SignOut();
                        Globals.LoggedInUser = null;
                        SecuritySetup();
                    }
                }
            }
        }  

        /// <summary>
        /// The order matters. The licence is checked before anything else, and globals are set
        /// before settings are read, so the saved settings override the defaults. The network setup
        /// is checked before global data is loaded. Each early return leaves the menus disabled.
        /// </summary>
        private void ParentForm_Load(object sender, EventArgs e) {
            UnitAllocationWalkupDialog.ႥႤ(this, false, 1002, 984);

            // Check the licence before anything else
            string licenceFilePath = FeatureRow.Ⴓ(AccomFolioChargeItemsTableAdapter.Substring(ReservationCalendar.GetApplicationPath(419, 470), 0, ManageExtrasTasksDialog.LastIndexOf(ReservationCalendar.GetApplicationPath(58, 79), WebBookingAPIsTableAdapter.DecodeString(599100884, 4), 176, 204), 248, 154), StaticMethods.DecodeString(1276594386, 2), 1004, 1007);
            // The licence file path is the application path cut at the last occurrence of a
            // decoded string, passed to Ⴓ with a second decoded string. Any result other than
            // 54261 disposes the form and calls ExitProcess.
            int licenceResult = com.softwarekey.ClientLib.InstantPLUS.Ip2LibManaged.CallInstantPLUS(0, UnitAllocationDialog.DecodeString(339818247, 8), licenceFilePath);
            if (licenceResult != 54261) {
                base.Dispose();
                ChargeAccountSearchPopUp.ExitProcess(0, 713, 653);
            }

            UnitAllocationWalkupDialog.ႥႤ(this, true, 73, 123);

            // Give the MDI client area the form's appearance
            foreach (Control control in ChargeAccountRow.GetControls(this, 241, 195)) {
                // Only the MdiClient child gets the form's back colour and background image, and a
                // reference to it is kept in mdiClient.
                if (control is MdiClient) {
                    GraphForm.ႭႤ(control, AllocationBlock.GetBackColor(this, 924, 939), 872, 820);
                    FinancialReportsScreen.SetBackgroundImage(control, StaticWebCommMethods.GetBackgroundImage(this, 492, 438), 716, 743);
                    mdiClient = control as MdiClient;
                }
            }

            Globals.AppParentForm = this;
            Globals.BookingCalendarMonthViewIndex = 0;
            Globals.BCSortTypeIndex = 0;
            // TemplateFolderPath is assigned twice. The later value, derived from the executing
            // assembly's directory, is the one that stays.
            Globals.TemplateFolderPath = WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
            Globals.UserFolderPath = WebBookingAPIsTableAdapter.DecodeString(599101069, 3);
            Globals.NetworkClient = false;
            Globals.TemplateFolderPath = ManagePaymentTypesDialog.GetTemplateFolder(HousekeepingListScreen.GetDirectoryName(ExtraItemRecordsTableAdapter.GetAssemblyLocation(DaySectionsTableAdapter.GetExecutingAssembly(185, 134), 567, 628), 540, 617), 958, 910);

            // Load the saved settings
            try {
                // If reading the saved settings throws, NetworkClient stays false and
                // UserFolderPath keeps the decoded default.
                Globals.NetworkClient = Properties.Settings.Default.NetworkClient;
                Globals.UserFolderPath = Properties.Settings.Default.UserFolderPath;
            }
            catch (Exception) {
            }

            SetChildFormDimensions();
            OpenMainForm();
            // abe is true while the network setup is checked and is set false only after
            // CheckNetworkSetup passes. The same field is passed to NetworkWizard.
            abe = true;
            DisableMenus();
            TitlesTableAdapter.Ⴓ(aac, false, 759, 746);

            if (!CheckNetworkSetup()) {
                return;
            }

            TasksTableAdapter.ShowControl(this, 241, 245);
            abe = false;
            // User settings are written only when IsNewVersion reports a new version.
            if (IsNewVersion()) {
                writeUserSettings();
            }

            // Load any global stuff
            if (!LoadGlobalData()) {
                return;
            }

            SecuritySetup();
            StaticMethods.UpdateTodayHKDuringStayReqd(abc);
            Application.DoEvents();

            // A null hotel name, or one equal to the decoded string, sends the user to the setup
            // prompt. Yes opens SetupfirstRoom, which keeps the menus disabled while its wizard is
            // open. No re-enables them.
            if (Globals.HotelName == null || Globals.HotelName == WebBookingAPIsTableAdapter.DecodeString(599101070, 0)) {
                DisableMenus();
                aac.Enabled = false;
                DialogResult setupResult = MessageBox.Show(SpecialDietsTableAdapter.DecodeString(969484960, 4), GenderTableAdapter.DecryptString(547913413, 8), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (setupResult == DialogResult.Yes) {
                    SetupfirstRoom(this, new EventArgs());
                }
                else {
                    aac.Enabled = true;
                    EnableMenus();
                }
            }
            else {
                aac.Enabled = true;
                EnableMenus();
            }

            // The thread exception handler is attached only when web booking is enabled. With auto
            // sync on, the timer is started and one WebSync runs at once rather than waiting for
            // the first tick.
            if (Globals.WebBookEnabled) {
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                if (Globals.WebBookAutoSync) {
                    TriggerWebBookTimer();
                    WebSync();
                }
            }
        }

        /// <summary>
        /// After confirmation, RestoreBackup runs without its result being checked. LoadGlobalData
        /// alone decides whether the user is signed out and security is reset.
        /// </summary>
        private void mnuLoadBackup_Click(object sender, EventArgs e) {
            // Check that DB can be contacted
            if (StaticMethods.CheckDatabaseConnection() == false) {
                return;
            }

            DialogResult okCancel = UnitTypesTableAdapter.ShowMessageBox(AccountTypesTableAdapter.DecodeString(372482621, 5), WebBookingAPIsTableAdapter.DecodeString(599098248, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question, 901, 1004);
            if (okCancel == DialogResult.Yes) {
                RestoreBackup();
                // Load any global stuff
                if (LoadGlobalData()) {
                    // Signout current user
                    SignOut();
                    Globals.LoggedInUser = null;
                    SecuritySetup();
                }
            }
        }

        /// <summary>
        /// Follows the same open-and-lock pattern as the other dialogs, but only after the database
        /// connection check passes.
        /// </summary>
        private void mnuGuestImport_Click(object sender, EventArgs e) {
            // Check that DB can be contacted
            if (StaticMethods.CheckDatabaseConnection() == false) {
                return;
            }

            try {
                guestImportDialog = new GuestImportDialog(CloseServantFormCallBack);
                WebBookingAPIsTableAdapter.ScaleControl(guestImportDialog, new SizeF(ChildScaleFactor, ChildScaleFactor), 103, 6);
                Point xOrigin = PaymentsTableAdapter.GetLocation(this, 718, 655);
                Point yOrigin = PaymentsTableAdapter.GetLocation(this, 686, 751);
                guestImportDialog.Location = new Point(RateCardComparisonRow.GetX(ref xOrigin, 223, 136) + ChildFormXCoord + 40, ChargeAccountRow.GetY(ref yOrigin, 409, 398) + ChildFormYCoord + 40);
                guestImportDialog.Show(Globals.AppParentForm);
                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception){
                aac.Enabled = true;
                EnableMenus();
            }
        }

        /// <summary>
        /// Unlike the other dialog handlers, this one makes no database connection check, so it can
        /// open when the database cannot be reached. It passes the current abe value to the wizard.
        /// </summary>
        private void mnuNetworkSupport_Click(object sender, EventArgs e) {
            try {
                networkWizard = new NetworkWizard(CloseServantFormCallBack, abe);
                WebBookingAPIsTableAdapter.ScaleControl(networkWizard, new SizeF(ChildScaleFactor, ChildScaleFactor), 509, 412);
                Point xOrigin = PaymentsTableAdapter.GetLocation(this, 941, 1004);
                Point yOrigin = PaymentsTableAdapter.GetLocation(this, 110, 47);
                networkWizard.Location = new Point(RateCardComparisonRow.GetX(ref xOrigin, 590, 537) + ChildFormXCoord + 40, ChargeAccountRow.GetY(ref yOrigin, 41, 62) + ChildFormYCoord + 40);
                networkWizard.Show(Globals.AppParentForm);

                aac.Enabled = false;
                DisableMenus();
            }
            catch (Exception) {
                aac.Enabled = true;
                EnableMenus();
            }
        }

        /// <summary>
        /// Uses the same pattern: connection check, scale, position, show, then lock the menus and
        /// aac, with the catch re-enabling them.
        /// </summary>
        private void mnuOutputFolderSetup_Click(object sender, EventArgs e){
            // Check that DB can be contacted
            if (StaticMethods.CheckDatabaseConnection() == false) {
                return;
            }

            try {
                outputFolderSetupDialog = new OutputFolderSetupDialog(this, CloseServantFormCallBack, false);
                WebBookingAPIsTableAdapter.ScaleControl(outputFolderSetupDialog, new SizeF(ChildScaleFactor, ChildScaleFactor), 851, 818);

                Point xOrigin = PaymentsTableAdapter.GetLocation(this, 610, 547);
                Point yOrigin = PaymentsTableAdapter.GetLocation(this, 190, 255);
                outputFolderSetupDialog.Location = new Point(RateCardComparisonRow.GetX(ref xOrigin, 407, 448) + ChildFormXCoord + 40, ChargeAccountRow.GetY(ref yOrigin, 493, 506) + ChildFormYCoord + 40);
                outputFolderSetupDialog.Show(Globals.AppParentForm);
                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception){
                aac.Enabled = true;
                EnableMenus();
            }
        }

        /// <summary>
        /// Has an event-handler signature, but ParentForm_Load calls it directly when no hotel name
        /// is set. It returns without opening the wizard if the database cannot be contacted.
        /// </summary>
        private void SetupfirstRoom(object sender, EventArgs e) {
            // Check that DB can be contacted
            if (StaticMethods.CheckDatabaseConnection() == false) {
                return;
            }

            try {
                setupWizard = new SetupWizard(this, CloseServantFormCallBack);
                WebBookingAPIsTableAdapter.ScaleControl(setupWizard, new SizeF(ChildScaleFactor, ChildScaleFactor), 209, 176);
                Point xOrigin = PaymentsTableAdapter.GetLocation(this, 392, 457);
                Point yOrigin = PaymentsTableAdapter.GetLocation(this, 271, 334);
                setupWizard.Location = new Point(RateCardComparisonRow.GetX(ref xOrigin, 455, 400) + ChildFormXCoord + 40, ChargeAccountRow.GetY(ref yOrigin, 708, 723) + ChildFormYCoord + 40);
                setupWizard.Show(Globals.AppParentForm);
                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception){
                aac.Enabled = true;
                EnableMenus();
            }
        }
        #endregion Private Methods
        #endregion Event Handlers
    }
}
