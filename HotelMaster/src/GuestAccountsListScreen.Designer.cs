using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GuestAccountsListScreen : Form
    {
        private void InitializeComponent()
        {
            guestsGroupBox = new GroupBox();
            reservationsGroupBox = new GroupBox();
            guestsListView = NewListView(new Rectangle(10, 20, 960, 240));
            reservationsListView = NewListView(new Rectangle(10, 20, 960, 200));
            ((ISupportInitialize)guestsListView).BeginInit();
            ((ISupportInitialize)reservationsListView).BeginInit();
            guestsGroupBox.SuspendLayout();
            reservationsGroupBox.SuspendLayout();
            SuspendLayout();

            guestColumn1 = NewColumn(guestsListView, "ID", "ID", 60);
            guestColumn2 = NewColumn(guestsListView, "LastName", "Last Name", 140);
            guestColumn3 = NewColumn(guestsListView, "FirstName", "First Name", 120);
            guestColumn4 = NewColumn(guestsListView, "PostcodeZIP", "Postcode/ZIP", 100);
            guestColumn5 = NewColumn(guestsListView, "ContactTel", "Telephone", 120);
            guestColumn6 = NewColumn(guestsListView, "MostRecentCheckIn", "Last Check In", 120);
            guestColumn7 = NewColumn(guestsListView, "TotalCharges", "Total Charges", 120);
            guestColumn8 = NewColumn(guestsListView, "TotalDue", "Total Due", 120);
            guestsListView.SelectionChanged += new EventHandler(accOLV_SelectionChanged);
            guestsListView.AfterSorting += new EventHandler<AfterSortingEventArgs>(listView1_AfterSorting);

            reservationColumn1 = NewColumn(reservationsListView, "ID", "ID", 60);
            reservationColumn2 = NewColumn(reservationsListView, "CheckInDate", "Check In", 90);
            reservationColumn3 = NewColumn(reservationsListView, "CheckOutDate", "Check Out", 90);
            reservationColumn4 = NewColumn(reservationsListView, "NumNights", "Nights", 60);
            reservationColumn5 = NewColumn(reservationsListView, "MainUnit", "Unit", 90);
            reservationColumn6 = NewColumn(reservationsListView, "NumUnits", "Units", 60);
            reservationColumn7 = NewColumn(reservationsListView, "Status", "Status", 90);
            reservationColumn8 = NewColumn(reservationsListView, "PaymentStatus", "Payment", 90);
            reservationColumn9 = NewColumn(reservationsListView, "InvRcpt", "Inv/Rcpt", 80);
            reservationColumn10 = NewColumn(reservationsListView, "TotalCharge", "Total Charge", 100);
            reservationColumn11 = NewColumn(reservationsListView, "Balance", "Balance", 100);
            reservationsListView.SelectionChanged += new EventHandler(guestBookingsList_SelectedIndexChanged);

            showArchivedCheckBox = new CheckBox();
            showArchivedCheckBox.Text = "Show Archived";
            showArchivedCheckBox.Location = new Point(10, 268);
            showArchivedCheckBox.AutoSize = true;
            guestsGroupBox.Controls.Add(showArchivedCheckBox);
            guestsGroupBox.Controls.Add(guestsListView);
            guestsGroupBox.Text = "Guests";
            guestsGroupBox.Bounds = new Rectangle(10, 10, 980, 330);
            goToGuestPageButton = NewButton(guestsGroupBox, "Open Guest", 10, goToGuestPageButton_Click);
            guestPaymentsButton = NewButton(guestsGroupBox, "Payments", 140, toolStripButton1_Click);
            overdueLetterButton = NewButton(guestsGroupBox, "Overdue Letter", 270, toolStripButton3_Click);
            statementButton = NewButton(guestsGroupBox, "Statement", 400, toolStripButton4_Click);
            guestAccountSearchPopUpButton = NewButton(guestsGroupBox, "Search", 850, filterButton_Click);

            reservationsGroupBox.Controls.Add(reservationsListView);
            reservationsGroupBox.Text = "Bookings";
            reservationsGroupBox.Bounds = new Rectangle(10, 350, 980, 270);
            reservationsGroupBox.Enabled = false;
            openBookingButton = NewButton(reservationsGroupBox, "Open Booking", 10, openBookingButton_Click);
            viewPaymentsButton = NewButton(reservationsGroupBox, "View Payments", 140, toolStripButton12_Click);
            payBookingBalButton = NewButton(reservationsGroupBox, "Pay Balance", 270, toolStripButton2_Click);

            homeButton = NewButton(this, "Home", 10, returnToMainScreenToolStripMenuItem_Click);
            printListButton = NewButton(this, "Print List", 140, toolStripButton11_Click);
            launchButton = NewButton(this, "Launch", 270, toolStripButton5_Click);
            cancelButton = NewButton(this, "Cancel", 870, cancelButton_Click);

            Controls.Add(guestsGroupBox);
            Controls.Add(reservationsGroupBox);
            ClientSize = new Size(1000, 670);
            FormBorderStyle = FormBorderStyle.None;
            Name = "GuestAccountsListScreen";
            Load += new EventHandler(GuestAccountsListScreen_Load);
            Activated += new EventHandler(GuestAccountsListScreen_Activated);
            ((ISupportInitialize)guestsListView).EndInit();
            ((ISupportInitialize)reservationsListView).EndInit();
            guestsGroupBox.ResumeLayout(false);
            reservationsGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }

        private static ObjectListView NewListView(Rectangle bounds)
        {
            ObjectListView listView = new ObjectListView();
            listView.Bounds = bounds;
            listView.FullRowSelect = true;
            listView.MultiSelect = false;
            listView.HideSelection = false;
            listView.View = View.Details;
            return listView;
        }

        private static OLVColumn NewColumn(ObjectListView listView, string aspect, string text, int width)
        {
            OLVColumn column = new OLVColumn();
            column.AspectName = aspect;
            column.Text = text;
            column.Width = width;
            listView.AllColumns.Add(column);
            listView.Columns.Add(column);
            return column;
        }

        private static Button NewButton(Control parent, string text, int x, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Bounds = new Rectangle(x, parent is Form ? 630 : parent.Height - 34, 120, 26);
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }
    }
}
