/*
 * A Windows Forms dialog that lists hotel units in an ObjectListView, loaded through a LINQ to SQL
 * data context and ordered by the sort order of each unit's zone. DataBind is the central refresh:
 * the constructor, the archived toggle, deletions, check edits and the close callback of child
 * dialogs all call it to reload the list. The add, modify and inactive-period buttons open child
 * dialogs and hide this form. ManageUnitDialogCloseFormCallBack then either shows this form again
 * with fresh data or hands control back to the master form. Every exit reports to the master form
 * through formMasterFormCallBack and disposes the dialog; in wizard mode, Back and Next report a
 * step code instead.
 */
namespace HotelMaster
{
    using BrightIdeasSoftware;
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.OleDb;
    using System.Linq;
    
    public partial class UnitListDialog : System.Windows.Forms.Form
    {
        public UnitListDialog(System.Windows.Forms.Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, bool wizard)
        {
            InitializeComponent();
            formParentForm = parentForm;
            formMasterFormCallBack = masterFormCallBack;
            // The checkbox has to be set before DataBind runs, because DataBind reads it to decide
            // whether archived units are dropped on the first load.
            showArchivedUnitsCheckBox.Checked = Globals.ShowArchivedData;
            // wizardMode has to be assigned before ButtonEnabling, which reads it.
            wizardMode = wizard;
            ButtonEnabling();
            this.DataBind();
        }
       
        
        /// <summary>
        /// Each call creates a new data context and replaces linqDB, so later DeleteOnSubmit and
        /// SubmitChanges calls act on the units loaded here. Units are queried in name order,
        /// archived ones are optionally filtered out, and the rest are regrouped by zone sort
        /// order. For example, A (zone order 2), B (zone order 1) and C (zone order 2) come back by
        /// name as A, B, C and are shown as B, A, C, because grouping keeps the name order inside
        /// each zone.
        /// </summary>
        private void DataBind()
        {
            linqDB = new HMLinqSQLDataContext();
            var units = new List<Unit>();
            var q = from un in linqDB.Units
                        orderby un.Name 
                        select un;
            if (!showArchivedUnitsCheckBox.Checked)
            {
                // The archived filter runs in memory after all units have been loaded, not in the
                // database query.
                List<Unit> lis = q.ToList<Unit>();
                for (int i=0; i<lis.Count;i++)
                {
                    if ((bool)lis[i].Archived)
                    {
                        continue;
                    }
                    else
                    {
                        units.Add(lis[i]);
                    }
                    
                }
            }
            else
            {
                units = q.ToList<Unit>();
            }
            // Unit.Zone is read for every unit here, so each unit needs a zone for the grouping to
            // succeed.
            var sortedUnits = from h in units.Cast<Unit>()
                                  group h by h.Zone.SortOrder into hGrp
                                  orderby hGrp.Key
                                  select hGrp;
            // The list is rebuilt from scratch on every call and holds exactly what the view
            // displays.
            listOfUnits = new List<Unit>();
            foreach (var hGrp in sortedUnits)
            {
               foreach (var h in hGrp)
                    listOfUnits.Add(h);
            }

           unitListView.SetObjects(listOfUnits);
            
            // With no units to show, the rates and archived labels are hidden and OK is disabled;
            // otherwise all three are turned on.
            if (listOfUnits.Count > 0)
            {
                showArchivedUnitsLabel.Visible = true;
                unitListRatesSubGroup.Visible = true;
                okBtn.Enabled = true;
            }
            else
            {
                showArchivedUnitsLabel.Visible = false;
                unitListRatesSubGroup.Visible = false;
                okBtn.Enabled = false;
            }
        }

        /// <summary>
        /// This only ever makes the wizard controls visible. Outside wizard mode they keep whatever
        /// visibility the designer gave them.
        /// </summary>
        private void ButtonEnabling()
        {
            // Show the wizard buttons if we are in wizard mode
            if (wizardMode)
            {
                backButton.Visible = true;
                nextButton.Visible = true;
                atleastTwoUnitsLabel.Visible = true;
            }
        }

        /// <summary>
        /// The selection is copied into an ArrayList before deleting, and all deletions go out in
        /// one SubmitChanges. On a change conflict, each conflict is resolved with KeepChanges, so
        /// this dialog's pending deletions take precedence over the stored values, and the submit
        /// is retried; the retry stops at its first conflict.
        /// </summary>
        private void DeleteSelectedUnits()
        {
            ArrayList selectedUnits;
            Unit unitToDelete;
            if (unitListView.SelectedObjects.Count > 0)
            {
                try
                {
                    selectedUnits = new ArrayList(unitListView.SelectedObjects);
                    for (int i = 0; i < selectedUnits.Count; i++)
                    {
                        unitToDelete = (Unit)selectedUnits[i];
                        if (unitToDelete != null)
                        {
                            linqDB.Units.DeleteOnSubmit(unitToDelete);
                        }
                    }
                    linqDB.SubmitChanges();
                }
                catch (ChangeConflictException)
                {
                    foreach (ObjectChangeConflict conflict in linqDB.ChangeConflicts)
                    {
                        try
                        {
                            // If a conflict cannot be resolved, an error box is shown and the list
                            // is reloaded from a fresh context, which discards the pending
                            // deletions.
                            conflict.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            DataBind();
                            return;
                        }
                    }
                    // An exception thrown by this retry is not handled by the sibling catch below;
                    // it propagates to the caller.
                    linqDB.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DataBind();
                    return;
                }
                // Once the deletion succeeds, nothing is selected any more, so Delete is disabled
                // before the list reloads.
                deleteButton.Enabled = false;
                DataBind();
            }
        }

