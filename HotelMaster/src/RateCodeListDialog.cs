/*
 * Shows rate codes from the database in a list that can hide archived entries, and lets the user
 * add, edit, delete or archive them. formatListView is the single loading path: it queries the
 * data context, drops archived codes unless the checkbox is set, turns each RateCode into a
 * display RateCodeRow and gives the rows to the list view. Deletes and archive changes write
 * through the same dataContext and then reload through formatListView, and display rows are
 * matched back to their RateCode entities by Code. The add and edit dialogs hide this form and
 * report back through formClosedCallBackMethod, and every way out of this form calls the master
 * form's callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class RateCodeListDialog : Form
    {
        #region Data members
        /// <summary>
        /// Invoked on each exit path with a form type, an exit flag, a number and a message; the
        /// button handlers show which values each path sends.
        /// </summary>
        private CloseServantFormCallBackDelegate masterFormCallBackDelegate;
        private Form parentForm;
        #endregion

        #region Data Tables
        /// <summary>
        /// Shared by loading, deleting and archive saves; formatListView replaces it with a new
        /// context on every reload, and rateCodeList is rebuilt from that new context at the same
        /// time.
        /// </summary>
        private HMLinqSQLDataContext dataContext;
        /// <summary>
        /// Entities from the last load, filtered the same way as the view; the lookups by Code in
        /// the event handlers search only this list.
        /// </summary>
        private List<RateCode> rateCodeList;
        /// <summary>
        /// Display rows shown by codeListView, one per entry in rateCodeList and in the same order.
        /// </summary>
        private List<RateCodeRow> rateCodeRowList;
        private RateCodeDialog updateRateCodeDialog;
        #endregion

        #region Variables
        /// <summary>
        /// When true, setFormLayout shows the wizard navigation controls.
        /// </summary>
        private Boolean isWizard;
        #endregion

        #region Controls
        private IContainer components;
        private Button cancelButton;
        private ObjectListView codeListView;
        private OLVColumn codeColumn;
        private OLVColumn descriptionColumn;
        private OLVColumn rateTypeColumn;
        private Button deleteButton;
        private Button addButton;
        private Button editButton;
        private Label titleLabel;
        private HeaderFormatStyle headerFormatStyle1;
        private GroupBox codeGroupBox;
        private Label noneTextLabel;
        private CheckBox showArchivedCheckBox;
        private Label noneLabel;
        private OLVColumn archivedColumn;
        private PictureBox homePictureBox;
        private HeaderFormatStyle headerFormatStyle2;
        private HeaderFormatStyle headerFormatStyle3;
        private Button forwardButton;
        private Label wizardLabel;
        private Button returnButton;
        #endregion

        #region Constructors

        public RateCodeListDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, Boolean wizard)
        {
            InitializeComponent();

            this.parentForm = parentForm;
            this.masterFormCallBackDelegate = masterFormCallBack;
            // Set before formatListView runs, because the first load reads this checkbox to decide
            // whether archived codes are included.
            showArchivedCheckBox.Checked = Globals.ShowArchivedData;
            isWizard = wizard;

            formatListView();
            setFormLayout();
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Rebuilds all list state from the database; edit and delete start disabled because the
        /// reload clears the selection. Example: with codes A (archived) and B and the checkbox
        /// clear, the view shows only B; with the checkbox set it shows A and B, sorted by Code.
        /// </summary>
        private void formatListView()
        {
            editButton.Enabled = false;
            deleteButton.Enabled = false;

            //Intialize Data Members
            dataContext = new HMLinqSQLDataContext();
            rateCodeList = new List<RateCode>();
            rateCodeRowList = new List<RateCodeRow>();
           

            //Establish the Database Query and Return Result Set
            IOrderedQueryable<RateCode> rateCodeQuery =
                from rateCode in dataContext.RateCodes
                orderby rateCode.Code
                select rateCode;

            if (showArchivedCheckBox.Checked == true)
            {
                rateCodeList = rateCodeQuery.ToList();    
            }
            else
            {
                rateCodeRowList = new List<RateCodeRow>();

                List<RateCode> lst = rateCodeQuery.ToList();

                // Remove any archived entries
                for (int i = 0; i < lst.Count; i++)
                {
                    // Archived is compared as a nullable value here, so an entry whose Archived is
                    // null is not equal to false and is left out as well.
                    if (lst[i].Archived == false)
                    {
                        rateCodeList.Add(lst[i]);
                    }
                }
            }

            // Put all of our RateCodes into a RateCodeRow
            for (int i = 0; i < rateCodeList.Count; i++)
            {
                RateCodeRow rateCodeRow = new RateCodeRow();
                rateCodeRow.Code = rateCodeList[i].Code;
                rateCodeRow.Description = rateCodeList[i].Description;
                // Archived, seasonalRate and permanentRate are cast from nullable values, so each
                // must be non-null at this point or the cast throws and the load stops at this
                // row.
                rateCodeRow.Archived = (Boolean)rateCodeList[i].Archived;
                
                // Seasonal takes precedence when both flags are set; a rate with neither flag set
                // is shown as Temporary.
                if ((Boolean)rateCodeList[i].seasonalRate)
                {
                    rateCodeRow.RateType = "Seasonal";
                }
                else if ((Boolean)rateCodeList[i].permanentRate)
                {
                    rateCodeRow.RateType = "Permanent";
                }
                else
                {
                    rateCodeRow.RateType = "Temporary";
                }


                rateCodeRowList.Add(rateCodeRow);
            }

            // SetObjects replaces everything in the view, so a reload discards any selection.
            codeListView.SetObjects(rateCodeRowList);

            // Both "none" labels appear only when no row passes the filter, which includes the
            // case where every code is archived and hidden.
            if (rateCodeRowList.Count == 0)
            {
                noneTextLabel.Visible = true;
                noneLabel.Visible = true;
            }
            else
            {
                noneTextLabel.Visible = false;
                noneLabel.Visible = false;
            }
        }


        /// <summary>
        /// Queues one delete per selected row, finding the RateCode entity by Code in rateCodeList,
        /// and submits them as one batch. ContinueOnConflict lets the batch gather every conflict
        /// before the exception, so the catch below sees all of them.
        /// </summary>
        private void deleteRateCodes()
        {
            if (codeListView.SelectedObjects.Count > 0)
            {
                try
                {
                    // The selected rows are copied before the loop so the deletes work from a fixed
                    // snapshot of the selected objects.
                    List<RateCodeRow> heldCheckedRow = new List<RateCodeRow>(codeListView.SelectedObjects.Cast<RateCodeRow>());
                    RateCodeRow tempRateCodeRow;

                    for (int i = 0; i < heldCheckedRow.Count; i++)
                    {
                        tempRateCodeRow = heldCheckedRow[i];
                        if (tempRateCodeRow != null)
                        {
                            // If no entity matches the Code, Find returns null and DeleteOnSubmit
                            // throws, which ends in the general catch below and reloads the list.
                            dataContext.RateCodes.DeleteOnSubmit(rateCodeList.Find(delegate(RateCode objInstance) { return (objInstance.Code == tempRateCodeRow.Code); }));
                        }
                    }

                    dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException)
                {
                    foreach (ObjectChangeConflict conflict in dataContext.ChangeConflicts)
                    {
                        try
                        {
                            // KeepChanges keeps the pending deletes while taking current database
                            // values. An InvalidOperationException from Resolve is reported as a
                            // delete by another user, and the list is reloaded so it matches the
                            // database.
                            conflict.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            MessageBox.Show("This Rate Code has been deleted by another user.", "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            formatListView();
                            return;
                        }
                    }

                    // The retry after resolving stops at the first new conflict, which is
                    // reported like any other failed delete.
                    try
                    {
                        dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("This Rate Code has been deleted by another user.", "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        formatListView();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("This Rate Code has been deleted by another user.", "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    formatListView();
                }
            }
        }


        /// <summary>
        /// Only the wizard case touches these controls; otherwise they keep whatever visibility the
        /// designer set.
        /// </summary>
        private void setFormLayout()
        {
            if (isWizard)
            {
                returnButton.Visible = true;
                forwardButton.Visible = true;
                wizardLabel.Visible = true;
            }
        }


        /// <summary>
        /// Releases the designer components and then the form itself. The button handlers call this
        /// directly rather than Close.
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

        #region UI Events
  
        /// <summary>
        /// The reload runs after the delete whether it worked or not, and deleteRateCodes also
        /// reloads on its own error paths. Any exception, including one from either reload, is
        /// swallowed.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Are you sure you want to delete the selected Rate Codes?", "Delete Rate Codes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    deleteRateCodes();
                    formatListView();
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Reports HomeButton and re-enables the application's main form before disposing. Cancel
        /// does the same but reports RateCodeListDialog.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.masterFormCallBackDelegate(ServantFormTypes.HomeButton, false, 0, StaticStringMethods.GetMessage(MessageKeyEnum.Unused_13), null);
            Globals.AppParentForm.Enabled = true;
            this.Dispose();
        }


        private void cancelButton_Click(object sender, EventArgs e)
        {
            Globals.AppParentForm.Enabled = true;
            this.masterFormCallBackDelegate(ServantFormTypes.RateCodeListDialog, false, 0, StaticStringMethods.GetMessage(MessageKeyEnum.Unused_10), null);
            this.Dispose();
        }


        /// <summary>
        /// Wizard back step: sends the exit flag as true with 1, while the forward button sends 2.
        /// Neither of these re-enables the main form here.
        /// </summary>
        private void returnButton_Click(object sender, EventArgs e)
        {
            this.masterFormCallBackDelegate(ServantFormTypes.RateCodeListDialog, true, 1, StaticStringMethods.GetMessage(MessageKeyEnum.Unused_11), null);
            this.Dispose();
        }


        private void forwardButton_Click(object sender, EventArgs e)
        {
            this.masterFormCallBackDelegate(ServantFormTypes.RateCodeListDialog, true, 2, StaticStringMethods.GetMessage(MessageKeyEnum.Unused_13), null);
            this.Dispose();
        }


        /// <summary>
        /// Reloads with the new filter. Any load error is swallowed.
        /// </summary>
        private void showArchivedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                formatListView();
            }
            catch (Exception)
            {
            }
        }


        private void codeListView_SelectionChanged(object sender, EventArgs e)
        {
            // Delete works on any number of selected rows. Edit needs exactly one.
            if (codeListView.SelectedObjects.Count > 0)
            {
                deleteButton.Enabled = true;

                if (codeListView.SelectedObjects.Count > 1)
                {
                    editButton.Enabled = false;
                }
                else
                {
                    editButton.Enabled = true;
                }
            }
            else
            {
                deleteButton.Enabled = false;
                editButton.Enabled = false;
            }
        }


        private void editButton_Click(object sender, EventArgs e)
        {
            // Repeats the rule that enables the edit button, so the handler acts only on a single
            // selected row.
            if (codeListView.SelectedObjects.Count != 1)
            {
                return;
            }
            if (StaticMethods.CheckDatabaseConnection(false) == false)
            {
                return;
            }
            try
            {
                Point dialogLocation;

                RateCodeRow rateCodeRow = (RateCodeRow)codeListView.SelectedObjects[0];
                if (rateCodeRow == null)
                {
                    return;
                }

                // Matches the row by Code against the loaded entities. The edit dialog receives
                // the entity's ID with false as its last argument, while Add uses the two-argument
                // constructor.
                RateCode rateCode = rateCodeList.Find(delegate(RateCode temp) { return (temp.Code == rateCodeRow.Code); });

                updateRateCodeDialog = new RateCodeDialog(this, new CloseServantFormCallBackDelegate(formClosedCallBackMethod), rateCode.ID, false);
                updateRateCodeDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                dialogLocation = Globals.AppParentForm.Location;

                // Places the dialog 80 pixels right and 40 down from the main form's child-form
                // origin, measured from the main form's Location.
                updateRateCodeDialog.Location = new Point(dialogLocation.X + Globals.AppParentForm.ChildFormXCoord + 80, dialogLocation.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                updateRateCodeDialog.Show(Globals.AppParentForm);
                updateRateCodeDialog.codeTextBox.Focus();
                // This list is hidden only after the dialog has been shown, and if anything above
                // throws, the catch keeps it visible. formClosedCallBackMethod shows it again
                // later.
                this.Visible = false;
                
            }
            catch (Exception)
            {
                this.Visible = true;
            }
        }


        private void addButton_Click(object sender, EventArgs e)
        {
            if (StaticMethods.CheckDatabaseConnection(false) == false)
            {
                return;
            }
            
            try
            {
                Point dialogLocation;

                updateRateCodeDialog = new RateCodeDialog(this, new CloseServantFormCallBackDelegate(formClosedCallBackMethod));
                updateRateCodeDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                dialogLocation = Globals.AppParentForm.Location;

                updateRateCodeDialog.Location = new Point(dialogLocation.X + Globals.AppParentForm.ChildFormXCoord + 80, dialogLocation.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                updateRateCodeDialog.Show(Globals.AppParentForm);
                updateRateCodeDialog.codeTextBox.Focus();
                this.Visible = false;
                
            }
            catch (Exception)
            {
                this.Visible = true;
            }
        }


        /// <summary>
        /// Moves focus off the list after a column sort.
        /// </summary>
        private void codeListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            addButton.Focus();
        }


        /// <summary>
        /// Copies Archived from every display row to its entity, not just the row whose checkbox
        /// changed, and then submits once. Example: if row B's Archived is now true and archived
        /// codes are hidden, the reload after the save drops B from the view.
        /// </summary>
        private void codeListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            RateCode tempRateCode;

            try
            {
                // save archived check boxes
                for (Int32 i = 0; i < rateCodeRowList.Count; i++)
                {
                    // The delegate captures the loop variable i, but Find runs at once, so each
                    // lookup uses the current i. A row with no matching entity leaves tempRateCode
                    // null, and the save ends in the catch before SubmitChanges.
                    tempRateCode = rateCodeList.Find(delegate(RateCode temp) { return temp.Code == rateCodeRowList[i].Code; });
                    tempRateCode.Archived = rateCodeRowList[i].Archived;
                }

                dataContext.SubmitChanges();
                
                formatListView();
                addButton.Focus();
                // Delete is disabled again because the reload cleared the selection;
                // formatListView has already disabled edit.
                deleteButton.Enabled = false;
            }
            catch (Exception)
            {
                return;
            }
        }



        /// <summary>
        /// Called by the add or edit dialog when it closes. HomeButton or a lost connection
        /// disposes this form and passes HomeButton up to the master; otherwise the list reloads to
        /// pick up the dialog's changes and this form is shown again.
        /// </summary>
        private void formClosedCallBackMethod( ServantFormTypes servantForm, Boolean exitApp, Int32 numberOfReservationsLoaded, string message, List<ReturnObject> returnObjectList )
        {
            if (servantForm == ServantFormTypes.HomeButton)
            {
                this.Dispose();
                this.masterFormCallBackDelegate(ServantFormTypes.HomeButton, false, 0, StaticStringMethods.GetMessage(MessageKeyEnum.Unused_27), null);
            }
            else if (StaticMethods.CheckDatabaseConnection(false) == false)
            {
                this.Dispose();
                this.masterFormCallBackDelegate(ServantFormTypes.HomeButton, false, 0, StaticStringMethods.GetMessage(MessageKeyEnum.Unused_27), null);
            }
            else
            {
                formatListView();
                this.Visible = true;
                addButton.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Assigns the location only once key1 XOR key2 equals 30. The loop never changes either
        /// key, so callers must pass a pair whose XOR is 30.
        /// </summary>
        internal static void SetLocation(Control control, System.Drawing.Point location, int key1, int key2)
        {
            while ((key2 ^ key1) != 30)
            {
            }
            control.Location = location;
        }

        /// <summary>
        /// Follows the same pattern as SetLocation, with 28 as the required XOR.
        /// </summary>
        internal static void SetShowToday(MonthCalendar calendar, bool showToday, int key1, int key2)
        {
            while ((key2 ^ key1) != 28)
            {
            }
            calendar.ShowToday = showToday;
        }

        /// <summary>
        /// Follows the same pattern with 75 as the required XOR, then returns the control's current
        /// Value.
        /// </summary>
        internal static decimal GetDecimalValue(NumericUpDown upDown, int key1, int key2)
        {
            while ((key2 ^ key1) != 75)
            {
            }
            return upDown.Value;
        }
    }
}
