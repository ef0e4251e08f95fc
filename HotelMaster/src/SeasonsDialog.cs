/*
 * Lets the user list, add, edit and delete seasons, each a code with an inclusive start and end
 * date, stored through a LINQ to SQL data context. loadList opens a fresh context, reads every
 * season ordered by start date into seasonList and the list view, and resets the editor; each
 * successful add, update or delete ends by calling it again. The Add button runs Add when
 * enteringMode was set by the New button and Update otherwise, and both first pass isDataValid,
 * which checks the code and dates against seasonList. Closing reports back to the caller through
 * masterFormCallBack and then disposes the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class SeasonsDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private global::BrightIdeasSoftware.ObjectListView olvSeason;
        private global::BrightIdeasSoftware.HeaderFormatStyle hfsHeaderStyle;
        private System.Windows.Forms.GroupBox gbWebBookingProfile;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtWebBookingProfile;
        private System.Windows.Forms.Label lblTransactionType;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Label lblHMLabel;
        private HMDBDataSet hmdbDataSet;
        private System.Windows.Forms.GroupBox gbSearchCategory;
        private global::BrightIdeasSoftware.OLVColumn olvWebBookingProfileName;
        private global::BrightIdeasSoftware.OLVColumn olvWebBookingProfileNotes;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private global::BrightIdeasSoftware.OLVColumn olvWebBookingProfileDUEIN;
        private System.Windows.Forms.PictureBox pbHMLabel;
        private System.Windows.Forms.Button btnCancel;

        // Allows callback to parent form for actions after dialog update
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form ownerForm;
        // Work variable.
        private HMLinqSQLDataContext db;
        /// <summary>
        /// Seasons read by loadList from db in start-date order; isDataValid checks input against
        /// them, and they are the entities db tracks, so changing one and calling SubmitChanges
        /// writes it back.
        /// </summary>
        private List<Season> seasonList;
        // State variables.
        private bool enteringMode;
        /// <summary>
        /// Season loaded into the editor for Update; isDataValid skips it by reference so an edited
        /// season does not clash with its own code or dates. Null while a new season is being
        /// entered.
        /// </summary>
        private Season seasonSelection;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public SeasonsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            // loadList must come after InitializeComponent because it fills controls that have to
            // exist first.
            InitializeComponent();
            this.ownerForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            loadList();
        }

        private void loadList()
        {
            // A new context on every reload drops whatever the previous one tracked, so db,
            // seasonList and the list view always refer to the same entities.
            db = new HMLinqSQLDataContext();
            IOrderedQueryable<Season> seasonOrder =
                from Season in db.Seasons
                orderby Season.StartDate
                select Season;
            seasonList = seasonOrder.ToList();
            olvSeason.SetObjects(seasonList);
            // The label is shown only when at least one season exists.
            if (seasonList.Count() > 0)
            {
                lblHMLabel.Visible = true;
            }
            else
            {
                lblHMLabel.Visible = false;
            }
            // The editor stays disabled until New, a selection or a double-click enables it.
            gbWebBookingProfile.Enabled = false;
            olvSeason.SelectedIndex = -1;
            resetControlBox();
            btnDelete.Enabled = false;
            enteringMode = false;
            seasonSelection = null;
            olvSeason.SelectedItem = null;
            gbWebBookingProfile.Text = "New Season";
            btnAdd.Text = "Add";
        }

        private void resetControlBox()
        {
            txtWebBookingProfile.Text = "";
            // From is set before To: if the old To is earlier than today, dtpFromDate_ValueChanged
            // moves To to tomorrow, and the next line brings it back to today.
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
            btnCancel.Enabled = false;
        }

        private bool isDataValid()
        {
            int index;
            // Warn that the code is empty.
            if (txtWebBookingProfile.Text == "" || txtWebBookingProfile.Text == null)
            {
                MessageBox.Show("Season Code can not be empty.", "Seasons",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The code check is an exact, case-sensitive string comparison; during Add
            // seasonSelection is null, so every stored season is checked.
            for (index = 0; index <= seasonList.Count() - 1; index++)
            {
                if (seasonList[index] == seasonSelection)
                    continue;
                // Warn that code already exists.
                if (seasonList[index].Code == txtWebBookingProfile.Text)
                {
                    MessageBox.Show("Season Code already exists.", "Seasons",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            // Warn that the End Date is before the Start Date.
            if (dtpFromDate.Value.Date > dtpToDate.Value.Date)
            {
                MessageBox.Show("Date To isn't on or after Date From.", "Seasons",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Warn that the dates overlap another season.
            for (index = 0; index <= seasonList.Count() - 1; index++)
            {
                if (seasonList[index] == seasonSelection)
                    continue;
                if ((dtpFromDate.Value.Date >= seasonList[index].StartDate.Date &&
                     dtpFromDate.Value.Date <= seasonList[index].EndDate.Date) ||
                    (dtpToDate.Value.Date >= seasonList[index].StartDate.Date &&
                     dtpToDate.Value.Date <= seasonList[index].EndDate.Date) ||
                    (dtpFromDate.Value.Date < seasonList[index].StartDate.Date &&
                     dtpToDate.Value.Date > seasonList[index].StartDate.Date))
                {
                    MessageBox.Show("Season dates overlap an existing season.", "Seasons",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }

        private void Add()
        {
            // Four or more seasons only triggers a warning; answering Yes continues with the add.
            if (seasonList.Count() >= 4)
            {
                if (DialogResult.No ==
                    MessageBox.Show("There are already several seasons defined. Add another one?", "Add",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                    return;
            }

            if (!isDataValid())
                return;

            Season inputSeason; // Work variable.
            inputSeason = new Season();
            inputSeason.Code = txtWebBookingProfile.Text;
            inputSeason.StartDate = dtpFromDate.Value.Date;
            inputSeason.EndDate = dtpToDate.Value.Date;
            // Queues the insert on the current context; nothing reaches the database until
            // SubmitChanges.
            db.Seasons.InsertOnSubmit(inputSeason);
            try
            {
                // ContinueOnConflict lets the context collect every conflict before throwing, so
                // all of them can be resolved in the loop below.
                db.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict objChangeConflict in db.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this form's values over the database's current ones; a
                        // conflict that cannot be resolved this way aborts the add.
                        objChangeConflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("Update Failed.", "Add",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                // This retry runs inside a catch block, so an exception from it is not handled by
                // the sibling catch below; it reaches btnAdd_Click, which discards it.
                db.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                MessageBox.Show("Update Failed because of an unanticipated error.", "Add",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Removes the new season from the pending changes so a later SubmitChanges on this
                // context, such as the one in btnOK_Click, does not try the insert again.
                db.Seasons.DeleteOnSubmit(inputSeason);
                return;
            }

            // Update List.
            loadList();
            // loadList already cleared the editor; this only prepares the field for the next code.
            resetControlBox();
            txtWebBookingProfile.Focus();
        }

        private void loadSelection()
        {
            // SelectedObject is null when nothing is selected, and the next line then throws; both
            // callers catch and discard that exception.
            seasonSelection = (Season)olvSeason.SelectedObject;
            txtWebBookingProfile.Text = seasonSelection.Code;
            // As in resetControlBox, From is set before To so that any To adjustment made by
            // dtpFromDate_ValueChanged is overwritten by the stored end date.
            dtpFromDate.Value = seasonSelection.StartDate;
            dtpToDate.Value = seasonSelection.EndDate;
            enteringMode = false;
        }

        private void Update()
        {
            // Validation runs before the entity is changed, so a rejected edit leaves the tracked
            // season untouched and nothing pending.
            if (!isDataValid())
                return;

            // seasonSelection is an entity tracked by db, so these assignments are what
            // SubmitChanges writes as an update.
            seasonSelection.Code = txtWebBookingProfile.Text;
            seasonSelection.StartDate = dtpFromDate.Value.Date;
            seasonSelection.EndDate = dtpToDate.Value.Date;

            try
            {
                db.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict objChangeConflict in db.ChangeConflicts)
                {
                    try
                    {
                        objChangeConflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("Update Failed.", "Update",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Reloading replaces the context, which discards the unsaved edits still
                        // held on the old entities.
                        loadList();
                        resetControlBox();
                        gbWebBookingProfile.Text = "Season";
                        gbWebBookingProfile.Enabled = false;
                        btnNew.Focus();
                        return;
                    }
                }
                db.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                MessageBox.Show("Update Failed because of an unanticipated error.", "Update",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                loadList();
                resetControlBox();
                gbWebBookingProfile.Text = "Season";
                gbWebBookingProfile.Enabled = false;
                btnNew.Focus();
                return;
            }

            // Update List.
            loadList();
            resetControlBox();
            gbWebBookingProfile.Text = "Season";
            gbWebBookingProfile.Enabled = false;
            btnNew.Focus();
            // Add stays disabled until the code or a date changes again.
            btnAdd.Enabled = false;
            btnAdd.ForeColor = Color.DarkSlateGray;
            btnDelete.Enabled = false;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Re-enables the application's parent form before handing control back through the
            // callback.
            Globals.AppParentForm.Enabled = true;
            masterFormCallBack(ServantFormTypes.HomeButton,
                false, 0, "", null);
            // Dispose releases the form and its controls, so nothing in this form may run after
            // it.
            this.Dispose(); // must have as last statement
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Submits whatever is still pending on the current context; any error is ignored
                // and the dialog closes regardless.
                db.SubmitChanges();
            }
            catch (Exception) { }
            Globals.AppParentForm.Enabled = true;
            // Unlike btnClose_Click, this reports the SeasonsDialog form type to the caller.
            masterFormCallBack(ServantFormTypes.SeasonsDialog,
                false, 0, "", null);
            this.Dispose(); // must have as last statement
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DialogResult.Yes ==
                    MessageBox.Show("Delete the selected season(s)?", "Delete",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // Any exception from Delete that its own handlers do not catch is discarded
                    // here.
                    Delete();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Delete()
        {
            if (olvSeason.SelectedIndices.Count > 0)
            {
                try
                {
                    // Copies the selection into a separate list, so reloading or reselecting
                    // cannot change the loop's items.
                    ArrayList rows = new ArrayList(olvSeason.SelectedObjects); // Work variable.
                    for (int index = 0; index < rows.Count; index++)
                    {
                        Season row = (Season)rows[index];
                        if (row != null)
                            db.Seasons.DeleteOnSubmit(row);
                    }
                    // All queued deletions go to the database in one SubmitChanges call.
                    db.SubmitChanges();
                }
                catch (ChangeConflictException)
                {
                    foreach (ObjectChangeConflict objChangeConflict in db.ChangeConflicts)
                    {
                        try
                        {
                            // KeepChanges keeps the deletion; a row that cannot be resolved stops
                            // the whole delete and reloads the list.
                            objChangeConflict.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            MessageBox.Show("One or more of the selected element(s) can no longer be deleted.", "Delete",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            loadList();
                            return;
                        }
                    }
                    db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("One or more of the selected element(s) can no longer be deleted because of an unanticipated error.", "Delete",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    loadList();
                }

                // After any outcome that does not return early, the list is reloaded so it matches
                // the database.
                btnDelete.Enabled = false;
                // Update List.
                loadList();
            }
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears the selection and the editor, then sets enteringMode so the Add button
                // inserts a new season.
                gbWebBookingProfile.Enabled = true;
                olvSeason.SelectedIndex = -1;
                resetControlBox();
                btnDelete.Enabled = false;
                enteringMode = true;
                seasonSelection = null;
                olvSeason.SelectedItem = null;
                txtWebBookingProfile.Focus();
                gbWebBookingProfile.Text = "New Season";
                btnAdd.Text = "Add";
                btnCancel.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void txtWebBookingProfile_TextChanged(object sender, System.EventArgs e)
        {
            // Add is enabled only while there is a code; the colour shows whether it is active.
            if (txtWebBookingProfile.Text != "" && txtWebBookingProfile.Text != null)
            {
                btnAdd.Enabled = true;
                btnAdd.ForeColor = Color.DarkRed;
            }
            else
            {
                btnAdd.Enabled = false;
                btnAdd.ForeColor = Color.DarkSlateGray;
            }
        }

        private void olvSeason_SelectionChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Selection Made.
                if (olvSeason.SelectedIndices.Count > 0)
                {
                    // A single selection loads that season into the editor for editing.
                    if (olvSeason.SelectedIndices.Count == 1)
                    {
                        btnDelete.Enabled = true;
                        // Immediate Load.
                        resetControlBox();
                        loadSelection();
                        gbWebBookingProfile.Enabled = true;
                        gbWebBookingProfile.Text = "Edit Season";
                        btnAdd.Text = "Update";
                        btnNew.Enabled = true;
                        // Loading the selection changes the text, and TextChanged enables Add;
                        // disabling it afterwards makes Update wait for a real edit.
                        btnAdd.Enabled = false;
                        btnAdd.ForeColor = Color.DarkSlateGray;
                        btnCancel.Enabled = true;
                    }
                    // Multi-Selection Made.
                    if (olvSeason.SelectedItems.Count > 1)
                    {
                        btnDelete.Enabled = true;
                        resetControlBox();
                        gbWebBookingProfile.Enabled = false;
                        gbWebBookingProfile.Text = "Season";
                    }
                    // Any selection ends insert mode, so the Add button now runs Update.
                    enteringMode = false;
                }
                // No Selection Made.
                else
                {
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // enteringMode picks between insert and update; exceptions from either, including
                // one from the conflict retry, are discarded.
                if (enteringMode)
                    Add();
                else
                    Update();
            }
            catch (Exception)
            {
            }
        }

        private void txtWebBookingProfile_Leave(object sender, System.EventArgs e)
        {
            // Same rule as txtWebBookingProfile_TextChanged, applied again when the field loses
            // focus.
            if (txtWebBookingProfile.Text != "" && txtWebBookingProfile.Text != null)
            {
                btnAdd.Enabled = true;
                btnAdd.ForeColor = Color.DarkRed;
            }
            else
            {
                btnAdd.Enabled = false;
                btnAdd.ForeColor = Color.DarkSlateGray;
            }
        }

        private void olvSeason_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // With no row selected, loadSelection throws after setting seasonSelection to
                // null; the empty catch leaves the editor as it was.
                loadSelection();
                gbWebBookingProfile.Enabled = true;
                gbWebBookingProfile.Text = "Edit Season";
                btnAdd.Text = "Update";
                btnNew.Enabled = true;
                btnAdd.Enabled = false;
                btnAdd.ForeColor = Color.DarkSlateGray;
            }
            catch (Exception)
            {
            }
        }

        private void dtpFromDate_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Any date change enables Add as long as a code is entered.
                if (txtWebBookingProfile.Text != "" && txtWebBookingProfile.Text != null)
                {
                    btnAdd.Enabled = true;
                    btnAdd.ForeColor = Color.DarkRed;
                }
                else
                {
                    btnAdd.Enabled = false;
                    btnAdd.ForeColor = Color.DarkSlateGray;
                }
                // Keeps From no later than To: moving From from the 5th to the 12th while To is
                // the 10th sets To to the 13th.
                if (dtpFromDate.Value > dtpToDate.Value)
                {
                    dtpToDate.Value = dtpFromDate.Value.AddDays(1d);
                }
            }
            catch (Exception)
            {
            }
        }

        private void dtpToDate_ValueChanged(object sender, System.EventArgs e)
        {
            // Same rule as the From picker, without the date adjustment.
            if (txtWebBookingProfile.Text != "" && txtWebBookingProfile.Text != null)
            {
                btnAdd.Enabled = true;
                btnAdd.ForeColor = Color.DarkRed;
            }
            else
            {
                btnAdd.Enabled = false;
                btnAdd.ForeColor = Color.DarkSlateGray;
            }
        }

        private void olvSeason_AfterSorting(object sender, global::BrightIdeasSoftware.AfterSortingEventArgs e)
        {
            // Moves focus off the list after it is sorted.
            btnNew.Focus();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears and disables the editor without saving; Add and Delete are disabled until
                // a new selection or New.
                resetControlBox();
                gbWebBookingProfile.Text = "Season";
                gbWebBookingProfile.Enabled = false;
                btnNew.Enabled = true;
                btnNew.Focus();
                btnAdd.Enabled = false;
                btnAdd.ForeColor = Color.DarkSlateGray;
                btnDelete.Enabled = false;
            }
            catch (Exception)
            {
            }
        }

        internal static void SubmitChanges(DataContext context, int key1, int key2)
        {
            while ((key2 ^ key1) != 41)
            {
            }
            context.SubmitChanges();
        }

        internal static void SetTabStop(Control control, bool tabStop, int key1, int key2)
        {
            while ((key2 ^ key1) != 70)
            {
            }
            control.TabStop = tabStop;
        }
    }
}
