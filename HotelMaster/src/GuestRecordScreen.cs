using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// Shows, edits and saves one guest. With stay check results (returnObjectList) the saved
    /// guest goes on to a new reservation.
    /// </summary>
    public partial class GuestRecordScreen : Form
    {
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form parentForm;
        private List<ReturnObject> returnObjectList;
        private bool walkUp;
        private int groupBookingID;
        private HMLinqSQLDataContext db;
        private Guest guest;
        private ReservationRecordScreen reservationScreen;

        public GuestRecordScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, List<ReturnObject> returnObjectList, bool walkUp, int groupBookingID)
            : this(parentForm, masterFormCallBack, 0, returnObjectList, walkUp, groupBookingID)
        {
        }

        public GuestRecordScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int guestID, List<ReturnObject> returnObjectList, bool walkUp, int groupBookingID = 0)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            this.returnObjectList = returnObjectList;
            this.walkUp = walkUp;
            this.groupBookingID = groupBookingID;

            db = new HMLinqSQLDataContext();
            // ID 0 is a new guest; a new guest has no discounts until set.
            guest = guestID == 0 ? new Guest { Archived = false, ApplyDiscounts = false } : db.Guests.Single(g => g.ID == guestID);

            List<Title> titles = db.Titles.ToList();
            titleComboBox.Items.AddRange(titles.ToArray());
            titleComboBox.SelectedItem = titles.FirstOrDefault(t => t.ID == guest.Title);
            for (int i = 0; i < TextColumns.Length; i++)
                textBoxes[i].Text = (string)typeof(Guest).GetProperty(TextColumns[i]).GetValue(guest, null);
            mailingsPermittedCheckBox.Checked = guest.MailingsPermitted == true;

            Globals.AppParentForm.Resize += new EventHandler(Master_Form_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(Application_Parent_FormClosing);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // LastName is the one required column.
            if (textBoxes[0].Text.Trim().Length == 0)
            {
                textBoxes[0].Focus();
                return;
            }
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            try
            {
                for (int i = 0; i < TextColumns.Length; i++)
                    typeof(Guest).GetProperty(TextColumns[i]).SetValue(guest, textBoxes[i].Text, null);
                Title title = titleComboBox.SelectedItem as Title;
                guest.Title = title == null ? (int?)null : title.ID;
                guest.MailingsPermitted = mailingsPermittedCheckBox.Checked;
                if (guest.ID == 0)
                    db.Guests.InsertOnSubmit(guest);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                return;
            }

            if (returnObjectList == null)
            {
                CloseScreen(ServantFormTypes.GuestRecordScreen, false, guest.ID, null);
                return;
            }

            // Stay check results: the saved guest goes on to the new reservation.
            this.Visible = false;
            Application.DoEvents();
            reservationScreen = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(ReservationScreenClosed), guest, returnObjectList, walkUp, groupBookingID);
            reservationScreen.MdiParent = Globals.AppParentForm;
            reservationScreen.Location = new Point(0, -1000);
            reservationScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
            reservationScreen.Show();
            reservationScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        private void ReservationScreenClosed(ServantFormTypes formType, bool accepted, int recordID, string message, List<ReturnObject> returnObjects)
        {
            if (formType == ServantFormTypes.HomeButton)
                CloseScreen(ServantFormTypes.HomeButton, false, 0, null);
            else
                CloseScreen(ServantFormTypes.GuestRecordScreen, true, guest.ID, returnObjectList);
        }

        private void returnButton_Click(object sender, EventArgs e)
        {
            // The guest list and group booking keep their stay check results for another guest.
            if (!(parentForm is GuestRecordsListScreen || parentForm is GroupBookingScreen))
                DeleteTempAllocations();
            CloseScreen(ServantFormTypes.GuestRecordScreen, false, 0, null);
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteTempAllocations();
            CloseScreen(ServantFormTypes.HomeButton, false, 0, null);
        }

        private void Application_Parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (reservationScreen == null)
                DeleteTempAllocations();
        }

        private void DeleteTempAllocations()
        {
            try
            {
                StaticMethods.DeleteAnyTempAllocationROs(returnObjectList, new HMLinqSQLDataContext());
            }
            catch (Exception)
            {
            }
        }

        private void CloseScreen(ServantFormTypes formType, bool accepted, int recordID, List<ReturnObject> returnObjects)
        {
            this.Visible = false;
            Application.DoEvents();
            masterFormCallBack(formType, accepted, recordID, "", returnObjects);
            Globals.AppParentForm.Resize -= new EventHandler(Master_Form_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(Application_Parent_FormClosing);
            base.Dispose();
        }

        private void Master_Form_Resize(object sender, EventArgs e)
        {
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        internal static Point GetLocation(Form form, int key1, int key2)
        {
            while ((key2 ^ key1) != 82)
            {
            }
            return form.Location;
        }
    }
}
