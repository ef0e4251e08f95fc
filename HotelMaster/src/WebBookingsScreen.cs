using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// Lists the web bookings that could not be booked automatically (WebBookingRejects), so that
    /// staff can book them by hand and delete them once done.
    /// </summary>
    public partial class WebBookingsScreen : Form
    {
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private HMLinqSQLDataContext db;

        public WebBookingsScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            this.masterFormCallBack = masterFormCallBack;
            Globals.AppParentForm.Resize += new EventHandler(Master_Form_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            PopulateList();
        }

        private void PopulateList()
        {
            db = new HMLinqSQLDataContext();
            olvWebBookings.SetObjects(db.WebBookingRejects.OrderBy(r => r.DateTaken).ToList());
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            foreach (WebBookingReject reject in olvWebBookings.SelectedObjects)
                db.WebBookingRejects.DeleteOnSubmit(reject);
            try
            {
                db.SubmitChanges();
            }
            catch (Exception)
            {
            }
            PopulateList();
        }

        private void returnButton_Click(object sender, EventArgs e)
        {
            CloseScreen(ServantFormTypes.WebBookingsScreen);
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseScreen(ServantFormTypes.HomeButton);
        }

        private void CloseScreen(ServantFormTypes formType)
        {
            this.Visible = false;
            Application.DoEvents();
            masterFormCallBack(formType, false, 0, "", null);
            Globals.AppParentForm.Resize -= new EventHandler(Master_Form_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        private void Master_Form_Resize(object sender, EventArgs e)
        {
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        internal static ListView.SelectedIndexCollection GetSelectedIndices(ListView listView, int key1, int key2)
        {
            while ((key2 ^ key1) != 47)
            {
            }
            return listView.SelectedIndices;
        }

        internal static void SetLocation(Control control, Point location, int key1, int key2)
        {
            while ((key2 ^ key1) != 20)
            {
            }
            control.Location = location;
        }
    }
}
