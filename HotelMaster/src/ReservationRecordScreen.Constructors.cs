using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        /// <summary>Opens an existing reservation, by one of its unit allocations or by its own ID.</summary>
        public ReservationRecordScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int unitAllocationID, int reservationID, int groupBookingID, int chargeAccountID, bool checkIn, bool checkOut)
        {
            InitializeComponent();
            callerForm = parentForm;
            closeServantFormCallBack = masterFormCallBack;
            intGroupID = groupBookingID;
            intAcctID = chargeAccountID;
            blnCheckedIn = checkIn;
            blnCheckedOut = checkOut;
            thisReservation = new Reservation();
            thisReservation.ID = reservationID;
            ctg = null;
            Globals.AppParentForm.Activated += new EventHandler(this.AppParentForm_Activated);
            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(this.AppParentForm_FormClosing);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            Globals.AppParentForm.Resize += new EventHandler(ParentFormResize);
            InitializeScreen();
            if (unitAllocationID > 0)
                PopulateUnitAllocations(unitAllocationID, 0);
            ShowReservationDetails();
        }

        public ReservationRecordScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int unitAllocationID, int reservationID, bool checkIn, bool checkOut)
            : this(parentForm, masterFormCallBack, unitAllocationID, reservationID, 0, 0, checkIn, checkOut)
        {
        }

        private List<ReturnObject> newStayReturnObjects;
        private GroupBookingScreen groupBookingScreen;

        private void LoadReservationUnitAllocations()
        {
            reservationUnitAllocations = linqDataContext.UnitAllocations.Where(ua => ua.ReservationID == thisReservation.ID).ToList();
            crj = reservationUnitAllocations;
        }

        private void doPayControlLists()
        {
            PopulateConnectedAccountComboBox();
            PopulateDepartmentComboBox();
        }

        private void RefreshScreen()
        {
            linqDataContext = new HMLinqSQLDataContext();
            PopulateUnitAllocations(0, thisReservation.ID);
            ShowReservationDetails();
        }

        private void AppParentForm_Activated(object sender, EventArgs e)
        {
            if (!crf && Visible)
                RefreshScreen();
        }

        private void AppParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            StaticMethods.DeleteAnyTempAllocations(linqDataContext, cri);
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainCancelButtonClick(sender, e);
        }

        private void GroupBookingClosed(ServantFormTypes formType, bool success, int id, string message, List<ReturnObject> returnObjects)
        {
            RestoreScreen();
            if (success)
                RefreshScreen();
        }

        private void RestoreScreen()
        {
            Visible = true;
            Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        private void RefreshActiveChildForm()
        {
            crr = StaticMethods.FillReservationFolioChargesList(linqDataContext, thisReservation);
            DisplayTotals();
        }

        private void applyGroupBookingDefaults()
        {
            intGroupID = groupBooking.ID;
            intAcctID = thisReservation.ChargeAcctID ?? 0;
            if (groupBooking.NewResAccomDiscPerc.HasValue)
                thisReservation.FullAccountDiscountPerc = thisReservation.FullAccountDiscountPerc ?? groupBooking.NewResAccomDiscPerc;
        }

        /// <summary>Reads the stay dates that the stay checker returned; false when there are none.</summary>
        private bool returnReservationStartAndEndDates(List<ReturnObject> returnObjectList)
        {
            if (returnObjectList == null || returnObjectList.Count == 0)
                return false;
            newStayReturnObjects = returnObjectList;
            csm = returnObjectList.Min(ro => ro.FirstDate).Date;
            csn = returnObjectList.Max(ro => ro.SecondDate).Date;
            return true;
        }

        private void displayDatesOnScreen(DateTime startDate, DateTime endDate)
        {
            checkInDateLabel.Text = startDate.DayOfWeek + " " + startDate.ToShortDateString();
            checkOutDateLabel.Text = endDate.DayOfWeek + " " + endDate.ToShortDateString();
            DisplayStayLength(startDate, endDate);
        }

        private void UpdateStayDetails()
        {
            csm = thisReservation.CheckInDate.Date;
            csn = thisReservation.CheckOutDate.Date;
            displayDatesOnScreen(csm, csn);
        }

        private void generateConfirmationNumber()
        {
            ctd = (linqDataContext.Reservations.Max(r => r.ConfNumber) ?? 0) + 1;
            ctc = true;
        }

        private void setupFormForNewReservation()
        {
            creationDateLabel.Text = DateTime.Today.ToShortDateString();
            guestIdLabel.Text = thisGuest.ID.ToString();
            guestLastNameTextBox.Text = thisGuest.LastName;
            guestFirstNameTextBox.Text = thisGuest.FirstName;
            if (newStayReturnObjects != null && addTempUnitAllocsToList(newStayReturnObjects))
                UnitAllocsToOlv();
            doPayControlLists();
            PopulateSpecialDietsList();
            PopulateStatusComboBox();
        }

        private void setupAdditionalFunctionality()
        {
            csc = new List<TotalRow>();
            paymentList = new List<Payment>();
            crr = new List<AccomFolioChargeItem>();
            crj = new List<UnitAllocation>();
        }

        private void setupAllMaskedTextBoxes()
        {
            foreach (MaskedTextBox box in Controls.OfType<MaskedTextBox>())
                box.PromptChar = ' ';
        }

        private void PrepareUnitAllocationsForDeletion()
        {
            crk = linqDataContext.UnitAllocations.Where(ua => ua.ReservationID == thisReservation.ID).ToList();
        }

        /// <summary>False when the user keeps unsaved booking changes open.</summary>
        private bool bookingChangesCheck()
        {
            if (!unitsChanged && !datesChanged)
                return true;
            if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            StaticMethods.DeleteAnyTempAllocations(linqDataContext, cri);
            unitsChanged = false;
            datesChanged = false;
            return true;
        }

        private void clearSearchedReservationControlLists()
        {
            cri = new List<TemporaryUnitAllocation>();
            rooms = new List<UnitAllocationRow>();
        }

        private void clearUnitControlLists()
        {
            crq = new List<UnitAllocationRow>();
            dbj.SetObjects(crq);
            cwi.SetObjects(new List<UnitAllocationRow>());
        }

        private void ReservationPrepareControlsForDisplay()
        {
            InitializeScreen();
            ShowReservationDetails();
        }

        private void prepareRefundControls()
        {
            surchargeAmountLabel.Visible = false;
            totalPaymentLabel.Text = (-(thisReservation.Balance ?? 0)).ToString();
        }

        internal void paymentButton_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = paymentsTabPage;
            ResetPaymentFields();
            selectedPayment = new Payment { PaymentNotRefund = true, PaymentDate = DateTime.Now };
            cst = true;
        }

        internal void refundButton_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = paymentsTabPage;
            ResetPaymentFields();
            selectedPayment = new Payment { PaymentNotRefund = false, PaymentDate = DateTime.Now };
            cst = true;
            prepareRefundControls();
        }

        private void paymentDetails_Changed(object sender, EventArgs e)
        {
            if (selectedPayment == null)
                return;
            selectedPayment.TotalPayment = (selectedPayment.PayOffAmount ?? 0) + selectedPayment.PayMethSurAmount;
            totalPaymentLabel.Text = selectedPayment.TotalPayment.ToString();
        }

        private void allocateUnitsButton_Click(object sender, EventArgs e)
        {
            StayCheckerDialog stayChecker = new StayCheckerDialog(this, new CloseServantFormCallBackDelegate(INEXB_BroadCastServantObjectAndSignalReturnServantFormMethod), false, false);
            unitsChanged = true;
            stayChecker.Show(Globals.AppParentForm);
        }

        internal void cancelReservationButton_Click(object sender, EventArgs e)
        {
            thisReservation.Status = ReservationStatus.Cancelled.ToString();
            statusComboBox.Text = thisReservation.Status;
            SaveRecord();
            RefreshScreen();
        }

        private string CreateConfirmationDocument(bool printDocument, string outputFolder, bool alternateLayout)
        {
            string outputPath = outputFolder + thisReservation.ConfNumber.ToString();
            var tables = new List<string[]>[] { MailMergeAndImport.OutputMailmergeUnitAllocationList(crj) };
            try
            {
                MailMergeAndImport.MailMergeSingleWordDoc(Globals.TemplateFolderPath, outputPath, MailMergeAndImport.OutputBookingConfMailmergeData(thisReservation, thisReservation.ConfNumber ?? 0), printDocument, alternateLayout, true, tables, 1, new List<string>());
                confirmationDone = true;
                return outputPath;
            }
            catch (Exception)
            {
                MessageBox.Show(outputPath, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }
    }
}
