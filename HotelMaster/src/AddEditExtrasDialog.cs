/*
 * Manages the extra-charge records of one unit allocation: it lists them with a running total, and
 * lets the user add, edit, copy or delete one through a shared LINQ to SQL data context.
 * Construction fills the list view and the department and account-type combos from the context,
 * filtering records by allocation in memory. Selecting a row copies its fields into the entry
 * group and switches to edit mode. Saving either builds a new record or overwrites the selected
 * one, derives its tax amounts, then submits with conflict resolution. State between handlers is
 * carried by selectedRecord, addingNewItem, suppress and the three tax-percentage fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public class AddEditExtrasDialog : Form
    {
        /// <summary>
        /// Called by the Back button with this dialog's type and the allocation ID before the form
        /// disposes itself.
        /// </summary>
        private CloseServantFormCallBackDelegate closeServantFormCallBackMethod;
        private Form mdiParentForm;
        /// <summary>
        /// Context passed in by the caller; every read and write here goes through it, so
        /// SubmitChanges also sends any other pending changes the caller made on the same context.
        /// </summary>
        private HMLinqSQLDataContext linqDB;
        /// <summary>
        /// Records of this allocation in list-view order; the second constructor relies on IndexOf
        /// against it to preselect a row.
        /// </summary>
        private List<ExtraItemRecord> thisExtrasList = new List<ExtraItemRecord>();
        /// <summary>
        /// Allocation whose StartDate and EndDate bound every extra item's date in validation.
        /// </summary>
        private UnitAllocation thisUAllocation;
        /// <summary>
        /// Departments in SortOrder, index-aligned with comboBoxDepartment items, so a combo index
        /// maps straight to a Department and back.
        /// </summary>
        private List<Department> thisDeptList = new List<Department>();
        /// <summary>
        /// Account types shown in comboBoxAccountType, index-aligned the same way; archived types
        /// are left out unless archived data is shown.
        /// </summary>
        private List<AccountType> thisAcctTypesList = new List<AccountType>();
        /// <summary>
        /// Task types of the selected account type, index-aligned with comboBoxExtraItem items so a
        /// selection can look up its default unit charge.
        /// </summary>
        private List<ExtraItemTaskType> thisExtraItemTaskTypesList = new List<ExtraItemTaskType>();
        /// <summary>
        /// Null until an account type is picked; while null, the extra-item list is neither cleared
        /// nor reloaded.
        /// </summary>
        private AccountType selectedAcctType;
        /// <summary>
        /// Record currently being edited, or the record just built by a save; null after a delete,
        /// after New Item and at startup.
        /// </summary>
        private ExtraItemRecord selectedRecord;
        /// <summary>
        /// Set during InitializeForm so the account-type handler ignores selection events raised
        /// while the combos are filled.
        /// </summary>
        private bool suppress = false;
        /// <summary>
        /// Tax percentages chosen from the global rates by account-type eligibility, or loaded from
        /// an existing record; copied onto the record at save.
        /// </summary>
        private decimal thisSalesTax1Perc;
        private decimal thisSalesTax2Perc;
        private decimal thisSalesTax3Perc;
        private IContainer components;
        private GroupBox groupBox1;
        private Button btnDeleteItem;
        private Button btnBack;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle1;
        private BrightIdeasSoftware.ObjectListView olvExtraItemsList;
        private BrightIdeasSoftware.OLVColumn olvColumnDate;
        private BrightIdeasSoftware.OLVColumn olvColumnAccountType;
        private BrightIdeasSoftware.OLVColumn olvColumnExtraItemName;
        private BrightIdeasSoftware.OLVColumn olvColumnDepartment;
        private BrightIdeasSoftware.OLVColumn olvColumnUnitCharge;
        private BrightIdeasSoftware.OLVColumn olvColumnUnits;
        private BrightIdeasSoftware.OLVColumn olvColumnTotalCharge;
        private GroupBox groupBoxAddItem;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private NumericUpDown numericUpDownUnits;
        private ComboBox comboBoxAccountType;
        private ComboBox comboBoxExtraItem;
        private DateTimePicker dateTimePickerDate;
        private ComboBox comboBoxDepartment;
        private NumericUpDown numericUpDownUnitCharge;
        private Label label7;
        private Label label8;
        private TextBox textBoxUnitName;
        private Button btnSaveItem;
        private TextBox textBoxTotalCharge;
        private Label label9;
        private TextBox textBoxTotalExtras;
        private Label labelListNote;
        private Label labelPercent3;
        private Label labelPercent2;
        private Label labelPercent1;
        private Button btnResetSalesTaxes;
        private Label labelSalesTax2;
        private TextBox textBoxSalesTax2Perc;
        private Label labelSalesTax1;
        private TextBox textBoxSalesTax1Perc;
        private Label labelSalesTax3;
        private TextBox textBoxSalesTax3Perc;
        private Button btnNewItem;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle2;
        private Button btnSaveAsNewItem;
        /// <summary>
        /// Tells SaveExtraItem whether to build a new record or overwrite selectedRecord; set false
        /// by row selection, true by both reset methods and New Item.
        /// </summary>
        private bool addingNewItem = true;

        /// <summary>
        /// Opens the dialog for an allocation with no row preselected.
        /// </summary>
        public AddEditExtrasDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, UnitAllocation thisAllocation, HMLinqSQLDataContext context)
        {
            InitializeComponent();
            SetCurrencyAndSalesTaxLabels();
            mdiParentForm = parentForm;
            closeServantFormCallBackMethod = masterFormCallBack;
            thisUAllocation = thisAllocation;
            linqDB = context;
            InitializeForm();
        }

        /// <summary>
        /// Opens the dialog with the given record's row selected, taking the allocation from that
        /// record.
        /// </summary>
        public AddEditExtrasDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, ExtraItemRecord thisItem, HMLinqSQLDataContext context)
        {
            InitializeComponent();
            SetCurrencyAndSalesTaxLabels();
            mdiParentForm = parentForm;
            closeServantFormCallBackMethod = masterFormCallBack;
            selectedRecord = thisItem;
            // Read here because InitializeForm clears selectedRecord before the list is filled.
            thisUAllocation = selectedRecord.UnitAllocation;
            linqDB = context;
            InitializeForm();

            // Setting the index raises the list's selection handler, which sets selectedRecord
            // again and loads its fields; any exception is ignored so the dialog still opens.
            try
            {
                olvExtraItemsList.SelectedIndex = thisExtrasList.IndexOf(thisItem);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Loads the record list, departments and account types, then shows the unit name;
        /// thisUAllocation must already be set.
        /// </summary>
        private void InitializeForm()
        {
            selectedRecord = null;
            suppress = true;

            PopulateListViewForExtraItems();
            PopulateListOfDepartments();
            PopulateListOfAcctTypes();
            textBoxUnitName.Text = thisUAllocation.Unit.Name;

            btnBack.Focus();
            suppress = false;
        }

        /// <summary>
        /// Overwrites designer label texts with the global currency symbol; a tax label keeps its
        /// designer text when the matching global name is null or empty.
        /// </summary>
        private void SetCurrencyAndSalesTaxLabels()
        {
            label9.Text = "TOTAL " + Globals.CurrencySymbol;
            label7.Text = "UNIT CHARGE " + Globals.CurrencySymbol;
            label5.Text = "TOTAL CHARGE " + Globals.CurrencySymbol;

            if (Globals.SalesTax1Name != null && Globals.SalesTax1Name != "")
            {
                labelSalesTax1.Text = Globals.SalesTax1Name;
            }

            if (Globals.SalesTax2Name != null && Globals.SalesTax2Name != "")
            {
                labelSalesTax2.Text = Globals.SalesTax2Name;
            }

            if (Globals.SalesTax3Name != null && Globals.SalesTax3Name != "")
            {
                labelSalesTax3.Text = Globals.SalesTax3Name;
            }
        }

        /// <summary>
        /// Rebuilds the department list sorted by SortOrder and refills the combo in the same
        /// order, keeping index alignment with thisDeptList.
        /// </summary>
        private void PopulateListOfDepartments()
        {
            IOrderedQueryable<Department> theseDeptsSorted;

            thisDeptList = new List<Department>();
            var theseDepts = linqDB.Departments;

            theseDeptsSorted = theseDepts.OrderBy(Dept => Dept.SortOrder);

            thisDeptList = theseDeptsSorted.ToList();

            comboBoxDepartment.Items.Clear();

            for (int i = 0; i < thisDeptList.Count; i++)
            {
                comboBoxDepartment.Items.Add(thisDeptList[i].DeptName);
            }
        }

        /// <summary>
        /// Copies every account type from the context, keeps only non-archived ones unless
        /// Globals.ShowArchivedData is set, then lists their names in the same order. A record
        /// whose account type is hidden here gets index -1 when loaded for editing, leaving the
        /// combo unselected.
        /// </summary>
        private void PopulateListOfAcctTypes()
        {
            List<AccountType> allAcctTypesCurrentlyInDatabase;

            thisAcctTypesList = new List<AccountType>();
            allAcctTypesCurrentlyInDatabase = new List<AccountType>();
            allAcctTypesCurrentlyInDatabase.AddRange(linqDB.AccountTypes);

            comboBoxAccountType.Items.Clear();

            if (Globals.ShowArchivedData)
            {
                thisAcctTypesList = allAcctTypesCurrentlyInDatabase;
            }
            else
            {
                for (int i = 0; i < allAcctTypesCurrentlyInDatabase.Count(); i++)
                {
                    if (!allAcctTypesCurrentlyInDatabase[i].Archived)
                    {
                        thisAcctTypesList.Add(allAcctTypesCurrentlyInDatabase[i]);
                    }
                }
            }

            for (int i = 0; i < thisAcctTypesList.Count; i++)
            {
                comboBoxAccountType.Items.Add(thisAcctTypesList[i].AccountTypeName);
            }
        }

        /// <summary>
        /// Reloads the extra-item combo with the task types whose AccountType equals
        /// selectedAcctType (compared with ==). Text typed into the combo is kept, since only Items
        /// are cleared.
        /// </summary>
        private void PopulateListOfExtraItems()
        {
            List<ExtraItemTaskType> allExtraItemTaskTypes;

            if (selectedAcctType != null)  // Do not clear or redisplay list of extra items if no account type is selected.
            {
                comboBoxExtraItem.Items.Clear();

                thisExtraItemTaskTypesList = new List<ExtraItemTaskType>();

                allExtraItemTaskTypes = new List<ExtraItemTaskType>();
                allExtraItemTaskTypes.AddRange(linqDB.ExtraItemTaskTypes);

                // create list of items based on the selected account type
                for (int i = 0; i < allExtraItemTaskTypes.Count; i++)
                {
                    if (allExtraItemTaskTypes[i].AccountType == selectedAcctType)
                    {
                        thisExtraItemTaskTypesList.Add(allExtraItemTaskTypes[i]);
                    }
                }

                // redisplay combo box with new list of extra items
                for (int i = 0; i < thisExtraItemTaskTypesList.Count; i++)
                {
                    comboBoxExtraItem.Items.Add(thisExtraItemTaskTypesList[i].TypeName);
                }
            }
        }

        /// <summary>
        /// Copies selectedRecord into the entry controls and switches to edit mode. Setting the
        /// account-type index runs its handler, which resets taxes from globals and reloads the
        /// item list; the later lines then restore the record's own percentages and item text, so
        /// this order matters. Null nullable fields, or Units below the control minimum of 1,
        /// throw; callers catch this.
        /// </summary>
        private void PopulatedSelectedExtraItemsFields()
        {
            groupBoxAddItem.Text = "EDIT EXTRA ITEM";
            groupBoxAddItem.Enabled = true;
            dateTimePickerDate.Value = selectedRecord.ExtraDate.Value;
            comboBoxDepartment.SelectedIndex = thisDeptList.IndexOf(selectedRecord.Department);
            comboBoxAccountType.SelectedIndex = thisAcctTypesList.IndexOf(selectedRecord.AccountType);
            comboBoxExtraItem.Text = selectedRecord.ExtraItemName;
            numericUpDownUnitCharge.Value = selectedRecord.UnitCharge.Value;
            numericUpDownUnits.Value = Convert.ToDecimal(selectedRecord.Units);
            textBoxTotalCharge.Text = selectedRecord.TotalCharge.ToString();
            btnSaveItem.Text = "SAVE CHANGES";
            thisSalesTax1Perc = selectedRecord.SalesTax1Perc.Value;
            thisSalesTax2Perc = selectedRecord.SalesTax2Perc.Value;
            thisSalesTax3Perc = selectedRecord.SalesTax3Perc.Value;
            textBoxSalesTax1Perc.Text = thisSalesTax1Perc.ToString();
            textBoxSalesTax2Perc.Text = thisSalesTax2Perc.ToString();
            textBoxSalesTax3Perc.Text = thisSalesTax3Perc.ToString();
            addingNewItem = false;
            btnDeleteItem.Enabled = true;
            btnResetSalesTaxes.Enabled = true;
        }

        /// <summary>
        /// Derives net, tax and gross amounts from TotalCharge, rounding each tax to 2 places away
        /// from zero. Inclusive example: total 113 at 13/0/0 gives tax1 = 113 / 113 * 13 = 13.00
        /// and net 100.00. Exclusive example: total 100 at 13% gives tax1 13.00 and gross 113.00.
        /// Net or gross is built from the rounded taxes, so net plus taxes always equals gross
        /// exactly.
        /// </summary>
        private void UpdateSalesTaxFields()
        {
            decimal totalSalesTaxPerc;

            if (Globals.AmountsInclSalesTax)
            {
                selectedRecord.GrossCharge = selectedRecord.TotalCharge;
                totalSalesTaxPerc = thisSalesTax1Perc + thisSalesTax2Perc + thisSalesTax3Perc;

                // Uses the record's percentages, which SetRecordFieldsFromEntryScreen has just set
                // equal to the dialog's fields.
                selectedRecord.SalesTax1Amount = Decimal.Round(selectedRecord.GrossCharge.Value / (100 + totalSalesTaxPerc) * selectedRecord.SalesTax1Perc.Value, 2, MidpointRounding.AwayFromZero);
                selectedRecord.SalesTax2Amount = Decimal.Round(selectedRecord.GrossCharge.Value / (100 + totalSalesTaxPerc) * selectedRecord.SalesTax2Perc.Value, 2, MidpointRounding.AwayFromZero);
                selectedRecord.SalesTax3Amount = Decimal.Round(selectedRecord.GrossCharge.Value / (100 + totalSalesTaxPerc) * selectedRecord.SalesTax3Perc.Value, 2, MidpointRounding.AwayFromZero);

                selectedRecord.NetCharge = selectedRecord.GrossCharge - selectedRecord.SalesTax1Amount - selectedRecord.SalesTax2Amount - selectedRecord.SalesTax3Amount;
            }
            else
            {
                selectedRecord.NetCharge = selectedRecord.TotalCharge;
                selectedRecord.SalesTax1Amount = Decimal.Round(selectedRecord.NetCharge.Value * thisSalesTax1Perc / 100, 2, MidpointRounding.AwayFromZero);
                selectedRecord.SalesTax2Amount = Decimal.Round(selectedRecord.NetCharge.Value * thisSalesTax2Perc / 100, 2, MidpointRounding.AwayFromZero);
                selectedRecord.SalesTax3Amount = Decimal.Round(selectedRecord.NetCharge.Value * thisSalesTax3Perc / 100, 2, MidpointRounding.AwayFromZero);
                selectedRecord.GrossCharge = (selectedRecord.NetCharge) + (selectedRecord.SalesTax1Amount) + (selectedRecord.SalesTax2Amount) + (selectedRecord.SalesTax3Amount);
            }
        }

        /// <summary>
        /// Replaces selectedRecord with a fresh record linked to this allocation, then fills it
        /// from the screen.
        /// </summary>
        private void SetNewRecordFromEntryScreen()
        {
            selectedRecord = new ExtraItemRecord();
            selectedRecord.UnitAllocation = thisUAllocation;
            SetRecordFieldsFromEntryScreen();
        }

        /// <summary>
        /// Requires both combo indexes to be 0 or more, which validation checks first; a -1 index
        /// throws here. TotalCharge is the unrounded product, e.g. 10.25 * 1.50 = 15.3750.
        /// </summary>
        private void SetRecordFieldsFromEntryScreen()
        {
            selectedRecord.AccountType = thisAcctTypesList[comboBoxAccountType.SelectedIndex];
            selectedRecord.Department = thisDeptList[comboBoxDepartment.SelectedIndex];
            selectedRecord.ExtraItemName = comboBoxExtraItem.Text;
            selectedRecord.ExtraDate = dateTimePickerDate.Value;
            selectedRecord.UnitCharge = numericUpDownUnitCharge.Value;
            selectedRecord.Units = numericUpDownUnits.Value;
            selectedRecord.TotalCharge = selectedRecord.UnitCharge * selectedRecord.Units;
            selectedRecord.SalesTax1Perc = thisSalesTax1Perc;
            selectedRecord.SalesTax2Perc = thisSalesTax2Perc;
            selectedRecord.SalesTax3Perc = thisSalesTax3Perc;
        }

        /// <summary>
        /// Always saves the screen values as a new record, even while an existing row is selected;
        /// used by the Add As New button. Returns true only if the record was built and submitted.
        /// </summary>
        private bool AddNewExtraItem()
        {
            if (!ValidateFormFieldsForUpdateRecord())
            {
                return false;
            }

            try
            {
                SetNewRecordFromEntryScreen();
                UpdateSalesTaxFields();
                thisExtrasList.Add(selectedRecord);
            }
            catch (Exception)
            {
                MessageBox.Show("The extra item could not be created.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            try
            {
                // First pass collects all conflicts instead of stopping at the first one.
                linqDB.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                foreach (System.Data.Linq.ObjectChangeConflict conflict in linqDB.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this dialog's values for changed members and takes
                        // database values for the rest; if resolving fails, the save is abandoned.
                        conflict.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("The database could not be updated.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }

                // An exception from this retry is not caught by the sibling catch below; it
                // reaches the click handler, which ignores it.
                linqDB.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                MessageBox.Show("The database could not be updated.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Backs the main save button: adds a record or updates selectedRecord depending on
        /// addingNewItem, derives tax amounts, then submits with the same two-pass conflict
        /// handling as AddNewExtraItem.
        /// </summary>
        private bool SaveExtraItem()
        {
            if (!ValidateFormFieldsForUpdateRecord())
            {
                return false;
            }

            if (addingNewItem)
            {
                try
                {
                    SetNewRecordFromEntryScreen();
                    UpdateSalesTaxFields();
                    thisExtrasList.Add(selectedRecord);
                }
                catch (Exception)
                {
                    MessageBox.Show("The extra item could not be created.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            else
            {
                try
                {
                    // Edits the tracked record in place, so the changes are pending in the context
                    // even if the submit below fails.
                    SetRecordFieldsFromEntryScreen();
                    UpdateSalesTaxFields();
                }
                catch (Exception)
                {
                    MessageBox.Show("The extra item could not be updated.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            try
            {
                linqDB.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                foreach (System.Data.Linq.ObjectChangeConflict conflict in linqDB.ChangeConflicts)
                {
                    try
                    {
                        conflict.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("The extra item was changed or deleted by another user.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }

                linqDB.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                MessageBox.Show("The database could not be updated.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks in order: item text, date within the allocation, department, account type; each
        /// failure shows a message and returns false.
        /// </summary>
        private bool ValidateFormFieldsForUpdateRecord()
        {
            if (comboBoxExtraItem.Text == "")
            {
                MessageBox.Show("Please enter or select an extra item.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Bounds are inclusive and compare full date-times; the picker is reset to
            // DateTime.Now, so its value carries the current time of day.
            if (dateTimePickerDate.Value >= thisUAllocation.StartDate && dateTimePickerDate.Value <= thisUAllocation.EndDate)
            {
                if (comboBoxDepartment.SelectedIndex < 0)
                {
                    MessageBox.Show("There is no department selected.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                if (comboBoxAccountType.SelectedIndex < 0)
                {
                    MessageBox.Show("There is no account type selected.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                return true;
            }

            MessageBox.Show("The extra item date must be between the starting and ending dates of the unit allocation.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Moves an out-of-range date to the allocation start so the next attempt begins inside
            // the range.
            dateTimePickerDate.Value = thisUAllocation.StartDate;
            return false;
        }

        /// <summary>
        /// Rebuilds thisExtrasList from every record in the context that belongs to this
        /// allocation, and sums their TotalCharge (not GrossCharge) into the total box. An empty
        /// list shows 0; decimal scale is kept, so 15.3750 + 20 shows 35.3750.
        /// </summary>
        private void PopulateListViewForExtraItems()
        {
            List<ExtraItemRecord> allExtraItemRecordsCurrentInDB;
            decimal totalCharge = 0;

            thisExtrasList = new List<ExtraItemRecord>();
            allExtraItemRecordsCurrentInDB = new List<ExtraItemRecord>();
            allExtraItemRecordsCurrentInDB.AddRange(linqDB.ExtraItemRecords);

            for (int i = 0; i < allExtraItemRecordsCurrentInDB.Count; i++) //check thru db memory for records that match this unit allocation
            {
                if (allExtraItemRecordsCurrentInDB[i].UnitAllocation == thisUAllocation)
                {
                    thisExtrasList.Add(allExtraItemRecordsCurrentInDB[i]);
                }
            }

            totalCharge = new decimal(0);  //reset for totals
            for (int i = 0; i < thisExtrasList.Count; i++)
            {
                totalCharge = totalCharge + (thisExtrasList[i].TotalCharge).Value;
            }

            textBoxTotalExtras.Text = totalCharge.ToString();
            this.olvExtraItemsList.SetObjects(thisExtrasList);
        }

        /// <summary>
        /// Marks selectedRecord for deletion and submits; does nothing when no record is selected.
        /// selectedRecord is cleared only when the delete succeeds.
        /// </summary>
        private void DeleteSavedExtraItem()
        {
            if (selectedRecord == null)
            {
                return;
            }

            linqDB.ExtraItemRecords.DeleteOnSubmit(selectedRecord);

            try
            {
                linqDB.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                foreach (System.Data.Linq.ObjectChangeConflict conflict in linqDB.ChangeConflicts)
                {
                    try
                    {
                        conflict.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("The extra item has already been deleted.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                linqDB.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                MessageBox.Show("The extra item could not be deleted.", "Extra Items", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            selectedRecord = null;
        }

        /// <summary>
        /// Clears only item, charge and units and returns to add mode, keeping date, department,
        /// account type and tax percentages for the next item. Setting the unit charge fires its
        /// handler, so the total shows 0.00.
        /// </summary>
        private void ResetAfterSave()
        {
            comboBoxExtraItem.Text = "";
            numericUpDownUnitCharge.Value = 0;
            numericUpDownUnits.Value = 1;
            btnSaveItem.Text = "SELECT CHARGE ACCOUNT";
            addingNewItem = true;
            btnDeleteItem.Enabled = false;
            groupBoxAddItem.Text = "ADD NEW EXTRA ITEM";
            btnResetSalesTaxes.Enabled = false;
        }

        /// <summary>
        /// Clears every entry control. Setting the account-type index to -1 fires its handler,
        /// which throws on the -1 lookup and swallows it, so the tax percentage fields keep their
        /// values while their text boxes are blanked.
        /// </summary>
        private void ResetEntryFields()
        {
            comboBoxDepartment.SelectedIndex = -1;
            comboBoxAccountType.SelectedIndex = -1;
            comboBoxExtraItem.Text = "";
            comboBoxExtraItem.Items.Clear();
            numericUpDownUnitCharge.Value = 0;
            numericUpDownUnits.Value = 1;
            dateTimePickerDate.Value = DateTime.Now;
            btnSaveItem.Text = "SELECT CHARGE ACCOUNT";
            textBoxSalesTax1Perc.Text = "";
            textBoxSalesTax2Perc.Text = "";
            textBoxSalesTax3Perc.Text = "";
            addingNewItem = true;
            btnDeleteItem.Enabled = false;
            groupBoxAddItem.Text = "ADD NEW EXTRA ITEM";
            btnResetSalesTaxes.Enabled = false;
        }

        /// <summary>
        /// Reports back to the owner through the callback, then disposes this form, which also
        /// closes it.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.closeServantFormCallBackMethod.Invoke(ServantFormTypes.AddEditExtrasDialog, false, this.thisUAllocation.ID, "", null);
            GC.Collect();
            this.Dispose();
        }

        /// <summary>
        /// After confirmation deletes the selected record, clears the entry fields, reloads the
        /// list and locks the entry group; any exception is ignored.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("Delete the selected extra item?", "Delete Extra Item", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (dr == DialogResult.Yes)
                {
                    DeleteSavedExtraItem();
                    ResetEntryFields();
                    PopulateListViewForExtraItems();
                    groupBoxAddItem.Enabled = false;
                    btnDeleteItem.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the chosen index to its account type and sets each tax to the global rate if the
        /// type is eligible, otherwise 0. Example: eligible for taxes 1 and 3 with globals 13, 5, 7
        /// gives 13, 0, 7. Then reloads the item list. Index -1 throws on the lookup and is
        /// ignored.
        /// </summary>
        private void comboBoxAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (suppress)
            {
                return;
            }

            try
            {
                selectedAcctType = thisAcctTypesList[comboBoxAccountType.SelectedIndex];

                if (selectedAcctType.SalesTax1Eligible)
                {
                    thisSalesTax1Perc = Globals.SalesTax1Perc;
                }
                else
                {
                    thisSalesTax1Perc = 0;
                }
                textBoxSalesTax1Perc.Text = thisSalesTax1Perc.ToString();

                if (selectedAcctType.SalesTax2Eligible)
                {
                    thisSalesTax2Perc = Globals.SalesTax2Perc;
                }
                else
                {
                    thisSalesTax2Perc = 0;
                }
                textBoxSalesTax2Perc.Text = thisSalesTax2Perc.ToString();

                if (selectedAcctType.SalesTax3Eligible)
                {
                    thisSalesTax3Perc = Globals.SalesTax3Perc;
                }
                else
                {
                    thisSalesTax3Perc = 0;
                }
                textBoxSalesTax3Perc.Text = thisSalesTax3Perc.ToString();

                PopulateListOfExtraItems();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the unit charge with the chosen task type's default; free text that matches no
        /// item leaves the charge unchanged.
        /// </summary>
        private void comboBoxExtraItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxExtraItem.SelectedIndex >= 0)
                {
                    numericUpDownUnitCharge.Value = (decimal)thisExtraItemTaskTypesList[comboBoxExtraItem.SelectedIndex].UnitCharge.Value;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the product rounded to 2 places away from zero, e.g. 10.25 * 1.50 = 15.375 shows
        /// 15.38.
        /// </summary>
        private void numericUpDownUnitCharge_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textBoxTotalCharge.Text = Decimal.Round(numericUpDownUnitCharge.Value * numericUpDownUnits.Value, 2, MidpointRounding.AwayFromZero).ToString("0.00");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the unrounded product, e.g. 10.25 * 1.50 shows 15.3750; the stored total is the
        /// same unrounded product.
        /// </summary>
        private void numericUpDownUnits_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textBoxTotalCharge.Text = Convert.ToString(((Convert.ToDecimal(numericUpDownUnitCharge.Value) * Convert.ToDecimal(numericUpDownUnits.Value))));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A blank box leaves the control empty; this sets it back to 0, the default minimum.
        /// </summary>
        private void numericUpDownUnitCharge_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownUnitCharge.Text))
            {
                numericUpDownUnitCharge.Value = 0;
            }
        }

        /// <summary>
        /// Resets a blank units box to 1, the control's minimum.
        /// </summary>
        private void numericUpDownUnits_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownUnits.Text))
            {
                numericUpDownUnits.Value = 1;
            }
        }

        /// <summary>
        /// On success reloads the list and returns to add mode; failures are already reported
        /// inside SaveExtraItem.
        /// </summary>
        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveExtraItem())
                {
                    PopulateListViewForExtraItems();
                    ResetAfterSave();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A selected row puts the dialog in edit mode and copies that record into the entry
        /// fields. Clearing the selection only disables delete and hides Add As New; selectedRecord
        /// and addingNewItem stay as they were.
        /// </summary>
        private void olvExtraItemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (olvExtraItemsList.SelectedIndex >= 0)
                {
                    btnDeleteItem.Enabled = true;
                    addingNewItem = false;
                    selectedRecord = (ExtraItemRecord)olvExtraItemsList.SelectedObject;

                    if (selectedRecord != null)
                    {
                        PopulatedSelectedExtraItemsFields();
                        btnSaveAsNewItem.Visible = true;
                    }
                }
                else
                {
                    btnDeleteItem.Enabled = false;
                    btnSaveAsNewItem.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reapplies the global rates using the selected record's own account type, not the
        /// combo's, and writes the percentages straight onto the tracked record. Amounts are
        /// recomputed only when the record is saved.
        /// </summary>
        private void btnResetSalesTaxes_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedRecord != null)
                {
                    if (selectedRecord.AccountType.SalesTax1Eligible)
                    {
                        thisSalesTax1Perc = Globals.SalesTax1Perc;
                        selectedRecord.SalesTax1Perc = thisSalesTax1Perc;
                    }
                    else
                    {
                        thisSalesTax1Perc = 0;
                        selectedRecord.SalesTax1Perc = thisSalesTax1Perc;
                    }

                    if (selectedRecord.AccountType.SalesTax2Eligible)
                    {
                        thisSalesTax2Perc = Globals.SalesTax2Perc;
                        selectedRecord.SalesTax2Perc = thisSalesTax2Perc;
                    }
                    else
                    {
                        thisSalesTax2Perc = 0;
                        selectedRecord.SalesTax2Perc = thisSalesTax2Perc;
                    }

                    if (selectedRecord.AccountType.SalesTax3Eligible)
                    {
                        thisSalesTax3Perc = Globals.SalesTax3Perc;
                        selectedRecord.SalesTax3Perc = thisSalesTax3Perc;
                    }
                    else
                    {
                        thisSalesTax3Perc = 0;
                        selectedRecord.SalesTax3Perc = thisSalesTax3Perc;
                    }

                    textBoxSalesTax1Perc.Text = thisSalesTax1Perc.ToString();
                    textBoxSalesTax2Perc.Text = thisSalesTax2Perc.ToString();
                    textBoxSalesTax3Perc.Text = thisSalesTax3Perc.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clearing the list selection first runs the selection handler, which hides Add As New and
        /// disables delete; then the form switches to add mode with empty fields.
        /// </summary>
        private void btnNewItem_Click(object sender, EventArgs e)
        {
            olvExtraItemsList.SelectedIndex = -1;
            groupBoxAddItem.Enabled = true;
            ResetEntryFields();
            selectedRecord = null;
            addingNewItem = true;
            comboBoxAccountType.Focus();
        }

        /// <summary>
        /// Puts focus on the department combo every time the form is activated.
        /// </summary>
        private void AddExtrasDialog_Activated(object sender, EventArgs e)
        {
            comboBoxDepartment.Focus();
        }

        /// <summary>
        /// Saves the current fields as a new record alongside the selected one; on success reloads
        /// the list, clears the fields and locks the entry group.
        /// </summary>
        private void btnSaveAsNewItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddNewExtraItem())
                {
                    PopulateListViewForExtraItems();
                    ResetEntryFields();
                    groupBoxAddItem.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes designer components when called with disposing true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls; the constructors call it before any other method so the
        /// label, list and combo fields exist. Units are limited to 1 through 1,000,000 with 2
        /// decimals, and unit charge to 0 through 100,000,000.
        /// </summary>
        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle4 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle5 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle6 = new BrightIdeasSoftware.HeaderStateStyle();
            groupBox1 = new GroupBox();
            btnNewItem = new Button();
            labelListNote = new Label();
            btnDeleteItem = new Button();
            label9 = new Label();
            textBoxTotalExtras = new TextBox();
            olvExtraItemsList = new BrightIdeasSoftware.ObjectListView();
            olvColumnDate = new BrightIdeasSoftware.OLVColumn();
            headerFormatStyle2 = new BrightIdeasSoftware.HeaderFormatStyle();
            olvColumnAccountType = new BrightIdeasSoftware.OLVColumn();
            headerFormatStyle1 = new BrightIdeasSoftware.HeaderFormatStyle();
            olvColumnExtraItemName = new BrightIdeasSoftware.OLVColumn();
            olvColumnDepartment = new BrightIdeasSoftware.OLVColumn();
            olvColumnUnitCharge = new BrightIdeasSoftware.OLVColumn();
            olvColumnUnits = new BrightIdeasSoftware.OLVColumn();
            olvColumnTotalCharge = new BrightIdeasSoftware.OLVColumn();
            label8 = new Label();
            textBoxUnitName = new TextBox();
            btnBack = new Button();
            groupBoxAddItem = new GroupBox();
            btnSaveAsNewItem = new Button();
            labelPercent3 = new Label();
            labelPercent2 = new Label();
            labelPercent1 = new Label();
            btnResetSalesTaxes = new Button();
            labelSalesTax2 = new Label();
            textBoxSalesTax2Perc = new TextBox();
            labelSalesTax1 = new Label();
            textBoxSalesTax1Perc = new TextBox();
            labelSalesTax3 = new Label();
            textBoxSalesTax3Perc = new TextBox();
            textBoxTotalCharge = new TextBox();
            btnSaveItem = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            numericUpDownUnits = new NumericUpDown();
            comboBoxAccountType = new ComboBox();
            comboBoxExtraItem = new ComboBox();
            dateTimePickerDate = new DateTimePicker();
            comboBoxDepartment = new ComboBox();
            numericUpDownUnitCharge = new NumericUpDown();
            label7 = new Label();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)(olvExtraItemsList)).BeginInit();
            groupBoxAddItem.SuspendLayout();
            ((ISupportInitialize)(numericUpDownUnits)).BeginInit();
            ((ISupportInitialize)(numericUpDownUnitCharge)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btnNewItem);
            groupBox1.Controls.Add(labelListNote);
            groupBox1.Controls.Add(btnDeleteItem);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(textBoxTotalExtras);
            groupBox1.Controls.Add(olvExtraItemsList);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(textBoxUnitName);
            groupBox1.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            groupBox1.ForeColor = System.Drawing.Color.DarkSlateGray;
            groupBox1.Location = new System.Drawing.Point(18, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(935, 361);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "EXTRA ITEMS";
            // 
            // btnNewItem
            // 
            btnNewItem.Cursor = Cursors.Hand;
            btnNewItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            btnNewItem.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnNewItem.Location = new System.Drawing.Point(171, 318);
            btnNewItem.Name = "btnNewItem";
            btnNewItem.Size = new System.Drawing.Size(135, 26);
            btnNewItem.TabIndex = 0;
            btnNewItem.Text = "NEW ITEM";
            btnNewItem.UseVisualStyleBackColor = true;
            btnNewItem.Click += new EventHandler(this.btnNewItem_Click);
            // 
            // labelListNote
            // 
            labelListNote.AutoSize = true;
            labelListNote.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            labelListNote.ForeColor = System.Drawing.Color.DarkSlateGray;
            labelListNote.Location = new System.Drawing.Point(725, 315);
            labelListNote.Name = "labelListNote";
            labelListNote.Size = new System.Drawing.Size(178, 16);
            labelListNote.TabIndex = 240;
            labelListNote.Text = "Select an item to edit it";
            // 
            // btnDeleteItem
            // 
            btnDeleteItem.Cursor = Cursors.Hand;
            btnDeleteItem.Enabled = false;
            btnDeleteItem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnDeleteItem.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnDeleteItem.Location = new System.Drawing.Point(30, 318);
            btnDeleteItem.Name = "btnDeleteItem";
            btnDeleteItem.Size = new System.Drawing.Size(135, 26);
            btnDeleteItem.TabIndex = 1;
            btnDeleteItem.Text = "DELETE ITEM";
            btnDeleteItem.UseVisualStyleBackColor = true;
            btnDeleteItem.Click += new EventHandler(this.btnDeleteItem_Click);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(720, 27);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(45, 16);
            label9.TabIndex = 239;
            label9.Text = "TOTAL:";
            // 
            // textBoxTotalExtras
            // 
            textBoxTotalExtras.BackColor = System.Drawing.Color.WhiteSmoke;
            textBoxTotalExtras.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            textBoxTotalExtras.ForeColor = System.Drawing.Color.Black;
            textBoxTotalExtras.Location = new System.Drawing.Point(790, 24);
            textBoxTotalExtras.MaxLength = 20;
            textBoxTotalExtras.Name = "textBoxTotalExtras";
            textBoxTotalExtras.ReadOnly = true;
            textBoxTotalExtras.Size = new System.Drawing.Size(113, 22);
            textBoxTotalExtras.TabIndex = 238;
            textBoxTotalExtras.TabStop = false;
            textBoxTotalExtras.TextAlign = HorizontalAlignment.Right;
            textBoxTotalExtras.WordWrap = false;
            // 
            // olvExtraItemsList
            // 
            olvExtraItemsList.AllColumns.Add(olvColumnDate);
            olvExtraItemsList.AllColumns.Add(olvColumnAccountType);
            olvExtraItemsList.AllColumns.Add(olvColumnExtraItemName);
            olvExtraItemsList.AllColumns.Add(olvColumnDepartment);
            olvExtraItemsList.AllColumns.Add(olvColumnUnitCharge);
            olvExtraItemsList.AllColumns.Add(olvColumnUnits);
            olvExtraItemsList.AllColumns.Add(olvColumnTotalCharge);
            olvExtraItemsList.BackColor = System.Drawing.Color.WhiteSmoke;
            olvExtraItemsList.CheckedAspectName = "";
            olvExtraItemsList.Columns.AddRange(new ColumnHeader[] {
            olvColumnDate,
            olvColumnAccountType,
            olvColumnExtraItemName,
            olvColumnDepartment,
            olvColumnUnitCharge,
            olvColumnUnits,
            olvColumnTotalCharge});
            olvExtraItemsList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            olvExtraItemsList.ForeColor = System.Drawing.Color.FromArgb(53, 67, 29);
            olvExtraItemsList.FullRowSelect = true;
            olvExtraItemsList.GridLines = true;
            olvExtraItemsList.HeaderUsesThemes = false;
            olvExtraItemsList.HideSelection = false;
            olvExtraItemsList.Location = new System.Drawing.Point(30, 59);
            olvExtraItemsList.MultiSelect = false;
            olvExtraItemsList.Name = "olvExtraItemsList";
            olvExtraItemsList.ShowGroups = false;
            olvExtraItemsList.Size = new System.Drawing.Size(873, 253);
            olvExtraItemsList.TabIndex = 0;
            olvExtraItemsList.UseCompatibleStateImageBehavior = false;
            olvExtraItemsList.View = View.Details;
            olvExtraItemsList.SelectedIndexChanged += new EventHandler(this.olvExtraItemsList_SelectedIndexChanged);
            // 
            // olvColumnDate
            // 
            olvColumnDate.AspectName = "ExtraDate";
            olvColumnDate.AspectToStringFormat = "{0:d}";
            olvColumnDate.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            olvColumnDate.HeaderForeColor = System.Drawing.Color.Black;
            olvColumnDate.HeaderFormatStyle = headerFormatStyle2;
            olvColumnDate.IsEditable = false;
            olvColumnDate.Text = "DATE";
            olvColumnDate.Width = 100;
            // 
            // headerFormatStyle2
            // 
            headerStateStyle1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            headerStateStyle1.ForeColor = System.Drawing.Color.Black;
            headerFormatStyle2.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.Black;
            headerFormatStyle2.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            headerStateStyle3.ForeColor = System.Drawing.Color.Black;
            headerFormatStyle2.Pressed = headerStateStyle3;
            // 
            // olvColumnAccountType
            // 
            olvColumnAccountType.AspectName = "AccountType.AccountTypeName";
            olvColumnAccountType.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            olvColumnAccountType.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            olvColumnAccountType.HeaderFormatStyle = headerFormatStyle1;
            olvColumnAccountType.Text = "ACCOUNT TYPE";
            olvColumnAccountType.Width = 120;
            // 
            // headerFormatStyle1
            // 
            headerStateStyle4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            headerFormatStyle1.Hot = headerStateStyle4;
            headerStateStyle5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            headerFormatStyle1.Normal = headerStateStyle5;
            headerStateStyle6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            headerFormatStyle1.Pressed = headerStateStyle6;
            // 
            // olvColumnExtraItemName
            // 
            olvColumnExtraItemName.AspectName = "ExtraItemName";
            olvColumnExtraItemName.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            olvColumnExtraItemName.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            olvColumnExtraItemName.HeaderFormatStyle = headerFormatStyle1;
            olvColumnExtraItemName.Text = "EXTRA ITEM";
            olvColumnExtraItemName.Width = 150;
            // 
            // olvColumnDepartment
            // 
            olvColumnDepartment.AspectName = "Department.DeptName";
            olvColumnDepartment.FillsFreeSpace = true;
            olvColumnDepartment.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            olvColumnDepartment.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            olvColumnDepartment.HeaderFormatStyle = headerFormatStyle1;
            olvColumnDepartment.IsEditable = false;
            olvColumnDepartment.Text = "DEPARTMENT";
            olvColumnDepartment.Width = 200;
            // 
            // olvColumnUnitCharge
            // 
            olvColumnUnitCharge.AspectName = "UnitCharge";
            olvColumnUnitCharge.AspectToStringFormat = "{0:0.00}";
            olvColumnUnitCharge.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            olvColumnUnitCharge.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            olvColumnUnitCharge.HeaderFormatStyle = headerFormatStyle1;
            olvColumnUnitCharge.Text = "UNIT CHARGE";
            olvColumnUnitCharge.Width = 100;
            // 
            // olvColumnUnits
            // 
            olvColumnUnits.AspectName = "Units";
            olvColumnUnits.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            olvColumnUnits.HeaderForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            olvColumnUnits.HeaderFormatStyle = headerFormatStyle1;
            olvColumnUnits.Text = "UNITS";
            // 
            // olvColumnTotalCharge
            // 
            olvColumnTotalCharge.AspectName = "TotalCharge";
            olvColumnTotalCharge.AspectToStringFormat = "{0:0.00}";
            olvColumnTotalCharge.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            olvColumnTotalCharge.HeaderForeColor = System.Drawing.Color.Black;
            olvColumnTotalCharge.HeaderFormatStyle = headerFormatStyle2;
            olvColumnTotalCharge.HeaderTextAlign = HorizontalAlignment.Right;
            olvColumnTotalCharge.IsEditable = false;
            olvColumnTotalCharge.Text = "TOTAL CHARGE";
            olvColumnTotalCharge.TextAlign = HorizontalAlignment.Right;
            olvColumnTotalCharge.Width = 100;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(492, 27);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(52, 16);
            label8.TabIndex = 132;
            label8.Text = "UNIT:";
            // 
            // textBoxUnitName
            // 
            textBoxUnitName.BackColor = System.Drawing.Color.WhiteSmoke;
            textBoxUnitName.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            textBoxUnitName.ForeColor = System.Drawing.Color.Black;
            textBoxUnitName.Location = new System.Drawing.Point(550, 24);
            textBoxUnitName.MaxLength = 20;
            textBoxUnitName.Name = "textBoxUnitName";
            textBoxUnitName.ReadOnly = true;
            textBoxUnitName.Size = new System.Drawing.Size(132, 22);
            textBoxUnitName.TabIndex = 131;
            textBoxUnitName.TabStop = false;
            textBoxUnitName.WordWrap = false;
            // 
            // btnBack
            // 
            btnBack.AutoSize = true;
            btnBack.BackColor = System.Drawing.Color.WhiteSmoke;
            btnBack.Cursor = Cursors.Hand;
            btnBack.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            btnBack.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnBack.Location = new System.Drawing.Point(825, 607);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(136, 26);
            btnBack.TabIndex = 2;
            btnBack.Text = "BACK";
            btnBack.UseVisualStyleBackColor = false;
            btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // groupBoxAddItem
            // 
            groupBoxAddItem.Controls.Add(btnSaveAsNewItem);
            groupBoxAddItem.Controls.Add(labelPercent3);
            groupBoxAddItem.Controls.Add(labelPercent2);
            groupBoxAddItem.Controls.Add(labelPercent1);
            groupBoxAddItem.Controls.Add(btnResetSalesTaxes);
            groupBoxAddItem.Controls.Add(labelSalesTax2);
            groupBoxAddItem.Controls.Add(textBoxSalesTax2Perc);
            groupBoxAddItem.Controls.Add(labelSalesTax1);
            groupBoxAddItem.Controls.Add(textBoxSalesTax1Perc);
            groupBoxAddItem.Controls.Add(labelSalesTax3);
            groupBoxAddItem.Controls.Add(textBoxSalesTax3Perc);
            groupBoxAddItem.Controls.Add(textBoxTotalCharge);
            groupBoxAddItem.Controls.Add(btnSaveItem);
            groupBoxAddItem.Controls.Add(label1);
            groupBoxAddItem.Controls.Add(label2);
            groupBoxAddItem.Controls.Add(label3);
            groupBoxAddItem.Controls.Add(label4);
            groupBoxAddItem.Controls.Add(label5);
            groupBoxAddItem.Controls.Add(label6);
            groupBoxAddItem.Controls.Add(numericUpDownUnits);
            groupBoxAddItem.Controls.Add(comboBoxAccountType);
            groupBoxAddItem.Controls.Add(comboBoxExtraItem);
            groupBoxAddItem.Controls.Add(dateTimePickerDate);
            groupBoxAddItem.Controls.Add(comboBoxDepartment);
            groupBoxAddItem.Controls.Add(numericUpDownUnitCharge);
            groupBoxAddItem.Controls.Add(label7);
            groupBoxAddItem.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            groupBoxAddItem.ForeColor = System.Drawing.Color.DarkSlateGray;
            groupBoxAddItem.Location = new System.Drawing.Point(23, 392);
            groupBoxAddItem.Name = "groupBoxAddItem";
            groupBoxAddItem.Size = new System.Drawing.Size(898, 199);
            groupBoxAddItem.TabIndex = 1;
            groupBoxAddItem.TabStop = false;
            groupBoxAddItem.Text = "ADD NEW EXTRA ITEM";
            // 
            // btnSaveAsNewItem
            // 
            btnSaveAsNewItem.Cursor = Cursors.Hand;
            btnSaveAsNewItem.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnSaveAsNewItem.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnSaveAsNewItem.Location = new System.Drawing.Point(552, 152);
            btnSaveAsNewItem.Name = "btnSaveAsNewItem";
            btnSaveAsNewItem.Size = new System.Drawing.Size(165, 35);
            btnSaveAsNewItem.TabIndex = 261;
            btnSaveAsNewItem.Text = "ADD AS NEW ITEM";
            btnSaveAsNewItem.UseVisualStyleBackColor = true;
            btnSaveAsNewItem.Visible = false;
            btnSaveAsNewItem.Click += new EventHandler(this.btnSaveAsNewItem_Click);
            // 
            // labelPercent3
            // 
            labelPercent3.AutoSize = true;
            labelPercent3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelPercent3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            labelPercent3.Location = new System.Drawing.Point(680, 119);
            labelPercent3.Name = "labelPercent3";
            labelPercent3.Size = new System.Drawing.Size(18, 15);
            labelPercent3.TabIndex = 260;
            labelPercent3.Text = "%";
            // 
            // labelPercent2
            // 
            labelPercent2.AutoSize = true;
            labelPercent2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelPercent2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            labelPercent2.Location = new System.Drawing.Point(680, 92);
            labelPercent2.Name = "labelPercent2";
            labelPercent2.Size = new System.Drawing.Size(18, 15);
            labelPercent2.TabIndex = 259;
            labelPercent2.Text = "%";
            // 
            // labelPercent1
            // 
            labelPercent1.AutoSize = true;
            labelPercent1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelPercent1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            labelPercent1.Location = new System.Drawing.Point(680, 65);
            labelPercent1.Name = "labelPercent1";
            labelPercent1.Size = new System.Drawing.Size(18, 15);
            labelPercent1.TabIndex = 258;
            labelPercent1.Text = "%";
            // 
            // btnResetSalesTaxes
            // 
            btnResetSalesTaxes.BackColor = System.Drawing.Color.WhiteSmoke;
            btnResetSalesTaxes.Cursor = Cursors.Hand;
            btnResetSalesTaxes.Enabled = false;
            btnResetSalesTaxes.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnResetSalesTaxes.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnResetSalesTaxes.Location = new System.Drawing.Point(797, 80);
            btnResetSalesTaxes.Name = "btnResetSalesTaxes";
            btnResetSalesTaxes.Size = new System.Drawing.Size(77, 40);
            btnResetSalesTaxes.TabIndex = 7;
            btnResetSalesTaxes.Tag = "";
            btnResetSalesTaxes.Text = "RESET TAXES";
            btnResetSalesTaxes.UseVisualStyleBackColor = false;
            btnResetSalesTaxes.Click += new EventHandler(this.btnResetSalesTaxes_Click);
            // 
            // labelSalesTax2
            // 
            labelSalesTax2.AutoSize = true;
            labelSalesTax2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSalesTax2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            labelSalesTax2.Location = new System.Drawing.Point(602, 92);
            labelSalesTax2.Name = "labelSalesTax2";
            labelSalesTax2.Size = new System.Drawing.Size(67, 15);
            labelSalesTax2.TabIndex = 256;
            labelSalesTax2.Text = "HST:";
            // 
            // textBoxSalesTax2Perc
            // 
            textBoxSalesTax2Perc.BackColor = System.Drawing.Color.WhiteSmoke;
            textBoxSalesTax2Perc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            textBoxSalesTax2Perc.ForeColor = System.Drawing.Color.Black;
            textBoxSalesTax2Perc.Location = new System.Drawing.Point(702, 89);
            textBoxSalesTax2Perc.MaxLength = 20;
            textBoxSalesTax2Perc.Name = "textBoxSalesTax2Perc";
            textBoxSalesTax2Perc.ReadOnly = true;
            textBoxSalesTax2Perc.Size = new System.Drawing.Size(77, 21);
            textBoxSalesTax2Perc.TabIndex = 255;
            textBoxSalesTax2Perc.TabStop = false;
            textBoxSalesTax2Perc.Text = "0";
            textBoxSalesTax2Perc.TextAlign = HorizontalAlignment.Right;
            textBoxSalesTax2Perc.WordWrap = false;
            // 
            // labelSalesTax1
            // 
            labelSalesTax1.AutoSize = true;
            labelSalesTax1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSalesTax1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            labelSalesTax1.Location = new System.Drawing.Point(602, 65);
            labelSalesTax1.Name = "labelSalesTax1";
            labelSalesTax1.Size = new System.Drawing.Size(67, 15);
            labelSalesTax1.TabIndex = 254;
            labelSalesTax1.Text = "HST:";
            // 
            // textBoxSalesTax1Perc
            // 
            textBoxSalesTax1Perc.BackColor = System.Drawing.Color.WhiteSmoke;
            textBoxSalesTax1Perc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            textBoxSalesTax1Perc.ForeColor = System.Drawing.Color.Black;
            textBoxSalesTax1Perc.Location = new System.Drawing.Point(702, 62);
            textBoxSalesTax1Perc.MaxLength = 20;
            textBoxSalesTax1Perc.Name = "textBoxSalesTax1Perc";
            textBoxSalesTax1Perc.ReadOnly = true;
            textBoxSalesTax1Perc.Size = new System.Drawing.Size(77, 21);
            textBoxSalesTax1Perc.TabIndex = 253;
            textBoxSalesTax1Perc.TabStop = false;
            textBoxSalesTax1Perc.Text = "0";
            textBoxSalesTax1Perc.TextAlign = HorizontalAlignment.Right;
            textBoxSalesTax1Perc.WordWrap = false;
            // 
            // labelSalesTax3
            // 
            labelSalesTax3.AutoSize = true;
            labelSalesTax3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSalesTax3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            labelSalesTax3.Location = new System.Drawing.Point(602, 119);
            labelSalesTax3.Name = "labelSalesTax3";
            labelSalesTax3.Size = new System.Drawing.Size(67, 15);
            labelSalesTax3.TabIndex = 252;
            labelSalesTax3.Text = "HST:";
            // 
            // textBoxSalesTax3Perc
            // 
            textBoxSalesTax3Perc.BackColor = System.Drawing.Color.WhiteSmoke;
            textBoxSalesTax3Perc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            textBoxSalesTax3Perc.ForeColor = System.Drawing.Color.Black;
            textBoxSalesTax3Perc.Location = new System.Drawing.Point(702, 116);
            textBoxSalesTax3Perc.MaxLength = 20;
            textBoxSalesTax3Perc.Name = "textBoxSalesTax3Perc";
            textBoxSalesTax3Perc.ReadOnly = true;
            textBoxSalesTax3Perc.Size = new System.Drawing.Size(77, 21);
            textBoxSalesTax3Perc.TabIndex = 251;
            textBoxSalesTax3Perc.TabStop = false;
            textBoxSalesTax3Perc.Text = "0";
            textBoxSalesTax3Perc.TextAlign = HorizontalAlignment.Right;
            textBoxSalesTax3Perc.WordWrap = false;
            // 
            // textBoxTotalCharge
            // 
            textBoxTotalCharge.BackColor = System.Drawing.Color.WhiteSmoke;
            textBoxTotalCharge.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            textBoxTotalCharge.ForeColor = System.Drawing.Color.Black;
            textBoxTotalCharge.Location = new System.Drawing.Point(273, 158);
            textBoxTotalCharge.MaxLength = 20;
            textBoxTotalCharge.Name = "textBoxTotalCharge";
            textBoxTotalCharge.ReadOnly = true;
            textBoxTotalCharge.Size = new System.Drawing.Size(107, 22);
            textBoxTotalCharge.TabIndex = 250;
            textBoxTotalCharge.TabStop = false;
            textBoxTotalCharge.TextAlign = HorizontalAlignment.Right;
            textBoxTotalCharge.WordWrap = false;
            // 
            // btnSaveItem
            // 
            btnSaveItem.Cursor = Cursors.Hand;
            btnSaveItem.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            btnSaveItem.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnSaveItem.Location = new System.Drawing.Point(723, 152);
            btnSaveItem.Name = "btnSaveItem";
            btnSaveItem.Size = new System.Drawing.Size(165, 35);
            btnSaveItem.TabIndex = 6;
            btnSaveItem.Text = "SELECT CHARGE ACCOUNT";
            btnSaveItem.UseVisualStyleBackColor = true;
            btnSaveItem.Click += new EventHandler(this.btnSaveItem_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label1.Location = new System.Drawing.Point(30, 88);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 16);
            label1.TabIndex = 248;
            label1.Text = "EXTRA ITEM:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label2.Location = new System.Drawing.Point(281, 35);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(97, 16);
            label2.TabIndex = 247;
            label2.Text = "ACCOUNT TYPE:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label3.Location = new System.Drawing.Point(27, 35);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(41, 16);
            label3.TabIndex = 246;
            label3.Text = "DATE:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label4.Location = new System.Drawing.Point(674, 21);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(41, 16);
            label4.TabIndex = 245;
            label4.Text = "TIME:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label5.Location = new System.Drawing.Point(270, 139);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(93, 16);
            label5.TabIndex = 244;
            label5.Text = "CHARGE DATE:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label6.Location = new System.Drawing.Point(150, 139);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(43, 16);
            label6.TabIndex = 243;
            label6.Text = "DAYS:";
            // 
            // numericUpDownUnits
            // 
            numericUpDownUnits.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            numericUpDownUnits.DecimalPlaces = 2;
            numericUpDownUnits.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            numericUpDownUnits.ForeColor = System.Drawing.Color.Black;
            numericUpDownUnits.Location = new System.Drawing.Point(153, 158);
            numericUpDownUnits.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            numericUpDownUnits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numericUpDownUnits.Name = "numericUpDownUnits";
            numericUpDownUnits.Size = new System.Drawing.Size(77, 22);
            numericUpDownUnits.TabIndex = 5;
            numericUpDownUnits.TextAlign = HorizontalAlignment.Right;
            numericUpDownUnits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            numericUpDownUnits.ValueChanged += new EventHandler(this.numericUpDownUnits_ValueChanged);
            numericUpDownUnits.Leave += new EventHandler(this.numericUpDownUnits_Leave);
            // 
            // comboBoxAccountType
            // 
            comboBoxAccountType.AutoCompleteMode = AutoCompleteMode.Append;
            comboBoxAccountType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxAccountType.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            comboBoxAccountType.Cursor = Cursors.Hand;
            comboBoxAccountType.DisplayMember = "House Deposit";
            comboBoxAccountType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAccountType.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            comboBoxAccountType.ForeColor = System.Drawing.Color.Black;
            comboBoxAccountType.FormattingEnabled = true;
            comboBoxAccountType.Location = new System.Drawing.Point(284, 54);
            comboBoxAccountType.Name = "comboBoxAccountType";
            comboBoxAccountType.Size = new System.Drawing.Size(194, 24);
            comboBoxAccountType.TabIndex = 2;
            comboBoxAccountType.SelectedIndexChanged += new EventHandler(this.comboBoxAccountType_SelectedIndexChanged);
            // 
            // comboBoxExtraItem
            // 
            comboBoxExtraItem.AutoCompleteMode = AutoCompleteMode.Append;
            comboBoxExtraItem.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxExtraItem.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            comboBoxExtraItem.Cursor = Cursors.Hand;
            comboBoxExtraItem.DisplayMember = "Nanny";
            comboBoxExtraItem.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            comboBoxExtraItem.ForeColor = System.Drawing.Color.Black;
            comboBoxExtraItem.FormattingEnabled = true;
            comboBoxExtraItem.Location = new System.Drawing.Point(30, 107);
            comboBoxExtraItem.MaxLength = 30;
            comboBoxExtraItem.Name = "comboBoxExtraItem";
            comboBoxExtraItem.Size = new System.Drawing.Size(238, 24);
            comboBoxExtraItem.TabIndex = 3;
            comboBoxExtraItem.SelectedIndexChanged += new EventHandler(this.comboBoxExtraItem_SelectedIndexChanged);
            // 
            // dateTimePickerDate
            // 
            dateTimePickerDate.CalendarFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dateTimePickerDate.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dateTimePickerDate.Location = new System.Drawing.Point(721, 18);
            dateTimePickerDate.Name = "dateTimePickerDate";
            dateTimePickerDate.Size = new System.Drawing.Size(171, 22);
            dateTimePickerDate.TabIndex = 0;
            // 
            // comboBoxDepartment
            // 
            comboBoxDepartment.AutoCompleteMode = AutoCompleteMode.Append;
            comboBoxDepartment.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBoxDepartment.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            comboBoxDepartment.Cursor = Cursors.Hand;
            comboBoxDepartment.DisplayMember = "House Deposit";
            comboBoxDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDepartment.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            comboBoxDepartment.ForeColor = System.Drawing.Color.Black;
            comboBoxDepartment.FormattingEnabled = true;
            comboBoxDepartment.Location = new System.Drawing.Point(30, 54);
            comboBoxDepartment.Name = "comboBoxDepartment";
            comboBoxDepartment.Size = new System.Drawing.Size(200, 24);
            comboBoxDepartment.TabIndex = 1;
            // 
            // numericUpDownUnitCharge
            // 
            numericUpDownUnitCharge.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            numericUpDownUnitCharge.DecimalPlaces = 2;
            numericUpDownUnitCharge.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            numericUpDownUnitCharge.ForeColor = System.Drawing.Color.Black;
            numericUpDownUnitCharge.Location = new System.Drawing.Point(30, 158);
            numericUpDownUnitCharge.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            numericUpDownUnitCharge.Name = "numericUpDownUnitCharge";
            numericUpDownUnitCharge.Size = new System.Drawing.Size(100, 22);
            numericUpDownUnitCharge.TabIndex = 4;
            numericUpDownUnitCharge.TextAlign = HorizontalAlignment.Right;
            numericUpDownUnitCharge.ValueChanged += new EventHandler(this.numericUpDownUnitCharge_ValueChanged);
            numericUpDownUnitCharge.Leave += new EventHandler(this.numericUpDownUnitCharge_Leave);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label7.Location = new System.Drawing.Point(27, 139);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(87, 16);
            label7.TabIndex = 21;
            label7.Text = "UNIT CHARGE:";
            // 
            // AddEditExtrasDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(973, 667);
            ControlBox = false;
            this.Controls.Add(groupBoxAddItem);
            this.Controls.Add(btnBack);
            this.Controls.Add(groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "AddEditExtrasDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            this.Text = "Act Manager Enhanced - Manage Extra Items for Unit";
            this.Activated += new EventHandler(this.AddExtrasDialog_Activated);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)(olvExtraItemsList)).EndInit();
            groupBoxAddItem.ResumeLayout(false);
            groupBoxAddItem.PerformLayout();
            ((ISupportInitialize)(numericUpDownUnits)).EndInit();
            ((ISupportInitialize)(numericUpDownUnitCharge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The loop exits only when key2 XOR key1 equals 12; neither key changes inside it, so
        /// callers must pass such a pair before the width is set.
        /// </summary>
        internal static void SetWidth(BrightIdeasSoftware.OLVColumn column, int width, int key1, int key2)
        {
            while ((key2 ^ key1) != 12)
            {
            }
            column.Width = width;
        }

        /// <summary>
        /// Returns the primary screen only once key2 XOR key1 equals 27; the keys never change in
        /// the loop, so any other pair keeps the call spinning.
        /// </summary>
        internal static Screen GetPrimaryScreen(int key1, int key2)
        {
            while ((key2 ^ key1) != 27)
            {
            }
            return Screen.PrimaryScreen;
        }
    }
}
