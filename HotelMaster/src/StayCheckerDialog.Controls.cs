using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class StayCheckerDialog
    {
        private static class GlobalConstants
        {
            internal static class userCurrencySetting
            {
                internal static string CurrencySymbol { get { return Globals.CurrencySymbol; } }
            }

            internal static string USER_MESSAGE_SELECTED_START_DATE => throw new InvalidOperationException();
        }

        private Label checkInLBL { get { return fromDateLabel; } }
        private Label checkOutLBL { get { return toDateLabel; } }
        private DateTimePicker checkInDTP { get { return fromDatePicker; } }
        private DateTimePicker checkOutDTP { get { return toDatePicker; } }
        private TextBox noOfNightsTextBox { get { return totalsRow1TextBox; } }
        private TextBox noOfFullWeeksTextBox { get { return totalsRow2TextBox; } }
        private TextBox nightsLeftOutTextBox { get { return totalsRow2ExtraTextBox; } }
        private TextBox noOfMonthsTextBox { get { return totalsRow3TextBox; } }
        private TextBox monthsNightsLeftOutTextBox { get { return totalsRow3ExtraTextBox; } }
        private GroupBox guestStayDetailsBox { get { return filterGroupBox; } }
        private ObjectListView availabilityComparison { get { return filterListView; } }
        private ObjectListView unitTypesComparison { get { return lowerItemsListView; } }
        private ObjectListView rateCardsComparison { get { return upperItemsListView; } }
        private CheckBox enableCheckingWebBookingsCheckbox { get { return filterCheckBox; } }
        private NumericUpDown adultsNUD { get { return firstValueUpDown; } }
        private NumericUpDown childrenNUD { get { return secondValueUpDown; } }
        private Button button2 { get { return leftFooterButton; } }
        private Button allocateUnitsButton { get { return rightFooterButton; } }
        private Button allocateInListButton { get { return topSearchButton; } }
        private Button allocateWalkupButton { get { return bottomSearchButton; } }

        private DateTimePicker dtpStartDate { get { return fromDatePicker; } }
        private DateTimePicker dtpEndDate { get { return toDatePicker; } }
        private HMLinqSQLDataContext dataContext { get { return dc; } }
        private NumericUpDown numAdults { get { return firstValueUpDown; } }
        private NumericUpDown numChildren { get { return secondValueUpDown; } }
        private ObjectListView olvUnitTypesList { get { return lowerItemsListView; } }
        private ObjectListView olvRateCodeComparisonList { get { return upperItemsListView; } }
        private TextBox txtSelectedUnitType { get { return guestField1TextBox; } }
        private TextBox txtSelectedRateCard { get { return guestField2TextBox; } }
        private Button btnAcceptUnitType { get { return lowerItemsButton; } }
        private Button btnAcceptRateCard { get { return upperItemsButton; } }
        private CheckBox chkHoldUnit { get { return optionCheckBox; } }
        private UnitType thisUnitType { get { return selectedUnitType; } set { selectedUnitType = value; } }
        private RateCard thisRateCard { get { return selectedRateCard; } set { selectedRateCard = value; } }
        private List<UnitTypesComparisonRow> availUnitTypesList { get { return allUnitTypesComparisonRows; } set { allUnitTypesComparisonRows = value; } }
        private List<RateCardComparisonRow> availRateCardsList { get { return allRateCardComparisonRows; } set { allRateCardComparisonRows = value; } }
        private List<RateCard> availRateCards { get { return allRateCards; } set { allRateCards = value; } }
        private List<UnitType> listedUnitTypes { get { return allUnitTypes; } set { allUnitTypes = value; } }
        private List<Unit> filterUnits { get { return freeUnits; } set { freeUnits = value; } }
        private List<UnitAllocation> allocationsList { get { return unitAllocationsToBeDisregarded; } }
        private List<TemporaryUnitAllocation> tempUnitallocationsList { get { return tempAllocationsToBeDisregarded; } }
        private List<int> allocsIDList { get { return allUnitTypeIDInts; } }
        private List<ReturnObject> formRes { get { return roomEvents; } set { roomEvents = value; } }

        private CloseServantFormCallBackDelegate dqy { get { return masterFormCallBack; } }
        private Form dqz { get { return parentForm; } }
        private bool dra { get { return loading; } }
        private List<Unit> drc { get { return allUnits; } }
        private List<int> drl { get { return allUnitTypeIDInts; } }
        private List<TempUnitAllocationRow> drm { get { return allTempUnitAllocationRows; } set { allTempUnitAllocationRows = value; } }
        private UnitAllocationDialog drn { get { return unitAllocationsDialog; } set { unitAllocationsDialog = value; } }
        private UnitAllocationWalkupDialog dro { get { return unitAllocationWalkupDialog; } set { unitAllocationWalkupDialog = value; } }
        private HMLinqSQLDataContext drp { get { return dc; } }
        private bool drq { get { return newPickUp; } }
        private bool drr { get { return noUnitAvailable; } set { noUnitAvailable = value; } }
        private bool drw { get { return editingStay; } }
        private DateTime drx { get { return oldCheckIn; } }
        private DateTime dry { get { return oldCheckOut; } }
        private System.ComponentModel.IContainer drz { get { return components; } }
        private DateTimePicker dsb { get { return toDatePicker; } }
        private DateTimePicker dsd { get { return fromDatePicker; } }
        private ObjectListView dtf { get { return guestListView; } }
        private Button dtj { get { return imageButton; } }
        private Button dtm { get { return rightFooterButton; } }
        private TextBox dts { get { return guestField5TextBox; } }
        private Button dtt { get { return guestListButton; } }
        private TextBox dui { get { return guestField4TextBox; } }
        private TextBox duj { get { return guestField3TextBox; } }
        private CheckBox duk { get { return filterCheckBox; } }

        private void MakeSureServantFormsAreClosed(object sender, FormClosingEventArgs e)
        {
            if (unitAllocationsDialog != null)
                unitAllocationsDialog.Dispose();
            if (unitAllocationWalkupDialog != null)
                unitAllocationWalkupDialog.Dispose();
            if (rateCardDialog != null)
                rateCardDialog.Dispose();
            if (unitTypeDialog != null)
                unitTypeDialog.Dispose();
            undoChange();
        }

        private void Cancel()
        {
            undoChange();
        }

        private void LeftFooterButton_Click(object sender, EventArgs e)
        {
            Cancel();
            masterFormCallBack(ServantFormTypes.StayChecker, false, 0, string.Empty, null);
            Globals.AppParentForm.FormClosing -= MakeSureServantFormsAreClosed;
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= returnToMainScreenToolStripMenuItem_Click;
            Dispose();
        }

        private void TopSearchButton_Click(object sender, EventArgs e)
        {
            string command = noUnitAvailable ? ManageExtrasTasksDialog.GetString(907532730, 1) : string.Empty;
            masterFormCallBack(ServantFormTypes.StayChecker, true, 0, command, roomEvents);
            Globals.AppParentForm.FormClosing -= MakeSureServantFormsAreClosed;
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= returnToMainScreenToolStripMenuItem_Click;
            Dispose();
        }

        private void GuestListButton_Click(object sender, EventArgs e)
        {
            defineChanges();
            ReloadScreenContents();
            LoadUnitTypeAndRateCardComparisons();
            CheckDates();
        }

        private void LowerItemsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UnitTypesComparisonRow row = lowerItemsListView.SelectedObject as UnitTypesComparisonRow;
            ClearRateCardSelection();
            selectedUnitType = row == null ? null : row.ThisUnitType;
            txtSelectedUnitType.Text = row == null ? string.Empty : row.ThisUnitType.TypeName;
            btnAcceptUnitType.Enabled = row != null;
        }

        private void LowerItemsButton_Click(object sender, EventArgs e)
        {
            allUnits = freeUnits.FindAll(unit => unit.UnitType == selectedUnitType);
            CheckForAvailRateCodes();
        }

        private void UpperItemsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            RateCardComparisonRow row = upperItemsListView.SelectedObject as RateCardComparisonRow;
            selectedRateCard = row == null ? null : row.ThisRateCard;
            txtSelectedRateCard.Text = row == null ? string.Empty : row.ThisRateCard.RateCode.Code;
            btnAcceptRateCard.Enabled = row != null;
        }

        private void UpperItemsButton_Click(object sender, EventArgs e)
        {
            if (allUnits == null || allUnits.Count == 0)
                return;
            if (AutoSaveAndHoldRecord(allUnits[0], chkHoldUnit.Checked))
            {
                ReloadScreenContents();
                LoadUnitTypeAndRateCardComparisons();
                CheckDates();
            }
        }

        private void FirstValueUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            CheckDates();
        }

        private void AgeOffsetComment()
        {
            CalculateBookingInformation(checkInDTP.Value.Date, checkOutDTP.Value.Date);
        }

        private void setDirectBooking()
        {
            duk.Checked = true;
        }

        private void openWalkupAllocation()
        {
            dro = new UnitAllocationWalkupDialog(this, new CloseServantFormCallBackDelegate(this.childFormIsDone), drc, drq);
            dro.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
            dro.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
            dro.Show(Globals.AppParentForm);
            this.Visible = false;
        }

        private void RefreshUnitStatus(Unit unit, bool keepChanges)
        {
            dc.Refresh(keepChanges ? System.Data.Linq.RefreshMode.KeepChanges : System.Data.Linq.RefreshMode.OverwriteCurrentValues, unit);
        }

        private void ClearUnitTypeListFilters(bool clearSelection)
        {
            if (clearSelection)
            {
                txtSelectedUnitType.Text = string.Empty;
                txtSelectedRateCard.Text = string.Empty;
            }
        }

        private void resetVariables()
        {
            selectedUnitType = null;
            txtSelectedUnitType.Text = string.Empty;
            btnAcceptUnitType.Enabled = false;
            ClearRateCardSelection();
            drr = duk.Checked;
        }

        private void loadAvailableUnits()
        {
            loading = true;
            SetStayDates();
            loading = false;
            loadAvailableUnits(checkInDTP.Value.Date, checkOutDTP.Value.Date);
        }

        private void loadAvailableUnits(DateTime checkIn, DateTime checkOut)
        {
            CalculateBookingInformation(checkIn, checkOut);
            LoadUnitTypeAndRateCardComparisons();
        }

        private void resetUnitTypeAllocationsTable()
        {
            CheckDates();
        }
    }
}
