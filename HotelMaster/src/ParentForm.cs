/*
 * Acts as the MDI parent window: construction shows a splash screen for three seconds and then
 * reads the database connection string from the application configuration. Every window message
 * first hides the MDI client's scroll bars. LoadGlobalData copies the single GlobalConstants row
 * into static Globals fields, and if any part of that fails it disables the restricted menus
 * through DisableMenus. EnableMenus later turns those menus back on according to Globals.Security,
 * the logged-in user and Globals.NetworkClient, so it relies on LoadGlobalData having filled those
 * Globals first. CancelOldPendingReservations and LoadGlobalData each put a new data context into
 * the shared abc field.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace HotelMaster
{
	/// <summary>
	/// This is the 'Parent' form in this 'Multiple Document Interface' application interface. All 'Child' forms are embedded into it.
	/// </summary>
	public partial class ParentForm : System.Windows.Forms.Form
	{
        private MainForm aac;
        private CompanyInfoDialog companyInfoDialog;
        private RateCodeListDialog rateCodeListDialog;
        private UnitTypeListDialog unitTypeListDialog;
        private RateCardListDialog rateCardListDialog;
        private SeasonsDialog seasonsDialog;
        private UnitListDialog unitListDialog;
        private ManageZonesDialog manageZonesDialog;
        private ManageFeatureTypesDialog manageFeatureTypesDialog;
        private ManageReferralTypesDialog manageReferralTypesDialog;
        private ManagePaymentTypesDialog managePaymentTypesDialog;
        private ManageTitlesDialog manageTitlesDialog;
        private ManageSpecialDietTypes manageSpecialDietTypes;
        private ManageTelTypesDialog manageTelTypesDialog;
        private SystemSetupDialog systemSetupDialog;
        private ManageAccountTypesDialog manageAccountTypesDialog;
        private ManageDepartmentsDialog manageDepartmentsDialog;
        private NetworkWizard networkWizard;
        private OutputFolderSetupDialog outputFolderSetupDialog;
        private GuestImportDialog guestImportDialog;
        private ManageExtrasTasksDialog manageExtrasTasksDialog;
        private SetupWizard setupWizard;
        private AboutBox aboutBox;
        private LoginDialog loginDialog;
        /// <summary>
        /// childFormXCoord and childFormYCoord back the ChildFormXCoord and ChildFormYCoord
        /// properties, and the float fields on the next line back ChildFormWidth, ChildFormHeight
        /// and ChildScaleFactor.
        /// </summary>
        private int screenWidth, formHeight, tickCount, childFormXCoord, childFormYCoord;
        private float childFormWidth, childFormHeight, childScaleFactor;
        private HMLinqSQLDataContext abc;
        private SplashScreen splashScreen;
        private bool abe;
        private SaveFileDialog saveFileDialog;
        private MdiClient mdiClient;
        private bool trafficReportSent;
        private readonly object syncRoot = new object();
        private System.Windows.Forms.Timer sysCheckTimer;
        private int triggerCount;
        /// <summary>
        /// Public and not initialised here, so it stays null until some other code assigns a list.
        /// </summary>
        public List<ReturnObject> tempAllocationHeldList;
        public event EventHandler ShortcutKeyActivated;
        public event EventHandler HomeButtonClick;
        public event EventHandler NewDatabaseSelected;
        public event EventHandler CloseAllScreensThatAreOpen;
        /// <summary>
        /// In the Win32 ShowScrollBar call, wBar selects which bars to change and bShow set to zero
        /// hides them; the return value is ignored by the caller.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowScrollBar")]
        private static extern int ShowScrollBar(IntPtr hWnd, int wBar, int bShow);
		//windows api-calls to hide scrollbar

        protected override void WndProc(ref Message m)
        {
            // Runs for every message the parent window receives, so the scroll bars are hidden
            // again after any layout change that would have brought them back.
            try
            {
                // mdiClient is null until it is assigned, and calling the API with its handle
                // before then would fail, so the hide step is skipped until it exists.
                if (mdiClient != null)
                {
                    // A wBar value of 3 selects both the horizontal and the vertical scroll bar in
                    // the Win32 API, so both are hidden.
                    ShowScrollBar(mdiClient.Handle, 0x0003, 0);
                }
                base.WndProc(ref m);

            }
            catch (Exception exc)
            {
                // Any exception from hiding the bars or from base processing is swallowed here;
                // the form is re-enabled and the message is not passed to the base handler again.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// The ChildForm* properties are read-only to other classes; only code inside ParentForm
        /// can change the values.
        /// </summary>
        public int ChildFormXCoord
        {
            get { return childFormXCoord; }
            private set { childFormXCoord = value; }
        }
        public int ChildFormYCoord
        {
            get { return childFormYCoord; }
            private set { childFormYCoord = value; }
        }
        public float ChildFormWidth
        {
            get { return childFormWidth; }
            private set { childFormWidth = value; }
        }
        public float ChildFormHeight
        {
            get { return childFormHeight; }
            private set { childFormHeight = value; }
        }
        public float ChildScaleFactor
        {
            get { return childScaleFactor; }
            private set { childScaleFactor = value; }
        }
        

        /// <summary>
        /// Initialize the instance of this class and the Child Forms
        /// </summary>
        
        public ParentForm()
        {
            // InitializeComponent must run first so the menu items used by DisableMenus and
            // EnableMenus exist before anything else touches them.
            InitializeComponent();
            splashScreen = new SplashScreen();
            splashScreen.Show();
            splashScreen.Refresh();
            // The splash screen is shown on the UI thread and the thread is blocked for three
            // seconds, so no messages are processed during that time. Refresh is called first so
            // the splash is painted before the sleep begins.
            Thread.Sleep(3000);
            splashScreen.Hide();
            splashScreen.Dispose();
            // Loads the connection string only after the splash is gone, so any later database
            // access through Globals.ConnectionObject sees the configured value.
            ReadApplicationSettings();
        }

        /// <summary>
        /// Reads the connection string that StaticMethods.ChangeHMConnectString saves.
        /// </summary>
        private void ReadApplicationSettings()
        {
            try
            {
                // If no entry with this name exists, the ConnectionStrings indexer returns null,
                // and the NullReferenceException is silently caught, leaving
                // Globals.ConnectionObject with whatever value it already had.
                Globals.ConnectionObject = ConfigurationManager.ConnectionStrings["HMDBConnectionString"].ConnectionString;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Description:
        /// Write user settings to application settings XML file.
        /// </summary>
		
		
        private void writeUserSettings()
        {
            try
            {
                // Opens the configuration file of the running executable, not a per-user file, so
                // the change applies to every user of this installation.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                try
                {
                    // The AppSettings indexer returns null for a missing key, so reading .Value
                    // throws, and that exception is what sends control to the Add branch below.
                    config.AppSettings.Settings["AppVersion"].Value = this.ProductVersion;
                }
                catch (System.Exception ex)//runs when a key doesn't exist in config file
                {
                    config.AppSettings.Settings.Add("AppVersion", this.ProductVersion);
                }

                // Modified mode writes only the settings that changed. It is reached after either
                // the update or the add.
                config.Save(ConfigurationSaveMode.Modified);
            }
            catch (Exception exc)
            {
                // Any failure to open or save the file, for example a read-only location, is shown
                // to the user with the caption "changevalue" rather than rethrown.
                MessageBox.Show(exc.Message,"changevalue");
            }
        }
        /// <summary>
        /// Deletes old reservations whose payment is still due
        /// </summary>
        private void CancelOldPendingReservations()
        {
            List<Reservation> cancelledPendingReservations = null;
            List<Reservation> reservationList;
            int reservationNo;
            cancelledPendingReservations = new List<Reservation>();

            try
            {
                // A new context is created on every call and kept in the shared abc field,
                // replacing any context an earlier method left there.
                abc = new HMLinqSQLDataContext();
                reservationList = new List<Reservation>();
                // Every reservation row is loaded into memory before filtering, so the run time
                // grows with the total size of the Reservations table.
                reservationList.AddRange(abc.Reservations);
                for (reservationNo = 0; reservationNo < reservationList.Count; reservationNo++)
                {
                    // A reservation qualifies only if both conditions hold: its checkout is more
                    // than 13 days before the current moment, and PaymentStatus holds exactly the
                    // text "Due". For example, a checkout 20 days ago with status Due is deleted,
                    // while a checkout 10 days ago or any other status is kept.
                    if (reservationList[reservationNo].CheckOutDate < DateTime.Now.AddDays(-13) && reservationList[reservationNo].PaymentStatus == PaymentStatus.Due.ToString())
                    {
                        cancelledPendingReservations.Add(reservationList[reservationNo]);
                    }
                }

                // Only marks the rows for deletion; nothing reaches the database until
                // SubmitChanges runs. If the list is empty, the submit has nothing to delete.
                abc.Reservations.DeleteAllOnSubmit(cancelledPendingReservations);

                try
                {
                    // ContinueOnConflict attempts every delete and gathers all conflicts before
                    // throwing, so the loop below can see each conflicting row at once.
                    abc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException confligEx)
                {
                    // Each conflict is resolved by refreshing from the database while keeping the
                    // pending delete. A resolve that throws InvalidOperationException is skipped,
                    // so that row's conflict stays unresolved.
                    foreach (ObjectChangeConflict excessAllocations in abc.ChangeConflicts)
                    {
                        try
                        {
                            excessAllocations.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException invalidOpEx)
                        {
                        }
                    }
                    // This retry stops at the first remaining conflict. An exception here is
                    // thrown from inside a catch block, so it skips the sibling catch and is
                    // caught by the outer handler, which ignores it.
                    abc.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception excessEx)
                {
                }
            }
            catch (Exception exception)
            {
               
            }
        }

        /// <summary>
        /// Description:
        /// Read the global constants from the database to global variables.
        /// </summary>
        public bool LoadGlobalData()
        {
            IQueryable<GlobalConstant> globalConstants = default(IQueryable<GlobalConstant>);
			NumberFormatInfo currencyFormat = default(NumberFormatInfo);
			bool success = default(bool);
			// Each nullable local receives a column value and is unwrapped with .Value. Several of
			// these locals are reused for unrelated columns further down, such as friWknd for the
			// housekeeping flags and webBookEnabled for SMTPEmail.
			bool? mainPerf = default(bool?), monthChargingByDate = default(bool?), friWknd = default(bool?), satWknd = default(bool?), sunWknd = default(bool?), autoBackup = default(bool?), hkFreq = default(bool?), hkFixedDays = default(bool?), hkMon = default(bool?), hkTue = default(bool?), hkWed = default(bool?), hkThu = default(bool?), hkFri = default(bool?), hkSat = default(bool?), hkSun = default(bool?), weeklyAutoDBUpdating = default(bool?), autoSyncRecurring = default(bool?), loginPasswordFormat = default(bool?);
			int? hkFreqValue = default(int?), monthChargingNumNightsValue = default(int?), configurationStartNumber = default(int?), invoiceStartNumber = default(int?), webBookEngineID = default(int?), webBookSyncRecur = default(int?);
			decimal? salesTaxPerc = default(decimal?);
			DateTime? stdArvTime = default(DateTime?);
			bool? secSetLess = default(bool?), secSetDB = default(bool?), secSetFin = default(bool?), secSetPayRef = default(bool?), secSetViewCard = default(bool?), secSetEditCard = default(bool?), secSetAcc = default(bool?), webBookEnabled;

            try
            {
                // Creates a fresh context in abc, replacing any context left there by
                // CancelOldPendingReservations.
                abc = new HMLinqSQLDataContext();
                // The query is not run here. Each Single() call below sends it to the database
                // again, and Single throws unless the table holds exactly one row.
                globalConstants = abc.GlobalConstants.Select(aj => aj);


                // Every step below can throw: Single on zero or several rows, and .Value when a
                // nullable column is null. Any such exception skips the remaining assignments and
                // goes to the catch, so Globals may end up only partly filled.
                Globals.HotelName = globalConstants.Single().KennelName;
                // The window title is set before the remaining reads, so it can already show the
                // hotel name even when a later step fails.
                this.Text = "HotelMaster - " + Globals.HotelName;
                Globals.Add1 = globalConstants.Single().Add1;
                Globals.Add2 = globalConstants.Single().Add2;
                Globals.CityRegion = globalConstants.Single().CityRegion;
                Globals.Country = globalConstants.Single().Country;
                Globals.Email = globalConstants.Single().Email;
                Globals.FaxNo = globalConstants.Single().FaxNo;
                Globals.PostcodeZIP = globalConstants.Single().PostcodeZIP;
                Globals.TelNo = globalConstants.Single().TelNo;
                Globals.Town = globalConstants.Single().Town;
                Globals.Website = globalConstants.Single().Website;
                Globals.BookingConfNotes = globalConstants.Single().BkngConfNotes;
                Globals.InvoiceNotes = globalConstants.Single().InvoiceNotes;
                mainPerf = globalConstants.Single().LetterHead;
                Globals.Letterhead = mainPerf.Value;
                mainPerf = globalConstants.Single().MaintainPerf;
                Globals.MaintainPerf = mainPerf.Value;
                monthChargingByDate = globalConstants.Single().MonthChargingByDate;
                Globals.MonthChargingByDate = monthChargingByDate.Value;
                monthChargingNumNightsValue = globalConstants.Single().MonthChargingByNumNightsValue;
                Globals.MonthChargingNumNightsValue = monthChargingNumNightsValue.Value;
                friWknd = globalConstants.Single().FridayWkndCharging;
                Globals.FridayWkndCharging = friWknd.Value;
                satWknd = globalConstants.Single().SaturdayWkndCharging;
                Globals.SaturdayWkndCharging = satWknd.Value;
                sunWknd = globalConstants.Single().SundayWkndCharging;
                Globals.SundayWkndCharging = sunWknd.Value;
                friWknd = globalConstants.Single().HKEndStay;
                Globals.HKEndStay = friWknd.Value;
                friWknd = globalConstants.Single().HKDuringStay;
                Globals.HKDuringStay = friWknd.Value;
                hkFreq = globalConstants.Single().HKFreq;
                Globals.HKFreq = hkFreq.Value;
                hkFixedDays = globalConstants.Single().HKFixedDays;
                Globals.HKFixedDays = hkFixedDays.Value;
                hkFreqValue = globalConstants.Single().HKFreqValue;
                Globals.HKFreqValue = hkFreqValue.Value;
                hkMon = globalConstants.Single().HKMon;
                Globals.HKMon = hkMon.Value;
                hkTue = globalConstants.Single().HKTue;
                Globals.HKTue = hkTue.Value;
                hkWed = globalConstants.Single().HKWed;
                Globals.HKWed = hkWed.Value;
                hkThu = globalConstants.Single().HKThu;
                Globals.HKThu = hkThu.Value;
                hkFri = globalConstants.Single().HKFri;
                Globals.HKFri = hkFri.Value;
                hkSat = globalConstants.Single().HKSat;
                Globals.HKSat = hkSat.Value;
                hkSun = globalConstants.Single().HKSun;
                Globals.HKSun = hkSun.Value;
                // This is fixed to false on every load rather than read from the database.
                Globals.ShowArchivedData = false;
                autoBackup = globalConstants.Single().AutoBackup;
                Globals.AutoBackup = autoBackup.Value;
                Globals.LogoFileName = globalConstants.Single().LogoFileName;
                loginPasswordFormat = globalConstants.Single().PasswordLogin;
                Globals.Security = loginPasswordFormat.Value;
                mainPerf = globalConstants.Single().AmountsInclSalesTax;
                Globals.AmountsInclSalesTax = mainPerf.Value;
                mainPerf = globalConstants.Single().DepositReqdToConfirm;
                Globals.DepositReqdToConfirm = mainPerf.Value;
                Globals.SalesTax1Name = globalConstants.Single().SalesTax1Name;
                salesTaxPerc = globalConstants.Single().SalesTax1Perc;
                Globals.SalesTax1Perc = salesTaxPerc.Value;
                Globals.SalesTax2Name = globalConstants.Single().SalesTax2Name;
                salesTaxPerc = globalConstants.Single().SalesTax2Perc;
                Globals.SalesTax2Perc = salesTaxPerc.Value;
                Globals.SalesTax3Name = globalConstants.Single().SalesTax3Name;
                salesTaxPerc = globalConstants.Single().SalesTax3Perc;
                Globals.SalesTax3Perc = salesTaxPerc.Value;
                stdArvTime = globalConstants.Single().StandardArrivalTime;
                Globals.StandardArrivalTime = stdArvTime.Value;
                // The SMTPEmail column is read through the webBookEnabled local, which is
                // overwritten later when the WebBookEnabled column is read.
                webBookEnabled = globalConstants.Single().SMTPEmail;
                Globals.SMTPEmail = webBookEnabled.Value;
                Globals.SMTPServer = globalConstants.Single().SMTPServer;
                // SMTPPort passes through webBookEngineID, the same local that is reused later for
                // the WebBookEngineID column.
                webBookEngineID = globalConstants.Single().SMTPPort;
                Globals.SMTPPort = webBookEngineID.Value;
                Globals.SMTPUserName = globalConstants.Single().SMTPUserName;
                Globals.SMTPPassword = globalConstants.Single().SMTPPassword;
                configurationStartNumber = globalConstants.Single().confStartNum;
                Globals.ConfStartNumber = configurationStartNumber.Value;
                invoiceStartNumber = globalConstants.Single().invStartNum;
                Globals.InvoiceStartNumber = invoiceStartNumber.Value;
                // The currency symbol comes from the current thread's culture, not from the
                // database, so it follows the machine's regional settings.
                currencyFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
                Globals.CurrencySymbol = currencyFormat.CurrencySymbol;
                secSetLess = globalConstants.Single().SecSettingSetupMenu;
                Globals.SecSetSetupMenu = secSetLess.Value;
                secSetDB = globalConstants.Single().SecSettingDBFunctions;
                Globals.SecSetDB = secSetDB.Value;
                secSetFin = globalConstants.Single().SecSettingFinancialScreen;
                Globals.SecSetFin = secSetFin.Value;
                secSetPayRef = globalConstants.Single().SecSettingPaymentRefunds;
                Globals.SecSetPayRef = secSetPayRef.Value;
                secSetViewCard = globalConstants.Single().SecSettingViewCard;
                Globals.SecSetViewCard = secSetViewCard.Value;
                secSetEditCard = globalConstants.Single().SecSettingEditCard;
                Globals.SecSetEditCard = secSetEditCard.Value;
                secSetAcc = globalConstants.Single().SecSettingAccScreen;
                Globals.SecSetAcc = secSetAcc.Value;
                webBookEnabled = globalConstants.Single().WebBookEnabled;
                Globals.WebBookEnabled = webBookEnabled.Value;
                autoSyncRecurring = globalConstants.Single().WebBookAutoSync;
                Globals.WebBookAutoSync = autoSyncRecurring.Value;
                webBookEngineID = globalConstants.Single().WebBookEngineID;
                Globals.WebBookEngineID = webBookEngineID.Value;
                Globals.WebBookUserName = globalConstants.Single().WebBookUserName;
                Globals.WebBookPassword = globalConstants.Single().WebBookPassword;
                weeklyAutoDBUpdating = globalConstants.Single().WebBookDBUpdateSync;
                Globals.WebBookDBUpdateSync = weeklyAutoDBUpdating.Value;
                webBookSyncRecur = globalConstants.Single().WebBookSyncRecur;
                Globals.WebBookSyncRecur = webBookSyncRecur.Value;

            }
            catch (Exception exception)
            {
                // Any failure, whether a connection error, a missing or duplicated constants row,
                // or a null column, ends up at this same message.
                MessageBox.Show("Unable to Connect to Server! Please contact Application Support.", "Failed to Initialize", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                success = false;
                // Locks the restricted menus so that setup and database screens cannot be opened
                // while the global settings are unknown.
                DisableMenus();
                return success;
                
            }
			// Reached only when every assignment in the try block has completed.
			return true;
        }

        /// <summary>
        /// Disables the restricted menu items
        /// </summary>
		
        public void DisableMenus()
        {
            // Disables the same eight items that EnableMenus turns off when the security check
            // fails.
            setupToolStripMenuItem.Enabled = false;
            webBookingsToolStripMenuItem.Enabled = false;
            databaseToolStripMenuItem.Enabled = false;
            systemSetupToolStripMenuItem.Enabled = false;
            setupWizardToolStripMenuItem.Enabled = false;
            hotelInformationToolStripMenuItem.Enabled = false;
            outputFolderSetupToolStripMenuItem.Enabled = false;
            guestImportToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Enables or disables menus based on the security settings and the logged-in user's level
        /// </summary>
		
        public void EnableMenus()
        {
            // When Globals.Security is false, the user check is skipped entirely and execution
            // goes straight to the enabling steps below.
            if (Globals.Security)
            {
                // The menus stay locked if nobody is logged in, or if the user is not an admin and
                // SecSetDB is false. For example, with a non-admin user and SecSetDB true, the
                // code carries on to the enabling steps; if NetworkClient is also true, only setup
                // and output folder setup end up enabled.
                if (Globals.LoggedInUser == null || (!Globals.LoggedInUser.AdminLevel && !Globals.SecSetDB))
                {
                    setupToolStripMenuItem.Enabled = false;
                    webBookingsToolStripMenuItem.Enabled = false;
                    databaseToolStripMenuItem.Enabled = false;
                    systemSetupToolStripMenuItem.Enabled = false;
                    setupWizardToolStripMenuItem.Enabled = false;
                    hotelInformationToolStripMenuItem.Enabled = false;
                    guestImportToolStripMenuItem.Enabled = false;
                    outputFolderSetupToolStripMenuItem.Enabled = false;
                    return;
                }
            }

            // Reached when security is off or when the user passes the check above.
            setupToolStripMenuItem.Enabled = true;
            // Network clients never get these database-level menus. setupToolStripMenuItem and outputFolderSetupToolStripMenuItem stay available to
            // them.
            databaseToolStripMenuItem.Enabled = !Globals.NetworkClient;
            // webBookingsToolStripMenuItem is changed only when web booking is enabled. If it is not, webBookingsToolStripMenuItem keeps whatever
            // state it had before.
            if (Globals.WebBookEnabled)
            {
                webBookingsToolStripMenuItem.Enabled = !Globals.NetworkClient;
            }
            systemSetupToolStripMenuItem.Enabled = !Globals.NetworkClient;
            setupWizardToolStripMenuItem.Enabled = !Globals.NetworkClient;
            hotelInformationToolStripMenuItem.Enabled = !Globals.NetworkClient;
            guestImportToolStripMenuItem.Enabled = !Globals.NetworkClient;
            outputFolderSetupToolStripMenuItem.Enabled = true;
        }
		
	}
}
