/*
 * Lists hotel reservations in an ObjectListView and is the hub from which a reservation is opened,
 * cancelled or created. filterReservationsList reads every reservation through a LINQ to SQL
 * context and drops those of archived guests unless archived data is shown. It then narrows them
 * by the prefix filters typed into an optional search pop-up and turns each one into a
 * ReservationRow for display. Opening another screen hides this form, and that screen later calls
 * closeReservationRecordScreenCallBack, which either opens the next screen or rebuilds the list
 * through refreshReservationsList with a fresh context. Handlers hooked on the application frame
 * and on the search pop-up are unhooked before this form or the pop-up is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ReservationsListScreen : Form
    {
        #region New Code

        private IContainer components;
        private Button addResButton;
        private Button addWalkupButton;
        private PictureBox filterButton;
        private HeaderFormatStyle headerFormatStyle1;
        private HeaderFormatStyle headerFormatStyle2;
        private HeaderFormatStyle headerFormatStyle3;
        private Button printButton;
        private Button updateButton;
        private Button cancelReservationButton;
        private Label rowLabel;
        private ObjectListView reservationsList;
        private OLVColumn idColumn;
        private OLVColumn confColumn;
        private OLVColumn nameColumn;
        private OLVColumn arriveColumn;
        private OLVColumn leaveColumn;
        private OLVColumn nightsColumn;
        private OLVColumn unitColumn;
        private OLVColumn roomQtyColumn;
        private Label label4;
        private Button archiveButton;
        private Label label5;
        private GroupBox groupBox1;
        private OLVColumn statusColumn;
        private Button CloseButton;
        private OLVColumn paymentStatusColumn;
        #endregion

        /// <summary>
        /// Callback of the screen that opened this one. Each closing path reports through it with a
        /// ServantFormTypes value so that screen can decide what to show next.
        /// </summary>
        private CloseServantFormCallBackDelegate closeServantFormCallBack;
        /// <summary>
        /// The opening form. Its type decides the walk-up button caption in the constructor and
        /// whether the Add Reservation button shows in the Load handler.
        /// </summary>
        private Form parentForm;
        /// <summary>
        /// Reservations that currently pass the filters. Handlers look up the full Reservation here
        /// by the ID of the selected row.
        /// </summary>
        private List<Reservation> reservationsListData;
        /// <summary>
        /// Display rows built from reservationsListData. A reservation whose row fails to build is
        /// left out, so positions in the two lists can differ and every lookup goes by ID.
        /// </summary>
        private List<ReservationRow> rowList;
        private ReservationRecordScreen servantForm;
        /// <summary>
        /// Search pop-up, or null while no search is open. A non-null value turns on text filtering
        /// in filterReservationsList and keeps the archive button disabled.
        /// </summary>
        private ReservationSearchPopUp searchSettingsForm;
        private StayCheckerDialog newResStayChecker;
        private GuestRecordScreen newResGuest;
        private NewReservationGuestSelectDialog newResGuestSelectDialog;
        private GuestRecordsListScreen servantForm2;
        /// <summary>
        /// Data context for all queries. It is replaced with a new one before each reload so rows
        /// are read again from the database instead of from entities this context already tracks.
        /// </summary>
        private HMLinqSQLDataContext myLinqConn;
        /// <summary>
        /// Reservation that matches the selected row, or null when not exactly one row is selected.
        /// Update and cancel act on it, and a refresh reselects its row by ID.
        /// </summary>
        private Reservation reservation;
        private bool walkupMode;
        /// <summary>
        /// Set when the stay checker answers with the message "NewGuest". It is passed to the next
        /// guest screen and then reset.
        /// </summary>
        private bool newGuest;
        /// <summary>
        /// When this or chargeAccountID is above zero, the screen runs for a group booking or
        /// charge account. The update button then adds the selected reservation, and cancelling is
        /// hidden.
        /// </summary>
        private int groupBookingID;
        private int chargeAccountID;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        //Constructor used when opening form.
        public ReservationsListScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int groupBookingID, int chargeAccountID)
        {
            try
            {
                InitializeComponent();

                myLinqConn = new HMLinqSQLDataContext();

                // Subscribes to the application frame's resize event and its return-to-main menu
                // item. These outlive this form, so each path that disposes it removes both
                // handlers first.
                Globals.AppParentForm.Resize += new System.EventHandler(Globals_Resize);

                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Click);

                // Opened from a group booking screen, the walk-up button shows the caption Add
                // Reservation.
                if (parentForm is GroupBookingScreen)
                    this.addWalkupButton.Text = "Add Reservation";

                this.parentForm = parentForm;

                closeServantFormCallBack = masterFormCallBack;

                this.groupBookingID = groupBookingID;
                this.chargeAccountID = chargeAccountID;

                // Group booking or charge account mode: the update button is relabelled and
                // cancelling is hidden for the whole life of the form.
                if (groupBookingID > 0 || this.chargeAccountID > 0)
                {
                    this.updateButton.Text = "Add Reservation";
                    this.cancelReservationButton.Visible = false;
                }

                // Fills the list before the form is shown. No search pop-up exists yet, so no text
                // filters apply.
                filterReservationsList();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void Globals_Resize(object sender, EventArgs e)
        {
            // Keeps this form at the child position the frame reports after each frame resize.
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            // Only in the Normal window state, the frame is moved to the top-left corner and sized
            // to one child form plus a margin. A child width of 1000 and height of 600 gives a
            // frame of 1009 by 670.
            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                int screenWidth = (int)Globals.AppParentForm.ChildFormWidth + 9;
                int screenHeight = (int)Globals.AppParentForm.ChildFormHeight + 70;

                Globals.AppParentForm.Bounds = new Rectangle(0, 0, screenWidth, screenHeight);
            }
        }

        #region Methods

        //Reloads the list, reselects the current reservation and shows this screen again.
        private void refreshReservationsList()
        {
            // The form is parked off-screen while the list is rebuilt and is only moved back at
            // the end, after DoEvents has let pending messages run.
            this.Location = new Point(-1500, 0);

            // Any refresh clears the pending new-guest flag, so it cannot reach a later guest
            // screen.
            newGuest = false;
            // ID 0 stands for no selection, so the reselect step below finds no row.
            int selectedID = 0;

            if (reservation != null)
                selectedID = reservation.ID;

            //Reset the SQL Connection.
            myLinqConn = new HMLinqSQLDataContext();

            filterReservationsList();
            // Calling the Load handler directly reapplies the Add Reservation button's visibility.
            ReservationsListScreen_Load(this, new EventArgs());

            try
            {
                // Find returns null when the reservation is no longer listed, and IndexOf then
                // gives -1. Any exception while setting the index is ignored, and the freshly
                // filled list stays as it is.
                reservationsList.SelectedIndex = rowList.IndexOf(rowList.Find(row => row.ID == selectedID));
            }
            catch (Exception)
            {
            }

            // The form may have been hidden or disabled while a child screen or dialog was open,
            // so both are restored here.
            this.Visible = true;
            this.Enabled = true;

            System.Windows.Forms.Application.DoEvents();
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        //Opens the selected reservation in the record screen and starts its cancellation.
        private void openReservationForCancel()
        {
            // Cancelling needs exactly one selected row; with none or several, the method does
            // nothing.
            if (reservationsList.SelectedIndices.Count != 1)
                return;

            ReservationRow selectedRow = (ReservationRow)reservationsList.SelectedObject;

            if (selectedRow == null)
                return;

            reservation = new Reservation();

            try
            {
                // The Reservation is taken from the filtered data by the row's ID rather than by
                // position, because rowList can omit rows.
                reservation = reservationsListData.Find(res => res.ID == selectedRow.ID);
            }
            catch (Exception)
            {
            }

            // The pop-up's handlers are removed before it is disposed, so its controls no longer
            // call back into this form.
            if (searchSettingsForm != null)
            {
                #region Clear filters

                searchSettingsForm.clearButton.Click -= new EventHandler(this.clearButton_Click);
                searchSettingsForm.idFilterTextBox.TextChanged -= new EventHandler(this.idFilterTextBox_TextChanged);
                searchSettingsForm.confNumTextBox.TextChanged -= new EventHandler(this.confNumTextBox_TextChanged);
                searchSettingsForm.nameFilterTextBox.TextChanged -= new EventHandler(this.nameFilterTextBox_TextChanged);
                searchSettingsForm.checkInFilterTextBox.TextChanged -= new EventHandler(this.checkInFilterTextBox_TextChanged);
                searchSettingsForm.unitFilterTextBox.TextChanged -= new EventHandler(this.unitFilterTextBox_TextChanged);
                searchSettingsForm.closeButton.Click -= new EventHandler(searchCloseButton_Click);
                searchSettingsForm.Dispose();

                #endregion
            }

            try
            {
                // Menus are disabled and this form is hidden while the record screen is open. The
                // callback later reloads and shows the list again.
                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                System.Windows.Forms.Application.DoEvents();

                servantForm = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(closeReservationRecordScreenCallBack), 0, reservation.ID, 0, 0, false, false);
                servantForm.MdiParent = Globals.AppParentForm;
                // The record screen is created, scaled and shown at y -1000, then moved into
                // place, so it appears only at its scaled size.
                servantForm.Location = new Point(0, -1000);

                servantForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                servantForm.Show();
                servantForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                // Invoking the record screen's cancel handler directly starts the cancellation as
                // if its button had been pressed there.
                servantForm.cancelReservationButton_Click(this, new EventArgs());
            }
            catch (Exception)
            {
                // If opening fails, the list is rebuilt and shown again, because this form was
                // already hidden.
                refreshReservationsList();
            }
        }

        //Method calls the external database to get a list of reservation data and then creates another list of a selected view of the data.
        private void filterReservationsList()
        {
            // Rebuilt from scratch on every call, so the result reflects only the current filter
            // text and the archived-data setting.
            reservationsListData = new List<Reservation>();

            //List of reservations, without archived guests unless they are shown.
            List<Reservation> combineData = new List<Reservation>();

            // Newest check-in comes first. The order holds through the filter passes below because
            // each pass keeps items in sequence.
            var reservationsListDataQuery = from res in myLinqConn.Reservations
                                            orderby res.CheckInDate descending
                                            select res;

            // With archived data shown, every reservation is kept; otherwise only those whose
            // guest has Archived set to false are kept.
            if (Globals.ShowArchivedData)
            {
                combineData = reservationsListDataQuery.ToList<Reservation>();
            }
            else
            {
                List<Reservation> getAllData = reservationsListDataQuery.ToList<Reservation>();

                int k;
                for (k = 0; k < getAllData.Count; k++)
                {
                    if ((bool)getAllData[k].Guest.Archived == false)
                    {
                        combineData.Add(getAllData[k]);
                    }
                }
            }

            // Filtering runs only while the pop-up exists and at least one of its five boxes has
            // text; otherwise the list above is used as is.
            if (searchSettingsForm != null && (searchSettingsForm.confNumTextBox.Text != "" || searchSettingsForm.idFilterTextBox.Text != "" || searchSettingsForm.nameFilterTextBox.Text != "" || searchSettingsForm.checkInFilterTextBox.Text != "" || searchSettingsForm.unitFilterTextBox.Text != ""))
            {
                // The five filters run in a chain, each reading the previous stage's output, so a
                // reservation must match every non-empty box. An empty box passes its input
                // through unchanged.
                List<Reservation> idFilteredList = new List<Reservation>();
                List<Reservation> confFilteredList = new List<Reservation>();
                List<Reservation> nameFilteredList = new List<Reservation>();
                List<Reservation> checkInFilteredList = new List<Reservation>();
                List<Reservation> unitFilteredList = new List<Reservation>();

                //Filter by ID.
                if (searchSettingsForm.idFilterTextBox.Text != "")
                {
                    // The ID filter is a prefix match on the decimal ID. Typing 12 keeps IDs 12,
                    // 120 and 1234 but not 312.
                    for (int i = 0; i < combineData.Count; i++)
                    {
                        string result = combineData[i].ID.ToString();

                        if (result.StartsWith(searchSettingsForm.idFilterTextBox.Text.ToLower()))
                            idFilteredList.Add(combineData[i]);
                    }
                }
                else
                {
                    idFilteredList = combineData;
                }

                //Filter by conf number.
                if (searchSettingsForm.confNumTextBox.Text != "")
                {
                    // While this box has text, reservations with no confirmation number or a
                    // number of zero are dropped. The rest are prefix matched as for the ID.
                    for (int i = 0; i < idFilteredList.Count; i++)
                    {
                        if (idFilteredList[i].ConfNumber != null && idFilteredList[i].ConfNumber != 0)
                        {
                            string confNum = idFilteredList[i].ConfNumber.ToString();

                            if (confNum.StartsWith(searchSettingsForm.confNumTextBox.Text.ToLower()))
                                confFilteredList.Add(idFilteredList[i]);
                        }
                    }
                }
                else
                {
                    confFilteredList = idFilteredList;
                }

                //Filter by Name.
                if (searchSettingsForm.nameFilterTextBox.Text != "")
                {
                    // The last-name match ignores case, so "mac" keeps both MacLeod and Mackay.
                    for (int i = 0; i < confFilteredList.Count; i++)
                    {
                        string result = confFilteredList[i].Guest.LastName;

                        if (result.ToLower().StartsWith(searchSettingsForm.nameFilterTextBox.Text.ToLower()))
                            nameFilteredList.Add(confFilteredList[i]);
                    }
                }
                else
                {
                    nameFilteredList = confFilteredList;
                }

                //Filter by Check In.
                if (searchSettingsForm.checkInFilterTextBox.Text != "")
                {
                    for (int i = 0; i < nameFilteredList.Count; i++)
                    {
                        // Compared as text against the short date string of the current culture,
                        // with no case folding. The typed text must follow that format from its
                        // first character.
                        if (nameFilteredList[i].CheckInDate.ToShortDateString().StartsWith(searchSettingsForm.checkInFilterTextBox.Text))
                            checkInFilteredList.Add(nameFilteredList[i]);
                    }
                }
                else
                {
                    checkInFilteredList = nameFilteredList;
                }

                //Filter by unit name.
                if (searchSettingsForm.unitFilterTextBox.Text != "")
                {
                    for (int i = 0; i < checkInFilteredList.Count; i++)
                    {
                        // The unit name is looked up with one query per reservation. Single needs
                        // exactly one unit with the MainUnit ID; otherwise it throws out of this
                        // method before the list is updated.
                        string unitName = myLinqConn.Units.Single(u => u.ID == (int)checkInFilteredList[i].MainUnit).Name;

                        if (unitName.ToLower().StartsWith(searchSettingsForm.unitFilterTextBox.Text.ToLower()))
                            unitFilteredList.Add(checkInFilteredList[i]);
                    }
                }
                else
                {
                    unitFilteredList = checkInFilteredList;
                }

                // The last stage's output becomes the data that rows, selection lookups and the
                // archive button work from.
                reservationsListData = unitFilteredList;
            }
            else
            {
                reservationsListData = combineData;
            }

            // Each remaining reservation is copied into a flat ReservationRow holding guest name,
            // dates, unit name, counts and the two status strings.
            rowList = new List<ReservationRow>();

            for (int i = 0; i < reservationsListData.Count; i++)
            {
                // A failure while building a row leaves that reservation out of rowList, while it
                // stays in reservationsListData.
                try
                {
                    ReservationRow tempRow = new ReservationRow();
                    tempRow.ID = reservationsListData[i].ID;
                    tempRow.LastName = reservationsListData[i].Guest.LastName;
                    tempRow.FirstName = reservationsListData[i].Guest.FirstName;
                    tempRow.CheckInDate = reservationsListData[i].CheckInDate;
                    tempRow.CheckOutDate = reservationsListData[i].CheckOutDate;
                    // Nights count whole days between the date parts, so times of day are ignored.
                    // An afternoon check-in and a morning check-out two days later give 2.
                    tempRow.NumNights = (reservationsListData[i].CheckOutDate.Date - reservationsListData[i].CheckInDate.Date).Days;

                    // If the unit lookup fails, the row keeps its default MainUnit and is still
                    // listed.
                    try
                    {
                        tempRow.MainUnit = myLinqConn.Units.Single(u => u.ID == (int)reservationsListData[i].MainUnit).Name;
                    }
                    catch (Exception)
                    {

                    }

                    tempRow.NumUnits = (int)reservationsListData[i].NumRooms;
                    tempRow.Status = reservationsListData[i].Status;
                    tempRow.PaymentStatus = reservationsListData[i].PaymentStatus;

                    rowList.Add(tempRow);
                }
                catch (Exception ex)
                {

                }
            }

            // SetObjects replaces everything the list shows with the new rows.
            reservationsList.SetObjects(rowList);

            // The archive button is enabled only when no search pop-up is open and at least one
            // reservation passed the filters.
            if (searchSettingsForm == null)
            {
                if (reservationsListData.Count > 0)
                    archiveButton.Enabled = true;
                else
                    archiveButton.Enabled = false;
            }
            else
            {
                archiveButton.Enabled = false;
            }
        }

        #endregion

        #region Events

        private void ReservationsListScreen_Load(object sender, EventArgs e)
        {
            // The Add Reservation button is hidden when the list was opened from the main form and
            // shown from any other parent.
            if (parentForm is MainForm)
                addResButton.Visible = false;
            else
                addResButton.Visible = true;
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pop-up's handlers are removed and the pop-up is disposed before this form
            // closes.
            if (searchSettingsForm != null)
            {
                searchSettingsForm.clearButton.Click -= new EventHandler(this.clearButton_Click);
                searchSettingsForm.idFilterTextBox.TextChanged -= new EventHandler(this.idFilterTextBox_TextChanged);
                searchSettingsForm.confNumTextBox.TextChanged -= new EventHandler(this.confNumTextBox_TextChanged);
                searchSettingsForm.nameFilterTextBox.TextChanged -= new EventHandler(this.nameFilterTextBox_TextChanged);
                searchSettingsForm.checkInFilterTextBox.TextChanged -= new EventHandler(this.checkInFilterTextBox_TextChanged);
                searchSettingsForm.unitFilterTextBox.TextChanged -= new EventHandler(this.unitFilterTextBox_TextChanged);
                searchSettingsForm.closeButton.Click -= new EventHandler(searchCloseButton_Click);
                searchSettingsForm.Dispose();
            }

            this.Visible = false;
            System.Windows.Forms.Application.DoEvents();

            // The master callback runs while this form is hidden but not yet disposed. The frame
            // handlers are removed afterwards, and the form is disposed last.
            closeServantFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);

            Globals.AppParentForm.Resize -= new System.EventHandler(Globals_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);

            this.Dispose();
        }

        //Call reservation record screen to view reservation.
        private void updateButton_Click(object sender, EventArgs e)
        {
            // In group booking or charge account mode, a reservation already tied to a group
            // booking or charge account is refused with a message before anything else happens.
            if (groupBookingID > 0 || chargeAccountID > 0)
            {
                if (reservation.GroupBookingID > 0 || reservation.ChargeAcctID > 0)
                {
                    MessageBox.Show(Properties.Resources.ReservationsListScreen_updateButton_Click_msg1, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            try
            {
                // Every step below needs exactly one selected row; with none or several, the click
                // does nothing.
                if (reservationsList.SelectedIndices.Count == 1)
                {
                    // Without a database connection the click ends here and the screen stays as it
                    // is.
                    if (!StaticMethods.CheckDatabaseConnection(false))
                        return;

                    #region Clear filters

                    if (searchSettingsForm != null)
                    {
                        searchSettingsForm.clearButton.Click -= new EventHandler(this.clearButton_Click);
                        searchSettingsForm.idFilterTextBox.TextChanged -= new EventHandler(this.idFilterTextBox_TextChanged);
                        searchSettingsForm.confNumTextBox.TextChanged -= new EventHandler(this.confNumTextBox_TextChanged);
                        searchSettingsForm.nameFilterTextBox.TextChanged -= new EventHandler(this.nameFilterTextBox_TextChanged);
                        searchSettingsForm.checkInFilterTextBox.TextChanged -= new EventHandler(this.checkInFilterTextBox_TextChanged);
                        searchSettingsForm.unitFilterTextBox.TextChanged -= new EventHandler(this.unitFilterTextBox_TextChanged);
                        searchSettingsForm.closeButton.Click -= new EventHandler(searchCloseButton_Click);
                        searchSettingsForm.Dispose();

                        // Clearing the field makes later filtering skip the text filters and lets
                        // filterButton_Click create a new pop-up.
                        searchSettingsForm = null;

                        System.Windows.Forms.Application.DoEvents();
                    }

                    #endregion

                    // With walkupMode set, control goes back to the master as
                    // GuestRecordsListScreen with refreshList true. This form then unhooks and
                    // disposes itself instead of opening the record screen.
                    if (walkupMode)
                    {
                        this.Visible = false;
                        System.Windows.Forms.Application.DoEvents();

                        closeServantFormCallBack(ServantFormTypes.GuestRecordsListScreen, true, 0, "", null);

                        Globals.AppParentForm.Resize -= new System.EventHandler(Globals_Resize);
                        Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);

                        this.Dispose();
                        return;
                    }

                    try
                    {
                        Globals.AppParentForm.DisableMenus();
                        this.Visible = false;
                        System.Windows.Forms.Application.DoEvents();

                        // The group booking and charge account IDs are passed through to the
                        // record screen; outside those modes both are zero.
                        servantForm = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(closeReservationRecordScreenCallBack), 0, reservation.ID, groupBookingID, chargeAccountID, false, false);
                        servantForm.MdiParent = Globals.AppParentForm;
                        servantForm.Location = new Point(0, -1000);

                        servantForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        servantForm.Show();

                        servantForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

                        // Once the record screen is shown, a success message appears: for a group
                        // booking first, otherwise for a charge account.
                        if (groupBookingID > 0)
                        {
                            MessageBox.Show("Group Booking updated successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (chargeAccountID > 0)
                        {
                            MessageBox.Show("Charge Account updated successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch (Exception)
                    {
                        // If the record screen cannot be opened, the list is rebuilt and shown
                        // again.
                        refreshReservationsList();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void reservationsList_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            // After each sort, focus moves to the print button.
            printButton.Focus();
        }

        //Select reservation from list and enable update button.
        private void reservationsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (reservationsList.SelectedIndices.Count == 1)
                {
                    // A single selected row enables update at once; cancel depends on the
                    // reservation's status below.
                    updateButton.Enabled = true;

                    try
                    {
                        ReservationRow selectedRow = (ReservationRow)this.reservationsList.SelectedObject;

                        if (selectedRow != null)
                        {
                            // The full Reservation is looked up by the row's ID, because positions
                            // in rowList and reservationsListData can differ.
                            this.reservation = this.reservationsListData.Find(res => res.ID == selectedRow.ID);

                            // The status is stored as text and compared with the enum names, so
                            // cancel is enabled only for Unconfirmed or Confirmed reservations.
                            if (this.reservation.Status == ReservationStatus.Unconfirmed.ToString() || this.reservation.Status == ReservationStatus.Confirmed.ToString())
                            {
                                cancelReservationButton.Enabled = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If the lookup or status check throws, cancel stays disabled.
                        cancelReservationButton.Enabled = false;
                    }
                }
                else
                {
                    // With zero or several rows selected, the current reservation is cleared and
                    // both buttons are disabled.
                    reservation = null;
                    cancelReservationButton.Enabled = false;
                    updateButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {

            }
        }

        //Cancel the selected reservation through the reservation record screen.
        private void cancelReservationButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The pop-up is closed and set to null first, so openReservationForCancel finds no
                // pop-up and skips its own cleanup.
                if (searchSettingsForm != null)
                {
                    #region Clear filters

                    searchSettingsForm.clearButton.Click -= new EventHandler(this.clearButton_Click);
                    searchSettingsForm.idFilterTextBox.TextChanged -= new EventHandler(this.idFilterTextBox_TextChanged);
                    searchSettingsForm.confNumTextBox.TextChanged -= new EventHandler(this.confNumTextBox_TextChanged);
                    searchSettingsForm.nameFilterTextBox.TextChanged -= new EventHandler(this.nameFilterTextBox_TextChanged);
                    searchSettingsForm.checkInFilterTextBox.TextChanged -= new EventHandler(this.checkInFilterTextBox_TextChanged);
                    searchSettingsForm.unitFilterTextBox.TextChanged -= new EventHandler(this.unitFilterTextBox_TextChanged);
                    searchSettingsForm.closeButton.Click -= new EventHandler(searchCloseButton_Click);
                    searchSettingsForm.Dispose();

                    searchSettingsForm = null;

                    System.Windows.Forms.Application.DoEvents();
                    #endregion
                }

                openReservationForCancel();
            }
            catch (Exception)
            {
            }
        }

        //Method can be called by any screen and is used to return and close this screen.
        private void closeReservationListingButton_Click(object sender, EventArgs e)
        {
            #region Clear filters

            if (searchSettingsForm != null)
            {
                // The pop-up is unhooked, disposed and cleared before this screen reports back.
                searchSettingsForm.clearButton.Click -= new EventHandler(this.clearButton_Click);
                searchSettingsForm.idFilterTextBox.TextChanged -= new EventHandler(this.idFilterTextBox_TextChanged);
                searchSettingsForm.confNumTextBox.TextChanged -= new EventHandler(this.confNumTextBox_TextChanged);
                searchSettingsForm.nameFilterTextBox.TextChanged -= new EventHandler(this.nameFilterTextBox_TextChanged);
                searchSettingsForm.checkInFilterTextBox.TextChanged -= new EventHandler(this.checkInFilterTextBox_TextChanged);
                searchSettingsForm.unitFilterTextBox.TextChanged -= new EventHandler(this.unitFilterTextBox_TextChanged);
                searchSettingsForm.closeButton.Click -= new EventHandler(searchCloseButton_Click);
                searchSettingsForm.Dispose();

                searchSettingsForm = null;

                System.Windows.Forms.Application.DoEvents();
            }
            #endregion

            this.Visible = false;
            System.Windows.Forms.Application.DoEvents();

            // Reports its own form type with refreshList false, so the master knows the list
            // closed without changes.
            closeServantFormCallBack(ServantFormTypes.ReservationsListScreen, false, 0, "", null);

            Globals.AppParentForm.Resize -= new System.EventHandler(Globals_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);

            this.Dispose();
        }

        //Parent form or child form delegate used.
        private void closeReservationRecordScreenCallBack(ServantFormTypes formType, bool refreshList, int recordID, string message, List<ReturnObject> returnObjects)
        {
            // A home request from any child, or a lost database connection, closes this screen too
            // and passes HomeButton on to the master, so the request travels up the chain of
            // screens.
            if (formType == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                closeServantFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);

                Globals.AppParentForm.Resize -= new System.EventHandler(Globals_Resize);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);

                this.Dispose();
                return;
            }
            try
            {
                if (formType == ServantFormTypes.ReservationRecordScreen)
                {
                    // In group booking or charge account mode, closing the record screen also
                    // closes this list and returns to the opening screen.
                    if (groupBookingID > 0 || chargeAccountID > 0)
                    {
                        closeReservationListingButton_Click(this, new EventArgs());
                    }
                    else
                    {
                        myLinqConn = new HMLinqSQLDataContext();

                        // When the record screen reports refreshList true, the reservation whose
                        // ID is recordID is deleted before the reload. A failed delete is ignored
                        // and the list still reloads.
                        if (refreshList)
                        {
                            try
                            {
                                myLinqConn.Reservations.DeleteOnSubmit(myLinqConn.Reservations.Single(res => res.ID == recordID));
                                myLinqConn.SubmitChanges();
                            }
                            catch (Exception)
                            {

                            }
                        }

                        refreshReservationsList();
                    }
                }
                else if (formType == ServantFormTypes.StayChecker)
                {
                    // The stay checker answered with results; without results it falls to the else
                    // branch, which only re-enables and reloads.
                    if (refreshList && returnObjects != null)
                    {
                        if (message == "NewGuest")
                            newGuest = true;

                        try
                        {
                            // The guest select dialog reports back through this same callback as
                            // NewResGuestSelectDialog. This form stays disabled until then.
                            newResGuestSelectDialog = new NewReservationGuestSelectDialog(this, new CloseServantFormCallBackDelegate(closeReservationRecordScreenCallBack), returnObjects);
                            newResGuestSelectDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                            newResGuestSelectDialog.Location = new Point(Globals.AppParentForm.ChildFormXCoord + 300, Globals.AppParentForm.ChildFormYCoord + 200);
                            newResGuestSelectDialog.Show(Globals.AppParentForm);

                            this.Enabled = false;
                        }
                        catch (Exception ex)
                        {
                            newGuest = false;

                            try
                            {
                                // If the dialog cannot be opened, DeleteAnyTempAllocationROs is
                                // run on returnObjects through a new context, and this form is
                                // enabled again.
                                StaticMethods.DeleteAnyTempAllocationROs(returnObjects, new HMLinqSQLDataContext());
                            }
                            catch (Exception ex2)
                            {

                            }

                            this.Enabled = true;
                        }
                    }
                    else
                    {
                        // The stay checker closed without results, so the form is enabled and the
                        // list reloaded.
                        this.Enabled = true;
                        myLinqConn = new HMLinqSQLDataContext();
                        refreshReservationsList();
                    }
                }
                else if (formType == ServantFormTypes.NewResGuestSelectDialog)
                {
                    if (refreshList)
                    {
                        // Here recordID carries the dialog's choice rather than a record ID. A
                        // value of 1 opens the guest records list and 2 opens a guest record
                        // screen; both receive returnObjects and the newGuest flag.
                        if (recordID == 1)
                        {
                            try
                            {
                                // Without a database connection this branch returns before
                                // anything is shown.
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                    return;

                                this.Visible = false;
                                System.Windows.Forms.Application.DoEvents();

                                this.servantForm2 = new GuestRecordsListScreen(this, new CloseServantFormCallBackDelegate(closeReservationRecordScreenCallBack), returnObjects, newGuest, 0);
                                this.servantForm2.MdiParent = Globals.AppParentForm;
                                this.servantForm2.Location = new Point(0, -1000);
                                this.servantForm2.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                                this.servantForm2.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                                this.servantForm2.Show();
                                // The guest list's filter handler is invoked right after the list
                                // is shown, as if its filter button had been clicked.
                                this.servantForm2.filterButton_Click(this, new EventArgs());

                                // The flag has been handed to the guest list, so it is cleared
                                // here.
                                newGuest = false;
                            }
                            catch (Exception ex)
                            {
                                // On failure the flag is cleared, DeleteAnyTempAllocationROs runs
                                // on returnObjects, and the list is shown again.
                                newGuest = false;
                                myLinqConn = new HMLinqSQLDataContext();
                                try
                                {
                                    StaticMethods.DeleteAnyTempAllocationROs(returnObjects, myLinqConn);
                                }
                                catch (Exception ex2)
                                {

                                }

                                refreshReservationsList();
                            }
                        }
                        else if (recordID == 2)
                        {
                            try
                            {
                                this.Visible = false;
                                System.Windows.Forms.Application.DoEvents();

                                this.newResGuest = new GuestRecordScreen(this, new CloseServantFormCallBackDelegate(closeReservationRecordScreenCallBack), returnObjects, newGuest, 0);
                                this.newResGuest.MdiParent = Globals.AppParentForm;
                                this.newResGuest.Location = new Point(0, -1000);
                                this.newResGuest.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                                this.newResGuest.Show();
                                this.newResGuest.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

                                newGuest = false;
                            }
                            catch (Exception ex)
                            {
                                // Same cleanup as for the guest list branch: clear the flag, run
                                // DeleteAnyTempAllocationROs, then reload.
                                newGuest = false;
                                myLinqConn = new HMLinqSQLDataContext();
                                try
                                {
                                    StaticMethods.DeleteAnyTempAllocationROs(returnObjects, myLinqConn);
                                }
                                catch (Exception ex2)
                                {

                                }

                                refreshReservationsList();
                            }
                        }
                    }
                    else
                    {
                        // The dialog closed without a choice, so the flag is cleared and the list
                        // reloaded.
                        myLinqConn = new HMLinqSQLDataContext();
                        newGuest = false;
                        refreshReservationsList();
                    }
                }
                else if (formType == ServantFormTypes.GuestRecordScreen)
                {
                    // The guest record screen closed, so the list is reloaded with a fresh
                    // context.
                    myLinqConn = new HMLinqSQLDataContext();
                    refreshReservationsList();
                }
                else if (formType == ServantFormTypes.GuestRecordsListScreen)
                {
                    if (refreshList)
                    {
                        try
                        {
                            this.Visible = false;
                            System.Windows.Forms.Application.DoEvents();

                            // This overload also receives recordID, the value the guest list
                            // reported, along with returnObjects.
                            this.newResGuest = new GuestRecordScreen(this, new CloseServantFormCallBackDelegate(closeReservationRecordScreenCallBack), recordID, returnObjects, newGuest, 0);
                            this.newResGuest.MdiParent = Globals.AppParentForm;
                            this.newResGuest.Location = new Point(0, -1000);
                            this.newResGuest.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                            this.newResGuest.Show();
                            this.newResGuest.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                        }
                        catch (Exception ex)
                        {
                            // If the guest record screen cannot be opened,
                            // DeleteAnyTempAllocationROs runs on returnObjects and the list is
                            // reloaded.
                            myLinqConn = new HMLinqSQLDataContext();
                            try
                            {
                                StaticMethods.DeleteAnyTempAllocationROs(returnObjects, myLinqConn);
                            }
                            catch (Exception ex2)
                            {

                            }

                            refreshReservationsList();
                        }
                    }
                    else
                    {
                        // The guest list closed without refreshList, so the list is reloaded.
                        myLinqConn = new HMLinqSQLDataContext();
                        refreshReservationsList();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        //Create new reservation screen.
        public void addResButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a database connection the click ends before the form is hidden.
                if (!StaticMethods.CheckDatabaseConnection(false))
                    return;

                this.Visible = false;
                System.Windows.Forms.Application.DoEvents();

                // The stay checker reports back through closeReservationRecordScreenCallBack as
                // StayChecker. The walk-up button passes true as the third argument; otherwise
                // both calls are the same.
                newResStayChecker = new StayCheckerDialog(this, new CloseServantFormCallBackDelegate(closeReservationRecordScreenCallBack), false, false);

                newResStayChecker.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                // The stay checker is a window owned by the frame, not an MDI child. Its position
                // therefore adds the frame's own screen location to the child offsets, plus 40
                // pixels each way.
                newResStayChecker.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);

                newResStayChecker.Show(Globals.AppParentForm);
            }
            catch (Exception ex)
            {
                // If the dialog cannot be opened, the list is rebuilt and this form shown again.
                refreshReservationsList();
            }
        }

        public void filterButton_Click(object sender, EventArgs e)
        {
            try
            {
                #region Show child screen form

                // Only one pop-up exists at a time; clicking while one is open does nothing.
                if (searchSettingsForm == null)
                {
                    searchSettingsForm = new ReservationSearchPopUp();

                    //Clear button.
                    searchSettingsForm.clearButton.Click += new EventHandler(this.clearButton_Click);

                    //idFilter.
                    searchSettingsForm.idFilterTextBox.TextChanged += new EventHandler(this.idFilterTextBox_TextChanged);

                    //confNumFilter.
                    searchSettingsForm.confNumTextBox.TextChanged += new EventHandler(this.confNumTextBox_TextChanged);

                    //nameFilter.
                    searchSettingsForm.nameFilterTextBox.TextChanged += new EventHandler(this.nameFilterTextBox_TextChanged);

                    //checkInFilter.
                    searchSettingsForm.checkInFilterTextBox.TextChanged += new EventHandler(this.checkInFilterTextBox_TextChanged);

                    //unitFilter.
                    searchSettingsForm.unitFilterTextBox.TextChanged += new EventHandler(this.unitFilterTextBox_TextChanged);

                    //Close button.
                    searchSettingsForm.closeButton.Click += new EventHandler(this.searchCloseButton_Click);

                    searchSettingsForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                    // Like the stay checker, the pop-up is an owned window, so it is placed from
                    // the frame's screen location plus the child offsets, moved 100 right and 350
                    // down.
                    searchSettingsForm.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 100, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 350);

                    searchSettingsForm.Show(Globals.AppParentForm);
                    // Archiving stays off while a search is open; filterReservationsList keeps it
                    // off as long as the pop-up field is set.
                    archiveButton.Enabled = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // If setup fails part way, the pop-up is unhooked, disposed and cleared. The
                // archive button is re-enabled when the list has data.
                if (searchSettingsForm != null)
                {
                    searchSettingsForm.clearButton.Click -= new EventHandler(this.clearButton_Click);
                    searchSettingsForm.idFilterTextBox.TextChanged -= new EventHandler(this.idFilterTextBox_TextChanged);
                    searchSettingsForm.confNumTextBox.TextChanged -= new EventHandler(this.confNumTextBox_TextChanged);
                    searchSettingsForm.nameFilterTextBox.TextChanged -= new EventHandler(this.nameFilterTextBox_TextChanged);
                    searchSettingsForm.checkInFilterTextBox.TextChanged -= new EventHandler(this.checkInFilterTextBox_TextChanged);
                    searchSettingsForm.unitFilterTextBox.TextChanged -= new EventHandler(this.unitFilterTextBox_TextChanged);
                    searchSettingsForm.closeButton.Click -= new EventHandler(this.searchCloseButton_Click);
                    searchSettingsForm.Dispose();
                }

                searchSettingsForm = null;

                if (reservationsListData.Count > 0)
                    archiveButton.Enabled = true;
            }
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Blanking a box raises TextChanged when its text changes, and that handler
                // refilters. The list may therefore be rebuilt several times before the final call
                // here.
                searchSettingsForm.idFilterTextBox.Text = "";
                searchSettingsForm.nameFilterTextBox.Text = "";
                searchSettingsForm.checkInFilterTextBox.Text = "";
                searchSettingsForm.unitFilterTextBox.Text = "";
                searchSettingsForm.confNumTextBox.Text = "";
                // Disabled after the boxes are blanked, because the TextChanged handlers may have
                // just enabled it.
                searchSettingsForm.clearButton.Enabled = false;
                filterReservationsList();
            }
            catch (Exception ex)
            {

            }
        }

        //Close the search pop up and keep the current reservation selected.
        private void searchCloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The pop-up is hidden, then unhooked and disposed, so the filter rebuild below
                // cannot be re-entered from its boxes.
                searchSettingsForm.Hide();

                searchSettingsForm.clearButton.Click -= new EventHandler(this.clearButton_Click);
                searchSettingsForm.idFilterTextBox.TextChanged -= new EventHandler(this.idFilterTextBox_TextChanged);
                searchSettingsForm.confNumTextBox.TextChanged -= new EventHandler(this.confNumTextBox_TextChanged);
                searchSettingsForm.nameFilterTextBox.TextChanged -= new EventHandler(this.nameFilterTextBox_TextChanged);
                searchSettingsForm.checkInFilterTextBox.TextChanged -= new EventHandler(this.checkInFilterTextBox_TextChanged);
                searchSettingsForm.unitFilterTextBox.TextChanged -= new EventHandler(this.unitFilterTextBox_TextChanged);
                searchSettingsForm.closeButton.Click -= new EventHandler(this.searchCloseButton_Click);
                searchSettingsForm.Dispose();

                // With the field null, filterReservationsList skips the text filters and
                // re-enables the archive button for a non-empty list, so closing the pop-up shows
                // the full list again.
                searchSettingsForm = null;

                int selectedID = 0;

                if (reservation != null)
                    selectedID = reservation.ID;

                filterReservationsList();

                try
                {
                    // Reselects the reservation selected before closing. If it is no longer
                    // listed, IndexOf gives -1, and any exception is ignored.
                    reservationsList.SelectedIndex = rowList.IndexOf(rowList.Find(row => row.ID == selectedID));
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        private void idFilterTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clear is enabled while any of the five boxes has text and disabled once all are
                // empty.
                if (searchSettingsForm.confNumTextBox.Text != "" || searchSettingsForm.idFilterTextBox.Text != "" || searchSettingsForm.nameFilterTextBox.Text != "" || searchSettingsForm.checkInFilterTextBox.Text != "" || searchSettingsForm.unitFilterTextBox.Text != "")
                    searchSettingsForm.clearButton.Enabled = true;
                else
                    searchSettingsForm.clearButton.Enabled = false;

                // Each keystroke reruns the full query and every filter stage.
                filterReservationsList();
                // Focus goes back to the box being typed in after the list has been refilled.
                searchSettingsForm.idFilterTextBox.Focus();
            }
            catch (Exception ex)
            {

            }
        }

        private void confNumTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as in the ID handler: Clear is enabled while any box has text.
                if (searchSettingsForm.confNumTextBox.Text != "" || searchSettingsForm.idFilterTextBox.Text != "" || searchSettingsForm.nameFilterTextBox.Text != "" || searchSettingsForm.checkInFilterTextBox.Text != "" || searchSettingsForm.unitFilterTextBox.Text != "")
                    searchSettingsForm.clearButton.Enabled = true;
                else
                    searchSettingsForm.clearButton.Enabled = false;

                // Refilters on every change, then returns focus to the confirmation number box.
                filterReservationsList();
                searchSettingsForm.confNumTextBox.Focus();
            }
            catch (Exception ex)
            {

            }
        }

        private void nameFilterTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same Clear rule as the other filter boxes.
                if (searchSettingsForm.confNumTextBox.Text != "" || searchSettingsForm.idFilterTextBox.Text != "" || searchSettingsForm.nameFilterTextBox.Text != "" || searchSettingsForm.checkInFilterTextBox.Text != "" || searchSettingsForm.unitFilterTextBox.Text != "")
                    searchSettingsForm.clearButton.Enabled = true;
                else
                    searchSettingsForm.clearButton.Enabled = false;

                // Refilters on every change, then returns focus to the name box.
                filterReservationsList();
                searchSettingsForm.nameFilterTextBox.Focus();
            }
            catch (Exception ex)
            {

            }
        }

        private void checkInFilterTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same Clear rule as the other filter boxes.
                if (searchSettingsForm.confNumTextBox.Text != "" || searchSettingsForm.idFilterTextBox.Text != "" || searchSettingsForm.nameFilterTextBox.Text != "" || searchSettingsForm.checkInFilterTextBox.Text != "" || searchSettingsForm.unitFilterTextBox.Text != "")
                    searchSettingsForm.clearButton.Enabled = true;
                else
                    searchSettingsForm.clearButton.Enabled = false;

                // Refilters on every change. While a partial date is typed, the match works on the
                // prefix typed so far.
                filterReservationsList();
                searchSettingsForm.checkInFilterTextBox.Focus();
            }
            catch (Exception ex)
            {

            }
        }

        private void unitFilterTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same Clear rule as the other filter boxes.
                if (searchSettingsForm.confNumTextBox.Text != "" || searchSettingsForm.idFilterTextBox.Text != "" || searchSettingsForm.nameFilterTextBox.Text != "" || searchSettingsForm.checkInFilterTextBox.Text != "" || searchSettingsForm.unitFilterTextBox.Text != "")
                    searchSettingsForm.clearButton.Enabled = true;
                else
                    searchSettingsForm.clearButton.Enabled = false;

                // Refilters on every change. This runs one unit query per remaining reservation
                // while the unit box has text.
                this.filterReservationsList();
                searchSettingsForm.unitFilterTextBox.Focus();
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        //Add a walkin.
        public void addWalkupButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a database connection the click ends before the form is hidden.
                if (!StaticMethods.CheckDatabaseConnection(false))
                    return;

                this.Visible = false;
                System.Windows.Forms.Application.DoEvents();

                // Same flow as addResButton_Click, except that true is passed as the third
                // argument. Results come back to closeReservationRecordScreenCallBack as
                // StayChecker.
                newResStayChecker = new StayCheckerDialog(this, new CloseServantFormCallBackDelegate(closeReservationRecordScreenCallBack), true, false);

                newResStayChecker.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                newResStayChecker.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);

                newResStayChecker.Show(Globals.AppParentForm);
            }
            catch (Exception ex)
            {
                // If the dialog cannot be opened, the list is rebuilt and this form shown again.
                refreshReservationsList();
            }
        }

        internal static Brush GetDarkSlateGrayBrush(int key1, int key2)
        {
            while ((key2 ^ key1) != 113)
            {
            }
            return Brushes.DarkSlateGray;
        }

        internal static void SetPressed(HeaderFormatStyle format, HeaderStateStyle style, int key1, int key2)
        {
            while ((key2 ^ key1) != 29)
            {
            }
            format.Pressed = style;
        }
    }
}
