/*
 * Lists the reservations that arrive and depart on a chosen date in two grids, shows details of
 * the one picked, and acts on it. From there the user can open it on the reservation record screen
 * to view it or to check in or check out, mark it as a no-show, or print check-in sheets and a
 * list report through mail merge. populateReservationLists loads reservations from a fresh data
 * context into the reservation lists and their display rows. The selection handlers map the picked
 * row back to a Reservation in selectedResv and set isCheckIn or isCheckOut, which the buttons
 * then use. The record screen returns through callCloseForm, which reloads the lists and restores
 * the selection. Every exit path unhooks the parent-form events before Dispose.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using HotelMaster.HMDBDataSetTableAdapters;

#endregion

namespace HotelMaster
{
    public partial class CheckInCheckOutScreen : Form
    {
        #region Fields

        private IContainer components;
        private Button homeButton;
        private Button returnToBookingScreenButton;
        private BindingSource reservationBindingSource;
        private GroupBox arrivalsGroupBox;
        private Label arrivalsLabel;
        private Button viewReservationButton;
        private Button noShowButton;
        private Label departuresLabel;
        private ObjectListView arrivalsOLV;
        private OLVColumn arrivalColumn1;
        private OLVColumn arrivalColumn2;
        private OLVColumn arrivalColumn3;
        private OLVColumn arrivalColumn4;
        private OLVColumn arrivalColumn5;
        private OLVColumn arrivalColumn6;
        private TextBox checkInDateTextBox;
        private TextBox guestNameTextBox;
        private TextBox checkOutDateTextBox;
        private PictureBox pictureBox1;
        private OLVColumn arrivalColumn7;
        private HeaderFormatStyle headerFormatStyle1;
        private HeaderFormatStyle headerFormatStyle2;
        private HeaderFormatStyle headerFormatStyle3;
        private GroupBox selectedReservationGroupBox;
        private Label dateLabel;
        private DateTimePicker checkInCheckOutPicker;
        private Button printListReportButton;
        private TextBox mainUnitTextBox;
        private TextBox adultsTextBox;
        private TextBox childrenTextBox;
        private TextBox unitCountTextBox;
        private Button ticketCheckInCheckOutButton;
        private ObjectListView departuresOLV;
        private OLVColumn departureColumn1;
        private OLVColumn departureColumn2;
        private OLVColumn departureColumn3;
        private OLVColumn departureColumn4;
        private OLVColumn departureColumn5;
        private OLVColumn departureColumn6;
        private OLVColumn departureColumn7;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Button printCheckInSheetButton;
        private Button printAllCheckInSheetsButton;
        private OLVColumn departureColumn8;

        /// <summary>
        /// Called when this screen is left, to tell the owning form which screen to show next.
        /// </summary>
        private CloseServantFormCallBackDelegate masterCallBack;
        private Form callingForm;
        /// <summary>
        /// True while the constructor runs, so that picker change events raised during
        /// InitializeComponent do not trigger a reload.
        /// </summary>
        private bool isInit;
        /// <summary>
        /// Display rows bound to the grids; each row carries the ID used to find its entity in
        /// arrivalResv or departureResv.
        /// </summary>
        private List<ReservationRow> arrivalRows;
        private List<ReservationRow> departureRows;
        /// <summary>
        /// Reservation entities for the selected date, ordered by guest last name and rebuilt from
        /// myDBContext on every reload.
        /// </summary>
        private List<Reservation> arrivalResv;
        private List<Reservation> departureResv;
        private ReservationRecordScreen resRecScreen;
        private ListReportForm listReportForm;
        /// <summary>
        /// The reservation picked in either grid, or null when nothing is selected or the lists
        /// have just been reloaded.
        /// </summary>
        private Reservation selectedResv;
        /// <summary>
        /// Replaced on each reload, so the entities in the lists belong to the context current at
        /// the last reload; edits and SubmitChanges must go through that same context.
        /// </summary>
        private HMLinqSQLDataContext myDBContext;
        /// <summary>
        /// Set only by the matching grid's selection handler when the status allows the action,
        /// cleared on reload, and passed to the record screen by the ticket button.
        /// </summary>
        private bool isCheckIn;
        private bool isCheckOut;

        #endregion

        #region Constructor, Dispose and Form Methods

        /// <summary>
        /// Standard form disposal; components holds the designer-created components that need
        /// releasing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The day whose arrivals and departures are listed; only its Date part is compared, so the
        /// initial time of day is irrelevant.
        /// </summary>
        DateTime selectedDate = DateTime.Now;

        public CheckInCheckOutScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            isInit = true;
            InitializeComponent();

            Rectangle screenBounds = Screen.PrimaryScreen.Bounds;

            // The background image is only used when the primary screen is wider than 1050 pixels.
            if (screenBounds.Width > 1050)
            {
                this.BackgroundImage = global::HotelMaster.Properties.Resources.CheckInCheckOutBackground;
            }
            else
            {
                this.BackgroundImage = null;
            }

            // The back-to-booking button is shown only when this screen was opened from a form
            // other than MainForm.
            if (!(parentForm is MainForm))
            {
                returnToBookingScreenButton.Visible = true;
            }
            else
            {
                returnToBookingScreenButton.Visible = false;
            }

            myDBContext = new HMLinqSQLDataContext();

            // These two subscriptions are removed on every exit path before Dispose, so the parent
            // does not keep calling into a disposed form.
            Globals.AppParentForm.Resize += new EventHandler(CheckInCheckOutScreen_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(HomeButton_Click);
            callingForm = parentForm;
            masterCallBack = masterFormCallBack;
            // Runs while isInit is still true, so the initial load happens once here and not again
            // through the date picker event.
            populateReservationLists();
            isInit = false;
        }

        private void refreshScreen() //Reloading the lists while keeping the current reservation selected
        {
            int recID;

            // The form is parked off-screen while the lists are rebuilt, then moved back to the
            // parent's child position at the end.
            Location = new Point(-1500, 0);
            // Stays 0 when nothing was selected, so neither Find below matches and both grids stay
            // unselected.
            recID = 0;

            if (selectedResv != null)
            {
                recID = selectedResv.ID;
            }

            // A new context makes the lists reflect changes saved by the record screen instead of
            // cached entities.
            myDBContext = new HMLinqSQLDataContext();
            populateReservationLists();

            try
            {
                // Setting the index raises the grid's selection handler, which sets selectedResv
                // again from the newly loaded entities; if the reservation is no longer listed for
                // this date, the failure is swallowed and the grid stays unselected.
                arrivalsOLV.SelectedIndex = arrivalsOLV.IndexOf(arrivalRows.Find(aR => aR.ID == recID));
            }
            catch (Exception)
            {}
            
            try
            {
                departuresOLV.SelectedIndex = departuresOLV.IndexOf(departureRows.Find(dR => dR.ID == recID));
            }
            catch (Exception)
            {}

            // Lets the pending selection and paint messages run before the form is shown again.
            Application.DoEvents();

            Visible = true;
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        /// <summary>
        /// Callback handed to the record screen and the list report form; it either closes this
        /// screen or reloads it depending on who returned.
        /// </summary>
        private void callCloseForm(ServantFormTypes formType, Boolean statusCheckOut, Int32 resId, String xml, List<ReturnObject> returnObjectList)
        {
            //Returning to the main interface, or the database connection has been lost since the last screen transition
            if (formType == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                // Sends the owner to the home screen, unhooks the parent events and disposes this
                // form.
                masterCallBack(ServantFormTypes.HomeButton, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101065, 7), null);
                Globals.AppParentForm.Resize -= new EventHandler(this.CheckInCheckOutScreen_Resize);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(this.HomeButton_Click);
                Dispose();
                return;
            }

            try
            {
                // Only a return from the record screen triggers a reload; other caller types leave
                // the screen as it is.
                if (formType == ServantFormTypes.ReservationRecordScreen) //If the call came from our res record screen, reload everything
                {
                    myDBContext = new HMLinqSQLDataContext();

                    refreshScreen();
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region DB Refresh

        /// <summary>
        /// Rebuilds both grids for selectedDate and clears any selection and check-in or check-out
        /// state, so callers must reselect afterwards.
        /// </summary>
        private void populateReservationLists()
        {
            clearContextInfo();
            selectedResv = null;
            isCheckIn = false;
            isCheckOut = false;

            // All reservations are read into memory and filtered here by date and status rather
            // than in the query.
            myDBContext = new HMLinqSQLDataContext();
            List<Reservation> allResv = new List<Reservation>();
            allResv.AddRange(myDBContext.Reservations);

            arrivalResv = new List<Reservation>();
            departureResv = new List<Reservation>();
            List<Reservation> dayArrivals = new List<Reservation>();
            List<Reservation> dayDepartures = new List<Reservation>();

            for (int i = 0; i < allResv.Count; i++)
            {
                // Reservations with one excluded status value are left out of both lists.
                if (allResv[i].Status != StaticMethods.DecodeString(1276598429, 8))
                {
                    // A reservation lands in both lists only when its check-in and check-out fall
                    // on the same selected day; with check-in on the 10th and check-out on the
                    // 12th, selecting the 12th lists it under departures only.
                    if (allResv[i].CheckInDate.Date == selectedDate.Date)
                    {
                        dayArrivals.Add(allResv[i]);
                    }

                    if (allResv[i].CheckOutDate.Date == selectedDate.Date)
                    {
                        dayDepartures.Add(allResv[i]);
                    }
                }
            }

            // The list report needs at least one arrival or departure; printing all check-in
            // sheets needs at least one arrival.
            if (dayArrivals.Count > 0 || dayDepartures.Count > 0)
            {
                printListReportButton.Enabled = true;
            }
            else
            {
                printListReportButton.Enabled = false;
            }

            if (dayArrivals.Count > 0)
            {
                printAllCheckInSheetsButton.Enabled = true;
            }
            else
            {
                printAllCheckInSheetsButton.Enabled = false;
            }

            arrivalRows = new List<ReservationRow>();
            // Sorted by last name so arrivalResv shares the initial order of arrivalRows in the grid;
            // refreshScreen looks up the displayed row index in the grid itself.
            arrivalResv = dayArrivals.OrderBy(aR => aR.Guest.LastName).ToList();

            for (int i = 0; i < arrivalResv.Count; i++)
            {
                ReservationRow aResvRow = new ReservationRow();
                aResvRow.ID = arrivalResv[i].ID;

                try
                {
                    // ArrivalTime is nullable; reading Value on null throws and the catch leaves
                    // CheckInTime unset, and a time equal to one particular decoded value is also
                    // left blank.
                    DateTime arrivalTime = arrivalResv[i].ArrivalTime.Value;

                    if (arrivalTime.ToShortTimeString() != StaticMethods.DecodeString(1276594796, 4))
                    {
                        aResvRow.CheckInTime = arrivalResv[i].ArrivalTime.Value.ToShortTimeString();
                    }
                }
                catch (Exception)
                { }

                aResvRow.LastName = arrivalResv[i].Guest.LastName;
                aResvRow.CheckOutDate = arrivalResv[i].CheckOutDate;
                // Nights are counted from the date parts only: in on the 10th at 15:00, out on the
                // 12th at 10:00 gives 12 - 10 = 2.
                aResvRow.NumNights = (arrivalResv[i].CheckOutDate.Date - arrivalResv[i].CheckInDate.Date).Days;

                try
                {
                    // Single throws when no unit, or more than one, has this ID; the catch leaves
                    // MainUnit unset so the row still appears.
                    aResvRow.MainUnit = myDBContext.Units.Single(un => un.ID == arrivalResv[i].MainUnit).Name;
                }
                catch (Exception)
                { }

                // NumRooms is read without a guard, so it is expected to have a value for every
                // listed reservation.
                aResvRow.NumUnits = arrivalResv[i].NumRooms.Value;
                aResvRow.Status = arrivalResv[i].Status;

                arrivalRows.Add(aResvRow);
            }

            // Replaces the grid contents with the new rows; the previous selection does not carry
            // over.
            arrivalsOLV.SetObjects(arrivalRows);

            departureRows = new List<ReservationRow>();
            departureResv = dayDepartures.OrderBy(dR => dR.Guest.LastName).ToList();

            for (int i = 0; i < departureResv.Count; i++)
            {
                ReservationRow dResvRow = new ReservationRow();
                // Departure rows show the check-in date and no arrival time, the reverse of the
                // arrival rows' check-out date.
                dResvRow.ID = departureResv[i].ID;
                dResvRow.LastName = departureResv[i].Guest.LastName;
                dResvRow.CheckInDate = departureResv[i].CheckInDate;
                dResvRow.NumNights = (departureResv[i].CheckOutDate.Date - departureResv[i].CheckInDate.Date).Days;

                try
                {
                    dResvRow.MainUnit = myDBContext.Units.Single(un => un.ID == departureResv[i].MainUnit).Name;
                }
                catch (Exception)
                { }

                dResvRow.NumUnits = departureResv[i].NumRooms.Value;
                dResvRow.Status = departureResv[i].Status;

                departureRows.Add(dResvRow);
            }

            departuresOLV.SetObjects(departureRows);
        }
        
        /// <summary>
        /// Resets every detail box to a fixed decoded value and disables it, and disables the
        /// action buttons until a selection enables them again.
        /// </summary>
        private void clearContextInfo() //Clearing out the reservation context information in preparation for reloading it
        {
            guestNameTextBox.Text = WebBookingAPIsTableAdapter.DecodeString(599101068, 2);
            guestNameTextBox.Enabled = false;
            checkInDateTextBox.Text = WebBookingAPIsTableAdapter.DecodeString(599101062, 8);
            checkInDateTextBox.Enabled = false;
            checkOutDateTextBox.Text = WebBookingAPIsTableAdapter.DecodeString(599101071, 1);
            checkOutDateTextBox.Enabled = false;
            mainUnitTextBox.Text = WebBookingAPIsTableAdapter.DecodeString(599101071, 1);
            mainUnitTextBox.Enabled = false;
            adultsTextBox.Text = WebBookingAPIsTableAdapter.DecodeString(599101067, 5);
            adultsTextBox.Enabled = false;
            childrenTextBox.Text = WebBookingAPIsTableAdapter.DecodeString(599101064, 6);
            childrenTextBox.Enabled = false;
            unitCountTextBox.Text = WebBookingAPIsTableAdapter.DecodeString(599101068, 2);
            unitCountTextBox.Enabled = false;

            ticketCheckInCheckOutButton.Enabled = false;
            noShowButton.Enabled = false;
            viewReservationButton.Enabled = false;
        }

        /// <summary>
        /// Saves pending changes in myDBContext, first collecting all conflicts and then retrying
        /// once after resolving them.
        /// </summary>
        private void submitChanges()
        {
            try
            {
                // ContinueOnConflict gathers every conflicting row into ChangeConflicts instead of
                // stopping at the first one.
                myDBContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict conflict in myDBContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this context's edited values and takes the database
                        // values for members it did not change.
                        conflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        // If a conflict cannot be resolved, the user is told and nothing is
                        // resubmitted.
                        MessageBox.Show(StaticMethods.DecodeString(1276606744, 8), UnitAllocationDialog.DecodeString(339819014, 0), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                // An exception from this second submit is not caught by the catch clause below,
                // since that clause only covers the try block; it reaches the caller.
                myDBContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                MessageBox.Show(ReservationPopUp.DecryptString(96545718, 1), UnitAllocationDialog.DecodeString(339819010, 4), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Requires selectedResv to be set; fills and enables the detail boxes, while the ticket
        /// button is left to the caller based on status.
        /// </summary>
        private void populateSelectedResvContextInfo()
        {
            guestNameTextBox.Text = selectedResv.Guest.LastName;
            guestNameTextBox.Enabled = true;
            checkInDateTextBox.Text = selectedResv.CheckInDate.ToShortDateString();
            checkInDateTextBox.Enabled = true;
            checkOutDateTextBox.Text = selectedResv.CheckOutDate.ToShortDateString();
            checkOutDateTextBox.Enabled = true;
            // Single throws if the main unit ID has no single match; the caller's catch then
            // leaves the boxes after the dates in their cleared state and the buttons disabled.
            mainUnitTextBox.Text = myDBContext.Units.Single(un => un.ID == selectedResv.MainUnit).Name;
            mainUnitTextBox.Enabled = true;
            adultsTextBox.Text = selectedResv.Adults.ToString();
            adultsTextBox.Enabled = true;
            childrenTextBox.Text = selectedResv.Children.ToString();
            childrenTextBox.Enabled = true;
            unitCountTextBox.Text = selectedResv.NumRooms.ToString();
            unitCountTextBox.Enabled = true;

            noShowButton.Enabled = true;
            viewReservationButton.Enabled = true;
        }

        #endregion

        #region GUI Updates

        /// <summary>
        /// Hides first and pumps messages so the form vanishes before the owner swaps screens, then
        /// reports this screen type, unhooks the parent events and disposes.
        /// </summary>
        private void returnToBookingScreenButton_Click(Object sender, EventArgs e)
        {
            Visible = false;
            Application.DoEvents();

            masterCallBack(ServantFormTypes.CheckInCheckOutScreen, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101066, 4), null);
            Globals.AppParentForm.Resize -= new EventHandler(CheckInCheckOutScreen_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(this.HomeButton_Click);
            Dispose();
        }

        /// <summary>
        /// Also handles the parent's home menu item; reports HomeButton so the owner shows the home
        /// screen.
        /// </summary>
        private void HomeButton_Click(Object sender, EventArgs e) //Clicking on the "Home" tool strip Menu Item
        {
            Visible = false;
            Application.DoEvents();

            masterCallBack(ServantFormTypes.HomeButton, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101067, 5), null);
            Globals.AppParentForm.Resize -= new EventHandler(this.CheckInCheckOutScreen_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(this.HomeButton_Click);
            Dispose();
        }

        /// <summary>
        /// Keeps this form at the parent's child position, and in normal window state sizes the
        /// parent to the child area plus 9 by 70; a child area of 1000 by 700 gives parent bounds
        /// of 1009 by 770 at the origin.
        /// </summary>
        private void CheckInCheckOutScreen_Resize(Object sender, EventArgs e) //Repositioning our form if the underlying form is resized
        {
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                int setWidth = (int)Globals.AppParentForm.ChildFormWidth + 9;
                int setHeight = (int)Globals.AppParentForm.ChildFormHeight + 70;

                Globals.AppParentForm.Bounds = new Rectangle(0, 0, setWidth, setHeight);
            }
        }

        private void reservationOLV_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            // Focus moves to the home button after a grid is sorted.
            homeButton.Focus();
        }

        #endregion

        #region OLV and DTP Methods

        /// <summary>
        /// Maps the chosen arrival row back to its entity and decides whether check-in is offered;
        /// all failures are swallowed.
        /// </summary>
        private void arrivalsOLV_SelectionChanged(object sender, EventArgs e)
        {
            printAllCheckInSheetsButton.Text = ManageExtrasTasksDialog.GetString(907539287, 4);

            try
            {
                if (arrivalsOLV.SelectedIndex < 0)
                {
                    clearContextInfo();
                    selectedResv = null;
                    isCheckIn = false;
                    isCheckOut = false;

                    printCheckInSheetButton.Enabled = false;
                    printCheckInSheetButton.Text = UnitAllocationDialog.DecodeString(339806437, 6);
                }
                else
                {
                    clearContextInfo();
                    // Clearing the other grid keeps a selection in only one list, so selectedResv
                    // always comes from the grid last clicked.
                    departuresOLV.SelectedIndex = -1;

                    ReservationRow selectedRow = (ReservationRow)arrivalsOLV.SelectedObject;
                    // The grid holds ReservationRow objects, so the entity is found again by ID in
                    // arrivalResv.
                    selectedResv = arrivalResv.Find(aR => aR.ID == selectedRow.ID);

                    populateSelectedResvContextInfo();

                    // Check-in is offered only for two status values; otherwise the ticket button
                    // stays disabled from clearContextInfo.
                    if (selectedResv.Status == UnitAllocationsTableAdapter.GetString(1324914470, 2) || selectedResv.Status == AccountTypesTableAdapter.DecodeString(372483640, 7))
                    {
                        ticketCheckInCheckOutButton.Enabled = true;
                        isCheckIn = true;
                    }

                    // The single check-in sheet can only be printed for a reservation picked from
                    // the arrivals grid.
                    printCheckInSheetButton.Enabled = true;
                    printCheckInSheetButton.Text = UnitAllocationDialog.DecodeString(339806439, 4);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same mapping for departures, against departureResv, offering check-out instead of
        /// check-in.
        /// </summary>
        private void departuresOLV_SelectionChanged(object sender, EventArgs e)
        {
            printCheckInSheetButton.Text = UnitAllocationDialog.DecodeString(339806432, 3);
            printAllCheckInSheetsButton.Text = ManageExtrasTasksDialog.GetString(907539286, 5);

            try
            {
                if (departuresOLV.SelectedIndex < 0)
                {
                    clearContextInfo();
                    selectedResv = null;
                    isCheckIn = false;
                    isCheckOut = false;
                }
                else
                {
                    clearContextInfo();
                    arrivalsOLV.SelectedIndex = -1;

                    ReservationRow selectedRow = (ReservationRow)departuresOLV.SelectedObject;
                    selectedResv = departureResv.Find(dR => dR.ID == selectedRow.ID);

                    populateSelectedResvContextInfo();

                    // Check-out is offered only for one status value.
                    if (selectedResv.Status == ManageExtrasTasksDialog.GetString(907532745, 6))
                    {
                        ticketCheckInCheckOutButton.Enabled = true;
                        isCheckOut = true;
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Reloads both grids for the picked day; the reload clears any selection, so the print
        /// buttons' texts are reset too.
        /// </summary>
        private void checkInCheckOutDateChanged(Object Sender, EventArgs e)
        {
            try
            {
                if (!isInit)
                {
                    selectedDate = checkInCheckOutPicker.Value.Date;

                    populateReservationLists();
                    printCheckInSheetButton.Text = UnitAllocationDialog.DecodeString(339806436, 7);
                    printAllCheckInSheetsButton.Text = ManageExtrasTasksDialog.GetString(907539284, 7);
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Form Group Methods

        /// <summary>
        /// Opens the selected reservation on the record screen with both the check-in and check-out
        /// flags false, hiding this screen until callCloseForm brings it back.
        /// </summary>
        private void viewReservationButton_Click(object sender, EventArgs e)
        {
            if (selectedResv != null)
            {
                try
                {
                    // A lost connection ends the click without any change to this screen.
                    if (!StaticMethods.CheckDatabaseConnection(false)) //Check to see if the DB connection has timed out
                    {
                        return;
                    }

                    Visible = false;
                    Application.DoEvents();

                    resRecScreen = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(callCloseForm), 0, selectedResv.ID, 0, 0, false, false);
                    resRecScreen.MdiParent = Globals.AppParentForm;
                    // The new screen is scaled and shown off-screen and only then moved to the
                    // child position.
                    resRecScreen.Location = new Point(0, -1000);
                    resRecScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                    resRecScreen.Show();
                    resRecScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                }
                catch (Exception)
                {
                    // If opening the record screen fails, this hidden screen is reloaded and shown
                    // again.
                    refreshScreen();
                }
            }
        }

        /// <summary>
        /// Same as viewing, but passes the flags set by the selection handlers so the record screen
        /// starts a check-in or check-out.
        /// </summary>
        private void ticketCheckInCheckOutButton_Click(object sender, EventArgs e)
        {
            if (selectedResv != null)
            {
                try
                {
                    if (!StaticMethods.CheckDatabaseConnection(false)) //Check to see if the DB connection has timed out
                    {
                        return;
                    }

                    Visible = false;
                    Application.DoEvents();

                    resRecScreen = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(callCloseForm), 0, selectedResv.ID, 0, 0, isCheckIn, isCheckOut);
                    resRecScreen.MdiParent = Globals.AppParentForm;
                    resRecScreen.Location = new Point(0, -1000);
                    resRecScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                    resRecScreen.Show();
                    resRecScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                }
                catch (Exception)
                {
                    refreshScreen();
                }
            }
        }

        /// <summary>
        /// After a Yes confirmation, sets the reservation's status to one value, updates unit
        /// occupancy through the same context, saves and reloads; any failure, including no
        /// selection, is swallowed.
        /// </summary>
        private void noShowButton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogReturn = MessageBox.Show(SpecialDietsTableAdapter.DecodeString(969479002, 0), UnitAllocationDialog.DecodeString(339814909, 7), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (dialogReturn == DialogResult.Yes)
                {
                    selectedResv.Status = StaticMethods.DecodeString(1276598421, 0);
                    // Uses myDBContext so the occupancy changes are saved by the same
                    // submitChanges call as the status change.
                    StaticMethods.UpdateUnitsOccupied(selectedResv, myDBContext);

                    submitChanges();
                    // The reload clears the selection, so the details and buttons return to their
                    // empty state.
                    populateReservationLists();
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Report Button Methods

        /// <summary>
        /// Mail-merges a check-in sheet for the selected reservation and its unit allocations into
        /// a document under the user folder.
        /// </summary>
        private void printCheckInSheetButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedResv == null)
                {
                    return;
                }

                // One template file is preferred; if it does not exist, a second template name in
                // the same folder is used.
                string templatePath = String.Format(Globals.TemplateFolderPath + AccountTypesTableAdapter.DecodeString(372475145, 7));

                if (!File.Exists(templatePath))
                {
                    templatePath = String.Format(Globals.TemplateFolderPath + UnitAllocationDialog.DecodeString(339806413, 1));
                }

                // A user folder equal to one fixed value stops the print with a message.
                if (Globals.UserFolderPath == WebBookingAPIsTableAdapter.DecodeString(599101071, 1))
                {
                    MessageBox.Show(ManageExtrasTasksDialog.GetString(907539273, 6), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The output name combines the user folder, a fixed prefix, the reservation ID and
                // a fixed suffix, so printing the same reservation again targets the same path.
                string outputPath = String.Format(String.Concat(Globals.UserFolderPath, StaticMethods.DecodeString(1276607156, 0), selectedResv.ID.ToString(), RateCodeRow.DecodeString(828690882, 7)));
                Dictionary<string, string> mailMergeData = MailMergeAndImport.OutputCheckInSheetMailmergeData(selectedResv);

                List<UnitAllocation> allAllocations = new List<UnitAllocation>();
                allAllocations.AddRange(myDBContext.UnitAllocations);

                List<UnitAllocation> resvAllocations = new List<UnitAllocation>();

                for (int i = 0; i < allAllocations.Count; i++)
                {
                    // Reference comparison works because the allocations and selectedResv come
                    // from the same context, which hands out one object per database row.
                    if (allAllocations[i].Reservation == selectedResv)
                    {
                        resvAllocations.Add(allAllocations[i]);
                    }
                }

                // The merge call takes an array of allocation tables; a check-in sheet uses
                // exactly one.
                List<string[]>[] allocationLists = new List<string[]>[1];
                allocationLists[0] = MailMergeAndImport.OutputMailmergeUnitAllocationList(resvAllocations);

                try
                {
                    printCheckInSheetButton.Text = GenderTableAdapter.DecryptString(547906191, 8);
                    MailMergeAndImport.MailMergeSingleWordDoc(templatePath, outputPath, mailMergeData, true, false, false, allocationLists, 0, null);
                    printCheckInSheetButton.Text = UnitAllocationDialog.DecodeString(339806439, 4);
                }
                catch (Exception) //Something happened to Word while trying to print the mailmerge document
                {
                    // A failed merge reports the output path and changes the button text.
                    MessageBox.Show(ReservationPopUp.DecryptString(96545391, 6) + outputPath, UnitAllocationDialog.DecodeString(339819015, 1), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    printCheckInSheetButton.Text = UnitAllocationDialog.DecodeString(339806432, 3);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Prints the list report for selectedDate by building a ListReportForm, calling its print
        /// handler directly without showing it, and disposing it.
        /// </summary>
        private void printListReportButton_Click(object sender, EventArgs e)
        {
            printAllCheckInSheetsButton.Text = ManageExtrasTasksDialog.GetString(907539282, 1);
            printCheckInSheetButton.Text = UnitAllocationDialog.DecodeString(339806437, 6);

            if (!StaticMethods.CheckDatabaseConnection(false)) //Check to see if the database connection has been lost since the last screen transition
            {
                return;
            }

            try
            {
                listReportForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(callCloseForm), 3, true, selectedDate.Date, 0);

                listReportForm.printButton_Click(this, new EventArgs());
                listReportForm.Dispose();
            }
            catch (Exception)
            {
                listReportForm.Dispose();
            }
        }

        /// <summary>
        /// Produces check-in sheets for every arrival of the day, merging all of them into the
        /// document of the first arrival in last-name order.
        /// </summary>
        private void printAllCheckInSheetsButton_Click(object sender, EventArgs e)
        {
            printCheckInSheetButton.Text = UnitAllocationDialog.DecodeString(339806435, 0);
            printAllCheckInSheetsButton.Text = GenderTableAdapter.DecryptString(547906176, 7);

            try
            {
                string templatePath = String.Format(Globals.TemplateFolderPath + AccountTypesTableAdapter.DecodeString(372475146, 4));

                if (!File.Exists(templatePath))
                {
                    templatePath = String.Format(Globals.TemplateFolderPath + UnitAllocationDialog.DecodeString(339806413, 1));
                }

                if (Globals.UserFolderPath == WebBookingAPIsTableAdapter.DecodeString(599101064, 6))
                {
                    MessageBox.Show(ManageExtrasTasksDialog.GetString(907539272, 7), UnitAllocationDialog.DecodeString(339819011, 5), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                List<UnitAllocation> allAllocations = new List<UnitAllocation>();
                allAllocations.AddRange(myDBContext.UnitAllocations);

                List<string> documentPaths = null;
                string outputPath;

                // With arrivals B, C and D in that order, documents for C and D are made first and
                // their paths collected; B's document is then merged with the list containing both
                // paths.
                if (arrivalResv.Count > 1) //Every arrival after the first one gets its own document, which is then combined with the first one
                {
                    documentPaths = new List<string>();

                    for (int i = 1; i < arrivalResv.Count; i++)
                    {
                        outputPath = String.Format(String.Concat(Globals.UserFolderPath, StaticMethods.DecodeString(1276607159, 3), arrivalResv[i].ID.ToString(), RateCodeRow.DecodeString(828690884, 1)));
                        Dictionary<string, string> mailMergeData = MailMergeAndImport.OutputCheckInSheetMailmergeData(arrivalResv[i]);
                        List<UnitAllocation> resvAllocations = new List<UnitAllocation>();

                        for (int j = 0; j < allAllocations.Count; j++)
                        {
                            if (allAllocations[j].Reservation == arrivalResv[i])
                            {
                                resvAllocations.Add(allAllocations[j]);
                            }
                        }

                        List<string[]>[] allocationLists = new List<string[]>[1];
                        allocationLists[0] = MailMergeAndImport.OutputMailmergeUnitAllocationList(resvAllocations);
                        // The fourth argument is false for these documents and true only for the
                        // final combined one.
                        string documentPath = MailMergeAndImport.MailMergeSingleWordDoc(templatePath, outputPath, mailMergeData, false, false, false, allocationLists, 0, null);

                        documentPaths.Add(documentPath);
                    }
                }

                // With exactly one arrival, documentPaths stays null and only this document is
                // produced; with none, indexing throws and the catch below shows the message.
                Dictionary<string, string> firstMailMergeData = MailMergeAndImport.OutputCheckInSheetMailmergeData(arrivalResv[0]);
                outputPath = String.Format(String.Concat(Globals.UserFolderPath, StaticMethods.DecodeString(1276607164, 8), arrivalResv[0].ID.ToString(), RateCodeRow.DecodeString(828690881, 4)));

                List<UnitAllocation> firstAllocations = new List<UnitAllocation>();

                for (int k = 0; k < allAllocations.Count; k++)
                {
                    if (allAllocations[k].Reservation == arrivalResv[0])
                    {
                        firstAllocations.Add(allAllocations[k]);
                    }
                }

                List<string[]>[] firstAllocationLists = new List<string[]>[1];
                firstAllocationLists[0] = MailMergeAndImport.OutputMailmergeUnitAllocationList(firstAllocations);
                // Receives the collected paths so the earlier documents are combined into this
                // one.
                MailMergeAndImport.MailMergeSingleWordDoc(templatePath, outputPath, firstMailMergeData, true, false, false, firstAllocationLists, 0, documentPaths);

                printAllCheckInSheetsButton.Text = ManageExtrasTasksDialog.GetString(907539284, 7);
            }
            catch (Exception)
            {
                MessageBox.Show(GenderTableAdapter.DecryptString(547901931, 8), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        /// <summary>
        /// Assigns the given content-processing mode to the schema wildcard; the two key arguments
        /// are used only in the loop condition before the assignment.
        /// </summary>
        internal static void SetProcessContents(System.Xml.Schema.XmlSchemaAny any, System.Xml.Schema.XmlSchemaContentProcessing processing, int key1, int key2)
        {
            while ((key2 ^ key1) != 50)
            {
            }
            any.ProcessContents = processing;
        }
    }
}
