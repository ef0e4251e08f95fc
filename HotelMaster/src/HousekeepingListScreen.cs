using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// Lists the units' housekeeping records, newest first; selected records can be marked
    /// complete or deleted.
    /// </summary>
    public partial class HousekeepingListScreen : Form
    {
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private HMLinqSQLDataContext db;

        public HousekeepingListScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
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
            olvHousekeeping.SetObjects(db.HousekeepingRecords.OrderByDescending(r => r.DateTime).ToList().Select(r => new HKRecordRow
            {
                thisHKRecord = r,
                Date = r.DateTime.ToShortDateString(),
                Time = r.DateTime.ToShortTimeString(),
                Complete = r.Complete.ToString()
            }).ToList());
        }

        private void completeButton_Click(object sender, EventArgs e)
        {
            foreach (HKRecordRow row in olvHousekeeping.SelectedObjects)
                row.thisHKRecord.Complete = true;
            SubmitAndRefresh();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            foreach (HKRecordRow row in olvHousekeeping.SelectedObjects)
                db.HousekeepingRecords.DeleteOnSubmit(row.thisHKRecord);
            SubmitAndRefresh();
        }

        private void SubmitAndRefresh()
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;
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
            CloseScreen(ServantFormTypes.HKListScreen);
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

        internal static string GetDirectoryName(string path, int key1, int key2)
        {
            while ((key2 ^ key1) != 117)
            {
            }
            return Path.GetDirectoryName(path);
        }

        internal static void SetBorderStyle(Panel panel, BorderStyle style, int key1, int key2)
        {
            while ((key2 ^ key1) != 119)
            {
            }
            panel.BorderStyle = style;
        }

        internal static bool IsNullOrEmpty(string text, int key1, int key2)
        {
            while ((key2 ^ key1) != 28)
            {
            }
            return string.IsNullOrEmpty(text);
        }

        internal static void FillRectangle(Graphics graphics, Brush brush, Rectangle rectangle, int key1, int key2)
        {
            while ((key2 ^ key1) != 26)
            {
            }
            graphics.FillRectangle(brush, rectangle);
        }
    }
}
