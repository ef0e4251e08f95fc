/*
 * Lets the user create a new unit record or view and edit an existing one, covering its name,
 * type, zone, extension, notes and a list of feature counts, and writes the result through a LINQ
 * to SQL data context. The constructor chosen sets the mode: the two-argument one starts a blank
 * unit with isNewUnit true, and the three-argument one loads the stored unit through
 * LoadSelectedUnit and FindSelectedUnit and may make most controls read-only when opened from a
 * viewing screen. Feature edits are held in feats, which backs the list view and decides which
 * features the feature combobox still offers. Unit types and zones sit in lists whose indexes
 * match their comboboxes. OK runs SaveUnit, which validates in UnitReadyToSave and then inserts
 * through PerformUnitUpdates or updates through PerformUnitModifications, before the opener is
 * called back and the form disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    /// <summary>
    /// Reports its closing to the opener by invoking the supplied callback and then disposing
    /// itself, rather than by returning a dialog result.
    /// </summary>
    public class UnitDialog : System.Windows.Forms.Form
    {
        public TextBox nameTextBox;
        public TextBox notesTextBox;
        public TextBox telXtnTextBox;

        #region Variables

        /// <summary>
        /// Delegate supplied by the opener; invoked with a form type and cargo values just before
        /// this form disposes.
        /// </summary>
        private CloseServantFormCallBackDelegate closeServantFormCallBack;
        private Form parentForm;
        /// <summary>
        /// The unit being edited; a fresh entity in add mode, or the row found by FindSelectedUnit
        /// in edit mode, where it stays null if no stored unit has unitID.
        /// </summary>
        private Unit selectedUnit;
        /// <summary>
        /// Shared data context; selectedUnit and the type and zone entities are tracked by it, and
        /// LoadSelectedUnit replaces it with a new one.
        /// </summary>
        private HMLinqSQLDataContext dc;
        /// <summary>
        /// Picks insert versus update in SaveUnit and changes the duplicate-name rule in
        /// UnitReadyToSave; cleared after a successful insert.
        /// </summary>
        private bool isNewUnit;
        private ManageFeatureTypesDialog manageFeatureTypesDialog;
        private List<UnitFeature> selectedUnitFeaturesList;
        private List<Feature> featuresList;
        /// <summary>
        /// Features offered in featureComboBox, in the same order, so a combobox SelectedIndex
        /// indexes this list directly.
        /// </summary>
        private List<Feature> availableFeaturesList;
        private List<UnitFeature> unitStdFeatureList;
        /// <summary>
        /// Unit types shown in unittypeComboBox, index for index; entries with an empty type name
        /// are removed so the two stay aligned.
        /// </summary>
        private List<UnitType> theseUnitTypes;
        /// <summary>
        /// Zones shown in zoneComboBox, index for index, so a selected index maps straight back to
        /// a Zone.
        /// </summary>
        private List<Zone> theseZones;
        /// <summary>
        /// ID of the unit to load; set by the editing constructor and again after an insert, so a
        /// later reload finds the new row.
        /// </summary>
        private int unitID;
        /// <summary>
        /// True while a constructor fills the controls, so unittypeComboBox_SelectedIndexChanged
        /// does not swap the stored features for the type's standard ones.
        /// </summary>
        private bool isAtLoad;
        /// <summary>
        /// Set only when the user picks a type; PopulateUnitTypeStandardFeatures filters standard
        /// features by its ID.
        /// </summary>
        private UnitType selectedUnittype;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabPage featuresTabPage;
        private System.Windows.Forms.TabControl unitTabControl;
        private System.Windows.Forms.TabPage detailsTabPage;
        private System.Windows.Forms.Label unitIDLabel;
        private TextBox unitIDTextBox;
        private Button okButton;
        private Button cancelButton;
        private GroupBox groupBox1;
        private Panel detailsPanel;
        private Panel featuresPanel;
        private Label featuresInfoLabel;
        private Button manageFeatureTypesButton;
        private Label countLabel;
        private Label featureLabel;
        private ObjectListView stdRmFeaturesListView;
        private OLVColumn featureColumn;
        private OLVColumn countColumn;
        private Button removeFeaturesButton;
        private Button addFeatureButton;
        private ComboBox featureComboBox;
        private NumericUpDown countNumericUpDown;
        private CheckBox childTempBedAllowedCheckBox;
        private CheckBox singleOccAllowedCheckBox;
        private ComboBox zoneComboBox;
        private TextBox sleepsTextBox;
        private TextBox minGuestChargeTextBox;
        private TextBox descriptionTextBox;
        private ComboBox unittypeComboBox;
        private Label readOnlyLabel;
        private HeaderFormatStyle grayHeaderFormatStyle;
        private HeaderFormatStyle blackHeaderFormatStyle;
        /// <summary>
        /// Feature rows the user sees and edits; this list, not selectedUnitFeaturesList, is what
        /// both save methods turn into UnitFeature rows.
        /// </summary>
        private List<FeatureRow> feats = new List<FeatureRow>();

        #endregion

        #region Constructors

        /// <summary>
        /// Add mode: builds a blank Unit with no ID, hides the ID controls and fills the type, zone
        /// and feature dropdowns, leaving type and zone unselected.
        /// </summary>
        public UnitDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();

            this.parentForm = parentForm;
            //Give this servant form a pointer to the callback subroutine in the supervisor
            //so that this servant form can inform the supervisor when it is about to close
            closeServantFormCallBack = masterFormCallBack;
            // The data context must exist before the Populate methods run, as each of them queries
            // it.
            dc = new HMLinqSQLDataContext();

            //Initialise a new Unit object
            selectedUnit = new Unit();
            //Initialise list of feature rows
            feats = new List<FeatureRow>();

            //This is a new unit, as opposed to editing details of an existing unit
            isNewUnit = true;
            this.groupBox1.Text = "";
            //A new unit has no ID yet
            this.unitIDTextBox.Visible = false;
            this.unitIDLabel.Visible = false;

            // Guards the type combobox handler while the lists are filled; it is cleared once
            // loading is done.
            isAtLoad = true;
            //Set the contents of the unittype combobox
            PopulateUnitTypesList();
            //Set the contents of the zone combobox
            PopulateZonesList();
            //Set the contents of the feature types combobox
            PopulateFeatureTypesComboBox();
            //Set as initial focus control the name textbox
            nameTextBox.Focus();
            // From here on, picking a unit type loads that type's standard features into feats.
            isAtLoad = false;

        }

        //Alternative constructor for opening the dialog for an existing unit
        public UnitDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int selectedUnitID)
        {

            InitializeComponent();

            this.parentForm = parentForm;

            //Give this servant form a pointer to the Supervisor's callback function
            this.closeServantFormCallBack = masterFormCallBack;

            // Stored before LoadSelectedUnit, which FindSelectedUnit reads to pick the matching
            // unit.
            unitID = selectedUnitID;

            // Set before the load so the SelectedIndex assignments in LoadSelectedUnit do not fire
            // the standard-feature replacement.
            isAtLoad = true;
            dc = new HMLinqSQLDataContext();
            LoadSelectedUnit();
            // When no unit matched, FindSelectedUnit has already shown an error, called back the
            // opener and disposed the form, so construction stops.
            if (selectedUnit == null) return;
            this.Text = "" + selectedUnit.Name;

            // Opened from any of these five screens, the unit is only shown: the feature panel and
            // the editable fields are locked and OK alone closes the form.
            if (parentForm is RoomRegisterScreen ||
                parentForm is ReservationRecordScreen ||
                parentForm is UnitAllocationDialog ||
                parentForm is UnitAllocationWalkupDialog ||
                parentForm is HousekeepingListScreen)
            {
                //Form has been opened from a screen where editing of the unit is not allowed,
                //so set all controls to read-only
                this.featuresPanel.Enabled = false;
                this.readOnlyLabel.Visible = true;
                this.nameTextBox.ReadOnly = true;
                this.unittypeComboBox.Enabled = false;
                this.descriptionTextBox.ReadOnly = true;
                this.singleOccAllowedCheckBox.Enabled = false;
                this.childTempBedAllowedCheckBox.Enabled = false;
                this.zoneComboBox.Enabled = false;
                this.telXtnTextBox.ReadOnly = true;
                notesTextBox.ReadOnly = true;
                // Hiding Cancel leaves OK as the way out; OK still runs SaveUnit, which saves the
                // unchanged values.
                this.cancelButton.Visible = false;
                this.okButton.Text = "";
                this.okButton.Focus();
            }
            else
            {
                //editing of the unit is allowed
                this.groupBox1.Text = "";
                this.nameTextBox.Focus();
            }

            // Lowered last so the later user choice of a unit type is handled.
            isAtLoad = false;

        }


        #endregion

        #region Callback From Servant Forms

        /// <summary>
        /// Callback passed to ManageFeatureTypesDialog; it runs when that dialog closes and decides
        /// whether this form closes too or comes back.
        /// </summary>
        private void ServantFormClosed(ServantFormTypes servantFormType, bool cargo, int cargoID, string cargoText, List<ReturnObject> returnObjects)
        {
            // A home request or a failed connection check passes a HomeButton close up to this
            // form's opener and disposes this form as well.
            if (servantFormType == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                //Because this form is closing, it needs to callback the supervisor form to restore it back to visibility.
                closeServantFormCallBack.Invoke(ServantFormTypes.HomeButton, false, 0, "", null);
                Dispose();
                return;
            }

            // Feature types may have been added, renamed or removed, so the unit and every
            // dropdown are reloaded from a fresh context before the form is shown again.
            if (servantFormType == ServantFormTypes.FeatureListDialog)
            {
                //the feature types may have changed, so reload the unit and show this form again
                LoadSelectedUnit();
                this.Visible = true;
            }
        }

        #endregion

        #region Handle Standard Room Features & Drop Down Lists of Zones and Unit Types


        /// <summary>
        /// Rebuilds featureComboBox and availableFeaturesList together from all features in
        /// SortOrder, leaving out any feature already in feats. Example: features A, B, C with B in
        /// feats gives items A and C, so index 1 selects C.
        /// </summary>
        private void PopulateFeatureTypesComboBox()
        {
            //clear the list-of-features combobox
            this.featureComboBox.Items.Clear();

            var features = dc.Features.OrderBy(ID => ID.SortOrder);
            featuresList = features.ToList();
            availableFeaturesList = new List<Feature>();

            //offer only the features that the unit does not already have
            for (int i = 0; i < featuresList.Count; i++)
            {
                bool exists = false;

                // Linear scan over feats for each feature; a match by FeatureID hides that feature
                // from the dropdown.
                for (int j = 0; j < feats.Count; j++)
                {
                    if (feats[j].FeatureID == featuresList[i].ID)
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    availableFeaturesList.Add(featuresList[i]);
                    this.featureComboBox.Items.Add(featuresList[i].FeatureName);
                }
            }

        }


        /// <summary>
        /// Loads unit types by name into theseUnitTypes and the combobox, skipping archived ones
        /// unless Globals.ShowArchivedData is set.
        /// </summary>
        private void PopulateUnitTypesList()
        {
            //put the list of unittypes into the unittype combobox

            theseUnitTypes = new List<UnitType>();

            //clear the list-of-unit-types combox
            this.unittypeComboBox.Items.Clear();

            var unitTypesQuery = dc.UnitTypes.OrderBy(unitType => unitType.TypeName);

            // With archived data shown, every unit type is listed in name order.
            if (Globals.ShowArchivedData)
            {
                theseUnitTypes = unitTypesQuery.ToList();
            }
            else
            {

                List<UnitType> uList = unitTypesQuery.ToList();
                for (int i = 0; i < uList.Count(); i++)
                {
                    // Archived is nullable here and read through Value, so a null Archived throws.
                    if (!uList[i].Archived.Value)
                    {
                        theseUnitTypes.Add(uList[i]);
                    }

                }
            }


            //iterate through the unit types
            for (int i = 0; i < theseUnitTypes.Count; i++)
            {
                // Removing an entry and stepping i back keeps theseUnitTypes aligned with the
                // combobox, which never receives that entry.
                if (theseUnitTypes[i].TypeName == "")
                {
                    theseUnitTypes.Remove(theseUnitTypes[i]);
                    i--;
                    continue;
                }
                //within the dropdown list of unit types, register the unittype
                this.unittypeComboBox.Items.Add(theseUnitTypes[i].TypeName);
            }

        }


        /// <summary>
        /// Same pattern as PopulateUnitTypesList for zones, ordered by SortOrder, with no removal
        /// step.
        /// </summary>
        private void PopulateZonesList()
        {
            //put the list of zones into the zone combobox

            theseZones = new List<Zone>();

            //clear the list-of-zone combox
            this.zoneComboBox.Items.Clear();

            var zonesQuery = dc.Zones.OrderBy(SortOrder => SortOrder.SortOrder);

            if (Globals.ShowArchivedData)
            {
                theseZones = zonesQuery.ToList();
            }
            else
            {

                List<Zone> zList = zonesQuery.ToList();
                for (int i = 0; i < zList.Count(); i++)
                {
                    // Zone.Archived is read directly as a bool, unlike the nullable flag on unit
                    // types.
                    if (!zList[i].Archived)
                    {
                        theseZones.Add(zList[i]);
                    }

                }
            }

            //iterate through the zones
            for (int i = 0; i < theseZones.Count; i++)
            {
                //within the dropdown list of zones, register the zone
                this.zoneComboBox.Items.Add(theseZones[i].Name);
            }

        }


        /// <summary>
        /// Replaces feats with the standard features of selectedUnittype, discarding any rows the
        /// user had added or changed, and rebinds the list view.
        /// </summary>
        private void PopulateUnitTypeStandardFeatures()
        {
            //replace the unit's features with the standard features of the selected unit type

            var standardFeatures = dc.UnitTypeStandardFeatures.OrderBy(sf => sf.Feature.FeatureName);
            // All standard features are fetched, ordered by feature name, and filtered in memory
            // by type below.
            List<UnitTypeStandardFeature> standardFeatureList = standardFeatures.ToList();

            selectedUnitFeaturesList = new List<UnitFeature>();
            feats = new List<FeatureRow>();

            for (int i = 0; i < standardFeatureList.Count; i++)
            {
                if (standardFeatureList[i].UnitType.ID != selectedUnittype.ID)
                {
                    continue;
                }

                UnitFeature unitFeature = new UnitFeature();
                // For a new unit this ID has not been assigned yet; the saves link features
                // through the Unit reference instead.
                unitFeature.UnitID = selectedUnit.ID;
                unitFeature.FeatureID = standardFeatureList[i].FeatureID;
                unitFeature.FeatureCount = standardFeatureList[i].FeatureCount;
                selectedUnitFeaturesList.Add(unitFeature);

                //create a new standard feature row-object
                FeatureRow newStdFeatureRow = new FeatureRow();
                newStdFeatureRow.FeatureID = standardFeatureList[i].FeatureID;
                newStdFeatureRow.Name = standardFeatureList[i].Feature.FeatureName;
                // FeatureCount is nullable; a standard feature with no count throws here.
                newStdFeatureRow.Count = standardFeatureList[i].FeatureCount.Value;
                feats.Add(newStdFeatureRow);
            }

            // SetObjects rebinds the view to the freshly built list.
            this.stdRmFeaturesListView.SetObjects(feats);
        }

        #endregion

        #region Load Existing Unit


        /// <summary>
        /// Fetches all units and scans them in memory for one whose ID equals unitID, stopping at
        /// the first match.
        /// </summary>
        private void FindSelectedUnit()
        {
            IQueryable<Unit> unitQueries =
                                  from unit in dc.Units
                                  select unit;

            List<Unit> uList = unitQueries.ToList();

            for (int j = 0; j < uList.Count(); j++)
            {
                if (uList[j].ID == unitID)
                {
                    selectedUnit = uList[j];
                    break;
                }
            }

            // No match leaves selectedUnit null; the form shows an error, reports closing as a
            // UnitDialog and disposes.
            if (selectedUnit == null)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                closeServantFormCallBack.Invoke(ServantFormTypes.UnitDialog, false, 0, "", null);
                Dispose();
            }
        }


        /// <summary>
        /// Reloads everything from a new data context so changes from other forms are seen, then
        /// fills the controls from the stored unit.
        /// </summary>
        private void LoadSelectedUnit()
        {
            // A new context drops entities cached by the old one; theseUnitTypes and theseZones
            // are rebuilt from it next, so IndexOf below compares entities from the same context.
            dc = new HMLinqSQLDataContext();

            PopulateUnitTypesList();
            PopulateZonesList();
            FindSelectedUnit();
            // Stops if FindSelectedUnit did not find the unit and has already closed the form.
            if (selectedUnit == null) return;

            nameTextBox.Text = selectedUnit.Name;
            descriptionTextBox.Text = selectedUnit.Description;
            // Charge, sleeps and the two flags come from the unit's type, not the unit, and each
            // nullable Value throws if the type lacks it.
            minGuestChargeTextBox.Text = selectedUnit.UnitType.MinGuestChrg.Value.ToString();
            sleepsTextBox.Text = selectedUnit.UnitType.Sleeps.Value.ToString();
            unitIDTextBox.Text = selectedUnit.ID.ToString();
            singleOccAllowedCheckBox.Checked = selectedUnit.UnitType.SingleOccAllowed.Value;
            childTempBedAllowedCheckBox.Checked = selectedUnit.UnitType.ChildTempBedAllowed.Value;
            telXtnTextBox.Text = selectedUnit.TelXtn;
            notesTextBox.Text = selectedUnit.Notes;

            //set the selected index of the unittype and zone comboboxes to the unit's current ones
            unittypeComboBox.SelectedIndex = theseUnitTypes.IndexOf(selectedUnit.UnitType);
            zoneComboBox.SelectedIndex = theseZones.IndexOf(selectedUnit.Zone);

            // Every unit feature is read, ordered by feature name, and kept only when its UnitID
            // matches this unit.
            var orderedDataSource = dc.UnitFeatures.OrderBy(uf => uf.Feature.FeatureName);
            unitStdFeatureList = orderedDataSource.ToList();
            selectedUnitFeaturesList = new List<UnitFeature>();
            feats = new List<FeatureRow>();

            //iterate through the unit features, taking those of this unit
            for (int i = 0; i < unitStdFeatureList.Count; i++)
            {
                if (unitStdFeatureList[i].UnitID != selectedUnit.ID)
                {
                    continue;
                }

                selectedUnitFeaturesList.Add(unitStdFeatureList[i]);

                //create a new standard feature row-object
                FeatureRow newStdFeatureRow = new FeatureRow();
                newStdFeatureRow.FeatureID = unitStdFeatureList[i].FeatureID;
                newStdFeatureRow.Name = unitStdFeatureList[i].Feature.FeatureName;
                newStdFeatureRow.Count = unitStdFeatureList[i].FeatureCount.Value;
                feats.Add(newStdFeatureRow);
            }

            this.stdRmFeaturesListView.SetObjects(feats);

            // Run after feats is rebuilt so the dropdown hides the features the unit already has.
            PopulateFeatureTypesComboBox();
        }

        #endregion

        #region Update selectedUnit's Parameters From Various Form Elements

        /// <summary>
        /// Inserts a new unit from the form fields, then replaces its feature rows with feats in a
        /// second submit.
        /// </summary>
        private void PerformUnitUpdates()
        {
            //***UPDATE SELECTED UNIT'S NEW UNITNAME FIELD***
            selectedUnit.Name = nameTextBox.Text;

            //***UPDATE SELECTED UNIT'S NEW TYPE FIELD***
            selectedUnit.UnitType = theseUnitTypes[unittypeComboBox.SelectedIndex];

            //***UPDATE SELECTED UNIT'S NEW ZONE FIELD***
            if (zoneComboBox.SelectedIndex >= 0)
            {
                selectedUnit.Zone = theseZones[zoneComboBox.SelectedIndex];
            }

            //***UPDATE SELECTED UNIT'S NEW TELXTN FIELD***
            selectedUnit.TelXtn = telXtnTextBox.Text;

            //***UPDATE SELECTED UNIT NOTES ***
            selectedUnit.Notes = notesTextBox.Text;

            selectedUnit.Description = descriptionTextBox.Text;

            //***Set default values for all booleans in the unit...
            selectedUnit.Archived = false;
            selectedUnit.Occupied = false;
            selectedUnit.HKReqd = false;
            selectedUnit.LastHK = DateTime.Now.Date;


            // The unit is submitted alone first, before any feature row refers to it.
            dc.Units.InsertOnSubmit(selectedUnit);

            try
            {
                // ContinueOnConflict gathers every conflict; each is then resolved keeping the
                // local values and the batch is resubmitted, failing on the first conflict.
                dc.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict occ in dc.ChangeConflicts)
                {
                    try
                    {
                        //iterate through all the problematic rows
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // A conflict that cannot be resolved shows an error and leaves without
                        // saving features; isNewUnit stays true.
                        return;
                    }
                }

                //resubmit
                dc.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Rethrown so SaveUnit returns false and the form stays open.
                throw;
            }


            // A new unit normally has no stored features; the delete is queued all the same and
            // goes out with the inserts below.
            System.Data.Linq.Table<UnitFeature> unitFeae = dc.UnitFeatures;

            //delete all unit features that correspond to this unit
            unitFeae.DeleteAllOnSubmit(from info in unitFeae where info.Unit == selectedUnit select info);


            List<UnitFeature> saveFeatures = new List<UnitFeature>();


            // Each row in feats becomes one UnitFeature tied to selectedUnit, with the row's
            // count.
            for (int i = 0; i < feats.Count; i++)
            {

                UnitFeature realFeature = new UnitFeature();

                realFeature.Unit = selectedUnit;
                realFeature.FeatureID = feats[i].FeatureID;

                //fill the row-object with data from a feature from the UnitFeature list
                realFeature.FeatureCount = feats[i].Count;

                saveFeatures.Add(realFeature);
            }


            dc.UnitFeatures.InsertAllOnSubmit(saveFeatures);

            try
            {

                // Same conflict handling as the unit submit, but without an inner catch around
                // Resolve.
                dc.SubmitChanges(ConflictMode.ContinueOnConflict);

            }
            catch (ChangeConflictException)
            {


                foreach (ObjectChangeConflict occ in dc.ChangeConflicts)
                {

                    //iterate through all the problematic rows
                    occ.Resolve(RefreshMode.KeepChanges);
                }

                //resubmit
                dc.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                // A failure here is shown but not rethrown, so SaveUnit still returns true and the
                // form closes.
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Switching to edit mode means a later SaveUnit, such as one after managing feature
            // types, updates this unit rather than inserting it twice.
            isNewUnit = false;
            unitID = selectedUnit.ID;
        }

        #endregion

        #region Update existingUnit's Parameters From Various Form Elements

        /// <summary>
        /// Updates the loaded unit: queues deletion of its stored features, copies the form fields
        /// and inserts one UnitFeature per row in feats, all in one SubmitChanges.
        /// </summary>
        private void PerformUnitModifications()
        {
            // Deleting and reinserting means removed rows disappear and changed counts are
            // written, without matching old rows to new ones.
            System.Data.Linq.Table<UnitFeature> unitFeae = dc.UnitFeatures;

            //delete all unit features that correspond to this unit
            unitFeae.DeleteAllOnSubmit(from info in unitFeae where info.Unit == selectedUnit select info);

            //***UPDATE SELECTED UNIT'S NEW UNITNAME FIELD***
            selectedUnit.Name = nameTextBox.Text;

            //***UPDATE SELECTED UNIT'S NEW TYPE FIELD***
            selectedUnit.UnitType = theseUnitTypes[unittypeComboBox.SelectedIndex];


            //***UPDATE SELECTED UNIT'S NEW ZONE FIELD***
            if (zoneComboBox.SelectedIndex >= 0)
            {
                selectedUnit.Zone = theseZones[zoneComboBox.SelectedIndex];
            }

            //***UPDATE SELECTED UNIT'S NEW TELXTN FIELD***
            selectedUnit.TelXtn = telXtnTextBox.Text;

            //***UPDATE SELECTED UNIT NOTES***
            selectedUnit.Notes = notesTextBox.Text;

            selectedUnit.Description = descriptionTextBox.Text;


            List<UnitFeature> saveFeatures = new List<UnitFeature>();


            for (int i = 0; i < feats.Count; i++)
            {

                UnitFeature unitFeature = new UnitFeature();
                unitFeature.FeatureID = feats[i].FeatureID;
                unitFeature.Unit = selectedUnit;

                //fill the row-object with data from a feature from the UnitFeature list
                unitFeature.FeatureCount = feats[i].Count;

                saveFeatures.Add(unitFeature);

            }


            dc.UnitFeatures.InsertAllOnSubmit(saveFeatures);

            try
            {

                // The whole batch of deletes, field changes and inserts is submitted together.
                dc.SubmitChanges(ConflictMode.ContinueOnConflict);

            }
            catch (ChangeConflictException)
            {


                foreach (ObjectChangeConflict occ in dc.ChangeConflicts)
                {
                    try
                    {
                        //iterate through all the problematic rows
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        // An unresolved conflict returns without throwing, so SaveUnit reports
                        // success.
                        MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        addFeatureButton.Focus();
                        return;
                    }
                }

                //resubmit
                dc.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                addFeatureButton.Focus();
                // Rethrown so SaveUnit returns false and the form stays open.
                throw;
            }

        }
        #endregion

        /// <summary>
        /// Checks the name, type and zone fields are filled and that the name is not used by
        /// another unit, showing an error and returning false at the first failure.
        /// </summary>
        private bool UnitReadyToSave()
        {
            //***TEST EVERYTHING***
            if (nameTextBox.Text == "" || nameTextBox.Text == null)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (unittypeComboBox.Text == "" || unittypeComboBox.Text == null)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (zoneComboBox.Text == "" || unittypeComboBox.Text == null)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //here we are checking the name of the unit against the names we already have
            //to make sure there is no conflict where we would input a duplicate
            HMLinqSQLDataContext dc = new HMLinqSQLDataContext();

            // A local context that shadows the field queries current rows without touching the
            // changes tracked by the form's own context.
            System.Data.Linq.Table<Unit> unitlinq = dc.Units;

            IQueryable<Unit> unitQueries =
                                  from unit in unitlinq
                                  select unit;

            List<Unit> uList = unitQueries.ToList();

            for (int j = 0; j < uList.Count(); j++)
            {
                // Exact, case-sensitive string match against every stored unit name.
                if (uList[j].Name == this.nameTextBox.Text)
                {

                    // In add mode any stored unit with this name is a duplicate.
                    if (isNewUnit)
                    {
                        MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // In edit mode the unit's own row may keep its name; only a different ID
                    // counts as a clash.
                    if (uList[j].ID != selectedUnit.ID)
                    {
                        MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                }


            }
            return true;
        }

        /// <summary>
        /// Returns false when validation or saving fails. Exceptions thrown while saving are caught
        /// here, so the caller gets false and does not go on to close or navigate.
        /// </summary>
        private bool SaveUnit()
        {
            // Nothing is written when validation fails.
            if (!UnitReadyToSave())
            {
                return false;
            }

            // isNewUnit picks the path: true inserts, false updates the loaded unit.
            try
            {
                //***HANDLE EITHER ADD OF NEW UNIT OR EDIT OF SELECTED UNIT ***
                if (isNewUnit)
                {
                    this.PerformUnitUpdates();
                }
                else
                {
                    this.PerformUnitModifications();
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #region EventHandlers

        /// <summary>
        /// Closes without saving: the opener is called back with UnitTypeDialog as the form type,
        /// then the form disposes.
        /// </summary>
        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            //Because this servant form is about to close,
            //it needs to callback the supervisor form or program to restore the supervisor form or program back to visibility.
            //Here is where that callback occurs...
            closeServantFormCallBack.Invoke(ServantFormTypes.UnitTypeDialog, false, 0, "", null);
            Dispose();
        }


        /// <summary>
        /// The form stays open when SaveUnit returns false, so the user can correct the entry.
        /// </summary>
        private void okEditDetailsButton_Click(object sender, System.EventArgs e)
        {
            if (!SaveUnit())
            {
                return;
            }

            //Because this servant form is about to close,
            //it needs to callback the supervisor form or program to restore the supervisor form or program back to visibility.
            //Here is where that callback occurs...
            closeServantFormCallBack.Invoke(ServantFormTypes.UnitDialog, false, 0, "", null);
            Dispose();
        }


        /// <summary>
        /// Handles a user's choice of unit type by loading that type's standard features and
        /// showing its read-only charge, sleeps and flags; any exception is swallowed.
        /// </summary>
        private void unittypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if the user selects a different unittype, then change the feature list
            //to the standard features of the newly selected unittype

            try
            {
                if (isAtLoad) return; //if we are loading then we dont want to run

                // Clearing the items can leave index -1, which is not an entry in theseUnitTypes.
                if (unittypeComboBox.SelectedIndex < 0) return;

                selectedUnittype = theseUnitTypes[unittypeComboBox.SelectedIndex];

                // Replaces the current feature rows, including ones the user had added, with the
                // standard set of the new type.
                PopulateUnitTypeStandardFeatures();

                // Calling ToString on the nullable value itself does not throw when it has no
                // value, unlike the Value reads in LoadSelectedUnit.
                minGuestChargeTextBox.Text = selectedUnittype.MinGuestChrg.ToString();
                sleepsTextBox.Text = selectedUnittype.Sleeps.ToString();
                singleOccAllowedCheckBox.Checked = selectedUnittype.SingleOccAllowed.Value;
                childTempBedAllowedCheckBox.Checked = selectedUnittype.ChildTempBedAllowed.Value;
            }
            catch (System.Exception)
            {

            }
        }


        /// <summary>
        /// Puts the caret at the start and scrolls there, so the notes box shows its first lines
        /// once focus leaves.
        /// </summary>
        private void notesTextBox_Leave(object sender, EventArgs e)
        {
            notesTextBox.SelectionStart = 0;
            notesTextBox.ScrollToCaret();
        }


        #endregion


        #region Handle Standard Feature add/remove

        /// <summary>
        /// Removes every selected row from feats, rebinds the view and rebuilds the dropdown so
        /// removed features can be picked again.
        /// </summary>
        private void RemoveSelectedFeatures()
        {
            if (stdRmFeaturesListView.SelectedObjects.Count <= 0)
            {
                return;
            }

            // The selection is copied first, since rebinding or removing rows can change
            // SelectedObjects during the loop.
            var selectedNodeList = new ArrayList(stdRmFeaturesListView.SelectedObjects);

            FeatureRow featureRow;

            for (int i = 0; i < selectedNodeList.Count; i++)
            {
                featureRow = (FeatureRow)selectedNodeList[i];

                if (featureRow == null)
                {
                    continue;
                }
                // Rows are removed by object; the copied selection holds the same FeatureRow
                // instances that are in feats.
                feats.Remove(featureRow);
            }

            stdRmFeaturesListView.SetObjects(feats);

            PopulateFeatureTypesComboBox();

        }


        /// <summary>
        /// Adds the chosen feature with the spin box count, or adds that count to an existing row
        /// for the same feature; errors, such as no selection, are swallowed.
        /// </summary>
        private void AddSelectedFeature()
        {
            try
            {
                bool exists = false;
                // SelectedIndex indexes availableFeaturesList because both were built in the same
                // loop; -1 throws and ends the method quietly.
                Feature feature = availableFeaturesList[this.featureComboBox.SelectedIndex];

                for (int i = 0; i < feats.Count(); i++)
                {
                    //the feature is already in the list, so increase the count
                    if (feats[i].FeatureID == feature.ID)
                    {
                        // Example: a row with count 2 and a spin value of 3 becomes 5; only the
                        // row matching the feature's ID changes.
                        feats[i].Count += (int)this.countNumericUpDown.Value;
                        exists = true;
                    }
                }

                // The existing row is changed in place; the caller rebinds the view afterwards.
                if (exists) return;

                FeatureRow z = new FeatureRow();
                z.FeatureID = feature.ID;
                z.Name = feature.FeatureName;
                z.Count = (int)this.countNumericUpDown.Value;

                feats.Add(z);

                this.stdRmFeaturesListView.SetObjects(feats);
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Removal disables the button, since the selection has just been cleared, and moves focus
        /// back to the add button.
        /// </summary>
        private void removeFeaturesButton_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveSelectedFeatures();
                removeFeaturesButton.Enabled = false;
                addFeatureButton.Focus();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// After adding, the view is rebound, the new feature drops out of the dropdown and the
        /// count resets to 1.
        /// </summary>
        private void addFeatureButton_Click(object sender, EventArgs e)
        {
            try
            {
                AddSelectedFeature();
                stdRmFeaturesListView.SetObjects(feats);
                PopulateFeatureTypesComboBox();
                countNumericUpDown.Value = 1;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Remove is enabled only while at least one row is selected.
        /// </summary>
        private void stdRmFeaturesListView_SelectionChanged(object sender, EventArgs e)
        {
            if (stdRmFeaturesListView.SelectedObjects.Count <= 0)
            {
                removeFeaturesButton.Enabled = false;
                return;
            }

            removeFeaturesButton.Enabled = true;
        }


        /// <summary>
        /// As a DropDownList the combobox has text only when an item is chosen, so Add is enabled
        /// exactly when there is something to add.
        /// </summary>
        private void featureComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (featureComboBox.Text != "" && featureComboBox.Text != null)
            {
                addFeatureButton.Enabled = true;
                return;
            }

            addFeatureButton.Enabled = false;
        }


        /// <summary>
        /// Puts focus back on the add button after the user sorts the list.
        /// </summary>
        private void stdRmFeaturesListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            addFeatureButton.Focus();
        }


        /// <summary>
        /// Rejects a count below 1 by cancelling the edit. A new value that is not a boxed int
        /// fails the cast, the catch ignores it and the edit goes ahead.
        /// </summary>
        private void stdRmFeaturesListView_CellEditFinishing(object sender, CellEditEventArgs e)
        {
            try
            {
                //a feature count must be at least 1
                if (e.Column.Text == countColumn.Text && (int)e.NewValue < 1)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Managing feature types needs the unit saved first: after a Yes, SaveUnit runs, and only
        /// when it succeeds is the feature types dialog shown and this form hidden.
        /// </summary>
        private void manageFeatureTypesButton_Click(object sender, System.EventArgs e)
        {
            DialogResult result;

            //the unit is saved before the feature types are managed
            if (isNewUnit)
            {
                result = MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            else
            {
                result = MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }

            // No leaves the form as it was, with nothing saved.
            if (result == DialogResult.No)
            {
                return;
            }

            if (SaveUnit())
            {
                try
                {
                    //Turn this servant form invisible and show the feature types form
                    manageFeatureTypesDialog = new ManageFeatureTypesDialog(this, new CloseServantFormCallBackDelegate(ServantFormClosed));
                    // Scaled and placed 40 pixels right of and below the child form position of
                    // the application's main form.
                    manageFeatureTypesDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    manageFeatureTypesDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40,
                                                                  Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                    manageFeatureTypesDialog.Show(Globals.AppParentForm);
                    // Hidden rather than closed; ServantFormClosed shows it again.
                    this.Visible = false;
                }
                catch (Exception)
                {
                    // If the dialog could not be created or shown, this form stays visible.
                    this.Visible = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container, when one exists, before the base form
        /// releases its handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. The three comboboxes are
        /// DropDownList, so their text is always a list item or empty. The add and remove buttons
        /// start disabled, only the count column can be edited, on double-click, the count spin box
        /// starts at 1 with a maximum of 10000, and names are limited to 15 characters.
        /// </summary>
        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle4 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle5 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle6 = new BrightIdeasSoftware.HeaderStateStyle();
            this.readOnlyLabel = new System.Windows.Forms.Label();
            this.featuresTabPage = new System.Windows.Forms.TabPage();
            this.featuresPanel = new System.Windows.Forms.Panel();
            this.featuresInfoLabel = new System.Windows.Forms.Label();
            this.manageFeatureTypesButton = new System.Windows.Forms.Button();
            this.countLabel = new System.Windows.Forms.Label();
            this.featureLabel = new System.Windows.Forms.Label();
            this.stdRmFeaturesListView = new BrightIdeasSoftware.ObjectListView();
            this.featureColumn = new BrightIdeasSoftware.OLVColumn();
            this.countColumn = new BrightIdeasSoftware.OLVColumn();
            this.removeFeaturesButton = new System.Windows.Forms.Button();
            this.addFeatureButton = new System.Windows.Forms.Button();
            this.featureComboBox = new System.Windows.Forms.ComboBox();
            this.countNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.unitIDLabel = new System.Windows.Forms.Label();
            this.unitIDTextBox = new System.Windows.Forms.TextBox();
            this.unitTabControl = new System.Windows.Forms.TabControl();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.childTempBedAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.singleOccAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.telXtnTextBox = new System.Windows.Forms.TextBox();
            this.zoneComboBox = new System.Windows.Forms.ComboBox();
            this.sleepsTextBox = new System.Windows.Forms.TextBox();
            this.minGuestChargeTextBox = new System.Windows.Forms.TextBox();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.unittypeComboBox = new System.Windows.Forms.ComboBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.grayHeaderFormatStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.blackHeaderFormatStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            System.Windows.Forms.Label notesLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label telXtnLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label zoneLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sleepsLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label minGuestChargeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label descriptionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label typeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            this.featuresTabPage.SuspendLayout();
            this.featuresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stdRmFeaturesListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.unitTabControl.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            this.detailsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // notesLabel
            // 
            notesLabel.AutoSize = true;
            notesLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            notesLabel.Location = new System.Drawing.Point(41, 313);
            notesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            notesLabel.Name = "";
            notesLabel.Size = new System.Drawing.Size(46, 16);
            notesLabel.TabIndex = 45;
            notesLabel.Text = "";
            // 
            // telXtnLabel
            // 
            telXtnLabel.AutoSize = true;
            telXtnLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            telXtnLabel.Location = new System.Drawing.Point(41, 274);
            telXtnLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            telXtnLabel.Name = "";
            telXtnLabel.Size = new System.Drawing.Size(50, 16);
            telXtnLabel.TabIndex = 43;
            telXtnLabel.Text = "";
            // 
            // zoneLabel
            // 
            zoneLabel.AutoSize = true;
            zoneLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            zoneLabel.Location = new System.Drawing.Point(41, 231);
            zoneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            zoneLabel.Name = "";
            zoneLabel.Size = new System.Drawing.Size(43, 16);
            zoneLabel.TabIndex = 41;
            zoneLabel.Text = "";
            // 
            // sleepsLabel
            // 
            sleepsLabel.AutoSize = true;
            sleepsLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            sleepsLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            sleepsLabel.Location = new System.Drawing.Point(41, 189);
            sleepsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            sleepsLabel.Name = "";
            sleepsLabel.Size = new System.Drawing.Size(52, 16);
            sleepsLabel.TabIndex = 38;
            sleepsLabel.Text = "";
            // 
            // minGuestChargeLabel
            // 
            minGuestChargeLabel.AutoSize = true;
            minGuestChargeLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            minGuestChargeLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            minGuestChargeLabel.Location = new System.Drawing.Point(41, 151);
            minGuestChargeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            minGuestChargeLabel.Name = "";
            minGuestChargeLabel.Size = new System.Drawing.Size(123, 16);
            minGuestChargeLabel.TabIndex = 36;
            minGuestChargeLabel.Text = "";
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            descriptionLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            descriptionLabel.Location = new System.Drawing.Point(41, 109);
            descriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            descriptionLabel.Name = "";
            descriptionLabel.Size = new System.Drawing.Size(46, 16);
            descriptionLabel.TabIndex = 34;
            descriptionLabel.Text = "";
            // 
            // typeLabel
            // 
            typeLabel.AutoSize = true;
            typeLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            typeLabel.Location = new System.Drawing.Point(38, 67);
            typeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            typeLabel.Name = "";
            typeLabel.Size = new System.Drawing.Size(42, 16);
            typeLabel.TabIndex = 33;
            typeLabel.Text = "";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            nameLabel.Location = new System.Drawing.Point(38, 29);
            nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            nameLabel.Name = "";
            nameLabel.Size = new System.Drawing.Size(49, 16);
            nameLabel.TabIndex = 31;
            nameLabel.Text = "";
            // 
            // readOnlyLabel
            // 
            this.readOnlyLabel.AutoSize = true;
            this.readOnlyLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.readOnlyLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.readOnlyLabel.Location = new System.Drawing.Point(240, 557);
            this.readOnlyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.readOnlyLabel.Name = "";
            this.readOnlyLabel.Size = new System.Drawing.Size(208, 32);
            this.readOnlyLabel.TabIndex = 42;
            this.readOnlyLabel.Text = "";
            this.readOnlyLabel.Visible = false;
            // 
            // featuresTabPage
            // 
            this.featuresTabPage.Controls.Add(this.featuresPanel);
            this.featuresTabPage.Location = new System.Drawing.Point(4, 25);
            this.featuresTabPage.Name = "";
            this.featuresTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.featuresTabPage.Size = new System.Drawing.Size(534, 442);
            this.featuresTabPage.TabIndex = 1;
            this.featuresTabPage.Text = "";
            this.featuresTabPage.UseVisualStyleBackColor = true;
            // 
            // featuresPanel
            // 
            this.featuresPanel.Controls.Add(this.featuresInfoLabel);
            this.featuresPanel.Controls.Add(this.manageFeatureTypesButton);
            this.featuresPanel.Controls.Add(this.countLabel);
            this.featuresPanel.Controls.Add(this.featureLabel);
            this.featuresPanel.Controls.Add(this.stdRmFeaturesListView);
            this.featuresPanel.Controls.Add(this.removeFeaturesButton);
            this.featuresPanel.Controls.Add(this.addFeatureButton);
            this.featuresPanel.Controls.Add(this.featureComboBox);
            this.featuresPanel.Controls.Add(this.countNumericUpDown);
            this.featuresPanel.Location = new System.Drawing.Point(3, 3);
            this.featuresPanel.Name = "";
            this.featuresPanel.Size = new System.Drawing.Size(527, 435);
            this.featuresPanel.TabIndex = 25;
            // 
            // featuresInfoLabel
            // 
            this.featuresInfoLabel.AutoSize = true;
            this.featuresInfoLabel.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.featuresInfoLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.featuresInfoLabel.Location = new System.Drawing.Point(354, 65);
            this.featuresInfoLabel.Name = "";
            this.featuresInfoLabel.Size = new System.Drawing.Size(149, 30);
            this.featuresInfoLabel.TabIndex = 33;
            this.featuresInfoLabel.Text = "";
            this.featuresInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // manageFeatureTypesButton
            // 
            this.manageFeatureTypesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.manageFeatureTypesButton.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.manageFeatureTypesButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.manageFeatureTypesButton.Location = new System.Drawing.Point(28, 383);
            this.manageFeatureTypesButton.Name = "";
            this.manageFeatureTypesButton.Size = new System.Drawing.Size(85, 21);
            this.manageFeatureTypesButton.TabIndex = 3;
            this.manageFeatureTypesButton.Text = "";
            this.manageFeatureTypesButton.UseVisualStyleBackColor = true;
            this.manageFeatureTypesButton.Click += new System.EventHandler(this.manageFeatureTypesButton_Click);
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.countLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.countLabel.Location = new System.Drawing.Point(305, 338);
            this.countLabel.Name = "";
            this.countLabel.Size = new System.Drawing.Size(43, 16);
            this.countLabel.TabIndex = 31;
            this.countLabel.Text = "";
            // 
            // featureLabel
            // 
            this.featureLabel.AutoSize = true;
            this.featureLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.featureLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.featureLabel.Location = new System.Drawing.Point(25, 338);
            this.featureLabel.Name = "";
            this.featureLabel.Size = new System.Drawing.Size(160, 16);
            this.featureLabel.TabIndex = 30;
            this.featureLabel.Text = "";
            // 
            // stdRmFeaturesListView
            // 
            this.stdRmFeaturesListView.AllColumns.Add(this.featureColumn);
            this.stdRmFeaturesListView.AllColumns.Add(this.countColumn);
            this.stdRmFeaturesListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.stdRmFeaturesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.featureColumn,
            this.countColumn});
            this.stdRmFeaturesListView.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.stdRmFeaturesListView.ForeColor = System.Drawing.Color.FromArgb(53, 67, 29);
            this.stdRmFeaturesListView.FullRowSelect = true;
            this.stdRmFeaturesListView.GridLines = true;
            this.stdRmFeaturesListView.HideSelection = false;
            this.stdRmFeaturesListView.Location = new System.Drawing.Point(24, 31);
            this.stdRmFeaturesListView.Name = "";
            this.stdRmFeaturesListView.ShowGroups = false;
            this.stdRmFeaturesListView.Size = new System.Drawing.Size(321, 287);
            this.stdRmFeaturesListView.TabIndex = 0;
            this.stdRmFeaturesListView.UseCompatibleStateImageBehavior = false;
            this.stdRmFeaturesListView.View = System.Windows.Forms.View.Details;
            this.stdRmFeaturesListView.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.stdRmFeaturesListView_AfterSorting);
            this.stdRmFeaturesListView.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.stdRmFeaturesListView_CellEditFinishing);
            this.stdRmFeaturesListView.SelectionChanged += new System.EventHandler(this.stdRmFeaturesListView_SelectionChanged);
            // 
            // featureColumn
            // 
            this.featureColumn.AspectName = "";
            this.featureColumn.HeaderFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.featureColumn.HeaderForeColor = System.Drawing.Color.DimGray;
            this.featureColumn.HeaderFormatStyle = this.grayHeaderFormatStyle;
            this.featureColumn.IsEditable = false;
            this.featureColumn.Text = "";
            this.featureColumn.Width = 250;
            // 
            // countColumn
            // 
            this.countColumn.AspectName = "";
            this.countColumn.HeaderFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.countColumn.HeaderForeColor = System.Drawing.Color.DimGray;
            this.countColumn.HeaderFormatStyle = this.grayHeaderFormatStyle;
            this.countColumn.Text = "";
            // 
            // removeFeaturesButton
            // 
            this.removeFeaturesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.removeFeaturesButton.Enabled = false;
            this.removeFeaturesButton.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.removeFeaturesButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.removeFeaturesButton.Location = new System.Drawing.Point(389, 142);
            this.removeFeaturesButton.Name = "";
            this.removeFeaturesButton.Size = new System.Drawing.Size(85, 43);
            this.removeFeaturesButton.TabIndex = 1;
            this.removeFeaturesButton.Text = "";
            this.removeFeaturesButton.UseVisualStyleBackColor = true;
            this.removeFeaturesButton.Click += new System.EventHandler(this.removeFeaturesButton_Click);
            // 
            // addFeatureButton
            // 
            this.addFeatureButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addFeatureButton.Enabled = false;
            this.addFeatureButton.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.addFeatureButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.addFeatureButton.Location = new System.Drawing.Point(389, 346);
            this.addFeatureButton.Name = "";
            this.addFeatureButton.Size = new System.Drawing.Size(85, 43);
            this.addFeatureButton.TabIndex = 5;
            this.addFeatureButton.Text = "";
            this.addFeatureButton.UseVisualStyleBackColor = true;
            this.addFeatureButton.Click += new System.EventHandler(this.addFeatureButton_Click);
            // 
            // featureComboBox
            // 
            this.featureComboBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.featureComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.featureComboBox.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.featureComboBox.ForeColor = System.Drawing.Color.Black;
            this.featureComboBox.FormattingEnabled = true;
            this.featureComboBox.Location = new System.Drawing.Point(28, 357);
            this.featureComboBox.Name = "";
            this.featureComboBox.Size = new System.Drawing.Size(274, 24);
            this.featureComboBox.TabIndex = 2;
            this.featureComboBox.SelectedIndexChanged += new System.EventHandler(this.featureComboBox_SelectedIndexChanged);
            // 
            // countNumericUpDown
            // 
            this.countNumericUpDown.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.countNumericUpDown.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.countNumericUpDown.ForeColor = System.Drawing.Color.Black;
            this.countNumericUpDown.Location = new System.Drawing.Point(308, 357);
            this.countNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.countNumericUpDown.Name = "";
            this.countNumericUpDown.Size = new System.Drawing.Size(59, 22);
            this.countNumericUpDown.TabIndex = 4;
            this.countNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.unitIDLabel);
            this.groupBox1.Controls.Add(this.unitIDTextBox);
            this.groupBox1.Controls.Add(this.unitTabControl);
            this.groupBox1.Font = new System.Drawing.Font("", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupBox1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.groupBox1.Location = new System.Drawing.Point(21, 15);
            this.groupBox1.Name = "";
            this.groupBox1.Size = new System.Drawing.Size(596, 531);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // unitIDLabel
            // 
            this.unitIDLabel.AutoSize = true;
            this.unitIDLabel.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitIDLabel.ForeColor = System.Drawing.Color.DimGray;
            this.unitIDLabel.Location = new System.Drawing.Point(500, 20);
            this.unitIDLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unitIDLabel.Name = "";
            this.unitIDLabel.Size = new System.Drawing.Size(20, 13);
            this.unitIDLabel.TabIndex = 13;
            this.unitIDLabel.Text = "";
            // 
            // unitIDTextBox
            // 
            this.unitIDTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.unitIDTextBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.unitIDTextBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitIDTextBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.unitIDTextBox.Location = new System.Drawing.Point(521, 18);
            this.unitIDTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.unitIDTextBox.Name = "";
            this.unitIDTextBox.ReadOnly = true;
            this.unitIDTextBox.Size = new System.Drawing.Size(68, 18);
            this.unitIDTextBox.TabIndex = 14;
            this.unitIDTextBox.Visible = false;
            // 
            // unitTabControl
            // 
            this.unitTabControl.Controls.Add(this.detailsTabPage);
            this.unitTabControl.Controls.Add(this.featuresTabPage);
            this.unitTabControl.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitTabControl.Location = new System.Drawing.Point(31, 44);
            this.unitTabControl.Name = "";
            this.unitTabControl.SelectedIndex = 0;
            this.unitTabControl.Size = new System.Drawing.Size(542, 471);
            this.unitTabControl.TabIndex = 0;
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.detailsPanel);
            this.detailsTabPage.Location = new System.Drawing.Point(4, 25);
            this.detailsTabPage.Name = "";
            this.detailsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.detailsTabPage.Size = new System.Drawing.Size(534, 442);
            this.detailsTabPage.TabIndex = 0;
            this.detailsTabPage.Text = "";
            this.detailsTabPage.UseVisualStyleBackColor = true;
            // 
            // detailsPanel
            // 
            this.detailsPanel.Controls.Add(this.childTempBedAllowedCheckBox);
            this.detailsPanel.Controls.Add(this.singleOccAllowedCheckBox);
            this.detailsPanel.Controls.Add(this.notesTextBox);
            this.detailsPanel.Controls.Add(notesLabel);
            this.detailsPanel.Controls.Add(this.telXtnTextBox);
            this.detailsPanel.Controls.Add(telXtnLabel);
            this.detailsPanel.Controls.Add(zoneLabel);
            this.detailsPanel.Controls.Add(this.zoneComboBox);
            this.detailsPanel.Controls.Add(sleepsLabel);
            this.detailsPanel.Controls.Add(this.sleepsTextBox);
            this.detailsPanel.Controls.Add(minGuestChargeLabel);
            this.detailsPanel.Controls.Add(this.minGuestChargeTextBox);
            this.detailsPanel.Controls.Add(descriptionLabel);
            this.detailsPanel.Controls.Add(this.descriptionTextBox);
            this.detailsPanel.Controls.Add(typeLabel);
            this.detailsPanel.Controls.Add(this.unittypeComboBox);
            this.detailsPanel.Controls.Add(this.nameTextBox);
            this.detailsPanel.Controls.Add(nameLabel);
            this.detailsPanel.Location = new System.Drawing.Point(4, 4);
            this.detailsPanel.Name = "";
            this.detailsPanel.Size = new System.Drawing.Size(527, 435);
            this.detailsPanel.TabIndex = 30;
            // 
            // childTempBedAllowedCheckBox
            // 
            this.childTempBedAllowedCheckBox.AutoSize = true;
            this.childTempBedAllowedCheckBox.Enabled = false;
            this.childTempBedAllowedCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.childTempBedAllowedCheckBox.Location = new System.Drawing.Point(278, 185);
            this.childTempBedAllowedCheckBox.Name = "";
            this.childTempBedAllowedCheckBox.Size = new System.Drawing.Size(173, 20);
            this.childTempBedAllowedCheckBox.TabIndex = 4;
            this.childTempBedAllowedCheckBox.Text = "";
            this.childTempBedAllowedCheckBox.UseVisualStyleBackColor = true;
            // 
            // singleOccAllowedCheckBox
            // 
            this.singleOccAllowedCheckBox.AutoSize = true;
            this.singleOccAllowedCheckBox.Enabled = false;
            this.singleOccAllowedCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.singleOccAllowedCheckBox.Location = new System.Drawing.Point(278, 150);
            this.singleOccAllowedCheckBox.Name = "";
            this.singleOccAllowedCheckBox.Size = new System.Drawing.Size(188, 20);
            this.singleOccAllowedCheckBox.TabIndex = 3;
            this.singleOccAllowedCheckBox.Text = "";
            this.singleOccAllowedCheckBox.UseVisualStyleBackColor = true;
            // 
            // notesTextBox
            // 
            this.notesTextBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.notesTextBox.Location = new System.Drawing.Point(98, 311);
            this.notesTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.notesTextBox.MaxLength = 100000;
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "";
            this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notesTextBox.Size = new System.Drawing.Size(390, 97);
            this.notesTextBox.TabIndex = 7;
            this.notesTextBox.Leave += new System.EventHandler(this.notesTextBox_Leave);
            // 
            // telXtnTextBox
            // 
            this.telXtnTextBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.telXtnTextBox.Location = new System.Drawing.Point(98, 272);
            this.telXtnTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.telXtnTextBox.MaxLength = 10;
            this.telXtnTextBox.Name = "";
            this.telXtnTextBox.Size = new System.Drawing.Size(184, 22);
            this.telXtnTextBox.TabIndex = 6;
            // 
            // zoneComboBox
            // 
            this.zoneComboBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.zoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zoneComboBox.ForeColor = System.Drawing.Color.Black;
            this.zoneComboBox.FormattingEnabled = true;
            this.zoneComboBox.Location = new System.Drawing.Point(98, 228);
            this.zoneComboBox.Name = "";
            this.zoneComboBox.Size = new System.Drawing.Size(201, 24);
            this.zoneComboBox.TabIndex = 5;
            // 
            // sleepsTextBox
            // 
            this.sleepsTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sleepsTextBox.Cursor = System.Windows.Forms.Cursors.No;
            this.sleepsTextBox.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.sleepsTextBox.ForeColor = System.Drawing.Color.Black;
            this.sleepsTextBox.Location = new System.Drawing.Point(172, 186);
            this.sleepsTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sleepsTextBox.MaxLength = 35;
            this.sleepsTextBox.Name = "";
            this.sleepsTextBox.ReadOnly = true;
            this.sleepsTextBox.Size = new System.Drawing.Size(60, 22);
            this.sleepsTextBox.TabIndex = 39;
            this.sleepsTextBox.TabStop = false;
            // 
            // minGuestChargeTextBox
            // 
            this.minGuestChargeTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.minGuestChargeTextBox.Cursor = System.Windows.Forms.Cursors.No;
            this.minGuestChargeTextBox.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.minGuestChargeTextBox.ForeColor = System.Drawing.Color.Black;
            this.minGuestChargeTextBox.Location = new System.Drawing.Point(172, 148);
            this.minGuestChargeTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.minGuestChargeTextBox.MaxLength = 35;
            this.minGuestChargeTextBox.Name = "";
            this.minGuestChargeTextBox.ReadOnly = true;
            this.minGuestChargeTextBox.Size = new System.Drawing.Size(60, 22);
            this.minGuestChargeTextBox.TabIndex = 37;
            this.minGuestChargeTextBox.TabStop = false;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.descriptionTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.descriptionTextBox.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.descriptionTextBox.ForeColor = System.Drawing.Color.Black;
            this.descriptionTextBox.Location = new System.Drawing.Point(95, 106);
            this.descriptionTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.descriptionTextBox.MaxLength = 35;
            this.descriptionTextBox.Name = "";
            this.descriptionTextBox.Size = new System.Drawing.Size(219, 22);
            this.descriptionTextBox.TabIndex = 2;
            // 
            // unittypeComboBox
            // 
            this.unittypeComboBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.unittypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unittypeComboBox.ForeColor = System.Drawing.Color.Black;
            this.unittypeComboBox.FormattingEnabled = true;
            this.unittypeComboBox.Location = new System.Drawing.Point(95, 64);
            this.unittypeComboBox.Name = "";
            this.unittypeComboBox.Size = new System.Drawing.Size(137, 24);
            this.unittypeComboBox.TabIndex = 1;
            this.unittypeComboBox.SelectedIndexChanged += new System.EventHandler(this.unittypeComboBox_SelectedIndexChanged);
            // 
            // nameTextBox
            // 
            this.nameTextBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.nameTextBox.Location = new System.Drawing.Point(95, 27);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.nameTextBox.MaxLength = 15;
            this.nameTextBox.Name = "";
            this.nameTextBox.Size = new System.Drawing.Size(154, 22);
            this.nameTextBox.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.DarkSlateGray;
            this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.okButton.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.okButton.ForeColor = System.Drawing.Color.White;
            this.okButton.Location = new System.Drawing.Point(486, 562);
            this.okButton.Name = "";
            this.okButton.Size = new System.Drawing.Size(140, 26);
            this.okButton.TabIndex = 12;
            this.okButton.Text = "";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new System.EventHandler(this.okEditDetailsButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.AutoSize = true;
            this.cancelButton.BackColor = System.Drawing.Color.DarkSlateGray;
            this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cancelButton.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cancelButton.ForeColor = System.Drawing.Color.White;
            this.cancelButton.Location = new System.Drawing.Point(405, 562);
            this.cancelButton.Name = "";
            this.cancelButton.Size = new System.Drawing.Size(75, 26);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // grayHeaderFormatStyle
            // 
            headerStateStyle1.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle1.ForeColor = System.Drawing.Color.Gray;
            this.grayHeaderFormatStyle.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.Gray;
            this.grayHeaderFormatStyle.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = System.Drawing.Color.Gray;
            this.grayHeaderFormatStyle.Pressed = headerStateStyle3;
            // 
            // blackHeaderFormatStyle
            // 
            headerStateStyle4.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            headerStateStyle4.ForeColor = System.Drawing.Color.Black;
            this.blackHeaderFormatStyle.Hot = headerStateStyle4;
            headerStateStyle5.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle5.ForeColor = System.Drawing.Color.Black;
            this.blackHeaderFormatStyle.Normal = headerStateStyle5;
            headerStateStyle6.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            headerStateStyle6.ForeColor = System.Drawing.Color.Black;
            this.blackHeaderFormatStyle.Pressed = headerStateStyle6;
            // 
            // UnitDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(638, 630);
            this.ControlBox = false;
            this.Controls.Add(this.readOnlyLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.featuresTabPage.ResumeLayout(false);
            this.featuresPanel.ResumeLayout(false);
            this.featuresPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stdRmFeaturesListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.unitTabControl.ResumeLayout(false);
            this.detailsTabPage.ResumeLayout(false);
            this.detailsPanel.ResumeLayout(false);
            this.detailsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Returns string.Concat of the three objects; the loop before it is passed only when key1
        /// XOR key2 equals 47.
        /// </summary>
        internal static string Concat(object first, object second, object third, int key1, int key2)
        {
            while ((key2 ^ key1) != 47)
            {
            }
            return string.Concat(first, second, third);
        }
    }
}
