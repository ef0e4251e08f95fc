using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class GuestRecordsListScreen : Form
    {
        // Fields...
        
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form parentForm;
        private Boolean pullingTogether = true;
        private List<Guest> records;
        private List<GuestRecordRow> olvRecords;
        private Guest selectedGuest;
        private GuestRecordScreen guestRecordForm;
        private GuestSearchPopUp searchPopUpForm;
        private List<ReturnObject> returnObjectList;
        private HMLinqSQLDataContext db;
        private GuestReservationListScreen guestReservationListForm;
        private ChargeAccountScreen chargeAccountForm;
        private Boolean IDSearch = false;
        private Boolean walkUp = false;
        private int groupBookingID = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button chargeAccountButton;
        private System.Windows.Forms.Button homeButton;
        private System.Windows.Forms.Button returnButton;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.GroupBox resultsListGroupBox;
        private System.Windows.Forms.CheckBox showArchivedDataCheckBox;
        private System.Windows.Forms.Label hintLabel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button guestRecordButton;
        private System.Windows.Forms.Button newGuestButton;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle;
        private BrightIdeasSoftware.HeaderFormatStyle lastNameHeaderFormatStyle;
        private System.Windows.Forms.Button reservationsButton;
        private BrightIdeasSoftware.ObjectListView olvGuestsList;
        private BrightIdeasSoftware.OLVColumn olvLastNameColumn;
        private BrightIdeasSoftware.OLVColumn olvFirstNameColumn;
        private BrightIdeasSoftware.OLVColumn olvPostcodeColumn;
        private BrightIdeasSoftware.OLVColumn olvCountryColumn;
        private BrightIdeasSoftware.OLVColumn olvContactTelColumn;
        private BrightIdeasSoftware.OLVColumn olvFirstCheckInColumn;
        private BrightIdeasSoftware.OLVColumn olvMostRecentCheckInColumn;
        private BrightIdeasSoftware.HeaderFormatStyle listHeaderFormatStyle;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.Button filterButton;
        private BrightIdeasSoftware.OLVColumn olvIDColumn;
        private System.Windows.Forms.Button selectGuestButton;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public GuestRecordsListScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, List<ReturnObject> returnObjectList, bool walkup, int groupBookingID)
        {
            try
            {
                // Put the components of the form to their initial state...
                InitializeComponent();

                // Initialise the local Linq DataContext field...
                db = new HMLinqSQLDataContext();

                // Subscribe to the master parent form Resize event handler; so that
                // this screen resizes whenever the master form resizes itself...
                Globals.AppParentForm.Resize += new EventHandler(Master_Form_Resize);

                // Subscribe to the master form menu control...
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click
                    += new EventHandler(returnToMainScreenToolStripMenuItem_Click);

                // Subscribe to the form closing event handler of the applications' parent form...
                Globals.AppParentForm.FormClosing += new FormClosingEventHandler(Application_Parent_FormClosing);

                if (parentForm is ReservationsListScreen || parentForm is GroupBookingScreen)
                {
                    selectGuestButton.Visible = true;
                    resultsListGroupBox.Text = "Select Guest";
                    returnButton.Text = "Back";
                }

                // Set the reference to the form that called this form,
                // e.g. the instance of the main form...
                this.parentForm = parentForm;

                // Set the return-to-main-screen call-back delegate instance...
                this.masterFormCallBack = masterFormCallBack;

                // Set reference to the data capture objects...
                this.returnObjectList = returnObjectList;

                // Set the walkup property...
                this.walkUp = walkup;

                // Set the groupBookingID...
                this.groupBookingID = groupBookingID;

                // Uncheck/check show archived data checkbox...
                this.showArchivedDataCheckBox.Checked = Globals.ShowArchivedData;

                // Populate the object list view...
                PopulateGuestsObjectListView();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public GuestRecordsListScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, bool IDSearchVersion)
        {
            try
            {
                this.IDSearch = IDSearchVersion;

                // Put the components of the form to their initial state...
                InitializeComponent();

                // Initialise the local Linq DataContext field...
                db = new HMLinqSQLDataContext();

                // Subscribe to the master parent form Resize event handler; so that
                // this screen resizes whenever the master form resizes itself...
                Globals.AppParentForm.Resize += new EventHandler(Master_Form_Resize);

                // Subscribe to the master form menu control...
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click
                    += new EventHandler(returnToMainScreenToolStripMenuItem_Click);

                // Subscribe to the form closing event handler of the applications' parent form...
                Globals.AppParentForm.FormClosing += new FormClosingEventHandler(Application_Parent_FormClosing);

                returnButton.Text = "Cancel";

                // Set the reference to the form that called this form,
                // e.g. the instance of the main form...
                this.parentForm = parentForm;

                // Set the return-to-main-screen call-back delegate instance...
                this.masterFormCallBack = masterFormCallBack;

                // Uncheck/check show archived data checkbox...
                this.showArchivedDataCheckBox.Checked = Globals.ShowArchivedData;

                // Populate the object list view...
                PopulateGuestsObjectListView();

                // Initialise the buttons...
                reservationsButton.Enabled = false;
                chargeAccountButton.Enabled = false;
                deleteButton.Enabled = false;
                guestRecordButton.Text = "Select Guest";
                resultsListGroupBox.Text = "Find Guest";
                filterButton_Click(this, new System.EventArgs());
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Methods...

        /// <summary>
        /// Returns the form to its initial state of view and
        /// functionality.
        /// </summary>
        private void RestoreInitialState()
        {
            this.pullingTogether = true;
            this.walkUp = false;

            // Move the form out of view whilst it is refreshed...
            this.Location = new Point(-1500, 0);

            showArchivedDataCheckBox.Checked = Globals.ShowArchivedData;

            int selectedGuestID = 0;
            if (this.selectedGuest != null)
                selectedGuestID = this.selectedGuest.ID;

            // Update the local DBContext...
            this.db = new HMLinqSQLDataContext();

            PopulateGuestsObjectListView();
            GuestRecordsListScreen_Load(this, new EventArgs());

            // Re-Select the relevant record in the object list view...
            try
            {
                olvGuestsList.SelectedIndex = olvRecords.IndexOf(olvRecords.Find(x => x.ID == selectedGuestID));
            }
            catch (Exception) { }

            // Postionate the form...
            this.Visible = true;
            this.Enabled = true;
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        /// <summary>
        /// The callback function called from the opened servant forms.
        /// </summary>
        private void CallBackFunction(ServantFormTypes FormType, Boolean newRecord, int recordID, string strButtonText, List<ReturnObject> returnObjectList)
        {
            if (FormType == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                // return call to the main screen...
                this.masterFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);

                // Unsubscribe to the relevant event handlers...
                Globals.AppParentForm.Resize -= new EventHandler(Master_Form_Resize);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click
                    -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
                Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(Application_Parent_FormClosing);

                base.Dispose();
                return;
            }

            try
            {
                if (FormType == ServantFormTypes.GuestReservationListScreen)
                {
                    Guest returnedGuest = this.selectedGuest;

                    RestoreInitialState();

                    if (returnObjectList != null && returnObjectList.Count > 0)
                    {
                        selectGuestButton.Visible = true;
                        resultsListGroupBox.Text = "Select Guest For Booking";
                        returnButton.Text = "Cancel";
                        olvGuestsList.SelectedIndex = records.IndexOf(records.Find(x => x.ID == returnedGuest.ID));
                    }
                }
                else if (FormType == ServantFormTypes.GuestRecordScreen && newRecord)
                {
                    this.Visible = false;
                    Application.DoEvents();

                    // Pass the new record on to the calling form...
                    this.masterFormCallBack(ServantFormTypes.GuestRecordsListScreen, false, 0, "", returnObjectList);

                    Globals.AppParentForm.Resize -= new EventHandler(Master_Form_Resize);
                    Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click
                        -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
                    Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(Application_Parent_FormClosing);

                    // Close this form...
                    base.Dispose();
                }
                else
                {
                    this.db = new HMLinqSQLDataContext();
                    RestoreInitialState();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the guest records selected in the object list view.
        /// </summary>
        private void DeleteSelectedGuests()
        {
            if (olvGuestsList.SelectedIndices.Count > 0)
            {
                try
                {
                    ArrayList selectedRows = new ArrayList(olvGuestsList.SelectedObjects);
                    for (int i = 0; i < selectedRows.Count; i++)
                    {
                        GuestRecordRow row = (GuestRecordRow)selectedRows[i];
                        if (row != null)
                            db.Guests.DeleteOnSubmit(records.Find(x => x.ID == row.ID));
                    }

                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException)
                {
                    foreach (ObjectChangeConflict objectConflict in db.ChangeConflicts)
                    {
                        try
                        {
                            objectConflict.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            MessageBox.Show("The guest record could not be deleted because it has been changed by another user.", "Delete Guest", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            PopulateGuestsObjectListView();
                        }
                    }

                    try
                    {
                        db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("The selected guest records could not be deleted.", "Delete Guest Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        PopulateGuestsObjectListView();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("The selected guest records could not be deleted.", "Delete Guest Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    PopulateGuestsObjectListView();
                }
            }
        }

        /// <summary>
        /// Loads the guest records, applies the search filters and
        /// fills the object list view.
        /// </summary>
        private void PopulateGuestsObjectListView()
        {
            this.selectedGuest = null;
            this.olvRecords = new List<GuestRecordRow>();
            this.records = new List<Guest>();

            var recordsQuery = from g in db.Guests
                               orderby g.LastName
                               select g;

            List<Guest> allGuests = recordsQuery.ToList<Guest>();
            List<Guest> shownGuests = new List<Guest>();

            // Leave out the archived guests unless they are asked for...
            if (showArchivedDataCheckBox.Checked)
                shownGuests = allGuests;
            else
            {
                for (int i = 0; i < allGuests.Count; i++)
                {
                    if (!allGuests[i].Archived.Value)
                        shownGuests.Add(allGuests[i]);
                }
            }

            if (searchPopUpForm == null
                || (searchPopUpForm.idFilterTextBox.Text == ""
                    && searchPopUpForm.nameFilterTextBox.Text == ""
                    && searchPopUpForm.telFilterTextBox.Text == ""
                    && searchPopUpForm.postcodeZIPFilterTextBox.Text == ""))
            {
                this.records = shownGuests;
            }
            else
            {
                List<Guest> idMatches = new List<Guest>();
                List<Guest> nameMatches = new List<Guest>();
                List<Guest> telMatches = new List<Guest>();
                List<Guest> postcodeMatches = new List<Guest>();

                // Filter by ID...
                string idFilter = searchPopUpForm.idFilterTextBox.Text;
                if (idFilter == "")
                    idMatches = shownGuests;
                else
                {
                    for (int i = 0; i < shownGuests.Count; i++)
                    {
                        if (shownGuests[i].ID.ToString().Contains(idFilter))
                            idMatches.Add(shownGuests[i]);
                    }
                }

                // Filter by last name...
                string nameFilter = searchPopUpForm.nameFilterTextBox.Text;
                if (nameFilter == "")
                    nameMatches = idMatches;
                else
                {
                    for (int i = 0; i < idMatches.Count; i++)
                    {
                        if (idMatches[i].LastName.ToLower().Contains(nameFilter.ToLower()))
                            nameMatches.Add(idMatches[i]);
                    }
                }

                // Filter by telephone number...
                string telFilter = searchPopUpForm.telFilterTextBox.Text;
                if (telFilter == "")
                    telMatches = nameMatches;
                else
                {
                    for (int i = 0; i < nameMatches.Count; i++)
                    {
                        if ((nameMatches[i].ContactTelNumber != null && nameMatches[i].ContactTelNumber.Contains(telFilter))
                            || (nameMatches[i].SecondaryTelNumber != null && nameMatches[i].SecondaryTelNumber.Contains(telFilter)))
                            telMatches.Add(nameMatches[i]);
                    }
                }

                // Filter by postcode...
                string postcodeFilter = searchPopUpForm.postcodeZIPFilterTextBox.Text;
                if (postcodeFilter == "")
                    postcodeMatches = telMatches;
                else
                {
                    for (int i = 0; i < telMatches.Count; i++)
                    {
                        if (telMatches[i].PostcodeZIP != null && telMatches[i].PostcodeZIP.ToLower().Contains(postcodeFilter.ToLower()))
                            postcodeMatches.Add(telMatches[i]);
                    }
                }

                this.records = postcodeMatches;
            }

            List<Reservation> reservations = new List<Reservation>();
            reservations.AddRange(db.Reservations);

            this.olvRecords = new List<GuestRecordRow>();
            for (int i = 0; i < records.Count; i++)
            {
                GuestRecordRow row = new GuestRecordRow();
                row.ID = records[i].ID;
                row.Archived = records[i].Archived.Value;
                row.LastName = records[i].LastName;
                row.FirstName = records[i].FirstName;
                row.PostcodeZIP = records[i].PostcodeZIP;
                row.Country = records[i].Country;
                row.ContactTel = records[i].ContactTelNumber;

                List<Reservation> guestReservations = new List<Reservation>();
                for (int j = 0; j < reservations.Count; j++)
                {
                    if (reservations[j].GuestID == records[i].ID)
                        guestReservations.Add(reservations[j]);
                }

                // Find the extremeties of the
                // date range for the list of reservations...
                if (guestReservations.Count > 0)
                {
                    DateTime earliestDate = guestReservations[0].CheckInDate;
                    DateTime latestDate = guestReservations[0].CheckInDate;
                    for (int j = 0; j < guestReservations.Count; j++)
                    {
                        if (guestReservations[j].CheckInDate.Date < earliestDate.Date)
                            earliestDate = guestReservations[j].CheckInDate;

                        if (guestReservations[j].CheckInDate > latestDate.Date)
                            latestDate = guestReservations[j].CheckInDate;
                    }
                    row.FirstCheckIn = earliestDate;
                    row.MostRecentCheckIn = latestDate;
                }

                this.olvRecords.Add(row);
            }

            olvGuestsList.SetObjects(this.olvRecords);

            guestRecordButton.Enabled = false;
            reservationsButton.Enabled = false;
            selectGuestButton.Enabled = false;
            deleteButton.Enabled = false;

            if (searchPopUpForm == null && records.Count > 0)
                filterButton.Enabled = true;
            else
                filterButton.Enabled = false;
        }

        /// <summary>
        /// Unsubscribes from the search pop-up's controls and disposes of it.
        /// </summary>
        private void DisposeSearchPopUp()
        {
            if (searchPopUpForm != null)
            {
                searchPopUpForm.clearButton.Click -= new EventHandler(clearSearchFilters);
                searchPopUpForm.nameFilterTextBox.TextChanged -= new EventHandler(filterGuestsByLastName);
                searchPopUpForm.idFilterTextBox.TextChanged -= new EventHandler(filterGuestsByID);
                searchPopUpForm.telFilterTextBox.TextChanged -= new EventHandler(filterGuestsByTelephone);
                searchPopUpForm.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(filterGuestsByPostcode);
                searchPopUpForm.closeButton.Click -= new EventHandler(closeSearchpopUp);

                searchPopUpForm.Dispose();
                searchPopUpForm = null;
            }
        }

        private void GuestRecordsListScreen_Load(object sender, EventArgs e)
        {
            if (parentForm is MainForm)
                homeButton.Visible = false;
            else
                homeButton.Visible = true;

            this.pullingTogether = false;
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisposeSearchPopUp();

            try
            {
                // Delete any or extra/temporary unit allocation records...
                StaticMethods.DeleteAnyTempAllocationROs(returnObjectList, new HMLinqSQLDataContext());
            }
            catch (Exception)
            {
            }

            this.Visible = false;
            Application.DoEvents();

            // return call to the main screen...
            this.masterFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);

            // Unsubscribe from relevant event handlers...
            Globals.AppParentForm.Resize -= new EventHandler(Master_Form_Resize);
            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(Application_Parent_FormClosing);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);

            // Dispose of this screen...
            base.Dispose();
        }

        private void Master_Form_Resize(object sender, EventArgs e)
        {
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            if (Globals.AppParentForm.WindowState != FormWindowState.Normal)
                return;

            int width = (int)Globals.AppParentForm.ChildFormWidth + 9;
            int height = (int)Globals.AppParentForm.ChildFormHeight + 70;
            Globals.AppParentForm.Bounds = new Rectangle(0, 0, width, height);
        }

        /// <summary>
        /// Handles the event raised when the user clicks on the return button
        /// to exit this screen and go back to the calling screen.
        /// </summary>
        private void returnButton_Click(object sender, EventArgs e)
        {
            DisposeSearchPopUp();

            if (!(parentForm is GroupBookingScreen))
            {
                try
                {
                    // Delete any or extra/temporary unit allocation records...
                    StaticMethods.DeleteAnyTempAllocationROs(returnObjectList, new HMLinqSQLDataContext());
                }
                catch (Exception)
                {
                }
            }

            this.Visible = false;
            Application.DoEvents();

            this.masterFormCallBack(ServantFormTypes.GuestRecordsListScreen, false, 0, "", null);

            // Unsubscribe from relevant event handlers...
            Globals.AppParentForm.Resize -= new EventHandler(Master_Form_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(Application_Parent_FormClosing);

            // Dispose of this screen...
            base.Dispose();
        }

        /// <summary>
        /// Handles the event raised when the select-guest button
        /// is clicked.
        /// </summary> 
        private void selectGuestButton_Click(object sender, System.EventArgs e)
        {
            if (olvGuestsList.SelectedIndices.Count != 1)
                return;

            try
            {
                if (!StaticMethods.CheckDatabaseConnection(false))
                    return;

                DisposeSearchPopUp();

                GuestRecordRow selectedRow = (GuestRecordRow)olvGuestsList.SelectedObject;
                if (selectedRow == null)
                    return;

                // Extract the selected guest from the EntityContainer list using the ID of the selected
                // guest record...
                Guest guest = records.Find(x => x.ID == selectedRow.ID);

                if (IDSearch)
                {
                    this.Visible = false;
                    Application.DoEvents();

                    // Pass the selected guest back to the calling form...
                    this.masterFormCallBack(ServantFormTypes.GuestRecordsListScreen, true, guest.ID, "", null);

                    Globals.AppParentForm.Resize -= new EventHandler(Master_Form_Resize);
                    Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
                    Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(Application_Parent_FormClosing);

                    base.Dispose();
                    return;
                }

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                //display guest record form... 
                this.guestRecordForm = new GuestRecordScreen(this, new CloseServantFormCallBackDelegate(this.CallBackFunction), guest.ID, returnObjectList, walkUp, groupBookingID);
                guestRecordForm.MdiParent = Globals.AppParentForm;
                guestRecordForm.Location = new Point(0, -1000);
                guestRecordForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                guestRecordForm.Show();
                // Postionate it...
                guestRecordForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                RestoreInitialState();
            }
        }

        /// <summary>
        /// Handles the event raised when the new-guest button
        /// is clicked.
        /// </summary> 
        private void newGuestButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!StaticMethods.CheckDatabaseConnection(false))
                    return;

                DisposeSearchPopUp();

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                //display an empty guest record form... 
                this.guestRecordForm = new GuestRecordScreen(this, new CloseServantFormCallBackDelegate(this.CallBackFunction), returnObjectList, walkUp, groupBookingID);
                guestRecordForm.MdiParent = Globals.AppParentForm;
                guestRecordForm.Location = new Point(0, -1000);
                guestRecordForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                guestRecordForm.Show();
                // Postionate it...
                guestRecordForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                RestoreInitialState();
            }
        }

        /// <summary>
        /// Handles the event raised when the Show Archived Data check box's
        /// checked state is changed.
        /// </summary>
        private void showArchivedDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!pullingTogether)
                    PopulateGuestsObjectListView();
            }
            catch (Exception)
            {
            }
        }

        private void olvGuestsList_AfterSorting(object sender, BrightIdeasSoftware.AfterSortingEventArgs e)
        {
            newGuestButton.Focus();
        }

        private void olvGuestsList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (olvGuestsList.SelectedIndices.Count > 0)
                {
                    deleteButton.Enabled = true;

                    if (olvGuestsList.SelectedIndices.Count > 1)
                    {
                        guestRecordButton.Enabled = false;
                        reservationsButton.Enabled = false;
                        selectGuestButton.Enabled = false;
                        chargeAccountButton.Enabled = false;
                        return;
                    }

                    GuestRecordRow selectedRow = (GuestRecordRow)olvGuestsList.SelectedObject;
                    if (selectedRow != null)
                        this.selectedGuest = records.Find(x => x.ID == selectedRow.ID);

                    guestRecordButton.Enabled = true;
                    reservationsButton.Enabled = true;

                    // The charge account is only available to users allowed to see it...
                    if (!Globals.Security
                        || (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetAcc)))
                        chargeAccountButton.Enabled = true;
                    else
                        chargeAccountButton.Enabled = false;

                    if (returnObjectList != null && returnObjectList.Count != 0)
                        selectGuestButton.Enabled = true;
                    else
                        selectGuestButton.Enabled = false;
                }
                else
                {
                    deleteButton.Enabled = false;
                    guestRecordButton.Enabled = false;
                    reservationsButton.Enabled = false;
                    selectGuestButton.Enabled = false;
                    chargeAccountButton.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                DisposeSearchPopUp();

                DialogResult result = MessageBox.Show("Are you sure you want to delete the selected guest records?", "Delete Guest", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                    DeleteSelectedGuests();

                PopulateGuestsObjectListView();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enables the clear button whenever any search filter holds text.
        /// </summary>
        private void SetClearButtonState()
        {
            if (searchPopUpForm.nameFilterTextBox.Text != ""
                || searchPopUpForm.telFilterTextBox.Text != ""
                || searchPopUpForm.postcodeZIPFilterTextBox.Text != ""
                || searchPopUpForm.idFilterTextBox.Text != "")
                searchPopUpForm.clearButton.Enabled = true;
            else
                searchPopUpForm.clearButton.Enabled = false;
        }

        private void filterGuestsByLastName(object sender, System.EventArgs e)
        {
            try
            {
                SetClearButtonState();
                PopulateGuestsObjectListView();
                searchPopUpForm.nameFilterTextBox.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void filterGuestsByID(object sender, System.EventArgs e)
        {
            try
            {
                SetClearButtonState();
                PopulateGuestsObjectListView();
                searchPopUpForm.idFilterTextBox.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void filterGuestsByTelephone(object sender, System.EventArgs e)
        {
            try
            {
                SetClearButtonState();
                PopulateGuestsObjectListView();
                searchPopUpForm.telFilterTextBox.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void filterGuestsByPostcode(object sender, System.EventArgs e)
        {
            try
            {
                SetClearButtonState();
                PopulateGuestsObjectListView();
                searchPopUpForm.postcodeZIPFilterTextBox.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void clearSearchFilters(object sender, System.EventArgs e)
        {
            try
            {
                searchPopUpForm.nameFilterTextBox.Text = "";
                searchPopUpForm.telFilterTextBox.Text = "";
                searchPopUpForm.postcodeZIPFilterTextBox.Text = "";
                searchPopUpForm.idFilterTextBox.Text = "";
                searchPopUpForm.clearButton.Enabled = false;
                PopulateGuestsObjectListView();
            }
            catch (Exception)
            {
            }
        }

        private void closeSearchpopUp(object sender, System.EventArgs e)
        {
            try
            {
                searchPopUpForm.Hide();
                DisposeSearchPopUp();

                int selectedGuestID = 0;
                if (this.selectedGuest != null)
                    selectedGuestID = this.selectedGuest.ID;

                PopulateGuestsObjectListView();

                // Re-Select the relevant record in the object list view...
                try
                {
                    olvGuestsList.SelectedIndex = olvRecords.IndexOf(olvRecords.Find(x => x.ID == selectedGuestID));
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        public void filterButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (searchPopUpForm != null)
                    return;

                searchPopUpForm = new GuestSearchPopUp();
                searchPopUpForm.clearButton.Click += new EventHandler(clearSearchFilters);
                searchPopUpForm.nameFilterTextBox.TextChanged += new EventHandler(filterGuestsByLastName);
                searchPopUpForm.idFilterTextBox.TextChanged += new EventHandler(filterGuestsByID);
                searchPopUpForm.telFilterTextBox.TextChanged += new EventHandler(filterGuestsByTelephone);
                searchPopUpForm.postcodeZIPFilterTextBox.TextChanged += new EventHandler(filterGuestsByPostcode);
                searchPopUpForm.closeButton.Click += new EventHandler(closeSearchpopUp);

                // Scale it...
                searchPopUpForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                // Position it...
                Point parentLocation = Globals.AppParentForm.Location;
                searchPopUpForm.Location = new System.Drawing.Point(parentLocation.X + Globals.AppParentForm.ChildFormXCoord + 70,
                    parentLocation.Y + Globals.AppParentForm.ChildFormYCoord + 350);

                // Show it...
                searchPopUpForm.Show(Globals.AppParentForm);

                filterButton.Enabled = false;
            }
            catch (Exception)
            {
                searchPopUpForm.Dispose();
                searchPopUpForm = null;

                if (records.Count > 0)
                    filterButton.Enabled = true;
            }
        }

        private void reservationInfoButton_Click(object sender, System.EventArgs e)
        {
            if (olvGuestsList.SelectedIndices.Count != 1)
                return;

            try
            {
                if (!StaticMethods.CheckDatabaseConnection(false))
                    return;

                DisposeSearchPopUp();

                GuestRecordRow selectedRow = (GuestRecordRow)olvGuestsList.SelectedObject;
                if (selectedRow == null)
                    return;

                // Extract the selected guest from the EntityContainer list using the ID of the selected
                // guest record...
                this.selectedGuest = records.Find(x => x.ID == selectedRow.ID);
                this.Visible = false;
                Application.DoEvents();

                //display the guest's reservations...
                this.guestReservationListForm = new GuestReservationListScreen(this, new CloseServantFormCallBackDelegate(this.CallBackFunction), selectedGuest.ID, returnObjectList, walkUp);
                this.guestReservationListForm.MdiParent = Globals.AppParentForm;
                guestReservationListForm.Location = new Point(0, -1000);
                guestReservationListForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                // Postionate it...
                guestReservationListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                guestReservationListForm.Show();
            }
            catch (Exception)
            {
                RestoreInitialState();
            }
        }

        private void Application_Parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Delete any or extra/temporary unit allocation records...
                StaticMethods.DeleteAnyTempAllocationROs(returnObjectList, new HMLinqSQLDataContext());
            }
            catch (Exception)
            {
            }
        }

        private void chargeAccountInfoButton_Click(object sender, System.EventArgs e)
        {
            if (olvGuestsList.SelectedIndices.Count != 1)
                return;

            try
            {
                if (!StaticMethods.CheckDatabaseConnection(false))
                    return;

                DisposeSearchPopUp();

                GuestRecordRow selectedRow = (GuestRecordRow)olvGuestsList.SelectedObject;
                if (selectedRow == null)
                    return;

                // Extract the selected guest from the EntityContainer list using the ID of the selected
                // guest record...
                this.selectedGuest = records.Find(x => x.ID == selectedRow.ID);
                this.Visible = false;
                Application.DoEvents();

                this.chargeAccountForm =
                    new ChargeAccountScreen(this, new CloseServantFormCallBackDelegate(this.CallBackFunction), selectedGuest.ID);

                chargeAccountForm.MdiParent = Globals.AppParentForm;
                chargeAccountForm.Location = new Point(0, -1000);
                chargeAccountForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                chargeAccountForm.Show();
                // Postionate it...
                chargeAccountForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                RestoreInitialState();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle4 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle5 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle6 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle7 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle8 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle9 = new BrightIdeasSoftware.HeaderStateStyle();
            this.homeButton = new System.Windows.Forms.Button();
            this.chargeAccountButton = new System.Windows.Forms.Button();
            this.returnButton = new System.Windows.Forms.Button();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.resultsListGroupBox = new System.Windows.Forms.GroupBox();
            this.selectGuestButton = new System.Windows.Forms.Button();
            this.filterLabel = new System.Windows.Forms.Label();
            this.filterButton = new System.Windows.Forms.Button();
            this.reservationsButton = new System.Windows.Forms.Button();
            this.showArchivedDataCheckBox = new System.Windows.Forms.CheckBox();
            this.hintLabel = new System.Windows.Forms.Label();
            this.olvGuestsList = new BrightIdeasSoftware.ObjectListView();
            this.listHeaderFormatStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.olvIDColumn = new BrightIdeasSoftware.OLVColumn();
            this.headerFormatStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.olvLastNameColumn = new BrightIdeasSoftware.OLVColumn();
            this.lastNameHeaderFormatStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.olvFirstNameColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvPostcodeColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvCountryColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvContactTelColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvFirstCheckInColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvMostRecentCheckInColumn = new BrightIdeasSoftware.OLVColumn();
            this.infoLabel = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            this.guestRecordButton = new System.Windows.Forms.Button();
            this.newGuestButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.resultsListGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvGuestsList)).BeginInit();
            this.SuspendLayout();
            // 
            // homeButton
            // 
            this.homeButton.BackColor = System.Drawing.Color.Transparent;
            this.homeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.homeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.homeButton.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.homeButton.Image = global::HotelMaster.Properties.Resources.HomeButton;
            this.homeButton.Location = new System.Drawing.Point(825, 619);
            this.homeButton.Name = "homeButton";
            this.homeButton.Size = new System.Drawing.Size(32, 27);
            this.homeButton.TabIndex = 2;
            this.homeButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.homeButton.UseVisualStyleBackColor = false;
            this.homeButton.Click += new System.EventHandler(this.returnToMainScreenToolStripMenuItem_Click);
            // 
            // chargeAccountButton
            // 
            this.chargeAccountButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chargeAccountButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chargeAccountButton.Enabled = false;
            this.chargeAccountButton.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.chargeAccountButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chargeAccountButton.Location = new System.Drawing.Point(20, 570);
            this.chargeAccountButton.Name = "chargeAccountButton";
            this.chargeAccountButton.Size = new System.Drawing.Size(190, 26);
            this.chargeAccountButton.TabIndex = 4;
            this.chargeAccountButton.Tag = "";
            this.chargeAccountButton.Text = "Charge Account";
            this.chargeAccountButton.UseVisualStyleBackColor = false;
            this.chargeAccountButton.Click += new System.EventHandler(this.chargeAccountInfoButton_Click);
            // 
            // returnButton
            // 
            this.returnButton.AutoSize = true;
            this.returnButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.returnButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.returnButton.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.returnButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.returnButton.Location = new System.Drawing.Point(863, 619);
            this.returnButton.Name = "returnButton";
            this.returnButton.Size = new System.Drawing.Size(140, 26);
            this.returnButton.TabIndex = 1;
            this.returnButton.Text = "Return";
            this.returnButton.UseVisualStyleBackColor = false;
            this.returnButton.Click += new System.EventHandler(this.returnButton_Click);
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = global::HotelMaster.Properties.Resources.GuestRecordsIcon;
            this.logoPictureBox.Location = new System.Drawing.Point(943, 7);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(90, 62);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoPictureBox.TabIndex = 56;
            this.logoPictureBox.TabStop = false;
            // 
            // resultsListGroupBox
            // 
            this.resultsListGroupBox.Controls.Add(this.selectGuestButton);
            this.resultsListGroupBox.Controls.Add(this.filterLabel);
            this.resultsListGroupBox.Controls.Add(this.filterButton);
            this.resultsListGroupBox.Controls.Add(this.reservationsButton);
            this.resultsListGroupBox.Controls.Add(this.showArchivedDataCheckBox);
            this.resultsListGroupBox.Controls.Add(this.hintLabel);
            this.resultsListGroupBox.Controls.Add(this.olvGuestsList);
            this.resultsListGroupBox.Controls.Add(this.chargeAccountButton);
            this.resultsListGroupBox.Controls.Add(this.infoLabel);
            this.resultsListGroupBox.Controls.Add(this.deleteButton);
            this.resultsListGroupBox.Controls.Add(this.guestRecordButton);
            this.resultsListGroupBox.Controls.Add(this.newGuestButton);
            this.resultsListGroupBox.Font = new System.Drawing.Font("Times New Roman", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.resultsListGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.resultsListGroupBox.Location = new System.Drawing.Point(4, 7);
            this.resultsListGroupBox.Name = "resultsListGroupBox";
            this.resultsListGroupBox.Size = new System.Drawing.Size(999, 606);
            this.resultsListGroupBox.TabIndex = 0;
            this.resultsListGroupBox.TabStop = false;
            this.resultsListGroupBox.Text = "Guest Records";
            // 
            // selectGuestButton
            // 
            this.selectGuestButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.selectGuestButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.selectGuestButton.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.selectGuestButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.selectGuestButton.Location = new System.Drawing.Point(441, 541);
            this.selectGuestButton.Name = "selectGuestButton";
            this.selectGuestButton.Size = new System.Drawing.Size(200, 45);
            this.selectGuestButton.TabIndex = 5;
            this.selectGuestButton.Tag = "";
            this.selectGuestButton.Text = "Select Guest";
            this.selectGuestButton.UseVisualStyleBackColor = false;
            this.selectGuestButton.Visible = false;
            this.selectGuestButton.Click += new System.EventHandler(this.selectGuestButton_Click);
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.filterLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.filterLabel.Location = new System.Drawing.Point(462, 32);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(155, 13);
            this.filterLabel.TabIndex = 74;
            this.filterLabel.Text = "Search the guest records";
            // 
            // filterButton
            // 
            this.filterButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.filterButton.BackColor = System.Drawing.Color.Transparent;
            this.filterButton.BackgroundImage = global::HotelMaster.Properties.Resources.SearchButton;
            this.filterButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.filterButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.filterButton.Enabled = false;
            this.filterButton.Location = new System.Drawing.Point(517, 48);
            this.filterButton.Name = "filterButton";
            this.filterButton.Size = new System.Drawing.Size(50, 29);
            this.filterButton.TabIndex = 1;
            this.filterButton.UseVisualStyleBackColor = false;
            this.filterButton.Click += new System.EventHandler(this.filterButton_Click);
            // 
            // reservationsButton
            // 
            this.reservationsButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.reservationsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reservationsButton.Enabled = false;
            this.reservationsButton.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.reservationsButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.reservationsButton.Location = new System.Drawing.Point(20, 541);
            this.reservationsButton.Name = "reservationsButton";
            this.reservationsButton.Size = new System.Drawing.Size(190, 26);
            this.reservationsButton.TabIndex = 3;
            this.reservationsButton.Tag = "";
            this.reservationsButton.Text = "Reservations";
            this.reservationsButton.UseVisualStyleBackColor = false;
            this.reservationsButton.Click += new System.EventHandler(this.reservationInfoButton_Click);
            // 
            // showArchivedDataCheckBox
            // 
            this.showArchivedDataCheckBox.AutoSize = true;
            this.showArchivedDataCheckBox.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.showArchivedDataCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.showArchivedDataCheckBox.Location = new System.Drawing.Point(765, 0);
            this.showArchivedDataCheckBox.Name = "showArchivedDataCheckBox";
            this.showArchivedDataCheckBox.Size = new System.Drawing.Size(131, 18);
            this.showArchivedDataCheckBox.TabIndex = 0;
            this.showArchivedDataCheckBox.Text = "Show archived data";
            this.showArchivedDataCheckBox.UseVisualStyleBackColor = true;
            this.showArchivedDataCheckBox.CheckedChanged += new System.EventHandler(this.showArchivedDataCheckBox_CheckedChanged);
            // 
            // hintLabel
            // 
            this.hintLabel.AutoSize = true;
            this.hintLabel.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.hintLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.hintLabel.Location = new System.Drawing.Point(810, 72);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(169, 13);
            this.hintLabel.TabIndex = 66;
            this.hintLabel.Text = "Double-click a guest to open";
            // 
            // olvGuestsList
            // 
            this.olvGuestsList.AllColumns.Add(this.olvIDColumn);
            this.olvGuestsList.AllColumns.Add(this.olvLastNameColumn);
            this.olvGuestsList.AllColumns.Add(this.olvFirstNameColumn);
            this.olvGuestsList.AllColumns.Add(this.olvPostcodeColumn);
            this.olvGuestsList.AllColumns.Add(this.olvCountryColumn);
            this.olvGuestsList.AllColumns.Add(this.olvContactTelColumn);
            this.olvGuestsList.AllColumns.Add(this.olvFirstCheckInColumn);
            this.olvGuestsList.AllColumns.Add(this.olvMostRecentCheckInColumn);
            this.olvGuestsList.BackColor = System.Drawing.Color.White;
            this.olvGuestsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvIDColumn,
            this.olvLastNameColumn,
            this.olvFirstNameColumn,
            this.olvPostcodeColumn,
            this.olvCountryColumn,
            this.olvContactTelColumn,
            this.olvFirstCheckInColumn,
            this.olvMostRecentCheckInColumn});
            this.olvGuestsList.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.olvGuestsList.ForeColor = System.Drawing.Color.FromArgb(53, 67, 29);
            this.olvGuestsList.FullRowSelect = true;
            this.olvGuestsList.GridLines = true;
            this.olvGuestsList.HeaderUsesThemes = false;
            this.olvGuestsList.HideSelection = false;
            this.olvGuestsList.Location = new System.Drawing.Point(20, 88);
            this.olvGuestsList.Name = "olvGuestsList";
            this.olvGuestsList.ShowGroups = false;
            this.olvGuestsList.Size = new System.Drawing.Size(959, 447);
            this.olvGuestsList.TabIndex = 2;
            this.olvGuestsList.UseCompatibleStateImageBehavior = false;
            this.olvGuestsList.View = System.Windows.Forms.View.Details;
            this.olvGuestsList.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.olvGuestsList_AfterSorting);
            this.olvGuestsList.SelectionChanged += new System.EventHandler(this.olvGuestsList_SelectionChanged);
            this.olvGuestsList.DoubleClick += new System.EventHandler(this.selectGuestButton_Click);
            // 
            // listHeaderFormatStyle
            // 
            headerStateStyle1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.listHeaderFormatStyle.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.Gray;
            this.listHeaderFormatStyle.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = System.Drawing.Color.Black;
            this.listHeaderFormatStyle.Pressed = headerStateStyle3;
            // 
            // olvIDColumn
            // 
            this.olvIDColumn.AspectName = "ID";
            this.olvIDColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvIDColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvIDColumn.HeaderFormatStyle = this.headerFormatStyle;
            this.olvIDColumn.IsEditable = false;
            this.olvIDColumn.Text = "ID";
            this.olvIDColumn.Width = 65;
            // 
            // headerFormatStyle
            // 
            headerStateStyle4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle.Hot = headerStateStyle4;
            headerStateStyle5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle5.ForeColor = System.Drawing.Color.Gray;
            this.headerFormatStyle.Normal = headerStateStyle5;
            headerStateStyle6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle6.ForeColor = System.Drawing.Color.Black;
            this.headerFormatStyle.Pressed = headerStateStyle6;
            // 
            // olvLastNameColumn
            // 
            this.olvLastNameColumn.AspectName = "LastName";
            this.olvLastNameColumn.FillsFreeSpace = true;
            this.olvLastNameColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvLastNameColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvLastNameColumn.HeaderFormatStyle = this.lastNameHeaderFormatStyle;
            this.olvLastNameColumn.IsEditable = false;
            this.olvLastNameColumn.Text = "Last Name";
            this.olvLastNameColumn.Width = 160;
            // 
            // lastNameHeaderFormatStyle
            // 
            headerStateStyle7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle7.ForeColor = System.Drawing.Color.Black;
            this.lastNameHeaderFormatStyle.Hot = headerStateStyle7;
            headerStateStyle8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle8.ForeColor = System.Drawing.Color.Black;
            this.lastNameHeaderFormatStyle.Normal = headerStateStyle8;
            headerStateStyle9.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle9.ForeColor = System.Drawing.Color.Black;
            this.lastNameHeaderFormatStyle.Pressed = headerStateStyle9;
            // 
            // olvFirstNameColumn
            // 
            this.olvFirstNameColumn.AspectName = "FirstName";
            this.olvFirstNameColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvFirstNameColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvFirstNameColumn.HeaderFormatStyle = this.headerFormatStyle;
            this.olvFirstNameColumn.IsEditable = false;
            this.olvFirstNameColumn.Text = "First Name";
            this.olvFirstNameColumn.Width = 110;
            // 
            // olvPostcodeColumn
            // 
            this.olvPostcodeColumn.AspectName = "PostcodeZIP";
            this.olvPostcodeColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvPostcodeColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvPostcodeColumn.HeaderFormatStyle = this.headerFormatStyle;
            this.olvPostcodeColumn.IsEditable = false;
            this.olvPostcodeColumn.Text = "Postcode/ZIP";
            this.olvPostcodeColumn.Width = 150;
            // 
            // olvCountryColumn
            // 
            this.olvCountryColumn.AspectName = "Country";
            this.olvCountryColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvCountryColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvCountryColumn.HeaderFormatStyle = this.headerFormatStyle;
            this.olvCountryColumn.IsEditable = false;
            this.olvCountryColumn.Text = "Country";
            this.olvCountryColumn.Width = 130;
            // 
            // olvContactTelColumn
            // 
            this.olvContactTelColumn.AspectName = "ContactTel";
            this.olvContactTelColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvContactTelColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvContactTelColumn.HeaderFormatStyle = this.headerFormatStyle;
            this.olvContactTelColumn.IsEditable = false;
            this.olvContactTelColumn.Text = "Telephone";
            this.olvContactTelColumn.Width = 110;
            // 
            // olvFirstCheckInColumn
            // 
            this.olvFirstCheckInColumn.AspectName = "FirstCheckIn";
            this.olvFirstCheckInColumn.AspectToStringFormat = "{0:d}";
            this.olvFirstCheckInColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvFirstCheckInColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvFirstCheckInColumn.HeaderFormatStyle = this.headerFormatStyle;
            this.olvFirstCheckInColumn.IsEditable = false;
            this.olvFirstCheckInColumn.Text = "First Stay";
            this.olvFirstCheckInColumn.Width = 93;
            // 
            // olvMostRecentCheckInColumn
            // 
            this.olvMostRecentCheckInColumn.AspectName = "MostRecentCheckIn";
            this.olvMostRecentCheckInColumn.AspectToStringFormat = "{0:d}";
            this.olvMostRecentCheckInColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvMostRecentCheckInColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvMostRecentCheckInColumn.HeaderFormatStyle = this.headerFormatStyle;
            this.olvMostRecentCheckInColumn.IsEditable = false;
            this.olvMostRecentCheckInColumn.Text = "Last Stay";
            this.olvMostRecentCheckInColumn.Width = 90;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.infoLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.infoLabel.Location = new System.Drawing.Point(470, 570);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(150, 15);
            this.infoLabel.TabIndex = 64;
            this.infoLabel.Text = "Select one or more guests";
            // 
            // deleteButton
            // 
            this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteButton.Enabled = false;
            this.deleteButton.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.deleteButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.deleteButton.Location = new System.Drawing.Point(849, 570);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(130, 26);
            this.deleteButton.TabIndex = 7;
            this.deleteButton.Text = "Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // guestRecordButton
            // 
            this.guestRecordButton.Enabled = false;
            this.guestRecordButton.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.guestRecordButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.guestRecordButton.Location = new System.Drawing.Point(441, 541);
            this.guestRecordButton.Name = "guestRecordButton";
            this.guestRecordButton.Size = new System.Drawing.Size(200, 26);
            this.guestRecordButton.TabIndex = 2;
            this.guestRecordButton.Text = "Guest Record";
            this.guestRecordButton.UseVisualStyleBackColor = true;
            this.guestRecordButton.Click += new System.EventHandler(this.selectGuestButton_Click);
            // 
            // newGuestButton
            // 
            this.newGuestButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.newGuestButton.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.newGuestButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.newGuestButton.Location = new System.Drawing.Point(849, 541);
            this.newGuestButton.Name = "newGuestButton";
            this.newGuestButton.Size = new System.Drawing.Size(130, 26);
            this.newGuestButton.TabIndex = 6;
            this.newGuestButton.Text = "New Guest";
            this.newGuestButton.UseVisualStyleBackColor = true;
            this.newGuestButton.Click += new System.EventHandler(this.newGuestButton_Click);
            // 
            // GuestRecordsListScreen
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1015, 653);
            this.ControlBox = false;
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.resultsListGroupBox);
            this.Controls.Add(this.returnButton);
            this.Controls.Add(this.homeButton);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuestRecordsListScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Guest Records";
            this.Load += new System.EventHandler(this.GuestRecordsListScreen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.resultsListGroupBox.ResumeLayout(false);
            this.resultsListGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvGuestsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal static void SetUseCompatibleStateImageBehavior(ListView listView, bool value, int key1, int key2)
        {
            while ((key2 ^ key1) != 41)
            {
            }
            listView.UseCompatibleStateImageBehavior = value;
        }
    }
}
