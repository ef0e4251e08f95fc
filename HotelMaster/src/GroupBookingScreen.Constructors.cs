using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GroupBookingScreen : Form
    {
        private Form callingForm;
        private bool loadingData;
        private bool isNewGroup;
        private List<Reservation> reservationList;
        private List<ReservationRow> reservationRows;
        private List<TempUnitAllocationRow> arrivalRows;
        private Reservation selectedReservation;
        private ReservationRecordScreen up;
        private List<TemporaryUnitAllocation> tempUnitAllocations = new List<TemporaryUnitAllocation>();
        private NewReservationGuestSelectDialog guestSelectDialog;
        private int groupID;
        private bool confirmationPending;
        private ChargeAccountScreen accountScreen;
        private StayCheckerDialog stayChecker;
        private PrintvsEmailDialog printvsEmail;
        private ReservationsListScreen reservationsListScreen;

        private CloseServantFormCallBackDelegate ue => closeServantFormCallBack;
        private GroupBooking ui { get => groupBooking; set => groupBooking = value; }
        private Guest um { get => guest; set => guest = value; }
        private HMLinqSQLDataContext un { get => linqDB; set => linqDB = value; }
        private ChargeAccount uy { get => thisChargeAccount; set => thisChargeAccount = value; }
        private int vc { get => confirmationNumber; set => confirmationNumber = value; }
        private GuestRecordsListScreen uu { get => loopBackScreenGuestRecordsList; set => loopBackScreenGuestRecordsList = value; }
        private GuestRecordScreen guestScreen { get => loopBackScreenGuestRecordScreen; set => loopBackScreenGuestRecordScreen = value; }
        private GroupBooking targetGroup => groupBooking;
        private HMLinqSQLDataContext hmDataContext => linqDB;
        private ChargeAccount targetAccount => thisChargeAccount;
        private List<Reservation> groupReservations => reservationList;
        private bool initializing => loadingData;

        private TextBox vt => textBox12;
        private TextBox vu => textBox21;
        private TextBox vv => textBox20;
        private TextBox vw => textBox19;
        private TextBox vx => textBox18;
        private TextBox vy => textBox17;
        private TextBox vz => textBox14;
        private TextBox wa => textBox15;
        private TextBox wb => textBox16;
        private TextBox wc => textBox2;
        private TextBox wd => textBox23;
        private TextBox we => textBox13;
        private TextBox ႷႷ => textBox10;
        private TextBox ႷႣ => textBox25;
        private TextBox ႷႭ => textBox24;
        private TextBox wy => textBox1;
        private TextBox vp => textBox3;
        private TextBox ႷႤ => textBox26;
        private TextBox ႷႳ => textBox27;
        private TextBox ႷႨ => textBox22;
        private TextBox ႷႠ => textBox11;
        private TextBox xf => textBox7;
        private TextBox xd => textBox6;
        private TextBox xi => textBox4;
        private TextBox ႨႼ => textBox5;
        private TextBox wi => textBox9;
        private TextBox ႨႳ => textBox8;
        private NumericUpDown xz => numericUpDown1;
        private NumericUpDown ya => numericUpDown2;
        private NumericUpDown nupdnFullDisc => numericUpDown1;
        private NumericUpDown nupdnAccomDisc => numericUpDown2;
        private RadioButton xr => radioButton1;
        private RadioButton xt => radioButton2;
        private RadioButton xu => radioButton3;
        private RadioButton xw => radioButton4;
        private RadioButton rdbtnDepositToCharge => radioButton1;
        private RadioButton rdbtnAccomToCharge => radioButton2;
        private RadioButton rdbtnFullToCharge => radioButton3;
        private RadioButton rdbtnIfRequired => radioButton4;
        private ObjectListView ws => objectListView1;
        private ObjectListView ReservationsGridView => objectListView1;
        private ObjectListView wj => objectListView2;
        private CheckBox xo => checkBox1;
        private CheckBox yi => checkBox2;
        private Button xp => button9;
        private Button xx => button10;
        private Button yb => button11;
        private Button yd => button12;
        private Button wq => button8;
        private Button wx => button7;
        private Button vj => button5;
        private Button wr => button4;
        private Button ve => button1;
        private Button xg => button15;
        private Button xa => button14;
        private Label xb => label23;
        private Label yh => label11;
        private TabControl vn => tabControl1;
        private TabControl xk => tabControl2;
        private TabPage xq => tabPage4;

        public GroupBookingScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int groupBookingID)
        {
            SetUpScreen(parentForm, masterFormCallBack);
            groupID = groupBookingID;
            vn.Enabled = true;
            xo.Enabled = true;
            LoadData();
        }

        public GroupBookingScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, List<ReturnObject> returnObjects, bool groupFromGuestAssoc)
        {
            SetUpScreen(parentForm, masterFormCallBack);
            isNewGroup = true;
            ui = new GroupBooking();
            reservationList = new List<Reservation>();
            GetPostedUnitAllocations(returnObjects);
            Ⴓ();
            wy.Text = DateTime.Now.ToShortDateString();
            xg.Visible = true;
            xa.Visible = true;
            xb.Visible = true;
        }

        private void SetUpScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            callingForm = parentForm;
            closeServantFormCallBack = masterFormCallBack;
            un = new HMLinqSQLDataContext();
            textBoxContactLastName_EXTRANew = ႷႠ;
            textBoxContactLastName_ButtonDropDown = xp;
            setAsSecondaryCheck = xo;
            ReservationsGridView.CheckBoxes = true;
            Globals.AppParentForm.Resize += new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(parentFormClosing);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(ReturnToMainScreen_Click);
        }

        private void RefreshGroupBooking()
        {
            Visible = true;
            Enabled = true;
            Globals.AppParentForm.EnableMenus();
            tempUnitAllocations = tempUnitAllocations.Where(t => un.TemporaryUnitAllocations.Any(q => q.ID == t.ID)).ToList();
            if (isNewGroup || ui == null)
            {
                Ⴓ();
                return;
            }
            groupID = ui.ID;
            un.Refresh(RefreshMode.OverwriteCurrentValues, un.GroupBookings.ToList());
            un.Refresh(RefreshMode.OverwriteCurrentValues, un.ChargeAccounts.ToList());
            un.Refresh(RefreshMode.OverwriteCurrentValues, un.Reservations.ToList());
            un.Refresh(RefreshMode.OverwriteCurrentValues, un.Guests.ToList());
            LoadData();
        }

        private bool Ⴍ(int guestID)
        {
            try
            {
                um = un.Guests.Single(g => g.ID == guestID);
                return true;
            }
            catch (Exception)
            {
                um = null;
                return false;
            }
        }

        private void Finish()
        {
            confirmationPending = true;
            RefreshGroupBooking();
        }
    }
}
