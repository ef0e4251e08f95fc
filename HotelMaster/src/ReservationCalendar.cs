using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace HotelMaster
{
    public partial class ReservationCalendar : Form
    {
        // More public properties.
        public int ViewedYear { get; private set; } // This is the year and month that the user is currently looking at on
        public int ViewedMonth { get; private set; } // their view of the calendar.
        public DateTime SelectedDate { get; private set; } // This is the most recently selected date. It defaults to the current date.
        public int CurrentView { get; private set; } // 1 - Month view, 2 - Quarter View.
        public int numOfUnits { get; private set; }
        
        // Form-Level Variables
        private Form parentForm;
        private CloseServantFormCallBackDelegate callBack;
        private int noOfDaysThisMonth;  // This stores the number of days in the month that the user is looking at. Goes alongside ViewedMonth.
        private DateTime startDate; // This is the first date shown on the calendar view.
        private DateTime endDate; // This is the last date shown on the calendar views.
        private List<Unit> inOrderUnits;
        private int deemedYScrollArea;
        private bool dataLoaded;
        public int chosenSortTypeIndex { get; private set; }
        private int andresult;

        // List of dates that correspond to picturebox section beginnings.
        List<DateTime> dateList;
        // List of allocations
        List<UnitAllocation> allocations;
        // List of inactive periods
        List<UnitInactivePeriod> inactivePeriods;

        // Lists of active allocations and inactive periods. These represent those that are within the visible date ranges.
        List<UnitAllocation> activeAllocations;
        List<UnitInactivePeriod> activeInactivePeriods;

        // Lists of the allocation and inactive period blocks as they are plotted on the various picture boxes.
        List<AllocationBlock> monthViewBlocks;
        private List<AllocationBlock> scrollableBlocks;

        // List of zones
        List<PictureBoxZone> zones;

        // Popups
        ReservationPopUp resPopUp;

        // Screens
        Point locWhenResMenuWasOpened;
        Point locWhenResMenuWasOpenedAlt;
        CheckInCheckOutScreen checkOutScreen;
        ReservationRecordScreen resRecScreen;
        ReservationsListScreen resListScreen;
        StayCheckerDialog stayDialog;
        NewReservationGuestSelectDialog newResDialog;
        GuestRecordsListScreen guestRecListScreen;
        GuestRecordScreen guestRecScreen;
        ManageUnitInactivePeriodsDialog manageUnitDialog;

        // Keyboard
        CalendarKey kbKey;
        private bool initialScrollDone;
        private int scaledViewWidth;
        private int scaledViewHeight;

        private bool loading;
        private bool firstLoad;

        private float scaleFactor;
        private float scaleFactorForScrollControllers;

        public bool readyToUse;

        private HMLinqSQLDataContext dbLinqContext;
        private bool shiftKey;
        private List<Zone> loadingZones;
        private List<UnitType> loadingUnitTypes;
        private bool formLoaded;
        private bool formFullyOpen;

        // Controls
        private System.ComponentModel.IContainer components;
        private TabControl tabsTabControl;
        private TabPage tabPage1;
        private ComboBox sortByComboBox;
        private Label sortByLabel;
        private Button exitButton;
        private TabPage tabPage2;
        private VScrollBar monthViewScrollBar;
        private PictureBox monthViewPictureBox;
        private Button forwardButton;
        private VScrollBar scrollViewScrollBar;
        private PictureBox scrollViewPictureBox;
        private Button backButton;
        private Label monthLabel;
        private MonthCalendar monthCalendar;
        private Button selectButton;
        private Button todayButton;
        private Label infoLabel;
        private ToolTip toolTip;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;


        public ReservationCalendar(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            try
            {
                firstLoad = true;

                InitializeComponent();

                Rectangle screenSize = Screen.PrimaryScreen.Bounds;
                // Screens taller than 1050 pixels get the larger font. Setting Font to null makes
                // the form fall back to the inherited default.
                if (screenSize.Height > 1050)
                {
                    Font = AppFonts.LargeScreenFont;
                }
                else
                {
                    Font = null;
                }
                
                scaleFactor = Globals.AppParentForm.ChildScaleFactor;
                // Scroll controls are never scaled down. Factors of 1 or below are treated as 1.
                if (scaleFactor > 1)
                {
                    scaleFactorForScrollControllers = scaleFactor;
                }
                else
                {
                    scaleFactorForScrollControllers = 1;
                }
             
                // These handlers attach to the application-wide parent form. Each new instance
                // adds another subscription.
                Globals.AppParentForm.NewDatabaseSelected += new EventHandler(NewDatabaseSelectedHandler);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Clicked);

                this.parentForm = parentForm;
                this.callBack = masterFormCallBack;

                DateTime today = DateTime.Now;

                ViewedYear = today.Year;
                // The month is read from a second DateTime.Now call. Across a month boundary it
                // can disagree with the year taken from today above.
                ViewedMonth = DateTime.Now.Month;
                SelectedDate = DateTime.Today;
                
                tabsTabControl.SelectedTab = tabPage2;
                populateSortOptions();
                CurrentView = CalendarViews.Month;
                
                andresult = 0;
                initialScrollDone = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the latest data from the database. Can be called when the usre leaves this screen and re-enters.
        /// </summary>
        private void Ⴈ()
        {
            loading = true;
            formFullyOpen = false;
            // The form is parked far off screen while the data is rebuilt, so the user does not
            // see the half-drawn calendar. It is put back at the parent's child-form coordinates
            // once loading finishes.
            Location = new Point(0, -1000);

            // Rebuilding the sort options and view resets the calendar selection and the date
            // list. Both are captured here and restored afterwards, so re-entering the screen
            // keeps the user's place.
            DateTime selectedCalendarDate = monthCalendar.SelectionStart;
            List<DateTime> savedDateList = dateList;

            populateSortOptions();
            // This runs before setSortState, which may switch to the month tab. The order matters
            // because the view change is raised for the current tab first.
            calendarViewChanged(this, new EventArgs());
            setSortState();
            monthCalendar.SelectionStart = selectedCalendarDate;

            dateList = savedDateList;

            UpdateCalendar();
            loading = false;
            initialScrollDone = false;

            this.Visible = true;
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        /// <summary>
        /// Loads the units and sorts them into the currently chosne order.
        /// </summary>
        private void loadUnitsAndSort()
        {
            var querySource = from units in dbLinqContext.Units
                        select units;

            List<Unit> tempUnitList = new List<Unit>();
            inOrderUnits = new List<Unit>();

            if (!Globals.ShowArchivedData)
            {
                // Archived records are filtered in memory after the full table is fetched, not in
                // the SQL query.
                tempUnitList = querySource.ToList<Unit>();

                for (int i = 0; i < tempUnitList.Count; i++)
                {
                    // Archived is nullable here, so .Value throws if a unit has no archived flag
                    // stored. The zone query below uses a plain bool instead.
                    if (!tempUnitList[i].Archived.Value)
                    {
                        inOrderUnits.Add(tempUnitList[i]);
                    }
                }
            }
            else
            {
                inOrderUnits = querySource.ToList<Unit>();
            }

            // Units are always ordered by name here, whatever the order the database returns.
            // numOfUnits is taken after filtering, so it counts only the units shown.
            inOrderUnits.Sort(new UnitNameComparer());
            numOfUnits = inOrderUnits.Count();
        }

        /// <summary>
        /// Loads zones from the database.
        /// </summary>
        private void loadZones()
        {

            // Zones come back ordered by SortOrder. Filtering keeps that order because matches are
            // appended in sequence.
            var larsquery = from zones in dbLinqContext.Zones
                      orderby zones.SortOrder
                        select zones;

            loadingZones = new List<Zone>();

            if (!Globals.ShowArchivedData)
            {
                List<Zone> tempZoneList = larsquery.ToList<Zone>();

                for (int i = 0; i < tempZoneList.Count; i++)
                {
                    if (!tempZoneList[i].Archived)
                    {
                        loadingZones.Add(tempZoneList[i]);
                    }
                }
            }
            else
            {
                loadingZones = larsquery.ToList<Zone>();
            }
        }

        private void loadUnityTypes()
        {
            
               // Unit types come back ordered by SortIndex. As with units, Archived is nullable
               // and read through .Value when archived data is hidden.
               var briquery = from UnitTypes in dbLinqContext.UnitTypes
                          orderby UnitTypes.SortIndex
                          select UnitTypes;

                loadingUnitTypes = new List<UnitType>();

                if (!Globals.ShowArchivedData)
                {
                    List<UnitType> tempList = briquery.ToList<UnitType>();

                    for (int i = 0; i < tempList.Count; i++)
                    {
                        if (!tempList[i].Archived.Value)
                        {
                            loadingUnitTypes.Add(tempList[i]);
                        }
                    }
                }
                else
                {
                    loadingUnitTypes = briquery.ToList<UnitType>();
                }
        }
         

       
        /// <summary>
        /// This fills the sorting dropdown with a list of the possible sort methods.
        /// </summary>
        private void populateSortOptions()
        {
            // Clearing first stops repeated loads from duplicating entries. The first three
            // CalendarSortTypes values, 0 to 2, are added in enum order, so a combo index equals
            // the enum's numeric value.
            sortByComboBox.Items.Clear();
            int sortTypeCounter = 0;
               
            while (sortTypeCounter < 3)
            {
                sortByComboBox.Items.Add((CalendarSortTypes)sortTypeCounter);
                sortTypeCounter++;
            }
        }

        /// <summary>
        /// This method is used after a load, it allows
        /// us to re-establish the buttons and the selected tab.
        /// </summary>
        private void setSortState()
        {
            if (this.parentForm as MainForm != null)
            {
                selectButton.Visible = false;
                exitButton.Text = "";
            }
            else
            {
                selectButton.Visible = true;
                exitButton.Text = "";
            }

            try
            {
                // A stored index of 1 selects tabPage1. Any other value leaves the tab chosen in
                // the constructor, tabPage2, in place.
                if (Globals.BookingCalendarMonthViewIndex == 1)
                {
                    tabsTabControl.SelectedTab = tabPage1;
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Stores the selected tab and, when a sort option is chosen, the sort order.
        /// </summary>
        private void PrepareToOpenServantForm()
        {
            Globals.BookingCalendarMonthViewIndex = tabsTabControl.SelectedIndex;

            // A combo index of -1 means nothing is selected. In that case the previously saved
            // sort order is left untouched.
            if (sortByComboBox.SelectedIndex >= 0)
            {
                Globals.BCSortTypeIndex = chosenSortTypeIndex;
            }
        }

        /// <summary>
        /// This method is used to refresh the calendar from the view of a
        /// different screen. Refreshing the calendar creates clean allocation
        /// and inactive period block lists.
        /// </summary>
        public void UpdateCalendar()
        {
            // A new data context is created on every refresh, so entities loaded earlier are not
            // reused and the database is re-read each time.
            dbLinqContext = new HMLinqSQLDataContext();
            loadUnitsAndSort();
            loadZones();
            loadUnityTypes();
            // Marks that the unit, zone and type lists now hold data.
            dataLoaded = true;

            // View 2 is the scrolling view and any other value is the month view, matching the
            // CurrentView values set elsewhere.
            if (CurrentView == CalendarViews.Week)
            {
                partCalculateCachedAllocations();
                BuildWeekBlocks();
                tabPage1.Invalidate();
                scrollViewPictureBox.Invalidate();

                // Sizes are multiplied by the child scale factor so that they are compared in the
                // same units as deemedYScrollArea.
                scaledViewWidth = (int)(scaleFactor * scrollViewPictureBox.Width);
                scaledViewHeight = (int)(scaleFactor * scrollViewPictureBox.Height);

                // The scrollbar is enabled only when the plotted content is taller than the scaled
                // visible height. Equal heights leave it disabled.
                if (deemedYScrollArea > scaledViewHeight)
                {
                    scrollViewScrollBar.Enabled = true;
                }
                else
                {
                    scrollViewScrollBar.Enabled = false;
                }
            }
            else
            {
                //Initialise / reset the variables which control blocks and images.
                noOfDaysThisMonth = StaticMethods.CalculateNoOfDaysThisMonth(ViewedMonth, ViewedYear);

                // DateTime's default value is 1 January of year 1, so adding ViewedYear - 1 years
                // and ViewedMonth - 1 months yields the first day of the viewed month. For
                // example, year 2024 and month 3 gives 1 March 2024.
                startDate = new DateTime();
                startDate = startDate.AddYears(ViewedYear - 1);
                startDate = startDate.AddMonths(ViewedMonth - 1);

                // The end date is built the same way and then moved forward by noOfDaysThisMonth -
                // 1 days. For a 31-day month that lands on the 31st, so startDate to endDate spans
                // the whole month inclusively.
                endDate = new DateTime();
                endDate = endDate.AddYears(ViewedYear - 1);
                endDate = endDate.AddMonths(ViewedMonth - 1);
                endDate = endDate.AddDays(noOfDaysThisMonth - 1);

                partCalculateOriginalAllocations();
                
                BuildMonthBlocks();
                tabPage2.Invalidate();
                monthViewPictureBox.Invalidate();

                scaledViewWidth = (int)(scaleFactor * monthViewPictureBox.Width);
                scaledViewHeight = (int)(scaleFactor * monthViewPictureBox.Height);

                // This applies the same rule to the month view's own scrollbar.
                if (deemedYScrollArea > scaledViewHeight)
                {
                    monthViewScrollBar.Enabled = true;
                }
                else
                {
                    monthViewScrollBar.Enabled = false;
                }
            }
        }

        internal static string GetApplicationPath(int key1, int key2)
        {
            while ((key2 ^ key1) != 117)
            {
            }
            return Application.ExecutablePath;
        }

        internal static object SelectedItemRow(BrightIdeasSoftware.ObjectListView listView, int key1, int key2)
        {
            while ((key2 ^ key1) != 30)
            {
            }
            return listView.SelectedObject;
        }

        internal static System.Data.SqlClient.SqlCommand GetAdapterInsertCommand(System.Data.SqlClient.SqlDataAdapter adapter, int key1, int key2)
        {
            while ((key2 ^ key1) != 123)
            {
            }
            return adapter.InsertCommand;
        }
    }
}
