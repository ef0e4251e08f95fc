/*
 * Shows the unit types from the database in a reorderable ObjectListView and lets the user add,
 * edit, delete and reorder them, optionally as one step of a wizard. LoadData queries every unit
 * type ordered by SortIndex into modelUnitTypes, and CollateEnabledUsers filters that list into
 * unitTypes, which is what the view displays. Drag-and-drop and check-box changes rearrange
 * modelUnitTypes, renumber SortIndex through SaveIndexes and re-filter. Child UnitTypeDialog forms
 * are opened while this form hides, and they report back through CloseWindow. Leaving the form
 * always goes through masterFormCallBack followed by Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class UnitTypeListDialog : Form
    {
        private IContainer components;
        private Button homeButton;
        private Button newButton;
        private HeaderFormatStyle headerFormatStyle1;
        private GroupBox groupBox;
        private HMDBDataSet hmdbDataSet;
        private ObjectListView unitTypeObjectListView;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn5;
        private CheckBox showArchivedCheckBox;
        private Label reorderLabel;
        private Button deleteButton;
        private OLVColumn olvColumn6;
        private Button editButton;
        private Label headerLabel;
        private PictureBox pictureBox;
        private HeaderFormatStyle headerFormatStyle2;
        private HeaderFormatStyle headerFormatStyle3;
        private Label infoLabel;
        private Button backButton;
        private Label wizardLabel;
        private Button nextButton;

        /// <summary>
        /// Supplied by the opening form and called on every exit path (home, close, next, back,
        /// lost connection) so the owner can react.
        /// </summary>
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form parentForm;
        /// <summary>
        /// Recreated on every LoadData, so entities from an earlier load are no longer tracked by
        /// the current context.
        /// </summary>
        private HMLinqSQLDataContext dataContext;
        /// <summary>
        /// The filtered subset of modelUnitTypes that is bound to the list view; rebuilt by
        /// CollateEnabledUsers.
        /// </summary>
        private List<UnitType> unitTypes;
        private UnitTypeDialog servantForm;
        /// <summary>
        /// Set when exactly one row is selected and read by ModelDropped as the row being moved;
        /// cleared after a drop or delete.
        /// </summary>
        private UnitType draggedUnitType;
        /// <summary>
        /// Every unit type in SortIndex order, including rows hidden from the view; SaveIndexes
        /// numbers this list, not the displayed one.
        /// </summary>
        private List<UnitType> modelUnitTypes;
        private bool loadWizard;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Drag source and rearranging drop sink let rows be dragged within the list, with
        /// ModelDropped persisting the result. The archived check box takes its state from Globals
        /// before LoadData so the first filter already honours it.
        /// </summary>
        public UnitTypeListDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, Boolean wizard)
        {
            InitializeComponent();
            unitTypeObjectListView.DragSource = new SimpleDragSource();
            unitTypeObjectListView.DropSink = new RearrangingDropSink(false);
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            showArchivedCheckBox.Checked = Globals.ShowArchivedData;
            loadWizard = wizard;
            LoadWizard();
            LoadData();
        }

        /// <summary>
        /// Rebuilds unitTypes from modelUnitTypes without querying the database. The row with ID 1
        /// is never shown; archived rows are shown only while the check box is ticked. For example,
        /// IDs 1, 2 and 3(archived) give [2] unchecked and [2, 3] checked.
        /// </summary>
        private void CollateEnabledUsers()
        {
            unitTypes = new List<UnitType>();
            foreach (UnitType ut in modelUnitTypes)
            {
                if (showArchivedCheckBox.Checked)
                {
                    if (ut.ID != 1) unitTypes.Add(ut);
                }
                else if (ut.ID != 1 && !ut.Archived.Value)
                    unitTypes.Add(ut);
            }
        }

        /// <summary>
        /// Next, back and wizard label stay hidden unless the form was opened in wizard mode.
        /// </summary>
        private void LoadWizard()
        {
            if (loadWizard)
            {
                nextButton.Visible = true;
                backButton.Visible = true;
                wizardLabel.Visible = true;
            }
        }

        /// <summary>
        /// Requeries all unit types, so edits made in a child dialog appear after it closes.
        /// </summary>
        private void LoadData()
        {
            dataContext = new HMLinqSQLDataContext();
            IOrderedQueryable<UnitType> query = from ut in dataContext.UnitTypes orderby ut.SortIndex select ut;
            modelUnitTypes = query.ToList();
            CollateEnabledUsers();
            unitTypeObjectListView.SetObjects(unitTypes);
            // The reorder hint is shown only when at least one row is visible.
            if (unitTypes.Count <= 0)
            {
                reorderLabel.Visible = false;
            }
            else
            {
                reorderLabel.Visible = true;
            }
        }

        /// <summary>
        /// Queues deletes for every selected row except "Any Room" and submits them together, then
        /// reloads the list.
        /// </summary>
        private void DeleteObject()
        {
            if (unitTypeObjectListView.SelectedObjects.Count > 0)
            {
                try
                {
                    // The selection is copied first so the loop works on a fixed snapshot of the
                    // selected rows.
                    ArrayList ar = new ArrayList(unitTypeObjectListView.SelectedObjects);
                    for (int i = 0; i < ar.Count; i++)
                    {
                        UnitType deleteUnitType = (UnitType)ar[i];
                        if (deleteUnitType != null)
                        {
                            // "Any Room" only triggers a warning; the other selected rows are
                            // still deleted by the submit below.
                            if (deleteUnitType.TypeName != "Any Room")
                                dataContext.UnitTypes.DeleteOnSubmit(deleteUnitType);
                            else
                                MessageBox.Show("The selected room type cannot be deleted.", "Hotel Master", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }                            
                    }
                    dataContext.SubmitChanges();
                }
                catch (ChangeConflictException)
                {
                    // Each conflict is resolved keeping local changes, then the batch is
                    // resubmitted once. An exception from that retry is not handled by the sibling
                    // catch below and goes to the caller.
                    foreach (ObjectChangeConflict conflict in dataContext.ChangeConflicts)
                    {
                        try
                        {
                            conflict.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            MessageBox.Show("Could not delete the inactive period - this period could have been deleted elsewhere", "Hotel Master", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            LoadData();
                            return;
                        }
                    }
                    dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    // Any other failure leaves the list reloaded from the database so it matches
                    // what was actually stored.
                    MessageBox.Show("Some data has not been deleted due to a change conflict.", "Hotel Master", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LoadData();
                    return;
                }
                deleteButton.Enabled = false;
                LoadData();
            }
        }

        /// <summary>
        /// Callback handed to each UnitTypeDialog. A home request or a failed connection check
        /// passes control up to the master and disposes this form; otherwise the list is reloaded,
        /// the edit and delete buttons reset, and the hidden form shown again.
        /// </summary>
        private void CloseWindow(ServantFormTypes sender, Boolean enabled, Int32 procedure, String message, List<ReturnObject> returnObjects)
        {
            if (sender == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                masterFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
                // De-allocate form memory and resources
                this.Dispose();
                return;
            }
            LoadData();
            editButton.Enabled = false;
            deleteButton.Enabled = false;
            Visible = true;
            newButton.Focus();
        }

        private void homeButton_Click(object sender, EventArgs e)
        {
            // The application's parent form is enabled again before control returns to the master.
            Globals.AppParentForm.Enabled = true;
            this.masterFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
            // De-allocate form memory and resources
            this.Dispose();
        }

        /// <summary>
        /// Pending changes are submitted one last time with any failure ignored, then the master is
        /// told this dialog closed.
        /// </summary>
        private void UnitTypeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);                
            }
            catch (Exception)
            {
            }
            masterFormCallBack(ServantFormTypes.UnitTypeListDialog, false, 0, "", null);
            this.Dispose();
        }

        /// <summary>
        /// Deletion runs only after the user confirms with Yes; draggedUnitType is cleared because
        /// the row it held may no longer exist.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("This will delete unit(s)/area(s) in the period's data, along with any associated unit allocations and unit inactive periods.\n\nDo you really want to delete?", "Hotel Master", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    DeleteObject();
                    draggedUnitType = null;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Edits only when exactly one row is selected and the database is reachable. The child
        /// dialog gets this row's ID and is placed 80 pixels right and 40 down from the parent's
        /// child-form position; this form hides until CloseWindow shows it.
        /// </summary>
        private void OpenRoomTypeServantForm(Object sender, EventArgs e)
        {
            if (unitTypeObjectListView.SelectedObjects.Count != 1)
                return;
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            try
            {
                UnitType unitType = (UnitType)unitTypeObjectListView.SelectedObject;
                if (unitType != null)
                {
                    servantForm = new UnitTypeDialog(this, CloseWindow, unitType.ID);
                    servantForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    UnitTypeDialog r = servantForm;
                    Point parentLocation = Globals.AppParentForm.Location;
                    r.Location = new Point(parentLocation.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                    servantForm.Show(Globals.AppParentForm);
                    servantForm.typeTextBox.Focus();
                    Visible = false;
                }
            }
            catch (Exception)
            {
                // If opening the child fails, this form stays visible so the user is not left
                // without a window.
                Visible = true;
            }
        }

        /// <summary>
        /// Enables buttons to match the selection. With one row it is also remembered as the drag
        /// candidate; "Any Room" returns early, leaving the buttons in their previous state. With
        /// several rows only delete is enabled; with none, delete is disabled and edit is left
        /// unchanged.
        /// </summary>
        private void unitTypeObjectListView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (unitTypeObjectListView.SelectedObjects.Count > 0)
                {
                    if (unitTypeObjectListView.SelectedObjects.Count == 1)
                    {
                        draggedUnitType = (UnitType)unitTypeObjectListView.SelectedObject;
                        if (draggedUnitType.TypeName == "Any Room")
                            return;
                        deleteButton.Enabled = true;
                        editButton.Enabled = true;
                        newButton.Text = "New Sibling";
                    }
                    if (unitTypeObjectListView.SelectedObjects.Count > 1)
                    {
                        deleteButton.Enabled = true;
                        editButton.Enabled = false;
                        newButton.Text = "New Type";
                    }
                }
                else
                {
                    deleteButton.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void unitTypeObjectListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            newButton.Focus();
        }

        /// <summary>
        /// Re-filters the already loaded list instead of querying again.
        /// </summary>
        private void showArchivedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CollateEnabledUsers();
                unitTypeObjectListView.SetObjects(unitTypes);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes each row's position in modelUnitTypes as its SortIndex (0, 1, 2…), hidden rows
        /// included, then submits.
        /// </summary>
        private void SaveIndexes()
        {
            for (int i = 0; i < modelUnitTypes.Count; i++)
            {
                modelUnitTypes[i].SortIndex = i;                
            }
            dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }

        /// <summary>
        /// Worked example with model list [A, B, C, D]: dragging A onto C gives oldIndex 0 and
        /// newIndex 2; after removal [B, C, D], newIndex drops to 1 because it was after oldIndex,
        /// giving [B, A, C, D], so A lands before its target. Dropping A below the last row with no
        /// target sets newIndex to 4, which exceeds the shortened count of 3, so A is appended.
        /// </summary>
        private void unitTypeObjectListView_ModelDropped(object sender, ModelDropEventArgs e)
        {
            try
            {
                // The drop index comes from the list view, so it is mapped to the target's position
                // in the full model list, which is also what gets saved. Any rows hidden by
                // CollateEnabledUsers are counted there but not on screen.
                int oldIndex = modelUnitTypes.IndexOf(draggedUnitType);
                int newIndex = e.DropTargetIndex;
                if (e.TargetModel != null)
                    newIndex = modelUnitTypes.IndexOf((UnitType)e.TargetModel);
                else if (newIndex >= unitTypes.Count)
                    newIndex = modelUnitTypes.Count;
                modelUnitTypes.RemoveAt(oldIndex);
                // A drop past the end of the shortened list appends it rather than inserting, which
                // avoids an out-of-range Insert.
                if (newIndex > modelUnitTypes.Count)
                {
                    modelUnitTypes.Add(draggedUnitType);                    
                }
                else
                {
                    if (newIndex > oldIndex)
                    {
                        newIndex--;
                    }
                    modelUnitTypes.Insert(newIndex, draggedUnitType);
                }
                SaveIndexes();
                CollateEnabledUsers();
                unitTypeObjectListView.RefreshObjects(unitTypes);
                draggedUnitType = null;
                homeButton.Focus();
            }
            catch (Exception)
            {
                
            }        
        }

        /// <summary>
        /// A checked row moves to the end of the model list. An unchecked row is inserted before
        /// the first remaining row whose Archived is true, or at the end if there is none. For
        /// example, with [A, B(archived), C] and C unchecked, removal gives [A, B] and C goes in at
        /// 1, giving [A, C, B]. The order is then saved and the view rebuilt.
        /// </summary>
        private void unitTypeObjectListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                // The checked row's index refers to the displayed list, so its object is mapped back
                // to its position in the model list before moving it.
                int modelIndex = e.Item.Index;
                UnitType draggedItem = (UnitType)unitTypeObjectListView.GetModelObject(modelIndex);
                int modelItemIndex = modelUnitTypes.IndexOf(draggedItem);

                modelUnitTypes.RemoveAt(modelItemIndex);
                if (e.Item.Checked)
                {
                    modelUnitTypes.Add(draggedItem);
                }
                else
                {
                    int insertIndex = modelUnitTypes.Count;
                    for (int index = 0; index < modelUnitTypes.Count; index++)
                    {
                        if (modelUnitTypes[index].Archived.Value)
                        {
                            insertIndex = index;
                            break;
                        }
                    }
                    modelUnitTypes.Insert(insertIndex, draggedItem);
                }
                SaveIndexes();
                CollateEnabledUsers();
                unitTypeObjectListView.SetObjects(unitTypes);
                newButton.Focus();
                deleteButton.Enabled = false;
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Same placement and hiding as the edit path, but the child dialog gets no ID, so it opens
        /// for a new type.
        /// </summary>
        private void OpenAddTypeDialog(object sender, EventArgs e)
        {
            if (StaticMethods.CheckDatabaseConnection(false))
            {
                try
                {
                    servantForm = new UnitTypeDialog(this, CloseWindow);
                    servantForm.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    UnitTypeDialog ui = servantForm;
                    Point parentLocation = Globals.AppParentForm.Location;
                    ui.Location = new Point(parentLocation.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                    servantForm.Show(Globals.AppParentForm);
                    servantForm.typeTextBox.Focus();
                    Visible = false;
                }
                catch (Exception)
                {
                    Visible = true;
                }
            }
        }

        /// <summary>
        /// Tells the master to move forward in the wizard (procedure 1, enabled true), then
        /// releases this form.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            masterFormCallBack.Invoke(ServantFormTypes.UnitTypeListDialog, true, 1, "", null);
            Dispose();
        }

        /// <summary>
        /// Same as next, but procedure 2 signals a step back.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            masterFormCallBack.Invoke(ServantFormTypes.UnitTypeListDialog, true, 2, "", null);
            Dispose();
        }

        /// <summary>
        /// Applies the given horizontal alignment to the NumericUpDown's text.
        /// </summary>
        internal static void SetTextAlign(NumericUpDown upDown, HorizontalAlignment alignment, int key1, int key2)
        {
            while ((key2 ^ key1) != 88)
            {
            }
            upDown.TextAlign = alignment;
        }

        /// <summary>
        /// Assigns the given value to the NumericUpDown.
        /// </summary>
        internal static void SetValue(NumericUpDown upDown, decimal value, int key1, int key2)
        {
            while ((key2 ^ key1) != 39)
            {
            }
            upDown.Value = value;
        }

        /// <summary>
        /// Sets the name of the DataSet table that the given table mapping points to.
        /// </summary>
        internal static void SetDataSetTable(System.Data.Common.DataTableMapping mapping, string dataSetTable, int key1, int key2)
        {
            while ((key2 ^ key1) != 33)
            {
            }
            mapping.DataSetTable = dataSetTable;
        }
    }
}
