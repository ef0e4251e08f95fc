/*
 * Shows one guest's account in a child form of the main application window. The constructor stores
 * the calling form, its close callback and the guest ID. It then calls Initialize, which opens a
 * new LINQ data context, loads the guest and fills the reservation, payment and charge lists and
 * the overdue amount. Dialogs opened from this screen report back through CloseServantForm. That
 * method either shuts the form down and notifies the master form, or, depending on which dialog
 * closed, creates and e-mails letters or statements, reloads the screen, or rebuilds it. HMDB,
 * SelectedGuest and the selected-item fields are shared state, and every Initialize call replaces
 * them.
 */
namespace HotelMaster
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using BrightIdeasSoftware;

    public partial class GuestAccountScreen : Form
    {
        /// <summary>
        /// Invoked once, from the shutdown branch of CloseServantForm, to tell the owning form that
        /// this screen has closed.
        /// </summary>
        private CloseServantFormCallBackDelegate MasterFormClosedCallBack;
        private Form CallingForm;
        /// <summary>
        /// Set to true both in the constructor and at the start of ReloadScreen.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// The lists below hold the guest's data, which the Show and Read methods rebuild on every
        /// Initialize.
        /// </summary>
        private List<Reservation> currentReservations;
        private List<Reservation> previousReservations;
        private List<ReservationRow> reservationRows;
        private List<Payment> filteredPaymentList;
        private List<PaymentRow> paymentRows;
        private List<GuestAccountPayment> guestAccountPayments;
        private Guest SelectedGuest;
        /// <summary>
        /// Replaced with a new context on every Initialize, so entities read earlier belong to an
        /// older context and are matched again by ID, as ReloadScreen does.
        /// </summary>
        private HMLinqSQLDataContext HMDB;
        /// <summary>
        /// Read by ReloadScreen to scroll back to the same reservation once the lists have been
        /// rebuilt.
        /// </summary>
        private Reservation selectedReservation;
        private Payment selectedPayment;
        private GuestAccountPayment selectedAccountPayment;
        private ReservationRecordScreen reservationRecordScreen;
        private PrintvsEmailDialog printvsEmailDialog;
        /// <summary>
        /// Passed to each overdue-letter creation call and reset to false right after it, so only
        /// the first document made in one run receives true.
        /// </summary>
        private bool recordOverdueLetter;
        private ListReportForm listReportForm;
        private GuestAccountPaymentsDialog guestAccountPaymentsDialog;
        /// <summary>
        /// Kept so that Initialize can reload the same guest each time it runs.
        /// </summary>
        private int SelectedGuestID;

        private IContainer components;
        private Button closeButton;
        private Button letterButton;
        private PictureBox logoPictureBox;
        private GroupBox guestGroupBox;
        private Label titleLabel;
        private Button reservationButton1;
        private Button reservationButton2;
        private Button reservationButton3;
        private HeaderFormatStyle headerFormatStyle1;
        private HeaderFormatStyle headerFormatStyle2;
        private HeaderFormatStyle headerFormatStyle3;
        private ObjectListView reservationsListView;
        private OLVColumn reservationColumn1;
        private OLVColumn reservationColumn2;
        private OLVColumn reservationColumn3;
        private OLVColumn reservationColumn4;
        private OLVColumn reservationColumn5;
        private OLVColumn reservationColumn6;
        private OLVColumn reservationColumn7;
        private OLVColumn reservationColumn8;
        private OLVColumn reservationColumn9;
        private OLVColumn reservationColumn10;
        private Button accountButton1;
        private Button accountButton2;
        private Button accountButton3;
        private TabControl accountTabControl;
        private TabPage accountTabPage1;
        private TabPage accountTabPage2;
        private Button paymentRefundButton;
        private Button paymentButton1;
        private Button paymentButton2;
        private TextBox paymentTextBox;
        private Label paymentLabel;
        private Button paymentButton3;
        private Button paymentButton4;
        private ObjectListView paymentsListView;
        private OLVColumn paymentColumn1;
        private OLVColumn paymentColumn2;
        private OLVColumn paymentColumn3;
        private OLVColumn paymentColumn4;
        private OLVColumn paymentColumn5;
        private TextBox totalTextBox1;
        private Label totalLabel1;
        private TextBox totalTextBox2;
        private Label totalLabel2;
        private OLVColumn olvColumn1;
        private ObjectListView chargesListView;
        private OLVColumn chargeColumn1;
        private OLVColumn chargeColumn2;
        private OLVColumn chargeColumn3;
        private OLVColumn chargeColumn4;
        private OLVColumn chargeColumn5;
        private OLVColumn chargeColumn6;
        private OLVColumn chargeColumn7;
        private TextBox ShowGuestID;
        private Label guestIDLabel;
        private TextBox ShowGuestLastName;
        private Label guestLastNameLabel;
        private Button guestButton1;
        private Label guestLabel1;
        private Button guestButton2;
        private Label guestLabel2;
        private TabControl optionsTabControl;
        private TabPage optionsTabPage;
        private Label perfLabel1;
        private Label perfLabel2;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;

        #region Initialization

        /// <summary>
        /// InitializeComponent must run before any control is touched, because
        /// SetUnitTypeColumnHeaders and the refund-button check both use designer-created controls.
        /// The Click handler added to the main menu item is removed again only in the shutdown
        /// branch of CloseServantForm. Initialize runs last, so the guest is loaded only after the
        /// callback, the ID and the headers are set. Any exception is rethrown unchanged to the
        /// caller.
        /// </summary>
        public GuestAccountScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int selectedGuestID)
        {
            try
            {
                loaded = true;
                InitializeComponent();
                ManageFeatureTypesDialog.ႷႷ(Globals.AppParentForm, new EventHandler(this.ManageExtrasTaskDialogResize), 715, 673);

                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += OnGuestAccountScreenFormClosing;

                letterButton.Text = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599099220, 3);

                this.CallingForm = parentForm;
                this.MasterFormClosedCallBack = masterFormCallBack;
                this.SelectedGuestID = selectedGuestID;
                this.SetUnitTypeColumnHeaders();

                if (Globals.MaintainPerf)
                {
                    HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this.perfLabel2, true, 80, 78);
                    HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this.perfLabel1, true, 79, 81);
                }

                // The refund button is enabled in three cases: security is off; the logged-in user
                // is an admin; or a non-admin user is logged in and SecSetPayRef is true. With
                // security on and no logged-in user, the button keeps its designer state.
                if (!Globals.Security || (Globals.Security && Globals.LoggedInUser != null && ((Globals.LoggedInUser.AdminLevel) || (!Globals.LoggedInUser.AdminLevel && Globals.SecSetPayRef))))
                {
                    paymentRefundButton.Enabled = true;
                }

                this.Initialize();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// SelectedGuest is cleared first, so a failed load leaves it null and the guard below then
        /// skips all Show calls. If loading fails, an error message is shown and the form is closed
        /// through CloseButton_Click. LoadSelectedGuest has already shown its own message before
        /// rethrowing.
        /// </summary>
        private void Initialize()
        {
            this.HMDB = new HMLinqSQLDataContext();
            this.SelectedGuest = null;

            try
            {
                this.LoadSelectedGuest(this.SelectedGuestID);
            }
            catch (Exception)
            {
                MessageBox.Show(StaticMethods.DecodeString(1276593668, 3), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Error);
                CloseButton_Click(this, new EventArgs());
            }

            if (SelectedGuest != null)
            {
                this.ShowReservations();
                this.ShowPayments();
                this.ShowCharges();
                this.ShowOverdueAmount();
                // The first account tab is selected after every (re)initialisation, so any tab
                // chosen earlier is not kept.
                accountTabControl.SelectedTab = accountTabPage1;
            }
        }

        /// <summary>
        /// The form is moved far off-screen while it is rebuilt and is moved back to the parent's
        /// child-form coordinates at the end. The selected reservation is remembered by ID, not by
        /// object, because Initialize replaces the data context and every entity in it.
        /// </summary>
        private void ReloadScreen()
        {
            loaded = true;
            this.Location = new Point(-1500, 0);

            int selectedReservationID = 0;
            if (selectedReservation != null)
            {
                selectedReservationID = selectedReservation.ID;
            }

            this.Initialize();
            RefreshView(this, new EventArgs());

            if (selectedReservationID > 0)
            {
                try
                {
                    // If no row has the remembered ID, Find returns null and IndexOf returns -1.
                    // Any exception from the call is ignored, so the screen still reappears when
                    // the row cannot be shown.
                    HotelMaster.HMDBDataSetTableAdapters.ChargeAccountsTableAdapter.EnsureVisible(reservationsListView, reservationRows.IndexOf(reservationRows.Find(row => row.ID == selectedReservationID)), 720, 672);
                }
                catch (Exception)
                {
                }
            }

            this.Enabled = true;
            this.Visible = true;
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }
        #endregion


        #region Close Form

        /// <summary>
        /// The first branch runs for the home button or when the database connection check fails.
        /// It notifies the master form as HomeButton, removes the resize handler and the menu Click
        /// handler, and disposes the form. All other closes are dispatched by dialog type, and on
        /// any exception the form is made visible, usable and placed back on screen before the
        /// message appears.
        /// </summary>
        private void CloseServantForm(ServantFormTypes whereFormClosed, bool writeLabel, int whereFormLink, string policyName, List<ReturnObject> returnList)
        {
            string strHTML;
            bool mty;
            string strPath;

            if (whereFormClosed == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                MasterFormClosedCallBack(ServantFormTypes.HomeButton, false, 0, HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101068, 2), null);
                ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new EventHandler(this.ManageExtrasTaskDialogResize), 872, 787);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= OnGuestAccountScreenFormClosing;
                this.Dispose();
            }
            else
            {
                try
                {
                    switch (whereFormClosed)
                    {
                        case ServantFormTypes.PrintvsEmailDialog:
                            // whereFormLink 3 takes the overdue-letter path and 4 the
                            // account-statement path; either runs only when writeLabel is true.
                            // returnList[0] and returnList[1] are two independent choices. A null
                            // path from any document creation stops the run at once, after
                            // enabling the form again.
                            if (writeLabel && whereFormLink == 3)
                            {
                                strPath = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101067, 5);
                                mty = false;
                                if (returnList[0].Boolean)
                                {
                                    strPath = MailMergeAndImport.CreateWordGuestOverdueLetter(true, Globals.UserFolderPath, Globals.Letterhead, SelectedGuest.ID, recordOverdueLetter);
                                    recordOverdueLetter = false;
                                    if (strPath == null)
                                    {
                                        this.Enabled = true;
                                        return;
                                    }
                                    mty = true;
                                    WalkupUnitRow.DoEvents(762, 672);
                                }

                                // mty records that the first choice already produced a document.
                                // The letter is created again only when letterhead is on or
                                // nothing was made yet. Example: both flags true and Letterhead
                                // false gives one creation with true, mty true, and no second
                                // creation, so strPath still holds the first document when the
                                // e-mail is sent.
                                if (returnList[1].Boolean)
                                {
                                    if (Globals.Letterhead || !mty)
                                    {
                                        strPath = MailMergeAndImport.CreateWordGuestOverdueLetter(false, Globals.UserFolderPath, false, SelectedGuest.ID, recordOverdueLetter);
                                        recordOverdueLetter = false;
                                        if (strPath == null)
                                        {
                                            this.Enabled = true;
                                            return;
                                        }
                                    }

                                    strHTML = MailMergeAndImport.CreateHTMLGuestOverdueLetter(SelectedGuest, this.HMDB);
                                    // The e-mail goes to the guest's stored address with an HTML
                                    // body built from the same guest and context. Its last
                                    // argument here is a decoded constant, not strPath.
                                    StaticMethods.SendEmail(SelectedGuest.Email, HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488518, 3), strHTML, HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6));
                                }

                                // When neither choice is set, the letter is still created once,
                                // with false and no letterhead.
                                if (!returnList[0].Boolean && !returnList[1].Boolean)
                                {
                                    strPath = MailMergeAndImport.CreateWordGuestOverdueLetter(false, Globals.UserFolderPath, false, SelectedGuest.ID, recordOverdueLetter);
                                    recordOverdueLetter = false;
                                }
                            }
                            else if (writeLabel && whereFormLink == 4)
                            {
                                strPath = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101067, 5);
                                mty = false;
                                if (returnList[0].Boolean)
                                {
                                    // The account statement follows the same pattern as the
                                    // overdue letter but has no one-shot recording flag.
                                    strPath = MailMergeAndImport.CreateGuestAccountStatement(true, Globals.UserFolderPath, Globals.Letterhead, SelectedGuest.ID);
                                    if (strPath == null)
                                    {
                                        this.Enabled = true;
                                        return;
                                    }
                                    mty = true;
                                    WalkupUnitRow.DoEvents(229, 191);
                                }

                                if (returnList[1].Boolean)
                                {
                                    if (Globals.Letterhead || !mty)
                                    {
                                        strPath = MailMergeAndImport.CreateGuestAccountStatement(false, Globals.UserFolderPath, Globals.Letterhead, SelectedGuest.ID);
                                        if (strPath == null)
                                        {
                                            this.Enabled = true;
                                            return;
                                        }
                                    }

                                    strHTML = MailMergeAndImport.CreateHTMLGuestAccountStatement(SelectedGuest, this.HMDB);
                                    // Unlike the overdue-letter path, the statement e-mail passes
                                    // strPath, the most recently created statement, as its last
                                    // argument.
                                    StaticMethods.SendEmail(SelectedGuest.Email, UnitAllocationDialog.DecodeString(339810818, 6), strHTML, strPath);
                                }

                                if (!returnList[0].Boolean && !returnList[1].Boolean)
                                {
                                    strPath = MailMergeAndImport.CreateGuestAccountStatement(false, Globals.UserFolderPath, Globals.Letterhead, SelectedGuest.ID);
                                }
                            }
                            // Reached after either document path, as well as when writeLabel is
                            // false or the link is neither 3 nor 4, so the form is enabled again
                            // in every case.
                            this.Enabled = true;
                            break;
                        case ServantFormTypes.ReservationRecordScreen:
                            this.ReloadScreen();
                            break;
                        case ServantFormTypes.GuestAccountPaymentDialog:
                            // writeLabel true means the payment dialog changed data: the screen is
                            // reset and fully reinitialised from a new context. Otherwise the form
                            // is only enabled again.
                            if (writeLabel)
                            {
                                ResetScreen();
                                this.Initialize();
                            }
                            this.Enabled = true;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    this.Enabled = true;
                    this.Visible = true;
                    Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region DataHandling

        /// <summary>
        /// Appends the currency symbol to the headers of money columns found by position. The
        /// reservations list needs at least 11 columns, the charges list 5 and the payments list 4,
        /// or an index error is thrown during construction.
        /// </summary>
        private void SetUnitTypeColumnHeaders()
        {
            this.reservationsListView.Columns[8].Text = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372487259, 6) + Globals.CurrencySymbol;
            this.reservationsListView.Columns[9].Text = RateCodeRow.DecodeString(828702697, 1) + Globals.CurrencySymbol;
            this.reservationsListView.Columns[10].Text = UnitAllocationDialog.DecodeString(339815648, 7) + Globals.CurrencySymbol;
            this.chargesListView.Columns[4].Text = RateCodeRow.DecodeString(828702515, 2) + Globals.CurrencySymbol;
            this.paymentsListView.Columns[3].Text = RateCodeRow.DecodeString(828702513, 0) + Globals.CurrencySymbol;
        }

        /// <summary>
        /// Single throws both when no guest has this ID and when more than one does. The error is
        /// shown and then rethrown, so Initialize can close the form. The ID and last-name boxes
        /// are filled only after a successful load.
        /// </summary>
        private void LoadSelectedGuest(int id)
        {
            try
            {
                SelectedGuest = HMDB.Guests.Single(emp => emp.ID == id);
            }
            catch (Exception)
            {
                MessageBox.Show(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372486923, 4), UnitAllocationDialog.DecodeString(339819015, 1), MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }

            this.ShowGuestID.Text = SelectedGuest.ID.ToString();
            this.ShowGuestLastName.Text = SelectedGuest.LastName;
        }

        #endregion

        #region Payment

        /// <summary>
        /// Copies every payment from the context into memory, keeps those whose reservation belongs
        /// to the selected guest, and orders them by descending ID. Example: IDs 3, 9 and 5 become
        /// 9, 5, 3. A guest with no payments gives an empty list, not null.
        /// </summary>
        private void ReadPayments()
        {
            List<Payment> paymentList = new List<Payment>();
            paymentList.AddRange(this.HMDB.Payments);
            List<Payment> guestPaymentList = new List<Payment>();

            foreach (Payment payment in paymentList)
            {
                if (payment.Reservation.GuestID == this.SelectedGuest.ID)
                {
                    guestPaymentList.Add(payment);
                }
            }

            this.filteredPaymentList = guestPaymentList.OrderByDescending(emp => emp.ID).ToList<Payment>();
        }
        #endregion
    }
}
