namespace HotelMaster
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using BrightIdeasSoftware;

    public partial class GuestAccountScreen
    {
        private Button iconButton;
        private Button closeGuestButton;
        private PictureBox picturePost;
        private GroupBox management;
        private TextBox setInputBox;
        private Label label104;
        private TextBox roomInputBox;
        private Label housekeepingLabel;
        private Button unlockLabel;
        private TabControl tabControl1;
        private TabPage tabPage2ya;
        private Label label4ya;
        private Button moveItemsButton;
        private Label label207;
        private TextBox manageStatusTextBox;
        private Label label205;
        private ObjectListView ynManageListView;
        private OLVColumn guestCodeColumn;
        private HeaderFormatStyle keyHeaderStyle;
        private OLVColumn charges1ColItem;
        private HeaderFormatStyle columnHeaderStyle;
        private OLVColumn lastNameColItem;
        private OLVColumn startDateColItem;
        private OLVColumn endDateColItem;
        private OLVColumn extraStaysColItem;
        private OLVColumn noOfPaxColItem;
        private Button undoMergeReq;
        private Button switchFolioButton;
        private Button mergeFoliosButton;
        private Button freezeButton;
        private TabPage tabPage4ya;
        private Label label13ya;
        private Button moveAmtButton;
        private Label label28ya;
        private ObjectListView moveAmtListView;
        private OLVColumn amCodeColItem;
        private OLVColumn amPendingColItem;
        private OLVColumn amStartDateColItem;
        private OLVColumn amLastNameColItem;
        private OLVColumn amEndDateColItem;
        private OLVColumn amExtraStaysColItem;
        private OLVColumn amNoOfPaxColItem;
        private TextBox transferStatusTextBox;
        private Label label22ya;
        private Button undoAmtButton;
        private TabPage tabPage18ya;
        private ObjectListView groupFoliosListView;
        private OLVColumn folioNumberColumn;
        private HeaderFormatStyle folioHeaderStyle;
        private OLVColumn checked1Column;
        private OLVColumn titleFolioColumn;
        private OLVColumn checked2Column;
        private OLVColumn yesNo1Column;
        private OLVColumn ynRateColumn;
        private OLVColumn lastUserColItem;
        private OLVColumn aptColItem1;
        private OLVColumn ex1LocationColItem;
        private OLVColumn stagingColItem;
        private OLVColumn lastNightColItem1;
        private Button closeAccountButton;
        private Button splitFolioButton;
        private Button priorAccountBox;
        private Label label8ya;
        private TextBox accountStatusTextBox;
        private Label label3ya;
        private Button accountNoTextBox;
        private Button doMasterFolioButton;

        private List<Reservation> Reservations;
        private bool isEditing;
        private bool showAll;
        private bool closeForm;
        private List<GuestPaymentEntry> guestPaySource;

        private HMLinqSQLDataContext gaCtx { get { return HMDB; } }
        private HMLinqSQLDataContext guestAccountScreenDataContext { get { return HMDB; } }
        private HMLinqSQLDataContext db { get { return HMDB; } }
        private Guest GuestID { get { return SelectedGuest; } }
        private Guest thisGuest { get { return SelectedGuest; } }
        private Guest guest { get { return SelectedGuest; } }
        private Form parentForm { get { return CallingForm; } }
        private Form closeParent { get { return CallingForm; } }
        private CloseServantFormCallBackDelegate closeDelegate { get { return MasterFormClosedCallBack; } }
        private CloseServantFormCallBackDelegate guestAccountScreenCallBack { get { return MasterFormClosedCallBack; } }
        private List<Reservation> GuestReservations { get { return currentReservations; } set { currentReservations = value; } }
        private List<Reservation> guestReservations { get { return currentReservations; } }
        private List<Reservation> reservationList { get { return currentReservations; } }
        private List<ReservationRow> ResList { get { return reservationRows; } set { reservationRows = value; } }
        private List<Payment> PaymentsList { get { return filteredPaymentList; } }
        private List<Payment> paymentList { get { return filteredPaymentList; } }
        private List<PaymentRow> PayRowsList { get { return paymentRows; } set { paymentRows = value; } }
        private List<GuestAccountPayment> GuestPaymentsList { get { return guestAccountPayments; } set { guestAccountPayments = value; } }
        private Reservation curRes { set { selectedReservation = value; } }
        private Reservation browC { get { return selectedReservation; } set { selectedReservation = value; } }
        private Payment browD { get { return selectedPayment; } set { selectedPayment = value; } }
        private Payment payment { get { return selectedPayment; } set { selectedPayment = value; } }
        private GuestAccountPayment curPayment { set { selectedAccountPayment = value; } }
        private GuestAccountPayment guestAccPayment { get { return selectedAccountPayment; } set { selectedAccountPayment = value; } }
        private ReservationRecordScreen ApprovalCase { get { return reservationRecordScreen; } set { reservationRecordScreen = value; } }
        private PrintvsEmailDialog viewFrm { get { return printvsEmailDialog; } set { printvsEmailDialog = value; } }
        private ListReportForm ReportSetup { get { return listReportForm; } set { listReportForm = value; } }
        private GuestAccountPaymentsDialog guestAccountPaymentDialog { get { return guestAccountPaymentsDialog; } set { guestAccountPaymentsDialog = value; } }
        private bool Printing { set { recordOverdueLetter = value; } }

        private ObjectListView ResDetailsOLV { get { return reservationsListView; } }
        private ObjectListView sailedJourneyObjectListView { get { return reservationsListView; } }
        private ObjectListView PayOffaReservationOLV { get { return paymentsListView; } }
        private ObjectListView paymentObjectListView { get { return paymentsListView; } }
        private ObjectListView GuestAccountsLOV { get { return chargesListView; } }
        private ObjectListView lvwPaymentHistory { get { return chargesListView; } }
        private TabPage guestPaymentsTabPage { get { return tabPage4ya; } }
        private TextBox PaymentAmountTB { get { return manageStatusTextBox; } }
        private TextBox GuestPaymentsTotalTB { get { return transferStatusTextBox; } }
        private TextBox PaymentBalanceTBfin { get { return accountStatusTextBox; } }
        private Button AccountRefBtn { get { return doMasterFolioButton; } }
        private Button CheckoutPreviewBtn { get { return accountNoTextBox; } }
        private Button ReservationActionBtn1 { get { return priorAccountBox; } }
        private Button ReservationActionBtn2 { get { return splitFolioButton; } }
        private Button ReservationActionBtn3 { get { return closeAccountButton; } }
        private Button editButton { get { return priorAccountBox; } }
        private Button refundButton { get { return splitFolioButton; } }
        private Button paymentButton { get { return closeAccountButton; } }
        private Button accountButton { get { return moveItemsButton; } }
        private Button chargeButton { get { return moveAmtButton; } }
        private Button ReservationDetailsBtn { get { return mergeFoliosButton; } }
        private Button viewPaymentButton { get { return moveItemsButton; } }
        private Button printReceiptButton { get { return switchFolioButton; } }
        private Button PaymentReceiptBtn { get { return switchFolioButton; } }
        private Button editModeButton { get { return freezeButton; } }
        private Button tsbSaveChanges { get { return moveAmtButton; } }
        private Button btnReissueRefund { get { return undoAmtButton; } }

        private void JoinControls()
        {
            this.closeButton = this.closeGuestButton;
            this.letterButton = this.accountNoTextBox;
            this.logoPictureBox = this.picturePost;
            this.guestGroupBox = this.management;
            this.ShowGuestID = this.setInputBox;
            this.ShowGuestLastName = this.roomInputBox;
            this.perfLabel1 = this.label4ya;
            this.perfLabel2 = this.label13ya;
            this.reservationsListView = this.groupFoliosListView;
            this.paymentsListView = this.ynManageListView;
            this.chargesListView = this.moveAmtListView;
            this.accountTabPage1 = this.tabPage18ya;
            this.paymentRefundButton = this.undoMergeReq;
            SetAspects(this.groupFoliosListView, "ID", "LastName", "FirstName", "CheckInDate", "CheckOutDate", "NumNights", "MainUnit", "PaymentStatus", "TotalCharge", "AssignedGrossTotal", "Balance");
            SetAspects(this.ynManageListView, "ID", "Date", "Method", "Amount", "Surcharge", "Type", "POSReceipt");
            SetAspects(this.moveAmtListView, "ID", "Date", "Method", "Type", "Amount", "Surcharge", "RebalanceResID");
            this.tabPage18ya.Text = "Reservations";
            this.tabPage2ya.Text = "Payments";
            this.tabPage4ya.Text = "Account Payments";
            this.closeGuestButton.Text = "Close";
            this.priorAccountBox.Text = "Open Reservation";
            this.splitFolioButton.Text = "Refund";
            this.closeAccountButton.Text = "Payment";
            this.moveItemsButton.Text = "Amend Payment";
            this.switchFolioButton.Text = "Print Receipt";
            this.mergeFoliosButton.Text = "Statement";
            this.undoMergeReq.Text = "Add Refund";
            this.freezeButton.Text = "Add Payment";
            this.moveAmtButton.Text = "Change Method";
            this.undoAmtButton.Text = "Re-Issue Refund";
            this.doMasterFolioButton.Text = "Apply Balance";
        }

        private static void SetAspects(ObjectListView list, params string[] aspects)
        {
            for (int i = 0; i < aspects.Length; i++)
            {
                OLVColumn column = (OLVColumn)list.Columns[i];
                column.AspectName = aspects[i];
                column.AspectToStringFormat = null;
                column.Text = aspects[i];
            }
        }

        private void GuestAccountScreen_Load(object sender, EventArgs e)
        {
            OnGuestPanelEdit(sender, e);
        }

        private void iconButton_Click(object sender, EventArgs e)
        {
            launchToolStripMenuItem_Click(sender, e);
        }

        private void closeGuestButton_Click(object sender, EventArgs e)
        {
            closeButton_Click(sender, e);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            closeButton_Click(sender, e);
        }

        private void unlockLabel_Click(object sender, EventArgs e)
        {
            tsbRefresh_Click(sender, e);
        }

        private void priorAccountBox_Click(object sender, EventArgs e)
        {
            editButton_Click(sender, e);
        }

        private void splitFolioButton_Click(object sender, EventArgs e)
        {
            refundButton_Click(sender, e);
        }

        private void closeAccountButton_Click(object sender, EventArgs e)
        {
            paymentButton_Click(sender, e);
        }

        private void groupFoliosListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            sailedJourneyObjectListView_SelectionChanged(sender, e);
        }

        private void groupFoliosListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            reservationList_AfterSorting(sender, e);
        }

        private void ynManageListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            paymentObjectListView_SelectionChanged(sender, e);
        }

        private void ynManageListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            accountList_AfterSorting(sender, e);
        }

        private void moveAmtListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            lvwPaymentHistory_DoubleClick(sender, e);
        }

        private void moveAmtListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            chargeList_AfterSorting(sender, e);
        }

        private void moveItemsButton_Click(object sender, EventArgs e)
        {
            tsbSaveChanges_Click(sender, e);
        }

        private void switchFolioButton_Click(object sender, EventArgs e)
        {
            listReportToolStripMenuItem_Click(sender, e);
        }

        private void mergeFoliosButton_Click(object sender, EventArgs e)
        {
            printToolStripMenuItem_Click(sender, e);
        }

        private void undoMergeReq_Click(object sender, EventArgs e)
        {
            tsbAddRefund_Click(sender, e);
        }

        private void freezeButton_Click(object sender, EventArgs e)
        {
            tsbAddPayment_Click(sender, e);
        }

        private void moveAmtButton_Click(object sender, EventArgs e)
        {
            tsbChangePaymentMethod_Click(sender, e);
        }

        private void undoAmtButton_Click(object sender, EventArgs e)
        {
            btnInissueRefund_Click(sender, e);
        }

        private void accountNoTextBox_Click(object sender, EventArgs e)
        {
            voucherRecordsScreenToolStripMenuItem_Click(sender, e);
        }

        private void doMasterFolioButton_Click(object sender, EventArgs e)
        {
            ApplyBalance();
        }

        private void GetReservationPayments()
        {
            ReadPayments();
        }

        private void ShowReservations()
        {
            GetReservationsFastOLV();
        }

        private void ShowPayments()
        {
            FillPaymentsFastOLV();
        }

        private void ShowCharges()
        {
            LoadPaymentHistory();
        }

        private void ShowOverdueAmount()
        {
            UpdateAccountBalance();
        }

        private void LoadPaymentHistory()
        {
            GetGuestAccountViewFastOLV();
            guestPaySource = guestAccountPayments.ConvertAll(p => new GuestPaymentEntry(p));
        }

        private void refreshView()
        {
            ShowReservations();
            ShowPayments();
            ShowCharges();
            ShowOverdueAmount();
        }

        private void RefreshView(object sender, EventArgs e)
        {
            refreshView();
        }

        private void RefreshGuestAccountDisplay()
        {
            refreshView();
        }

        private void rebuildTables()
        {
            Initialize();
        }

        private void RefreshGuestAccount()
        {
            Initialize();
        }

        private void LoadGuestDetails()
        {
            LoadSelectedGuest(SelectedGuestID);
        }

        private void ResetScreen()
        {
            selectedReservation = null;
            selectedPayment = null;
            selectedAccountPayment = null;
        }

        private void ReEnableMenus()
        {
            Globals.AppParentForm.EnableMenus();
            this.Enabled = true;
            this.Visible = true;
        }

        private void ReplaceForm()
        {
            ReEnableMenus();
        }

        private void CloseServantForm()
        {
            closeButton_Click(this, new EventArgs());
        }

        private void SecondaryServantFormCloseCallBack(ServantFormTypes whereFormClosed, bool writeLabel, int whereFormLink, string policyName, List<ReturnObject> returnList)
        {
            CloseServantForm(whereFormClosed, writeLabel, whereFormLink, policyName, returnList);
        }

        private class GuestPaymentEntry
        {
            private readonly GuestAccountPayment payment;

            public GuestPaymentEntry(GuestAccountPayment payment)
            {
                this.payment = payment;
            }

            public DateTime TheDate { get { return payment.PaymentDate; } }
            public decimal Amount { get { return payment.TotalPayment; } }
            public string ItemName { get { return payment.PaymentType.TypeName; } }
            public string ReferenceNumber { get { return payment.POSReceipt; } }
            public bool CanEdit { get { return !(payment.RebalanceResID > 0); } }

            public static implicit operator GuestAccountPayment(GuestPaymentEntry entry)
            {
                return entry == null ? null : entry.payment;
            }
        }
    }
}