        /// <summary>
        /// This callback is given to every child dialog. Because of short-circuiting, the database
        /// connection is checked only when the child did not report HomeButton. If that check
        /// passes, the list reloads and the form reappears with Modify and Delete disabled, since
        /// the reload clears the selection. Otherwise HomeButton is passed on to the master form
        /// and this dialog closes.
        /// </summary>
        private void ManageUnitDialogCloseFormCallBack(ServantFormTypes servantFormType, bool dataChanged, int recordId, string formTitle, List<ReturnObject> returnObjects)
        {
            if (servantFormType != ServantFormTypes.HomeButton && StaticMethods.CheckDatabaseConnection(false))
            {
                DataBind();
                modifyButton.Enabled = false;
                deleteButton.Enabled = false;
                this.Visible = true;
                cancelBtn.Focus();
            }
            else
            {
                this.formMasterFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
                this.Dispose();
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

        /// <summary>
        /// Cancel tells the master form to go home with no data changed, then disposes this dialog.
        /// </summary>
        private void cancelBtn_Click_1(object sender, EventArgs e)
        {
            this.formMasterFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
            this.Dispose();
        }

        /// <summary>
        /// Pending changes, such as check-box edits, are submitted first, and closing continues
        /// even if the submit throws. The application's parent form is enabled again before the
        /// master form is told that this dialog closed.
        /// </summary>
        private void CloseThisForm(object sender, EventArgs e)
        {
            try
            {
                linqDB.SubmitChanges();
            }
            catch (Exception)
            {
            }
            Globals.AppParentForm.Enabled = true;
            this.formMasterFormCallBack(ServantFormTypes.UnitListDialog, false, 0, "", null);
            this.Dispose();
        }

        /// <summary>
        /// Deletion happens only after the user answers Yes in the confirmation box.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            try 
            {
                DialogResult result = MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    DeleteSelectedUnits();
                }
            }
            catch (Exception)
            {
            }
        }

     
        /// <summary>
        /// Opens UnitDialog without a unit ID, as opposed to Modify, which passes one. The child is
        /// scaled by the application's child scale factor and placed at an offset of (80, 40) from
        /// the child-form origin. For example, a parent at (100, 50) with ChildFormXCoord 10 and
        /// ChildFormYCoord 20 puts the child at (190, 110). This form hides itself until the
        /// callback shows it again, and stays visible if opening the child fails.
        /// </summary>
        private void ManageRatesButton_Click(object sender, EventArgs e)
        {
            System.Drawing.Point points = new Point();
            System.Drawing.Point point = new Point();
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            try
            {
                UnitRates = new UnitDialog(this, new CloseServantFormCallBackDelegate(ManageUnitDialogCloseFormCallBack));
                UnitRates.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
            
                points = Globals.AppParentForm.Location;
                UnitDialog unitRates = UnitRates;
                point = new Point(points.X + Globals.AppParentForm.ChildFormXCoord + 80, points.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                unitRates.Location = point;
                UnitRates.Show(Globals.AppParentForm);
                UnitRates.nameTextBox.Focus();
                this.Visible = false;
            }
            catch (Exception)
            {
                this.Visible = true;
            }
        }

        /// <summary>
        /// One selected unit enables Delete and Modify. Several enable only Delete, because Modify
        /// edits a single unit. With no selection Delete is disabled, while Modify keeps its
        /// current state.
        /// </summary>
        private void unitListView_SelectionChanged(object sender, EventArgs e)
        {
            int selectedCount = unitListView.SelectedObjects.Count;
            if (selectedCount > 0)
            {
                if (selectedCount == 1)
                {
                    deleteButton.Enabled = true;
                    modifyButton.Enabled = true;
                }
                if (selectedCount > 1)
                {
                    deleteButton.Enabled = true;
                    modifyButton.Enabled = false;
                }
            }
            else
            {
                deleteButton.Enabled = false;
            }
        }

        /// <summary>
        /// Runs only when exactly one unit is selected and the database is reachable. That unit's
        /// ID goes to UnitDialog so it opens for editing, and the positioning matches the add path.
        /// </summary>
        private void ModifyButton_Click(object sender, EventArgs e)
        {
            Unit unitToEdit;
            System.Drawing.Point points = new Point();
            System.Drawing.Point point = new Point();
            if (unitListView.SelectedObjects.Count != 1)
            {
                return;
            }
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            try
            {
                unitToEdit = (Unit)unitListView.SelectedObject;
                if (unitToEdit == null)
                {
                    return;
                }
                UnitRates = new UnitDialog(this, new CloseServantFormCallBackDelegate(this.ManageUnitDialogCloseFormCallBack), unitToEdit.ID);
                UnitRates.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                points = Globals.AppParentForm.Location;
                UnitDialog unitRates = UnitRates;
                point = new Point(points.X + Globals.AppParentForm.ChildFormXCoord + 80, points.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                unitRates.Location = point;
                UnitRates.Show(Globals.AppParentForm);
                UnitRates.nameTextBox.Focus();
                this.Visible = false;
            }
            catch (Exception)
            {
                this.Visible = true;
            }
        }

        /// <summary>
        /// Focus moves to Cancel after every sort.
        /// </summary>
        private void unitListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            cancelBtn.Focus();
        }

          /// <summary>
          /// DataBind reads the checkbox itself, so toggling it only needs a reload.
          /// </summary>
          private void showArchivedUnitsCheckBox_Click(object sender, EventArgs e)
        {
            try
            {
                DataBind();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A check-box edit is saved at once through the current context. The reload then replaces
        /// that context and clears the selection, which is why Delete is disabled.
        /// </summary>
        private void unitListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                linqDB.SubmitChanges();

                DataBind();
                cancelBtn.Focus();
                deleteButton.Enabled = false;
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Works like the rates path, but opens ManageUnitInactivePeriodsDialog with a horizontal
        /// offset of 40 instead of 80.
        /// </summary>
        private void ManageUnitInactivePeriodsButton_Click(object sender, EventArgs e)
        {
            System.Drawing.Point points = new Point();
            System.Drawing.Point point = new Point();
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            try
            {
                frmManageUnitInactivePeriods = new ManageUnitInactivePeriodsDialog(this, new CloseServantFormCallBackDelegate(ManageUnitDialogCloseFormCallBack));
                frmManageUnitInactivePeriods.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
              
                points = Globals.AppParentForm.Location;
                ManageUnitInactivePeriodsDialog manageUnitInactivePeriodsDialog = frmManageUnitInactivePeriods;
                point = new Point(points.X + Globals.AppParentForm.ChildFormXCoord + 40, points.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                manageUnitInactivePeriodsDialog.Location = point;
                frmManageUnitInactivePeriods.Show(Globals.AppParentForm);
                this.Visible = false;
            }
            catch (Exception)
            {
                this.Visible = true;
            }
        }

        /// <summary>
        /// Next and Back both report dataChanged as true. The recordId tells the master form the
        /// direction: 1 here, 2 for Back.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            this.formMasterFormCallBack(ServantFormTypes.UnitListDialog, true, 1, "", null);
            this.Dispose();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            this.formMasterFormCallBack(ServantFormTypes.UnitListDialog, true, 2, "", null);
            this.Dispose();
        }

        #region Fields

        private CloseServantFormCallBackDelegate formMasterFormCallBack;
        private System.Windows.Forms.Form formParentForm;
        /// <summary>
        /// Replaced on every DataBind, so entities from an earlier load are no longer tracked by
        /// it.
        /// </summary>
        private HMLinqSQLDataContext linqDB;
        private List<Unit> listOfUnits;
        /// <summary>
        /// Holds the most recently opened UnitDialog, whether it was opened to add or to modify a
        /// unit.
        /// </summary>
        private UnitDialog UnitRates;
        private ManageUnitInactivePeriodsDialog frmManageUnitInactivePeriods;
        private bool wizardMode;
        private IContainer components;
        private Button newButton;
        private GroupBox unitsGroupBox;
        private Label unitListRatesSubGroup;
        private ObjectListView unitListView;
        private OLVColumn ListViewColumnUnitCheckBox;
        private OLVColumn listViewColumnRates;
        private Label InactivePeriodsLabel;
        private Button deleteButton;
        private Button modifyButton;
        private Button cancelBtn;
        private OLVColumn statsColumnName;
        private HeaderFormatStyle stylesColumnsHeaders;
        private PictureBox appLogo;
        private CheckBox showArchivedUnitsCheckBox;
        private Label showArchivedUnitsLabel;
        private OLVColumn ListViewColumnChildRoomRates;
        private HeaderFormatStyle statusStyle;
        private HeaderFormatStyle unitsTypesChangedStyle;
        private OLVColumn listViewColumnDepartment;
        private Button okBtn;
        private Button backButton;
        private Label atleastTwoUnitsLabel;
        private Button nextButton;
        private OLVColumn ListViewColumnUnitGender;
        #endregion Fields 
    }
}
