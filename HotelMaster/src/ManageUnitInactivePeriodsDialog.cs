/*
 * Lists unit inactive periods from a LINQ to SQL data context and lets the user add, edit and
 * delete them through a detail panel under the list. Both constructors fill the unit combo and the
 * units list, then load the list rows; PopulateLists reloads from the database and resets the
 * detail controls each time. The addingNew flag decides whether "All Units" sits at combo index 0,
 * which shifts every index into units by one. Save validates availability through
 * StaticMethods.CheckAvailableUnits, submits through DBSubmit with conflict handling, then
 * reloads. Done or Close reports back through the master form callback and disposes the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class ManageUnitInactivePeriodsDialog : Form
    {
        //fields

        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form parentForm;
        /// <summary>
        /// One context serves the whole dialog, so the entities in inactivePeriods and units, and
        /// the changes made to them, all belong to it and go out on its SubmitChanges.
        /// </summary>
        private HMLinqSQLDataContext dc;
        /// <summary>
        /// Entities behind the rows on screen; rows map back to them by ID.
        /// </summary>
        private List<UnitInactivePeriod> inactivePeriods;
        /// <summary>
        /// Display rows bound to ipViewList; each row's ipID links it to an entry in
        /// inactivePeriods.
        /// </summary>
        private List<IPRow> ipLVRows;
        /// <summary>
        /// Set only while exactly one row is selected; a save in edit mode writes into this entity,
        /// and PopulateLists clears it.
        /// </summary>
        private UnitInactivePeriod uIPToEdit;
        /// <summary>
        /// Same order as the unit names in cmbUnit, but when addingNew the combo has "All Units"
        /// first, so combo index i maps to units[i - 1].
        /// </summary>
        private List<Unit> units;
        /// <summary>
        /// True between New and a save or row selection; it controls the "All Units" entry and how
        /// combo indexes are read.
        /// </summary>
        private bool addingNew;

        public ManageUnitInactivePeriodsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            dc = new HMLinqSQLDataContext();

            // The close button caption changes when the owner is not a ParentForm.
            if (!(parentForm is ParentForm))
            {
                btnViewInactivePeriods.Text = "Close";
            }
           
            PopulateUndoRedoDomains();
            PopulateLists();
        }

        public ManageUnitInactivePeriodsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int thisInactivePeriodID)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            dc = new HMLinqSQLDataContext();

            if (!(parentForm is ParentForm))
            {
                btnViewInactivePeriods.Text = "Close";
            }
           
            PopulateUndoRedoDomains();
            PopulateLists();
            // Runs after the lists are filled so ipLVRows exists; if the ID is not among the shown
            // rows, Find returns null, IndexOf gives -1 and the selection is cleared.
            SelectUnitInactivePeriod(thisInactivePeriodID);
        }

        private void PopulateLists()
        {
            this.inactivePeriods = new List<UnitInactivePeriod>();

            // Ordering by UnitID keeps periods of the same unit together before any sort by the
            // user.
            var allIP = from cIP
                              in dc.UnitInactivePeriods
                        orderby cIP.UnitID
                        select cIP;

            if (chkShowAll.Checked)
            {
                this.inactivePeriods = allIP.ToList();
            }
            else
            {
                List<UnitInactivePeriod> allIPList = allIP.ToList();

                //Only current and future periods of units that are not archived
                for (int x = 0; x < allIPList.Count; x++)
                {
                    // A period ending today still counts as current, and periods of archived units
                    // are hidden unless the checkbox is ticked.
                    if (allIPList[x].EndDate.Date >= DateTime.Today.Date && !allIPList[x].Unit.Archived.Value)
                    {
                        this.inactivePeriods.Add(allIPList[x]);
                    }
                }
            }
            
            this.ipLVRows = new List<IPRow>();

            for (int x = 0; x < this.inactivePeriods.Count; x++)
            {
                IPRow ipRow = new IPRow();

                ipRow.ipID = this.inactivePeriods[x].ID;
                ipRow.UnitName = this.inactivePeriods[x].Unit.Name;
                ipRow.StartDate = this.inactivePeriods[x].StartDate.Date;
                ipRow.EndDate = this.inactivePeriods[x].EndDate.Date;
                // Nights are whole days between the dates, so a start on the 3rd and an end on the
                // 7th shows 4.
                ipRow.NumNights = (this.inactivePeriods[x].EndDate.Date - this.inactivePeriods[x].StartDate.Date).Days;

                ipLVRows.Add(ipRow);                 
            }

            // Rebinding replaces any previous rows; the detail panel is then reset and the edit
            // target dropped so a later save cannot write to a stale entity.
            ipViewList.SetObjects(ipLVRows);
            DisableControls();
            this.uIPToEdit = null;
            btnViewInactivePeriods.Focus();
        }

        private void SelectUnitInactivePeriod(int unitInactivePeriodID)
        {
            try
            {
                ipViewList.SelectedIndex = this.ipLVRows.IndexOf(this.ipLVRows.Find(c => c.ipID == unitInactivePeriodID));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Rebuilds cmbUnit and units together from the database so their indexes stay aligned,
        /// with the offset described on the units field when addingNew.
        /// </summary>
        private void PopulateUndoRedoDomains()
        {
            //UNIT
            this.cmbUnit.Items.Clear();

            if (this.addingNew)
            {
                this.cmbUnit.Items.Add("All Units");
            }

            this.units = new List<Unit>();
            var allUnits = dc.Units.Select(c => c);

            if (chkShowAll.Checked)
            {
                this.units = allUnits.ToList();
            }
            else
            {
                List<Unit> allUnitsList = allUnits.ToList();

                for (int x = 0; x < allUnitsList.Count; x++)
                {
                    // Archived units are left out of the picklist unless the checkbox is ticked.
                    if (allUnitsList[x].Archived.Value)
                    {
                        continue;
                    }

                    this.units.Add(allUnitsList[x]);
                }
            }

            for (int x = 0; x < this.units.Count; x++)
            {
                this.cmbUnit.Items.Add(this.units[x].Name);
            }
        }

        private void DisableControls()
        {
            // Clearing the selection leaves Save disabled, since the combo handler only enables it
            // for an index of 0 or more.
            cmbUnit.SelectedIndex = -1;
            cmbUnit.Text = string.Empty;
            cmbUnit.Enabled = false;

            dateRangeStartPicker.Value = DateTime.Today;
            dateRangeStartPicker.Enabled = false;
            dateRangeEndPicker.Value = DateTime.Today;
            dateRangeEndPicker.Enabled = false;

            txtNumNights.Text = string.Empty;
            txtNumNights.Enabled = false;

            this.btnSave.Enabled = false;
        }

        private void EnableControls()
        {
            cmbUnit.SelectedIndex = -1;
            cmbUnit.Enabled = true;

            dateRangeStartPicker.Value = DateTime.Today;
            dateRangeStartPicker.Enabled = true;
            // Defaulting the end to tomorrow gives a one-night period; the picker handlers fire on
            // these assignments, and the nights box is cleared again afterwards.
            dateRangeEndPicker.Value = DateTime.Today.AddDays(1);
            dateRangeEndPicker.Enabled = true;

            txtNumNights.Text = string.Empty;
            txtNumNights.Enabled = true;

            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// Returns the night count as text for the read-only box, or an error text when the end is
        /// not after the start, e.g. equal dates give 0 and so "Invalid Dates".
        /// </summary>
        private string CalculateNumNights()
        {
            DateTime dateStart = dateRangeStartPicker.Value.Date;
            DateTime dateEnd = dateRangeEndPicker.Value.Date;

            TimeSpan numNights = dateEnd - dateStart;

            int iNumNights = numNights.Days;

            if (iNumNights > 0)
            {
                return iNumNights.ToString();
            }
            else
            {
                return "Invalid Dates";
            }
        }

        private bool UnitInactivePeriodDatesAreValid()
        {
            // The end must be at least one day later than the start, matching the one-night
            // minimum in CalculateNumNights.
            if (dateRangeEndPicker.Value.Date < dateRangeStartPicker.Value.Date.AddDays(1))
            {
                MessageBox.Show("The end date must be at least one day after the start date.", "Manage Inactive Periods", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Check validity of ALL possible units from units picklist
            try
            {
                List<Unit> availableUnits = new List<Unit>();

                DateTime startDate = dateRangeStartPicker.Value.Date;
                DateTime endDate = dateRangeEndPicker.Value.Date;

                // When adding, index 0 is "All Units" and passes 0 as the unit type; other indexes
                // subtract one to reach units. In edit mode there is no "All Units" entry, so the
                // index maps directly, and uIPToEdit is passed along.
                if (this.addingNew)
                {
                    if (cmbUnit.SelectedIndex == 0)
                    {
                        availableUnits = StaticMethods.CheckAvailableUnits(0, startDate, endDate, dc, null, null, null);
                    }
                    else
                    {
                        int unitTypeID = this.units[cmbUnit.SelectedIndex - 1].UnitType.ID;

                        availableUnits = StaticMethods.CheckAvailableUnits(unitTypeID, startDate, endDate, dc, null, null, null);
                    }
                }
                else
                {
                    int unitTypeID = this.units[cmbUnit.SelectedIndex].UnitType.ID;

                    availableUnits = StaticMethods.CheckAvailableUnits(unitTypeID, startDate, endDate, dc, null, null, this.uIPToEdit);
                }

                // For "All Units" each unit in units must appear in availableUnits; one missing
                // unit stops the loop and falls through to the error message. With an empty units
                // list the flag stays true and validation passes.
                if (this.addingNew && cmbUnit.SelectedIndex == 0)
                {
                    //Every unit must be available
                    bool allAvailable = true;
                    for (int x = 0; x < this.units.Count; x++)
                    {
                        bool found = false;
                        for (int y = 0; y < availableUnits.Count; y++)
                        {
                            // == on entities compares references, so a match needs the same
                            // instance in both lists.
                            if (availableUnits[y] == this.units[x])
                            {
                                found = true;
                                break;
                            }
                        }

                        allAvailable = found;
                        if (!allAvailable)
                        {
                            break;
                        }
                    }

                    if (allAvailable)
                    {
                        return true;
                    }
                }
                else
                {
                    // Uses the same index offset rule as above to find the single chosen unit.
                    Unit selectedUnit = this.addingNew ? this.units[cmbUnit.SelectedIndex - 1] : this.units[cmbUnit.SelectedIndex];

                    for (int x = 0; x < availableUnits.Count; x++)
                    {
                        if (availableUnits[x] == selectedUnit)
                        {
                            return true;
                        }
                    }
                }

                MessageBox.Show("One or more selections are invalid. Please review and correct changes.", "Manage Inactive Periods", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception)
            {
                // Any exception here counts as invalid and returns false without showing a
                // message.
                return false;
            }
        }

        private void btnViewInactivePeriods_Click(object sender, EventArgs e)
        {
            // The callback tells the master form this servant dialog is closing before the form is
            // disposed.
            this.masterFormCallBack(ServantFormTypes.UnitInactivePeriodDialog, false, 0, "Set Inactive Period", null);
            this.Dispose();
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo and units are rebuilt before the list so both use the same checkbox
                // filter.
                PopulateUndoRedoDomains();
                PopulateLists();
            }
            catch (Exception)
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the selection first keeps the list handler from loading a row;
                // addingNew must be set before PopulateUndoRedoDomains so "All Units" is inserted
                // at index 0.
                ipViewList.SelectedIndex = -1;
                this.addingNew = true;

                EnableControls();
                PopulateUndoRedoDomains();
                cmbUnit.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void ipViewList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ipViewList.SelectedIndices.Count > 0)
                {
                    // Leaving add mode and repopulating removes "All Units", so combo indexes line
                    // up with units directly for editing.
                    this.addingNew = false;
                    DisableControls();
                    this.uIPToEdit = null;
                    this.btnDelete.Enabled = false;

                    PopulateUndoRedoDomains();
                    // Delete works for any number of selected rows, while details load only for a
                    // single row.
                    this.btnDelete.Enabled = true;

                    if (ipViewList.SelectedIndices.Count == 1)
                    {
                        try
                        {
                            IPRow row = (IPRow)ipViewList.SelectedObject;

                            if (row != null)
                            {
                                this.uIPToEdit = this.inactivePeriods.Find(c => c.ID == row.ipID);
                            }

                            EnableControls();
                            this.addingNew = false;
                            // IndexOf returns -1 when the period's unit is not in units, which
                            // leaves the combo empty and Save disabled.
                            cmbUnit.SelectedIndex = this.units.IndexOf(this.uIPToEdit.Unit);

                            // Setting the start first may push the end forward through its
                            // handler; the stored end is written afterwards so it wins.
                            dateRangeStartPicker.Value = this.uIPToEdit.StartDate.Date;
                            dateRangeEndPicker.Value = this.uIPToEdit.EndDate.Date;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Are you sure you want to delete the selected inactive period(s)?", "Manage Inactive Periods", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    DeleteSelectedInactivePeriods();
                }

                // The list reloads whether or not the user confirmed, which also clears the
                // selection and detail panel.
                PopulateLists();
            }
            catch (Exception)
            {
            }
        }

        private void DeleteSelectedInactivePeriods()
        {
            if (this.ipViewList.SelectedIndices.Count > 0)
            {
                try
                {
                    // The selected objects are copied first so the loop works from a fixed set.
                    ArrayList selectedRows = new ArrayList(ipViewList.SelectedObjects);

                    for (int x = 0; x < selectedRows.Count; x++)
                    {
                        IPRow row = (IPRow)selectedRows[x];

                        if (row != null)
                        {
                            // Each row is mapped back to its entity by ipID before being queued
                            // for deletion.
                            dc.UnitInactivePeriods.DeleteOnSubmit(this.inactivePeriods.Find(c => c.ID == row.ipID));
                        }
                    }

                    // ContinueOnConflict gathers every conflict; each is resolved keeping local
                    // changes, then the batch is resubmitted failing on the first conflict.
                    dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException)
                {
                    // If a conflict cannot be resolved, the user is told to refresh and the list
                    // reloads from the database.
                    foreach (ObjectChangeConflict change in dc.ChangeConflicts)
                    {
                        try
                        {
                            change.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            MessageBox.Show("This change was last edited on a different client! Please refresh to continue.", "Manage Inactive Periods", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            PopulateLists();
                            return;
                        }
                    }

                    try
                    {
                        dc.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Some of the data you have entered is invalid! Please re-check your entries and try again.", "Manage Inactive Periods", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PopulateLists();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Some of the data you have entered is invalid! Please re-check your entries and try again.", "Manage Inactive Periods", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    PopulateLists();
                }
            }
        }

        /// <summary>
        /// Submits pending inserts or edits with the same resolve-and-retry steps as deletion, but
        /// shows errors without reloading; btnSave_Click reloads afterwards.
        /// </summary>
        private void DBSubmit()
        {
            try
            {
                dc.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict change in dc.ChangeConflicts)
                {
                    try
                    {
                        change.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("This change was last edited on a different client! Please refresh to continue.", "Manage Inactive Periods", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                try
                {
                    dc.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Some of the data you have entered is invalid! Please re-check your entries and try again.", "Manage Inactive Periods", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Some of the data you have entered is invalid! Please re-check your entries and try again.", "Manage Inactive Periods", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (UnitInactivePeriodDatesAreValid())
                {
                    if (this.addingNew)
                    {
                        if (cmbUnit.SelectedIndex == 0)
                        {
                            // "All Units" inserts one period per entry in units, so archived units
                            // get one only when the checkbox is ticked.
                            for (int x = 0; x < this.units.Count; x++)
                            {
                                UnitInactivePeriod uToAdd = new UnitInactivePeriod();

                                uToAdd.UnitID = this.units[x].ID;
                                uToAdd.StartDate = dateRangeStartPicker.Value.Date;
                                uToAdd.EndDate = dateRangeEndPicker.Value.Date;

                                dc.UnitInactivePeriods.InsertOnSubmit(uToAdd);
                            }
                        }
                        else
                        {
                            UnitInactivePeriod uToAdd = new UnitInactivePeriod();

                            uToAdd.UnitID = this.units[cmbUnit.SelectedIndex - 1].ID;
                            uToAdd.StartDate = dateRangeStartPicker.Value.Date;
                            uToAdd.EndDate = dateRangeEndPicker.Value.Date;

                            dc.UnitInactivePeriods.InsertOnSubmit(uToAdd);
                        }
                    }
                    else
                    {
                        UnitInactivePeriod editUnit = this.uIPToEdit;

                        // Edit mode assigns the Unit itself, using the combo index directly since
                        // no "All Units" entry exists then.
                        editUnit.Unit = this.units[cmbUnit.SelectedIndex];
                        editUnit.StartDate = dateRangeStartPicker.Value.Date;
                        editUnit.EndDate = dateRangeEndPicker.Value.Date;
                    }

                    // The reload runs even if DBSubmit showed an error, so the screen reflects
                    // what the database now holds.
                    DBSubmit();
                    this.addingNew = false;
                    PopulateLists();
                }
            }
            catch (Exception)
            {
            }
        }

        private void dateRangeStartPicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the end at least one day after the start, e.g. moving the start to the
                // 10th with the end on the 9th sets the end to the 11th and shows 1 night.
                if (dateRangeEndPicker.Value.Date <= dateRangeStartPicker.Value.Date)
                {
                    this.dateRangeEndPicker.Value = this.dateRangeStartPicker.Value.Date.AddDays(1);
                }

                this.txtNumNights.Text = CalculateNumNights();
            }
            catch (Exception)
            {
            }
        }

        private void dateRangeEndPicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the count is refreshed here; an end before the start shows "Invalid Dates"
                // until Save rejects it.
                this.txtNumNights.Text = CalculateNumNights();
            }
            catch (Exception)
            {
            }
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any chosen entry, including "All Units", enables Save; clearing the selection does
            // not disable it here.
            if (cmbUnit.SelectedIndex >= 0)
            {
                btnSave.Enabled = true;
            }
        }

        private void ipViewList_AfterSorting(object sender, BrightIdeasSoftware.AfterSortingEventArgs e)
        {
            // After a header sort, focus moves to the New button.
            btnNew.Focus();
        }
    }
}
