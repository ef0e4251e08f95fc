/*
 * A Windows Forms dialog that checks room availability for a stay. It takes check-in and check-out
 * dates and guest counts, shows the nights, full weeks and full months in the stay, and lists each
 * non-archived unit type with its count of free units over those dates. Three constructors set
 * different starting states: editing an existing stay, a new walk-up or group booking, or preset
 * dates. Each constructor creates a data context and hooks the application parent form's closing
 * and return-to-main-screen events. When a child dialog reports back through childFormIsDone, the
 * dialog reloads with a fresh data context and tries to restore its earlier selections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class StayCheckerDialog : Form
    {
        #region declarations
        /// <summary>
        /// Reports back to the form that opened this dialog; childFormIsDone calls it with
        /// HomeButton before the dialog disposes itself.
        /// </summary>
        CloseServantFormCallBackDelegate masterFormCallBack;
        Form parentForm;
        /// <summary>
        /// Each constructor sets this before InitializeComponent and clears it as its last step, or
        /// just before CheckDates in the first constructor.
        /// </summary>
        bool loading;
        List<Unit> freeUnits, allUnits;
        List<UnitType> allUnitTypes;
        List<RateCard> allRateCards;
        List<RateCardComparisonRow> allRateCardComparisonRows;
        List<UnitTypesComparisonRow> allUnitTypesComparisonRows;
        UnitType selectedUnitType;
        RateCard selectedRateCard;
        RateCardDialog rateCardDialog;
        UnitTypeDialog unitTypeDialog;
        /// <summary>
        /// Every constructor assigns a new empty list here.
        /// </summary>
        List<int> allUnitTypeIDInts;
        List<TempUnitAllocationRow> allTempUnitAllocationRows;
        UnitAllocationDialog unitAllocationsDialog;
        UnitAllocationWalkupDialog unitAllocationWalkupDialog;
        /// <summary>
        /// LoadAll replaces this with a new context, so later queries read current database rows
        /// instead of entities cached by the old LINQ to SQL context.
        /// </summary>
        HMLinqSQLDataContext dc;
        /// <summary>
        /// Taken from reallocateOrAdd; while it is false, LoadAll tries to reselect the previously
        /// chosen unit type and rate card.
        /// </summary>
        bool newPickUp;
        bool noUnitAvailable;
        /// <summary>
        /// Passed to every availability query along with the next field; only the first constructor
        /// assigns them, so in the other two they keep their default null.
        /// </summary>
        List<UnitAllocation> unitAllocationsToBeDisregarded;
        List<TemporaryUnitAllocation> tempAllocationsToBeDisregarded;
        List<ReturnObject> roomEvents = new List<ReturnObject>();
        /// <summary>
        /// Only the first constructor can leave this false; the other two set it to true.
        /// </summary>
        bool newRecord;
        /// <summary>
        /// True only after the first constructor, which edits an existing stay.
        /// </summary>
        bool editingStay;
        /// <summary>
        /// The stay's original dates; SetStayDates reads them to place the date pickers.
        /// </summary>
        DateTime oldCheckIn;
        DateTime oldCheckOut;
        #endregion

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sets the dialog up for an existing stay, starting from its original dates and guest
        /// counts.
        /// </summary>
        public StayCheckerDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, 
            bool newRecord, DateTime checkIn, DateTime checkOut, int adults, int children, bool reallocateOrAdd, 
            bool reschedule, List<UnitAllocation> unitAllocationsToBeDisregarded, 
            List<TemporaryUnitAllocation> tempAllocationsToBeDisregarded, bool walkup)
        {
            this.newRecord = newRecord;
            loading = true;
            InitializeComponent();
            dc = new HMLinqSQLDataContext();
            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(MakeSureServantFormsAreClosed);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            // A walk-up ticks the web-bookings checkbox.
            enableCheckingWebBookingsCheckbox.Checked = walkup;
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            editingStay = true;
            oldCheckIn = checkIn;
            oldCheckOut = checkOut;
            newPickUp = reallocateOrAdd;
            allUnitTypeIDInts = new List<int>();
            allocateUnitsButton.Text = StaticMethods.DecodeString(1276579185, 1);
            // Must come after oldCheckIn and oldCheckOut are assigned just above, because
            // SetStayDates reads them.
            SetStayDates();
            DateTime comparedCheckIn = checkInDTP.Value;
            DateTime comparedCheckOut = checkOutDTP.Value;
            CalculateBookingInformation(comparedCheckIn.Date, comparedCheckOut.Date);
            // The allocations passed in are stored before the availability is worked out. Units
            // held by the stay being changed are then left out of the occupancy test, so they
            // still count as free to that stay.
            this.unitAllocationsToBeDisregarded = unitAllocationsToBeDisregarded;
            this.tempAllocationsToBeDisregarded = tempAllocationsToBeDisregarded;
            LoadUnitTypeAndRateCardComparisons();
            adultsNUD.Value = Convert.ToDecimal(adults);
            childrenNUD.Value = Convert.ToDecimal(children);
            if (reallocateOrAdd)
            {
                checkInLBL.Text = RateCodeRow.DecodeString(828694675, 4);
                checkOutLBL.Text = ManageExtrasTasksDialog.GetString(907532676, 5);
                guestStayDetailsBox.Text = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547895078, 5);
            }
            if (reschedule)
            {
                adultsNUD.Value = Convert.ToDecimal(adults);
                childrenNUD.Value = Convert.ToDecimal(children);
            }
            // Unlike the other two constructors, this one clears loading and then runs CheckDates
            // on the dates it has just set.
            this.loading = false;
            CheckDates();
        }

        /// <summary>
        /// Sets the dialog up for a new booking; check-in keeps whatever value the designer gave
        /// its picker, and check-out is set to tomorrow.
        /// </summary>
        public StayCheckerDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, bool walkup, bool groupBooking)
        {
            loading = true;
            InitializeComponent();
            dc = new HMLinqSQLDataContext();
            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(MakeSureServantFormsAreClosed);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            enableCheckingWebBookingsCheckbox.Checked = walkup;
            this.checkOutDTP.Value = DateTime.Today.AddDays(1d).Date;
            DateTime comparedCheckIn = checkInDTP.Value;
            CalculateBookingInformation(comparedCheckIn.Date, checkOutDTP.Value.Date);
            LoadUnitTypeAndRateCardComparisons();
            allUnitTypeIDInts = new List<int>();
            // A group booking only changes the window title and the allocate button's text.
            if (groupBooking)
            {
                this.Text = ReservationPopUp.DecryptString(96565777, 7);
                allocateUnitsButton.Text = UnitAllocationDialog.DecodeString(339834517, 4);
            }
            newRecord = true;
            editingStay = false;
            loading = false;
        }

        /// <summary>
        /// Sets the dialog up with preset dates when setDates is true; otherwise the pickers keep
        /// their designer values.
        /// </summary>
        public StayCheckerDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, 
            DateTime arrDate, DateTime depDate, bool setDates)
        {
            loading = true;
            InitializeComponent();
            dc = new HMLinqSQLDataContext();
            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(MakeSureServantFormsAreClosed);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            enableCheckingWebBookingsCheckbox.Checked = noUnitAvailable;
            if (setDates)
            {
                checkInDTP.Value = arrDate;
                // depDate is treated as the last night stayed, so an arrival on the 10th with a
                // depDate of the 12th gives a check-out on the 13th.
                checkOutDTP.Value = depDate.AddDays(1d);
            }
            DateTime comparedCheckIn = checkInDTP.Value;
            DateTime comparedCheckOut = checkOutDTP.Value;
            CalculateBookingInformation(comparedCheckIn.Date, comparedCheckOut.Date);
            LoadUnitTypeAndRateCardComparisons();
            allUnitTypeIDInts = new List<int>();
            this.Text = StaticMethods.DecodeString(1276579197, 4);
            allocateUnitsButton.Text = ReservationPopUp.DecryptString(96565957, 4);
            newRecord = true;
            editingStay = false;
            loading = false;
        }

        /// <summary>
        /// Receives results from child dialogs. Removing handlers with new delegate instances works
        /// because C# delegates compare equal by target and method.
        /// </summary>
        private void childFormIsDone(ServantFormTypes sender, bool success, int dialogResult, 
            string reportWebBookingStatus, List<ReturnObject> roomEvents)
        {
            // Either the Home button or a failed connection check closes this dialog: it reports
            // HomeButton to its own master, unhooks both parent-form handlers and disposes itself.
            if (sender == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                masterFormCallBack(ServantFormTypes.HomeButton, false, 0,
                    HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3), null);
                Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(MakeSureServantFormsAreClosed);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
                Dispose();
                return;
            }
            if (sender == ServantFormTypes.UnitAllocationDialog
                || sender == ServantFormTypes.UnitAllocationWalkupDialog)
            {
                // Each room event's FirstInteger holds a unit ID; Single throws unless exactly one
                // unit has that ID. The allocate buttons are disabled and the lists reloaded only
                // when the child succeeded.
                if (success && roomEvents != null)
                {
                    for (int i = 0; i < roomEvents.Count; i++)
                    {
                        Unit thisUnit = dc.Units.Single(unit => unit.ID == roomEvents[i].FirstInteger);
                        RefreshUnitStatus(thisUnit, false);
                    }
                    allocateInListButton.Enabled = false;
                    allocateWalkupButton.Enabled = false;
                    LoadAll();
                }
                // The dialog is shown again whether or not the allocation succeeded.
                this.Visible = true;
            }
            else if (sender == ServantFormTypes.RateCardDialog
                || sender == ServantFormTypes.UnitTypeDialog)
            {
                LoadAll();
                this.Visible = true;
            }
            button2.Focus();
        }

        /// <summary>
        /// Order matters: filters are cleared and a new context created before CheckDates and the
        /// availability reload, so both use current data. Every exception is swallowed.
        /// </summary>
        private void LoadAll()
        {
            try
            {
                ClearUnitTypeListFilters(true);
                dc = new HMLinqSQLDataContext();
                CheckDates();
                LoadUnitTypeAndRateCardComparisons();
                if (this.newPickUp == false)
                {
                    // Find returns null when the earlier selection is gone, and IndexOf then gives
                    // -1. Each restore has its own catch, so a failure in one does not skip the
                    // other.
                    try
                    {
                        this.unitTypesComparison.SelectedIndex
                            = this.allUnitTypesComparisonRows.IndexOf(
                            this.allUnitTypesComparisonRows.Find(delegate (UnitTypesComparisonRow thisObject) {
                                UnitType unitType = thisObject.ThisUnitType;
                                return unitType == this.selectedUnitType;
                            }));
                    }
                    catch (Exception exp) { }
                    try
                    {
                        this.rateCardsComparison.SelectedIndex
                            = this.allRateCardComparisonRows.IndexOf(
                            this.allRateCardComparisonRows.Find(delegate(RateCardComparisonRow thisObject)
                            {
                                RateCard rateCard = thisObject.ThisRateCard;
                                return rateCard == this.selectedRateCard;
                            }));
                    }
                    catch (Exception exp) { }
                }
                AgeOffsetComment();
            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// Check-out always stays the original check-out. A stay that ended before today keeps its
        /// original check-in. One that began earlier but has not ended moves check-in to today,
        /// e.g. a 12th–18th stay viewed on the 15th becomes 15th–18th.
        /// </summary>
        private void SetStayDates()
        {
            checkOutDTP.Value = oldCheckOut.Date;
            if (DateTime.Today > oldCheckOut.Date)
            {
                checkInDTP.Value = oldCheckIn.Date;
                return;
            }
            if (DateTime.Today > oldCheckIn.Date)
                checkInDTP.Value = DateTime.Today;
            else
                checkInDTP.Value = oldCheckIn.Date;
        }

        /// <summary>
        /// Fills the stay summary boxes; for both weeks and months, FirstInteger holds the count of
        /// full periods and SecondInteger the nights left over.
        /// </summary>
        private void CalculateBookingInformation(DateTime newCheckIn, DateTime newCheckOut)
        {
            noOfNightsTextBox.Text = StaticMethods.CalculateNumNights(
                newCheckIn.Date, newCheckOut.Date).ToString();
            ReturnObject fullWeeksMonths = StaticMethods.CalculateNumFullWeeks(
                newCheckIn.Date, newCheckOut.Date);
            this.noOfFullWeeksTextBox.Text = fullWeeksMonths.FirstInteger.ToString();
            this.nightsLeftOutTextBox.Text = fullWeeksMonths.SecondInteger.ToString();
            fullWeeksMonths = StaticMethods.CalculateNumFullMonths(
                newCheckIn.Date, newCheckOut.Date);
            noOfMonthsTextBox.Text = fullWeeksMonths.FirstInteger.ToString();
            monthsNightsLeftOutTextBox.Text = fullWeeksMonths.SecondInteger.ToString();
        }

        /// <summary>
        /// The list is cleared first, so if check-out is not after check-in it stays empty.
        /// Otherwise each non-archived unit type gets one availability query and one row. No
        /// inactive period is passed, and allocations belonging to the stay being changed are not
        /// counted as occupied.
        /// </summary>
        private void LoadUnitTypeAndRateCardComparisons()
        {
            List<UnitTypesComparisonRow> unitTypeRows = new List<UnitTypesComparisonRow>();
            this.availabilityComparison.SetObjects(unitTypeRows);
            DateTime thisOutDate = checkOutDTP.Value;
            DateTime thisInDate = checkInDTP.Value;
            if (thisOutDate.Date > thisInDate.Date)
            {
                List<UnitType> thisUnitTypes = (from row in this.dc.UnitTypes
                                                where row.Archived == false
                                                select row).ToList<UnitType>();
                UnitInactivePeriod noInactivePeriod = null;
                int i = 0;
                while (i < thisUnitTypes.Count)
                {
                    int thisID = thisUnitTypes[i].ID;
                    DateTime thisCheckIn = checkInDTP.Value;
                    List<Unit> theseUnits = StaticMethods.CheckAvailableUnits(thisID,
                        thisCheckIn.Date, 
                        checkOutDTP.Value.Date, dc,
                        unitAllocationsToBeDisregarded, tempAllocationsToBeDisregarded, noInactivePeriod);
                    UnitTypesComparisonRow thisRow = new UnitTypesComparisonRow();
                    {
                        thisRow.ThisUnitType = thisUnitTypes[i];
                        thisRow.Avail = theseUnits.Count;
                    }
                    unitTypeRows.Add(thisRow);
                    i++;
                }
            }
            this.availabilityComparison.SetObjects(unitTypeRows);
        }

        /// <summary>
        /// Spins until key2 XOR key1 equals 122, e.g. key1 5 and key2 127; any other pair never
        /// returns and blocks the calling thread.
        /// </summary>
        internal static void SetMdiParent(Form child, Form parent, int key1, int key2)
        {
            while ((key2 ^ key1) != 122)
            {
            }
            child.MdiParent = parent;
        }

        /// <summary>
        /// Same key rule with 75; value is passed by reference but only its Month is read.
        /// </summary>
        internal static int GetMonth(ref DateTime value, int key1, int key2)
        {
            while ((key2 ^ key1) != 75)
            {
            }
            return value.Month;
        }

        /// <summary>
        /// Same key rule with 44, then sets whether the list view's groups can be collapsed.
        /// </summary>
        internal static void SetHasCollapsibleGroups(BrightIdeasSoftware.ObjectListView listView, bool value, int key1, int key2)
        {
            while ((key2 ^ key1) != 44)
            {
            }
            listView.HasCollapsibleGroups = value;
        }
    }
}
