/*
 * Shows one guest's reservations in an ObjectListView inside the application's MDI parent, and
 * sends the user on to the reservation record screen or the stay checker dialog. The constructor
 * loads the guest and builds display rows from a LINQ to SQL data context. Each child screen
 * opened here receives ReloadForm as its callback, and ReloadForm either closes this screen or
 * rebuilds it through RefreshFormData. The form hides itself before opening a child and is shown
 * again by RefreshFormData. It subscribes to three events of Globals.AppParentForm, and each path
 * that disposes it removes those handlers first and then hands control back through the parent
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.Properties;
using System.Drawing;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GuestReservationListScreen : Form
    {
        #region Form Controls

        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.BindingSource reservationRowBindingSource;
        private System.Windows.Forms.GroupBox guestGroupBox;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Button cancelReservationButton;
        private System.Windows.Forms.Button openGuestAccountScreenButton;
        private System.Windows.Forms.Button addResButton;
        private System.Windows.Forms.Label reservationsLabel;
        private BrightIdeasSoftware.ObjectListView guestAccountsGridView;
        private BrightIdeasSoftware.OLVColumn idColumn;
        private BrightIdeasSoftware.OLVColumn checkInDateColumn;
        private BrightIdeasSoftware.OLVColumn checkOutDateColumn;
        private BrightIdeasSoftware.OLVColumn numNightsColumn;
        private BrightIdeasSoftware.OLVColumn mainUnitColumn;
        private BrightIdeasSoftware.OLVColumn numUnitsColumn;
        private BrightIdeasSoftware.OLVColumn statusColumn;
        private System.Windows.Forms.TextBox firstName;
        private System.Windows.Forms.TextBox lastName;
        private System.Windows.Forms.TextBox titleBox;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox guestIDBox;
        private System.Windows.Forms.Label guestIDLabel;
        private System.Windows.Forms.PictureBox headerPictureBox;
        private BrightIdeasSoftware.OLVColumn paymentStatusColumn;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle1;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle2;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle3;

        #endregion

        #region Declaratiosn

        Form callingAppParentForm;
        /// <summary>
        /// Callback to the screen that opened this one. It is called with a ServantFormTypes value,
        /// a message and a return-object list whenever this screen closes itself.
        /// </summary>
        CloseServantFormCallBackDelegate myParentCallBack;
        Guest selectedGuest;
        /// <summary>
        /// Display rows bound to the grid, built in the same order as allReservations, so an index
        /// into this list matches the reservation at that index.
        /// </summary>
        List<ReservationRow> listedReservations;
        /// <summary>
        /// After InitializeScreenObjectList this holds only the selected guest's reservations,
        /// newest check-in first, not every reservation; all ID lookups for the selected row search
        /// this list.
        /// </summary>
        List<Reservation> allReservations;
        ReservationRecordScreen newReservationsScreen;
        StayCheckerDialog stayCheckerDialog;
        /// <summary>
        /// Data context for every query on this screen. It is replaced by a new instance on each
        /// reload, so reloaded rows are not served from entities the previous context already
        /// tracked.
        /// </summary>
        HMLinqSQLDataContext callingDC;
        /// <summary>
        /// Return objects handed in by the caller. They are passed back on return and given to
        /// DeleteAnyTempAllocationROs on going home or closing the application.
        /// </summary>
        List<ReturnObject> callingReturnObjectList;
        /// <summary>
        /// Set to true on any return from the reservation record screen; Reload_Click uses it to
        /// choose the message it sends back.
        /// </summary>
        bool reservationsWereCancelled;
        /// <summary>
        /// Starts as the walkup argument, is cleared by RefreshFormData, and is forwarded to the
        /// ReservationRecordScreen opened after the stay checker.
        /// </summary>
        Boolean newResWasJustCreated;
        /// <summary>
        /// Reservation behind the current single selection, set by the SelectionChanged handler;
        /// RefreshFormData uses its ID to reselect the same row after reloading.
        /// </summary>
        Reservation reservationToEdit;


        #endregion

        /******************************************************************
         *  CONSTRUCTOR
         * ****************************************************************/
        #region Constructor

        public GuestReservationListScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int guestID, List<ReturnObject> returnObjectList, bool walkup)
        {

            // The designer controls must exist before the event wiring and the text box filling
            // below touch them.
            InitializeComponent();

            #region Initialize report DC and ReturnObject List

            callingDC = new HMLinqSQLDataContext();

            #endregion

            #region AppParentForm - Event Handlers

            // These subscriptions hold a reference to this form on the application's parent form,
            // so each path that disposes this screen removes all three first.
            Globals.AppParentForm.SizeChanged += new System.EventHandler(this.Application_FormSizeChanged);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new System.EventHandler(this.ReturnToMainScreen_Click);
            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(this.Application_FormClosing);

            #endregion


            callingAppParentForm = parentForm;
            myParentCallBack = masterFormCallBack;
            callingReturnObjectList = returnObjectList;
            newResWasJustCreated = walkup;


            // Single throws when no guest, or more than one guest, has the ID, which sends control
            // to the catch below.
            try
            {
                // Get the selected guest
                selectedGuest = (from guest in callingDC.Guests where guest.ID == guestID select guest).Single();

                // Populate the selected guest textBoxes
                PopulateComboBoxesAndTextBoxes();

                // Fill the reports form object lists with the needed elements
                InitializeScreenObjectList();

            }
            catch (Exception)
            {
                // On failure the constructor stops here, so the grid stays empty and the add
                // button keeps its designer state.
                MessageBox.Show("Cannot find the selected guest. The guest may have been deleted.", "Guest Account List Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Disable the new reservation button if there is unresolved ROs - meaning a new res or walkup was attemted
            if (returnObjectList != null)
            {
                // A non-empty list means the caller still holds return objects, so no second new
                // reservation can be started from here; a null or empty list leaves the button
                // enabled.
                if (returnObjectList.Count > 0)
                {
                    addResButton.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Managed components are released only on an explicit dispose (disposing true), not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        /******************************************************************
         *  REFRESH FORM DATA FUNCTIONS
         * ****************************************************************/
        #region Refresh Form Data Functions

        private void RefreshFormData()
        {
            // Move the screen out of sight while the data is reloaded
            this.Location = new System.Drawing.Point(-1500, 0);

            // First store the id of the selected row
            int selectedID = 0;
            // After a reload, false rather than the original walkup flag is forwarded to any
            // record screen opened from a stay-checker return.
            newResWasJustCreated = false;
            // With no edit target, selectedID stays 0, which matches no row unless a reservation
            // has ID 0.
            if (reservationToEdit != null)
            {
                selectedID = reservationToEdit.ID;
            }


            // A fresh context must be in place before the text boxes and row lists below are
            // rebuilt from it.
            callingDC = new HMLinqSQLDataContext();
            PopulateComboBoxesAndTextBoxes();
            InitializeScreenObjectList();


            try
            {
                // Find returns null when the reservation is gone, and IndexOf(null) then yields
                // -1; any exception from the grid is swallowed, so a failed reselect never stops
                // the refresh.
                guestAccountsGridView.SelectedIndex = listedReservations.IndexOf(listedReservations.Find(r => r.ID == selectedID));
            }
            catch (Exception) { }


            this.Visible = true;
            this.Enabled = true;

            // Processes pending window messages while the form is still off-screen, before it is
            // moved back to the child coordinates.
            Application.DoEvents();

            // set the secreen X,Y coords
            this.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

        }
        

        /// <summary>
        /// Rebuilds allReservations and listedReservations from callingDC and rebinds the grid;
        /// selectedGuest must already be set. Every reservation is loaded and filtered in memory by
        /// GuestID, then the guest's reservations are sorted by CheckInDate descending so the
        /// latest stay is listed first.
        /// </summary>
        private void InitializeScreenObjectList()
        {

            #region Object Lists

            // Create Reservation row objects based on the fetched reservations of the selected guest

            allReservations = new List<Reservation>();
            allReservations.AddRange(callingDC.Reservations);

            List<Reservation> filteredResList = new List<Reservation>();
            for (int i = 0; i < allReservations.Count; i++)
            {

                // A null GuestID would make the int cast below throw, so such reservations are
                // skipped.
                if (allReservations[i].GuestID == null) { continue; }

                if ((int)allReservations[i].GuestID == selectedGuest.ID)
                {

                    filteredResList.Add(allReservations[i]);
                }
            }

            // sort the reservatiosn by date
            allReservations = (from resi in filteredResList orderby resi.CheckInDate descending select resi).ToList();


            listedReservations = new List<ReservationRow>();

            ReservationRow thisRow;

            for (int i = 0; i < allReservations.Count; i++)
            {
                thisRow = new ReservationRow();

                thisRow.ID = allReservations[i].ID;
                thisRow.CheckInDate = allReservations[i].CheckInDate;
                thisRow.CheckOutDate = allReservations[i].CheckOutDate;
                // Only the date parts are subtracted, so a check-in at 15:00 and a check-out at
                // 11:00 two days later gives 2 nights, not 1.
                thisRow.NumNights = (allReservations[i].CheckOutDate.Date - allReservations[i].CheckInDate.Date).Days;

                try
                {
                    // The cast throws for a null MainUnit and Single throws for a missing unit;
                    // both are swallowed, and the row keeps its default MainUnit.
                    thisRow.MainUnit = (from unit in callingDC.Units where unit.ID == (int)allReservations[i].MainUnit select unit).Single().Name;
                }
                catch (Exception) { }
                
                // Main Unit is used at Unit List Screen - the BD stores only the MainUnit

                thisRow.NumUnits = (int)allReservations[i].NumRooms;
                thisRow.Status = allReservations[i].Status;
                thisRow.PaymentStatus = allReservations[i].PaymentStatus;

                listedReservations.Add(thisRow);
            }


            // SetObjects replaces the grid's contents with the freshly built rows.
            guestAccountsGridView.SetObjects(listedReservations);


            #endregion

        }

        /// <summary>
        /// Fills the guest text boxes from selectedGuest. The title lookup runs in its own try, so
        /// a failed lookup only leaves titleBox as it was; a null Title also leaves titleBox
        /// untouched, so a refresh keeps any earlier text.
        /// </summary>
        private void PopulateComboBoxesAndTextBoxes()
        {
            // Text Boxes
            firstName.Text = selectedGuest.FirstName;
            lastName.Text = selectedGuest.LastName;
            guestIDBox.Text = selectedGuest.ID.ToString();

            try
            {
                // Set the The Title text box
                string selectedTitle;
                if (selectedGuest.Title != null)
                {
                    // The matching Title's ToString result is compared with "Dr."; for that entry
                    // the guest's OtherTitle is shown instead.
                    selectedTitle = (from title in callingDC.Titles where title.ID == (int)selectedGuest.Title select title).Single().ToString();

                    if (selectedTitle == "Dr.")
                    {
                        selectedTitle = selectedGuest.OtherTitle;
                    }

                    titleBox.Text = selectedTitle;
                }

            }
            catch (Exception) { }

        }

        #endregion


        /******************************************************************
         * PAGE MANAGEMENT FUNCTIONS
         * ****************************************************************/
        #region Application MEMebrs


        private void ReloadForm(ServantFormTypes typeParam, bool newReservation, int resIDDirectSelect, string msg, List<ReturnObject> reservationROs)
        {

            // Return to the main screen if requested or if the database connection was lost

            if (typeParam == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                // HomeButton or a failed connection check closes this screen. The parent is told
                // to go home with the ConnectionTimedOut message in either case, the global
                // handlers are removed, and the form disposes itself.
                myParentCallBack(ServantFormTypes.HomeButton, false, 0, Resources.ConnectionTimedOut, null);

                #region Application Event handler bindings

                Globals.AppParentForm.SizeChanged -= new System.EventHandler(this.Application_FormSizeChanged);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new System.EventHandler(this.ReturnToMainScreen_Click);

                Globals.AppParentForm.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.Application_FormClosing);

                #endregion

                // The handlers are removed before Dispose, so the parent form no longer calls into
                // this instance once it is disposed.
                this.Dispose();
                return;
            }


            try
            {
                // Check if the secreen that was left was RecordReservationScreen
                if (typeParam == ServantFormTypes.ReservationRecordScreen)
                {
                    // A fresh context, so the deletion below and the refresh see the record
                    // screen's saved changes.
                    callingDC = new HMLinqSQLDataContext();

                    // Process the directly selected reservation ID and return status
                    if (newReservation == true)
                    {
                        try
                        {
                            // When newReservation is true, the reservation with resIDDirectSelect
                            // is deleted. If no reservation has that ID, Single throws and the
                            // delete is skipped silently.
                            callingDC.Reservations.DeleteOnSubmit(callingDC.Reservations.AsEnumerable().Single(res => res.ID == resIDDirectSelect));
                            callingDC.SubmitChanges();

                        }
                        catch (Exception) { }
                    }

                    // Set on every return from the record screen, whether or not anything was
                    // deleted.
                    reservationsWereCancelled = true;

                    // Reload the form Data
                    RefreshFormData();
                }


                // if this is a return from the stay checker go to the new reservation, otherwise just re-load
                if (typeParam == ServantFormTypes.StayChecker)
                {
                    // Only a stay-checker return with newReservation true and a non-null
                    // return-object list opens a new record screen for selectedGuest; any other
                    // stay-checker return just reloads. Types other than these two leave the
                    // screen as it is.
                    if (newReservation && reservationROs != null)
                    {

                        try
                        {
                            if (!StaticMethods.CheckDatabaseConnection(false))
                            {
                                return;
                            }

                            // Hidden before the child is built; DoEvents lets the hide be
                            // processed first.
                            this.Visible = false;
                            Application.DoEvents();

                            // create the reservation record screen object
                            newReservationsScreen = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(ReloadForm), selectedGuest, reservationROs, newResWasJustCreated, 0);

                            newReservationsScreen.MdiParent = Globals.AppParentForm;
                            // The child is shown off-screen and scaled, and only then moved into
                            // the child area, so it does not appear in view at its unscaled size.
                            newReservationsScreen.Location = new System.Drawing.Point(0, -1000);

                            // set the screen size/scale factor to that of the parent form
                            newReservationsScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                            // Display the screen
                            newReservationsScreen.Show();

                            // set the secreen X,Y coords
                            newReservationsScreen.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

                        }
                        catch (Exception)
                        {
                            // Any failure while opening the child brings this screen back through
                            // a full refresh.
                            RefreshFormData();
                        }
                    }
                    else
                    {
                        RefreshFormData();
                    }
                }
            }
            catch (Exception) { }

        }

        #endregion


        /******************************************************************
         *  Highlighter - enables the buttons according to the selected reservation
         * ****************************************************************/
        #region

        private void guestAccountsGridView_SelectionChanged(object sender, EventArgs e)
        {

            // Enables the open button only when exactly one row is selected, and the cancel button
            // only when that row's reservation is Unconfirmed or Confirmed. Statuses are stored as
            // strings, so they are compared with the enum names.
            try
            {
                var selectedItems = guestAccountsGridView.SelectedObjects;

                if (selectedItems.Count == 1)
                {
                    openGuestAccountScreenButton.Enabled = true;

                    try
                    {
                        ReservationRow selectedRow = (ReservationRow)guestAccountsGridView.SelectedObject;

                        if (selectedRow != null)
                        {
                            // If no reservation matches, Find returns null and reading Status
                            // throws, which the inner catch turns into a disabled cancel button.
                            reservationToEdit = allReservations.Find(r => r.ID == selectedRow.ID);

                            // Only unconfirmed and confirmed reservations can be cancelled
                            if (reservationToEdit.Status == ReservationStatus.Unconfirmed.ToString() || reservationToEdit.Status == ReservationStatus.Confirmed.ToString())
                            {
                                cancelReservationButton.Enabled = true;
                            }
                            else
                            {
                                cancelReservationButton.Enabled = false;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        cancelReservationButton.Enabled = false;
                    }
                }
                else
                {
                    // With zero or several rows selected, both buttons are disabled.
                    cancelReservationButton.Enabled = false;
                    openGuestAccountScreenButton.Enabled = false;
                }

            }
            catch (Exception)
            {
            }

        }

        private void guestAccountsGridView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            // Moves focus off the grid to the add button after each sort.
            addResButton.Focus();
        }

        #endregion


        /******************************************************************
         *  BUTTON CLICK FUNCTIONS
         * ****************************************************************/
        #region Button Click and Related Functions

        private void openGuestAccountScreenButton_Click(object sender, EventArgs e)
        {
            // Opens the record screen for the selected reservation, but only with exactly one row
            // selected and a live connection. Any exception, including one caused by a null from
            // Find, brings this screen back through RefreshFormData.
            if (guestAccountsGridView.SelectedObjects.Count == 1)
            {
                try
                {
                    // Return if the connection timed out
                    if (!StaticMethods.CheckDatabaseConnection(false))
                    {
                        return;
                    }

                    ReservationRow selectedRow = (ReservationRow)guestAccountsGridView.SelectedObject;

                    if (selectedRow != null)
                    {
                        Reservation selectedReservation = allReservations.Find(r => r.ID == selectedRow.ID);

                        this.Visible = false;
                        Application.DoEvents();

                        newReservationsScreen = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(ReloadForm), 0, selectedReservation.ID, 0, 0, false, false);

                        newReservationsScreen.MdiParent = Globals.AppParentForm;
                        newReservationsScreen.Location = new System.Drawing.Point(0, -1000);
                        newReservationsScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        newReservationsScreen.Show();

                        newReservationsScreen.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                    }
                }
                catch (Exception)
                {
                    RefreshFormData();
                }
            }
        }

        /// <summary>
        /// Exceptions thrown outside CancelSelectedReservation's inner try, such as a failed cast
        /// of the selected object, are swallowed here.
        /// </summary>
        private void cancelReservationButton_Click(object sender, EventArgs e)
        {
            try
            {
                CancelSelectedReservation();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Cancelling goes through the record screen. It is opened for the selected reservation
        /// with the same arguments the open button uses, then its cancel handler is invoked
        /// directly; the application menus are disabled before the screen is opened.
        /// </summary>
        private void CancelSelectedReservation()
        {
            if (guestAccountsGridView.SelectedObjects.Count == 1)
            {
                ReservationRow selectedRow = (ReservationRow)guestAccountsGridView.SelectedObject;

                if (selectedRow != null)
                {
                    // The placeholder is replaced by Find's result. If Find returns null, reading
                    // ID below throws and the catch refreshes this screen.
                    Reservation selectedReservation = new Reservation();
                    try
                    {
                        selectedReservation = allReservations.Find(r => r.ID == selectedRow.ID);
                    }
                    catch (Exception) { }

                    try
                    {
                        Globals.AppParentForm.DisableMenus();
                        this.Visible = false;
                        Application.DoEvents();

                        newReservationsScreen = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(ReloadForm), 0, selectedReservation.ID, 0, 0, false, false);

                        newReservationsScreen.MdiParent = Globals.AppParentForm;
                        newReservationsScreen.Location = new System.Drawing.Point(0, -1000);
                        newReservationsScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        newReservationsScreen.Show();
                        // The record screen's cancel handler is called only after that screen has
                        // been shown and placed in the child area.
                        newReservationsScreen.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

                        // Start the cancellation on the reservation record screen
                        newReservationsScreen.cancelReservationButton_Click(this, new EventArgs());
                    }
                    catch (Exception)
                    {
                        RefreshFormData();
                    }
                }
            }
        }

        /// <summary>
        /// Public, so it can be called from outside as well as by the button. The stay checker
        /// opens as an owned window of AppParentForm rather than an MDI child, and receives
        /// ReloadForm as its callback.
        /// </summary>
        public void addResButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Return if the connection timed out
                if (!StaticMethods.CheckDatabaseConnection(false))
                {
                    return;
                }

                this.Visible = false;
                Application.DoEvents();

                stayCheckerDialog = new StayCheckerDialog(this, new CloseServantFormCallBackDelegate(ReloadForm), false, false);
                stayCheckerDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                // Owned windows use screen coordinates, so the parent's Location is added; with
                // the parent at (100, 50) and child coordinates (0, 30), the dialog lands at (140,
                // 120), 40 pixels right of and below the child area.
                stayCheckerDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40,
                    Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);

                stayCheckerDialog.Show(Globals.AppParentForm);
            }
            catch (Exception)
            {
                RefreshFormData();
            }
        }

        /// <summary>
        /// Hands control back to the opener with GuestReservationListScreen and the unchanged
        /// return-object list. The message is empty when reservationsWereCancelled is set and the
        /// ReservationDeletionFailed resource otherwise; the global handlers are then removed and
        /// the form disposes itself.
        /// </summary>
        private void Reload_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            Application.DoEvents();

            if (reservationsWereCancelled)
            {
                myParentCallBack(ServantFormTypes.GuestReservationListScreen, false, 0, "", callingReturnObjectList);
            }
            else
            {
                myParentCallBack(ServantFormTypes.GuestReservationListScreen, false, 0, Resources.ReservationDeletionFailed, callingReturnObjectList);
            }


            #region Application Event handler bindings

            // Removing with a new delegate instance works because delegates compare equal by
            // target and method.
            Globals.AppParentForm.SizeChanged -= new System.EventHandler(this.Application_FormSizeChanged);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new System.EventHandler(this.ReturnToMainScreen_Click);

            Globals.AppParentForm.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.Application_FormClosing);

            #endregion

            this.Dispose();

        }

        // Delete temp unit allocations and sumbit RO - in case of no return to calling form event was triggered
        private void ReturnToMainScreen_Click(object sender, EventArgs e)
        {


            // Temporary allocation return objects are deleted with a fresh context before leaving;
            // failures are ignored so the move home still happens.
            try
            {
                StaticMethods.DeleteAnyTempAllocationROs(callingReturnObjectList, new HMLinqSQLDataContext());
            }
            catch (Exception) { }


            this.Visible = false;
            Application.DoEvents();

            // The parent receives HomeButton with a null list, so the return objects are not
            // passed on.
            myParentCallBack(ServantFormTypes.HomeButton, false, 0, Resources.ReservationDeletionFailed, null);


            #region Application Event handler bindings

            Globals.AppParentForm.SizeChanged -= new System.EventHandler(this.Application_FormSizeChanged);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new System.EventHandler(this.ReturnToMainScreen_Click);

            Globals.AppParentForm.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.Application_FormClosing);

            #endregion

            this.Dispose();

        }

        // Event Handlers for the parent form
        private void Application_FormSizeChanged(object sender, EventArgs e)
        {
            // set the secreen X,Y coords
            this.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            // Restore the parent form size when it is not maximized or minimized
            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                // Keeps this screen at the child origin on every parent resize. In Normal state
                // the parent is reset to the screen origin at the child size plus fixed margins,
                // so a 1000 by 700 child area gives parent bounds of 1009 by 770.
                Globals.AppParentForm.Bounds = new System.Drawing.Rectangle(0, 0, (int)Globals.AppParentForm.ChildFormWidth + 9, (int)Globals.AppParentForm.ChildFormHeight + 70);
            }
        }

        // Delete temp unit allocations when the application is closed
        private void Application_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs when the application closes, removing any temporary allocations listed in
            // callingReturnObjectList through callingDC; errors are swallowed, and closing is not
            // cancelled.
            try
            {
                StaticMethods.DeleteAnyTempAllocationROs(callingReturnObjectList, callingDC);
            }
            catch (Exception) { }
        }

        #endregion


        internal static void AddItem(System.Collections.ArrayList list, object item, int key1, int key2)
        {
            while ((key2 ^ key1) != 6)
            {
            }
            list.Add(item);
        }

        internal static int GetWidth(Control control, int key1, int key2)
        {
            while ((key2 ^ key1) != 37)
            {
            }
            return control.Width;
        }
    }

}
