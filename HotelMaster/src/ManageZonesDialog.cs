/*
 * Edits the zone list in a dialog: zones are read once into allZones through one data context, and
 * every add, delete, reorder or hide/unhide change is made to that list and its tracked entities,
 * not to the database. After each change, RenumberZones rewrites SortOrder from list position,
 * FilterZones rebuilds visibleZones (archived zones are dropped unless chkShowArchived is ticked),
 * and the list view is reset to visibleZones. Nothing reaches the database until Save calls
 * SubmitChanges on the same context. Save and Cancel both call the master form's callback and then
 * dispose the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ManageZonesDialog : Form
    {
        /// <summary>
        /// Called with ServantFormTypes.ZoneListDialog when the dialog closes, by both Save (after
        /// a successful save) and Cancel.
        /// </summary>
        CloseServantFormCallBackDelegate masterFormCallBack;
        Form parentForm;
        /// <summary>
        /// The single context that loads, tracks, inserts and deletes zones; Save submits whatever
        /// it has recorded since LoadZones created it.
        /// </summary>
        HMLinqSQLDataContext dataContext;
        /// <summary>
        /// Either a filtered copy of allZones or the very same list object when archived zones are
        /// shown, so row indexes in the list view map straight into it.
        /// </summary>
        List<Zone> visibleZones;
        /// <summary>
        /// All zones in display order; list position, not the stored SortOrder, decides the order
        /// written on save.
        /// </summary>
        List<Zone> allZones;
        Zone selectedZone;

        public ManageZonesDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();

            // A drag source plus a rearranging drop sink let rows be dragged within the list; the
            // drop is handled in olvZones_ModelDropped.
            olvZones.DragSource = new SimpleDragSource();
            olvZones.DropSink = new RearrangingDropSink(false);
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;

            if (!(parentForm is ParentForm)) btnSaveAndExit.Text = "Save and Close";

            // Setting Checked here can raise CheckedChanged before LoadZones has run; that handler
            // swallows any exception, and the explicit LoadZones and FilterZones calls below then
            // build the lists.
            chkShowArchived.Checked = Globals.ShowArchivedData;

            // LoadZones must come first, as FilterZones reads allZones.
            LoadZones();
            FilterZones();

            olvZones.SetObjects(visibleZones);

            btnSaveAndExit.Focus();
            
        }

        void LoadZones()
        {
            IOrderedQueryable<Zone> orderedZones = null;

            // Creates a fresh context, so any changes tracked by an earlier one are no longer
            // submitted by Save.
            dataContext = new HMLinqSQLDataContext();

            orderedZones = dataContext.Zones.OrderBy(zone => zone.SortOrder);

            allZones = orderedZones.ToList();
        }

        void FilterZones()
        {
            visibleZones = new List<Zone>();

            // With archived zones shown, visibleZones is assigned the allZones reference itself,
            // not a copy.
            if (chkShowArchived.Checked == true)
                visibleZones = allZones;
            else
            {
                for (int index = 0; index < allZones.Count; index++)
                {
                    if (allZones[index].Archived == true)
                        continue;

                    visibleZones.Add(allZones[index]);

                }
            }
        }

        bool ValidateNewZoneName()
        {
            for (int index = 0; index < allZones.Count; index++)
            {
                // Exact, case-sensitive match against every zone, archived ones included, so a
                // hidden archived name also blocks a new zone.
                if (allZones[index].Name == txtNewZone.Text)
                {
                    MessageBox.Show("The name of the zone you typed exists already, please type another one", "DallaVel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        #region HELPER METHODS

        void DeleteSelectedZones()
        {
            IQueryable<Unit> units = null;
            List<Unit> unitList = default(List<Unit>);
            ArrayList selectedZones = null;
            int zoneIndex = default(int);
            Zone zone = default(Zone);
            int unitIndex = default(int);

            // Deletes selected zones in selection order until it meets one that some unit uses.
            // That zone and all later ones are kept, but earlier ones stay deleted.
            if (olvZones.SelectedObjects.Count > 0)
            {
                units = dataContext.Units.Select(unit => unit);
                unitList = units.ToList();

                selectedZones = new ArrayList(olvZones.SelectedObjects);

                for (zoneIndex = 0; zoneIndex < selectedZones.Count; zoneIndex++)
                {
                    zone = selectedZones[zoneIndex] as Zone;

                    if (zone != null)
                    {
                        for (unitIndex = 0; unitIndex < unitList.Count; unitIndex++)
                        {
                            // Compares entity references, which works because both lists come from
                            // the same context.
                            if (unitList[unitIndex].Zone == zone)
                            {
                                MessageBox.Show("This zone is allocated to a unit and can't be deleted", "DallaVel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Forces the outer loop to end after this break.
                                zoneIndex = selectedZones.Count;
                                break;
                            }
                        }

                        // True only when the inner loop found no unit using the zone, including
                        // when there are no units at all (both are 0).
                        if (unitIndex == unitList.Count)
                        {
                            dataContext.Zones.DeleteOnSubmit(zone);
                            allZones.Remove(zone);
                        }
                    }
                }

            }
        }

        void RenumberZones()
        {
            // Sets each SortOrder to its index, giving 0..n-1 with no gaps; for example [A, B, C]
            // after B is deleted becomes A=0, C=1.
            for (int index = 0; index < allZones.Count; index++) allZones[index].SortOrder = index;
        }

        #endregion

        #region BUTTON EVENTS

        void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            try
            {
                // First attempt records every conflict instead of stopping at the first one.
                dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict conflict in dataContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this dialog's edits over values changed in the
                        // database since loading.
                        conflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("The changes could not be saved, please try again", "DallaVel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                try
                {
                    // Second attempt after resolving; any failure here is reported and the dialog
                    // stays open.
                    dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("The changes could not be saved, please try again", "DallaVel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("The changes could not be saved, please try again", "DallaVel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The callback and Dispose run only after a successful save; every error path above
            // returns before them.
            masterFormCallBack(ServantFormTypes.ZoneListDialog, false, 0, string.Empty, null);
            Dispose();
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;

                // The selection is not checked here; DeleteSelectedZones does nothing when no row
                // is selected.
                if ((result = MessageBox.Show("Are you sure you want to delete these zones?", "DallaVel", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)) == DialogResult.Yes)
                {
                    DeleteSelectedZones();
                    btnDelete.Enabled = false;

                    // Cleared so no deleted zone stays referenced.
                    selectedZone = null;

                    RenumberZones();
                    FilterZones();

                    olvZones.SetObjects(visibleZones);
                }

            }
            catch (Exception)
            {
            }
        }

        void btnNew_Click(object sender, EventArgs e)
        {
            Zone newZone = default(Zone);

            try
            {
                // An empty name cannot reach this point, because txtNewZone_TextChanged enables
                // the New button only when the box has text.
                if (ValidateNewZoneName() == false) return;

                newZone = new Zone();
                newZone.Name = txtNewZone.Text;
                newZone.Archived = false;

                dataContext.Zones.InsertOnSubmit(newZone);
                // Added at the end of allZones, after any archived zones, so RenumberZones gives
                // it the highest SortOrder.
                allZones.Add(newZone);

                RenumberZones();
                FilterZones();

                olvZones.SetObjects(visibleZones);

                txtNewZone.Text = string.Empty;
                btnSaveAndExit.Focus();

            }
            catch (Exception)
            {
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            masterFormCallBack(ServantFormTypes.ZoneListDialog, false, 0, string.Empty, null);
            Dispose();
        }

        #endregion

        #region EVENTS

        void olvZones_Click(object sender, EventArgs e)
        {
            if (olvZones.SelectedObjects.Count > 0)
                btnDelete.Enabled = true;
            else
                btnDelete.Enabled = false;

            // SelectedIndex indexes visibleZones, which matches the rows shown after the latest
            // SetObjects.
            if (olvZones.SelectedObjects.Count == 1)
                selectedZone = visibleZones[olvZones.SelectedIndex];
        }

        void txtNewZone_TextChanged(object sender, EventArgs e)
        {
            if (txtNewZone.Text != string.Empty && txtNewZone.Text != null)
                btnNew.Enabled = true;
            else
                btnNew.Enabled = false;
        }

        void chkShowArchived_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FilterZones();
                olvZones.SetObjects(visibleZones);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to CellEditValidating, so it runs when an edited name is committed; setting
        /// e.Cancel rejects that value.
        /// </summary>
        void olvZones_CellEditStarting(object sender, CellEditEventArgs e)
        {
            int zoneIndex = default(int);

            try
            {
                // Keeps renamed zones within the 12-character limit that txtNewZone enforces with
                // MaxLength.
                if (e.Control.Text.Length > 12)
                    e.Control.Text = e.Control.Text.Substring(0, 12);

                for (zoneIndex = 0; zoneIndex < visibleZones.Count; zoneIndex++)
                {
                    // Skips the row being edited so keeping its own name is not a clash; only
                    // visibleZones is checked, so hidden archived names are not compared here.
                    if ((object)visibleZones[zoneIndex] == e.RowObject)
                        continue;

                    if (visibleZones[zoneIndex].Name == e.Control.Text)
                    {
                        MessageBox.Show("The name of the zone you typed exists already, please type another one", "DallaVel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        void olvZones_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int itemIndex = default(int);
            Zone checkedZone = default(Zone);
            int zoneIndex = default(int);
            int insertIndex = default(int);
            int index = default(int);

            try
            {
                // The row index maps into visibleZones, which is the list last passed to
                // SetObjects.
                itemIndex = e.Item.Index;
                checkedZone = visibleZones[itemIndex];

                zoneIndex = allZones.IndexOf(checkedZone);
                allZones.RemoveAt(zoneIndex);

                // A row being unchecked goes just before the first archived zone, or to the end if
                // no zone is archived.
                if (e.Item.Checked == false)
                {
                    insertIndex = allZones.Count;

                    for (index = 0; index < allZones.Count; index++)
                    {
                        if (allZones[index].Archived == true)
                        {
                            insertIndex = index;
                            break;
                        }
                    }
                }

                // A checked row moves to the end. For example, with [A, B, C] where C is archived,
                // checking B gives [A, C, B] and SortOrders 0, 1, 2.
                if (e.Item.Checked == true)
                    allZones.Add(checkedZone);
                else
                    allZones.Insert(insertIndex, checkedZone);

                RenumberZones();
                FilterZones();

                olvZones.SetObjects(visibleZones);

                btnNew.Focus();
                btnDelete.Enabled = false;

            }
            catch (Exception)
            {
            }

        }

        void olvZones_ModelDropped(object sender, ModelDropEventArgs e)
        {
            int zoneIndex = default(int);
            int targetIndex = default(int);
            try
            {
                // This uses the first of the dragged rows.
                selectedZone = e.SourceModels[0] as Zone;
                // Both indexes refer to allZones, not to visible rows.
                zoneIndex = allZones.IndexOf(selectedZone);
                // The drop row is found in allZones, which also holds the hidden archived zones.
                targetIndex = e.TargetModel == null ? allZones.Count : allZones.IndexOf((Zone)e.TargetModel);

                allZones.RemoveAt(zoneIndex);

                // A target past the end of the shortened list appends the zone.
                if (targetIndex > allZones.Count)
                {
                    allZones.Add(selectedZone);
                }
                else
                {
                    if (targetIndex <= zoneIndex)
                    {
                        allZones.Insert(targetIndex, selectedZone);
                    }
                    else
                    {
                        // Removing the dragged zone moved every later zone up by one, so the
                        // target index moves too. For example, dragging A onto D in [A, B, C, D]
                        // gives target 3, then [B, C, D], insert at 2: [B, C, A, D]. Dragging D
                        // onto B gives [A, D, B, C].
                        targetIndex--;

                        allZones.Insert(targetIndex, selectedZone);
                    }
                }

                RenumberZones();
                FilterZones();

                olvZones.SetObjects(visibleZones);
                // Marks the drop as handled by this handler.
                e.Handled = true;

                selectedZone = null;
                btnSaveAndExit.Focus();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// The assignment runs only once key2 XOR key1 equals 111; the loop body is empty and
        /// changes neither key.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool useVisualStyleBackColor, int key1, int key2)
        {
            while ((key2 ^ key1) != 111)
            {
            }
            button.UseVisualStyleBackColor = useVisualStyleBackColor;
        }

        /// <summary>
        /// Returns the height only once key2 XOR key1 equals 50; the loop body is empty and changes
        /// neither key.
        /// </summary>
        internal static int GetHeight(ref System.Drawing.Rectangle rectangle, int key1, int key2)
        {
            while ((key2 ^ key1) != 50)
            {
            }
            return rectangle.Height;
        }
    }
}
