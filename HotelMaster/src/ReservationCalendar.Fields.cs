using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationCalendar
    {
        private const string DayHeaderFontName = "Verdana";
        private const string TitleFontName = "Arial";
        private const string MonthYearSeparator = " ";
        private Brush DayBrush = Brushes.DarkGray;
        private Brush TodayBrush = Brushes.Red;
        private Brush WeekendBrush = Brushes.Black;
        private Button btnShowOldBooking;

        private static class CalendarViews
        {
            public const int Month = 1;
            public const int Week = 2;
        }

        private static class AppFonts
        {
            public static readonly Font LargeScreenFont = new Font("Arial", 11F, FontStyle.Regular, GraphicsUnit.Point);
        }

        private TabControl tabControl1 { get { return tabsTabControl; } set { tabsTabControl = value; } }
        private VScrollBar sbMainRows { get { return scrollViewScrollBar; } set { scrollViewScrollBar = value; } }
        private PictureBox pMainBack { get { return scrollViewPictureBox; } set { scrollViewPictureBox = value; } }
        private VScrollBar sbAddRows { get { return monthViewScrollBar; } set { monthViewScrollBar = value; } }
        private PictureBox pModifyBack { get { return monthViewPictureBox; } set { monthViewPictureBox = value; } }
        private MonthCalendar mcToDate { get { return monthCalendar; } set { monthCalendar = value; } }
        private Label lWarning { get { return infoLabel; } set { infoLabel = value; } }
        private ComboBox cbBookingRefs { get { return sortByComboBox; } set { sortByComboBox = value; } }
        private Label stUnitNumsToReserve { get { return sortByLabel; } set { sortByLabel = value; } }
        private Button btnSaveAmendedBooking { get { return exitButton; } set { exitButton = value; } }
        private Button btnComplaint { get { return selectButton; } set { selectButton = value; } }
        private Button btnCancel { get { return backButton; } set { backButton = value; } }
        private Label stNewDate { get { return monthLabel; } set { monthLabel = value; } }
        private Button btnHouseKeeping { get { return button1; } set { button1 = value; } }
        private Button btnCheckIn { get { return button2; } set { button2 = value; } }
        private Button btnCheckOut { get { return button3; } set { button3 = value; } }
        private Button btnShowNewBooking { get { return button4; } set { button4 = value; } }
        private Button btnHideOldBooking { get { return button5; } set { button5 = value; } }
        private Button btnHideNewBooking { get { return forwardButton; } set { forwardButton = value; } }

        private CloseServantFormCallBackDelegate lz { get { return callBack; } }
        private int ma { get { return noOfDaysThisMonth; } }
        private DateTime mb { get { return startDate; } }
        private DateTime mc { get { return endDate; } }
        private List<Unit> md { get { return inOrderUnits; } }
        private int me { get { return deemedYScrollArea; } set { deemedYScrollArea = value; } }
        private bool mf { get { return dataLoaded; } set { dataLoaded = value; } }
        private int mg { get { return andresult; } set { andresult = value; } }
        private List<DateTime> mh { get { return dateList; } set { dateList = value; } }
        private List<UnitAllocation> mi { get { return allocations; } set { allocations = value; } }
        private List<UnitInactivePeriod> mj { get { return inactivePeriods; } set { inactivePeriods = value; } }
        private List<UnitAllocation> mk { get { return activeAllocations; } set { activeAllocations = value; } }
        private List<UnitInactivePeriod> ml { get { return activeInactivePeriods; } set { activeInactivePeriods = value; } }
        private List<AllocationBlock> mm { get { return monthViewBlocks; } set { monthViewBlocks = value; } }
        private List<AllocationBlock> mn { get { return scrollableBlocks; } set { scrollableBlocks = value; } }
        private List<PictureBoxZone> mo { get { return zones; } set { zones = value; } }
        private ReservationPopUp mp { get { return resPopUp; } set { resPopUp = value; } }
        private Point mq { get { return locWhenResMenuWasOpened; } set { locWhenResMenuWasOpened = value; } }
        private Point mr { get { return locWhenResMenuWasOpenedAlt; } set { locWhenResMenuWasOpenedAlt = value; } }
        private CheckInCheckOutScreen ms { get { return checkOutScreen; } set { checkOutScreen = value; } }
        private ReservationRecordScreen mt { get { return resRecScreen; } set { resRecScreen = value; } }
        private ReservationsListScreen mu { get { return resListScreen; } set { resListScreen = value; } }
        private StayCheckerDialog mv { get { return stayDialog; } set { stayDialog = value; } }
        private NewReservationGuestSelectDialog mw { get { return newResDialog; } set { newResDialog = value; } }
        private GuestRecordsListScreen mx { get { return guestRecListScreen; } set { guestRecListScreen = value; } }
        private GuestRecordScreen my { get { return guestRecScreen; } set { guestRecScreen = value; } }
        private ManageUnitInactivePeriodsDialog mz { get { return manageUnitDialog; } set { manageUnitDialog = value; } }
        private CalendarKey na { get { return kbKey; } set { kbKey = value; } }
        private bool nb { get { return initialScrollDone; } set { initialScrollDone = value; } }
        private int nd { get { return scaledViewHeight; } }
        private bool ne { get { return loading; } }
        private bool nf { get { return firstLoad; } set { firstLoad = value; } }
        private float ng { get { return scaleFactor; } }
        private float nh { get { return scaleFactorForScrollControllers; } }
        private HMLinqSQLDataContext ni { get { return dbLinqContext; } set { dbLinqContext = value; } }
        private bool nj { get { return shiftKey; } set { shiftKey = value; } }
        private List<Zone> nk { get { return loadingZones; } }
        private List<UnitType> nl { get { return loadingUnitTypes; } }
        private bool nm { get { return formLoaded; } set { formLoaded = value; } }
        private bool nn { get { return formFullyOpen; } set { formFullyOpen = value; } }
        private System.ComponentModel.IContainer no { get { return components; } }
        private TabControl np { get { return tabsTabControl; } }
        private TabPage nq { get { return tabPage1; } }
        private ComboBox nr { get { return sortByComboBox; } }
        private TabPage nu { get { return tabPage2; } }
        private VScrollBar nv { get { return monthViewScrollBar; } }
        private PictureBox nw { get { return monthViewPictureBox; } }
        private VScrollBar ny { get { return scrollViewScrollBar; } }
        private PictureBox nz { get { return scrollViewPictureBox; } }
        private Label ob { get { return monthLabel; } }
        private MonthCalendar oc { get { return monthCalendar; } }
    }
}
