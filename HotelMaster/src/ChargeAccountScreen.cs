/*
 * Shows one charge account in a Windows Forms screen, either loaded by ID through a LINQ to SQL
 * data context or created in memory with zeroed totals when it is new. Both constructors hook the
 * form to the application's main window events. They then set which buttons are visible or enabled
 * from the parent form type, the account's group link and the security settings, and finish with
 * paintzoned to draw the data. A later rebuild replaces the data context, reloads the account by
 * its current ID, repaints, and restores the reservation the user had selected before the form is
 * shown again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Data.SqlClient;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ChargeAccountScreen : Form
    {
        #region Properties & Fields
        /// <summary>
        /// Callback delegate handed in by the opening form and kept for later use.
        /// </summary>
        private CloseServantFormCallBackDelegate callBackForCloseServantForm;
        /// <summary>
        /// The form that opened this screen; the first constructor checks whether it is a
        /// ReservationRecordScreen to change which controls appear.
        /// </summary>
        private Form masterFormParent;
        /// <summary>
        /// Set to true by both constructors and again at the start of each rebuild.
        /// </summary>
        private bool chargeAccountFormLoaded;
        private List<Reservation> resInChargeAccount;
        private List<Reservation> tempResInChargeAccount;
        private List<ReservationRow> reservations;
        /// <summary>
        /// The account entity the screen displays; every retrieveChargeAccountData call replaces
        /// it, and the second constructor fills it with a new unsaved object instead.
        /// </summary>
        private ChargeAccount chargeAccount;
        private List<ChargeAccountPayment> chargeAccountPayments;
        private ReservationRecordScreen resRecordScreenParent;
        /// <summary>
        /// Query context for this screen; the rebuild creates a fresh one so the reload reads
        /// current rows rather than entities tracked by the earlier context.
        /// </summary>
        private HMLinqSQLDataContext database;
        private ChargeAccountPaymentsDialog chargeAccountPaymentsDialog;
        private PrintvsEmailDialog printvsEmailDialog;
        private ChargeAccountPayment selectedChargeAccountPayment;
        private bool useDailyTransactionsTable;
        /// <summary>
        /// Only its ID is read here, during a rebuild, to reselect the same reservation afterwards.
        /// </summary>
        private Reservation selectedReservationForFormToTaskList;
        /// <summary>
        /// Filled only when the account's GroupID is above zero.
        /// </summary>
        private GroupBooking gBooking;
        private GroupBookingScreen gBookingScreen;
        /// <summary>
        /// Account ID passed to the first constructor.
        /// </summary>
        private int selectedChargeAccountID;
        private ReservationsListScreen reservationsListScreen;
        /// <summary>
        /// Set to true only by the constructor for a new, unsaved account.
        /// </summary>
        private bool reservationDeleted;        
        private List<Payment> cardByWhichPaymentWasMade_PolicyCancelation;
        private decimal amountBeingProcessed_PolicyCancelation;
        private decimal totalProcessedSoFar_PolicyCancelation;
        private Guest primaryGuest;
        #endregion              


        #region Basic Methods
        /// <summary>
        /// Opens the form for an existing charge account
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="masterFormCallBack"></param>
        /// <param name="selectedChargeAccountID"></param>
        public ChargeAccountScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack,
            int selectedChargeAccountID)
        {
            // The catch rethrows with the original stack, so a failed load, after its message box,
            // reaches whoever constructs the form.
            try
            {
                chargeAccountFormLoaded = true;
                InitializeComponent();
                // Subscribes to events on the shared main window, so these handlers stay attached
                // to that window's events.
                Globals.AppParentForm.Resize += new EventHandler(AppParentForm_Resize);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(Close_cChargeAccountForm);
                // Default caption; replaced below when the screen is opened from a reservation
                // record.
                btnPrintChargesToBill.Text = "[caption]";
                
                //set main parent form
                masterFormParent = parentForm;
                callBackForCloseServantForm = masterFormCallBack;
                this.selectedChargeAccountID = selectedChargeAccountID;

                // From a reservation record, the display-all button and its pointer label are
                // hidden and double-clicking a reservation row runs the same handler as the
                // view-reservation button.
                if (masterFormParent is ReservationRecordScreen)
                {
                    btnDisplayAll.Visible = false;
                    labelDisplayPointer.Visible = false;
                    olvAllReservations.DoubleClick += new EventHandler(this.viewReservationButton_Click);
                    btnPrintChargesToBill.Text = "[reservation caption]";
                }
                
                if (Globals.MaintainPerf)
                {
                    lblServerInfo.Visible = true;
                }

                // The context must exist before retrieval, because the account query runs on it.
                database = new HMLinqSQLDataContext();
                // Throws when the ID does not match exactly one row, which aborts construction.
                retrieveChargeAccountData(selectedChargeAccountID);


                //see if it a group booking reservation
                if (chargeAccount.GroupID > 0 && chargeAccount.GroupID != null)
                {
                    // then retrieve its group booking
                    gBooking = (from gb in database.GroupBookings where gb.ID == chargeAccount.GroupID select gb).Single();

                    // For group accounts the daily-folio checkbox is hidden and the
                    // add-folio-charges button is left as designed; only non-group accounts get it
                    // enabled.
                    chkUsePaymentsInDailyFolios.Visible = false;
                }
                else
                {
                    btnAddNewFolioCharges.Enabled = true;
                }


                // Because && binds tighter than ||, this is true when security is off, or when a
                // user is logged in and is either an admin or SecSetPayRef is on. Example:
                // security on, non-admin user, SecSetPayRef false gives false, so the card charge
                // button keeps its designer state.
                if (!Globals.Security || Globals.Security && Globals.LoggedInUser != null &&
                     (Globals.LoggedInUser.AdminLevel ||
                     (!Globals.LoggedInUser.AdminLevel && Globals.SecSetPayRef)))
                {
                    btnChargeWCC.Enabled = true;
                }

                // Painting comes last so it sees the account, group booking and control states set
                // above.
                this.paintzoned();
            }
            catch (Exception)
            {

                throw;
            }

        }

        
        /// <summary>
        /// Opens the form with a new charge account that is not yet saved
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="masterFormCallBack"></param>
        public ChargeAccountScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            try
            {
                chargeAccountFormLoaded = true;
                InitializeComponent();
                Globals.AppParentForm.Resize += new EventHandler(AppParentForm_Resize);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(Close_cChargeAccountForm);
                btnPrintChargesToBill.Text = "[caption]";
                
                //set main parent form
                masterFormParent = parentForm;
                callBackForCloseServantForm = masterFormCallBack;

                if (Globals.MaintainPerf)
                {
                    lblServerInfo.Visible = true;
                }


                database = new HMLinqSQLDataContext();
                // A new account starts flagged this way, unlike a loaded one.
                reservationDeleted = true;

                // Defaults for an unsaved account: all money fields zero, DateCreated is today at
                // midnight because .Date drops the time, and GroupID 0 makes every GroupID > 0
                // check treat it as a non-group account.
                chargeAccount = new ChargeAccount();
                chargeAccount.Archived = false;
                chargeAccount.DateCreated = DateTime.Now.Date;
                chargeAccount.AccountBalance = 0;
                chargeAccount.ReservationCharges = 0;
                chargeAccount.OtherCharges = 0;
                chargeAccount.TotalCharges = 0;
                chargeAccount.GroupID = 0;
                chargeAccount.PrioritiseDepositPayment = false;
                chargeAccount.AutoRebalance = true;
                chargeAccount.DiscountsPercentage = 0;


                // Same permission rule as in the existing-account constructor.
                if (!Globals.Security || Globals.Security && Globals.LoggedInUser != null &&
                     (Globals.LoggedInUser.AdminLevel ||
                     (!Globals.LoggedInUser.AdminLevel && Globals.SecSetPayRef)))
                {
                    btnChargeWCC.Enabled = true;
                }

                this.paintzoned();
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region SQL Queries & Data Manipulation
        /// <summary>
        /// Reloads the current account and redraws the screen, keeping the user's selected
        /// reservation; it depends on retrieveChargeAccountData and paintzoned and relocates the
        /// form while it works.
        /// </summary>
        private void buildFormWithNewChargeAccountData()
        {
            // Stays zero when no account is loaded; retrieval for ID 0 then succeeds only if
            // exactly one row has that ID, otherwise it shows the error message and throws.
            int newSelectedChargeAccountID = 0;
            int selectedReservationID = 0;

            chargeAccountFormLoaded = true;
            // move the form out of sight while it is rebuilt
            this.Location = new Point(-1500, 0);
           
            //before we clear the form bussiness object properties, capture the selected charge account id
            if (chargeAccount != null)
            {
                // Read before retrieval, because retrieval replaces chargeAccount.
                newSelectedChargeAccountID = chargeAccount.ID;
            }
            
            if (selectedReservationForFormToTaskList != null)
            {
                selectedReservationID = selectedReservationForFormToTaskList.ID;
            }
           
            // A fresh context so the reload does not return entities already held by the old one.
            database = new HMLinqSQLDataContext();
            //now re-retrieve the data so that business object properties 'chargeAccount' is completely refreshed
            retrieveChargeAccountData(newSelectedChargeAccountID);

            //determine if you are refreshing a group booking charge account. 
            Nullable<int> groupReservationID = chargeAccount.GroupID;
            // A null GroupID makes the lifted comparison false, so no group lookup happens.
            if (groupReservationID > 0 && groupReservationID != null)
            {
                gBooking = (from gb in database.GroupBookings where gb.ID == chargeAccount.GroupID select gb).Single();                
            }

            this.paintzoned();
            // Runs the selection handler directly with empty arguments so the controls that depend
            // on the selection refresh before the reservation is reselected.
            this.datalistChargeAccountBookings_SelectedIndexChanged(this, new EventArgs());
            
            //re-select what user was managing before
            if (selectedReservationID > 0)
            {
                try
                {
                    // Find returns null when the reservation is no longer listed and IndexOf then
                    // gives -1; any exception in this step is ignored, leaving the list as
                    // painted.
                    olvAllReservations.SelectedIndex = reservations.IndexOf(reservations.Find(r => r.ID == selectedReservationID));
                }
                catch (Exception)
                {
                }
            }

            this.Enabled = true;
            this.Visible = true;
            // Moves the form back to the child position supplied by the main window, undoing the
            // off-screen move at the start.
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }


        /// <summary>
        /// Single needs exactly one matching row; zero or several matches throw, a hand-icon
        /// message box is shown and the exception is rethrown so callers stop.
        /// </summary>
        private void retrieveChargeAccountData(int selectedChargeAccountID)
        {
            try
            {
                //retrieve the selected charge account from  the database
                chargeAccount = (from ca in database.ChargeAccounts where ca.ID == selectedChargeAccountID select ca).Single();
            }
            catch (Exception)
            {
                MessageBox.Show("[message]", "[title]", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw;
            }

            // Reached only after a successful load, so the text box always shows the loaded
            // account's ID.
            tbChargeAccountID.Text = chargeAccount.ID.ToString();
        }
        #endregion

        /// <summary>
        /// Designer-created container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCustomerSearch;
        private System.Windows.Forms.Button btnPrintChargesToBill;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox folioRadioButtons;
        private System.Windows.Forms.Label labelDisplayPointer;
        private System.Windows.Forms.Button btnDisplayAll;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle1;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle2;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle3;
        /// <summary>
        /// Reservation list; the first constructor wires its double-click when opened from a
        /// reservation record, and the rebuild sets its SelectedIndex.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView olvAllReservations;
        private BrightIdeasSoftware.OLVColumn olvColResNumber;
        private BrightIdeasSoftware.OLVColumn olvColArrivalDate;
        private BrightIdeasSoftware.OLVColumn olvColDepartureDates;
        private BrightIdeasSoftware.OLVColumn olvColBalance;
        private BrightIdeasSoftware.OLVColumn olvColGuarantee;
        private BrightIdeasSoftware.OLVColumn olvColStatus;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnDepositForSelectedPayment;
        private System.Windows.Forms.TabControl tabChargeAccountTabs;
        private System.Windows.Forms.TabPage tabSettlement;
        private System.Windows.Forms.Button btnChargeWCC;
        private System.Windows.Forms.Button btnConfirmCheckIn;
        private System.Windows.Forms.TextBox tbAutocomplete;
        private System.Windows.Forms.Label labelAutoActualpayments;
        private System.Windows.Forms.Button btnBalanceAllin;
        private BrightIdeasSoftware.ObjectListView olvChargeAccountSummary;
        private BrightIdeasSoftware.OLVColumn olvColAccountBalance;
        private BrightIdeasSoftware.OLVColumn olvColReservationCharges;
        private BrightIdeasSoftware.OLVColumn olvColOtherCharges;
        private BrightIdeasSoftware.OLVColumn olvColTotalCharges;
        private BrightIdeasSoftware.OLVColumn olvColDateCreated;
        private System.Windows.Forms.TextBox textBoxChargeAccountCumulative;
        private System.Windows.Forms.Label labelChargeAccountSummary;
        private BrightIdeasSoftware.OLVColumn olvChargeAccountID;
        private System.Windows.Forms.Label lblManageFeatureRefresh;
        private System.Windows.Forms.Label labelFolioTransactions;
        private System.Windows.Forms.Button btnRemovePayment;
        private System.Windows.Forms.Label labelPaymentDetails;
        private System.Windows.Forms.Label lblServerInfo;
        private System.Windows.Forms.TabPage tabEdit;
        private System.Windows.Forms.TextBox tbPaymentAmount;
        private System.Windows.Forms.TextBox tbPaymentElement;
        private System.Windows.Forms.TextBox tbDate;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.TextBox tbArrangement;
        private System.Windows.Forms.TextBox tbTax;
        private System.Windows.Forms.TextBox tbPaymentRef;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.TextBox tbReservationNumber;
        private System.Windows.Forms.TextBox tbArrival;
        private System.Windows.Forms.TextBox tbDeparture;
        private System.Windows.Forms.Button btnSavePayment;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.Button btnCancelEdit;
        private System.Windows.Forms.TextBox tbRevReasons;
        private System.Windows.Forms.Panel panelFeaturesForNewCharge;
        private System.Windows.Forms.TextBox tbFeatureDescription;
        private System.Windows.Forms.Label labelFeaturesUpdated;
        private System.Windows.Forms.TextBox tbChargeAccountID;
        private System.Windows.Forms.CheckBox chkUsePaymentsInDailyFolios;
        private BrightIdeasSoftware.OLVColumn olvChargeAccountPaymentDescription;
        private System.Windows.Forms.Button btnAutomaticallyBill;
        private BrightIdeasSoftware.OLVColumn olvColRoomRate;
        private System.Windows.Forms.Button btnAddNewFolioCharges;
        private System.Windows.Forms.Button btnEditTransaction;
        private BrightIdeasSoftware.OLVColumn olvColGraph;
        private BrightIdeasSoftware.OLVColumn olvColUnit;
        private System.Windows.Forms.TextBox txtAdjustTransactions;
        private System.Windows.Forms.Label labelTransactionsFee;
        private System.Windows.Forms.CheckBox chkFolioItem;
        private BrightIdeasSoftware.OLVColumn olvColBrowsable;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Label labelSearch;
        private System.Windows.Forms.CheckBox cbAutomaticPostingToRestaurants;
        private System.Windows.Forms.Button btnSplitPaymentForChecked;
        private System.Windows.Forms.NumericUpDown nudDiscountsPercentage;
        private System.Windows.Forms.TextBox tbDiscountReason;

    }
}
