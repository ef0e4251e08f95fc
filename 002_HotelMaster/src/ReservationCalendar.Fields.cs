using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationCalendar
    {
        private Button btnCancel;
        private Button btnCheckIn;
        private Button btnCheckOut;
        private Button btnComplaint;
        private Button btnHideNewBooking;
        private Button btnHideOldBooking;
        private Button btnHouseKeeping;
        private Button btnSaveAmendedBooking;
        private Button btnShowNewBooking;
        private Button btnShowOldBooking;
        private System.Drawing.Brush DayBrush;
        private Label lWarning;
        private MonthCalendar mcToDate;
        private bool mf;
        private int mg;
        private List<System.DateTime> mh;
        private List<UnitAllocation> mi;
        private List<UnitInactivePeriod> mj;
        private List<UnitAllocation> mk;
        private List<UnitInactivePeriod> ml;
        private List<AllocationBlock> mm;
        private List<AllocationBlock> mn;
        private List<PictureBoxZone> mo;
        private ReservationPopUp mp;
        private System.Drawing.Point mq;
        private System.Drawing.Point mr;
        private CheckInCheckOutScreen ms;
        private ReservationRecordScreen mt;
        private ReservationsListScreen mu;
        private StayCheckerDialog mv;
        private GuestRecordsListScreen mx;
        private ManageUnitInactivePeriodsDialog mz;
        private bool nb;
        private bool ne;
        private bool nf;
        private bool nj;
        private bool nm;
        private NumericUpDown nv;
        private NumericUpDown ny;
        private Label ob;
        private PictureBox pMainBack;
        private PictureBox pModifyBack;
        private VScrollBar sbAddRows;
        private VScrollBar sbMainRows;
        private Label stNewDate;
        private Label stUnitNumsToReserve;
        private TabControl tabControl1;
        private System.Drawing.Brush TodayBrush;
        private System.Drawing.Brush WeekendBrush;
        private ComboBox cbBookingRefs;
        private MonthCalendar oc { get { return mcToDate; } }
        private TabControl np { get { return tabControl1; } }
        private ComboBox nr { get { return cbBookingRefs; } }
    }
}
