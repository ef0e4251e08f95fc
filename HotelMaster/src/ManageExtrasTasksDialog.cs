/*
 * Provides a Windows Forms dialog for adding and deleting extra-item task types, each with a name,
 * a unit charge and a linked account type, stored through a LINQ to SQL data context.
 * PrepareWhileLoading opens a fresh data context, fills the task list view and the account-type
 * combo box, and resets the input fields; it runs at construction and again after every save or
 * delete. Inserts and deletes are queued on that context and written by SaveTasksToDataBase, which
 * retries once after resolving concurrency conflicts. Every exit button reports back through the
 * master form's callback and then disposes the dialog.
 */
namespace HotelMaster
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class ManageExtrasTasksDialog : Form
    {
        /// <summary>
        /// Callback into the master form; every exit path calls it with a target form type, a flag
        /// and a number before the dialog disposes itself.
        /// </summary>
        private CloseServantFormCallBackDelegate UnitConfiguration;
        private Form ParForm;
        /// <summary>
        /// Replaced by a new context on each reload, so any insert or delete not yet submitted on
        /// the old context is dropped at that point.
        /// </summary>
        private HMLinqSQLDataContext EditsDataContext;
        private List<ExtraItemTaskType> ExtraItemTaskTypeList;
        /// <summary>
        /// Kept parallel to the combo box items: index i in the combo is AccountTypeList[i], which
        /// saveButton_Click relies on to find the account ID.
        /// </summary>
        private List<AccountType> AccountTypeList;
        /// <summary>
        /// True only while PrepareWhileLoading runs, so the cell-edit handlers skip their checks
        /// while the list is being refilled.
        /// </summary>
        private bool LoadingRecord = false;
        private bool Wizard;
        private IContainer components = null;
        private BrightIdeasSoftware.HeaderFormatStyle hotelMasterStyle;
        private GroupBox groupBox1;
        private BrightIdeasSoftware.ObjectListView objectListView;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private Button saveButton;
        private Button closeButton;
        private TextBox taskDescriptionTextBox;
        private Label label1;
        private Label label6;
        private Label label3;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private NumericUpDown unitPricetextBox;
        private Label label4;
        private ComboBox ExtraItemTasktypeComboBox;
        private Button deleteTaskbutton;
        private Label AfterSaveMessageLabel;
        private Button LaterButton;
        private Button SaveAndExitButton;

        public ManageExtrasTasksDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, bool wizard)
        {
            this.InitializeComponent();
            // Wizard must be set before ReceiveMessageLabels, which reads it to show the
            // wizard-only buttons and label.
            this.Wizard = wizard;
            this.ReceiveMessageLabels();
            this.ParForm = parentForm;
            this.label6.Text = this.label6.Text + Globals.CurrencySymbol;
            // The currency symbol is appended to the header once here. The price-column check in
            // CellEditValidating compares against this suffixed text.
            this.objectListView.Columns[2].Text = this.objectListView.Columns[2].Text + Globals.CurrencySymbol;
            this.UnitConfiguration = masterFormCallBack;
            if (!(parentForm is ParentForm))
            {
                this.closeButton.Text = Globals.BackButtonText;
            }
            // Only CellEditFinishing is attached here in code.
            this.objectListView.CellEditFinishing += this.objectListView_CellEditFinishing;
            // Runs last, after the header texts have their currency suffix and the handler is
            // attached.
            this.PrepareWhileLoading();
        }

        private void PrepareWhileLoading()
        {
            this.LoadingRecord = true;
            this.EditsDataContext = new HMLinqSQLDataContext();
            this.ExtraItemTaskTypeList = new List<ExtraItemTaskType>();
            this.ExtraItemTaskTypeList.AddRange(this.EditsDataContext.ExtraItemTaskTypes);
            // The list view shows this list object directly, so validateRecords checks duplicates
            // against the same rows the user sees.
            this.objectListView.SetObjects(this.ExtraItemTaskTypeList);
            this.GetAccountTypes();
            this.taskDescriptionTextBox.Text = string.Empty;
            this.unitPricetextBox.Value = 0M;
            // No row is selected after a reload, so delete stays off until SelectionChanged turns
            // it back on.
            this.deleteTaskbutton.Enabled = false;
            this.closeButton.Focus();
            this.LoadingRecord = false;
        }

        private void GetAccountTypes()
        {
            List<AccountType> tempList = new List<AccountType>();
            this.AccountTypeList = new List<AccountType>();
            this.ExtraItemTasktypeComboBox.Items.Clear();
            tempList.AddRange(this.EditsDataContext.AccountTypes);
            if (!Globals.ShowArchivedData)
            {
                // When archived rows are hidden, only account types that are not archived are added.
                for (int index = 0; index < tempList.Count; index++)
                {
                    if (!tempList[index].Archived)
                    {
                        this.AccountTypeList.Add(tempList[index]);
                    }
                }
            }
            else
            {
                // With archived data shown, the full query result is used as is, archived types
                // included.
                this.AccountTypeList = tempList;
            }
            for (int AccountType = 0; AccountType < this.AccountTypeList.Count; AccountType++)
            {
                this.ExtraItemTasktypeComboBox.Items.Add(this.AccountTypeList[AccountType].AccountTypeName);
            }
            // Clearing the selection means validateRecords rejects a save until the user picks an
            // account type, even though the combo shows the restaurant account name as text.
            this.ExtraItemTasktypeComboBox.SelectedIndex = -1;
            this.ExtraItemTasktypeComboBox.Text = Globals.RestaurantAccountName;
        }

        private void ReceiveMessageLabels()
        {
            if (this.Wizard)
            {
                this.LaterButton.Visible = true;
                this.SaveAndExitButton.Visible = true;
                this.AfterSaveMessageLabel.Visible = true;
            }
        }

        private bool validateRecords()
        {
            // The account type must be chosen first; otherwise label1's text is shown as the
            // error.
            if (this.ExtraItemTasktypeComboBox.SelectedIndex >= 0)
            {
                for (int TaskType = 0; TaskType < this.ExtraItemTaskTypeList.Count; TaskType++)
                {
                    // Duplicate names are found by exact, case-sensitive string equality, so
                    // "Laundry" and "laundry" both pass.
                    if (this.ExtraItemTaskTypeList[TaskType].TypeName == this.taskDescriptionTextBox.Text)
                    {
                        MessageBox.Show(StaticMethods.DuplicateReservatTypePartA + StaticMethods.DuplicateReservatTypePartB, Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                return true;
            }
            MessageBox.Show(this.label1.Text, Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        private void AssignCurrentTasks()
        {
            // Deletion needs at least one selected row, but the rows actually removed are the
            // checked ones; with nothing checked the loop queues nothing and the submit writes
            // nothing.
            if (this.objectListView.SelectedObjects.Count > 0)
            {
                // Copied into an ArrayList so the checked objects can be walked by index and cast
                // back to ExtraItemTaskType.
                ArrayList CheckedBoxes = new ArrayList(this.objectListView.CheckedObjects);
                for (int TaskRecord = 0; TaskRecord < CheckedBoxes.Count; TaskRecord++)
                {
                    ExtraItemTaskType TempTaskRecord = (ExtraItemTaskType) CheckedBoxes[TaskRecord];
                    if (TempTaskRecord != null)
                    {
                        this.EditsDataContext.ExtraItemTaskTypes.DeleteOnSubmit(TempTaskRecord);
                    }
                }
                this.SaveTasksToDataBase();
            }
        }

        private void SaveTasksToDataBase()
        {
            try
            {
                // ContinueOnConflict attempts every pending change and gathers all conflicts into
                // ChangeConflicts before throwing.
                this.EditsDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict c in this.EditsDataContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this dialog's pending values and takes database values
                        // for the other members, then the second submit retries. That retry stops
                        // at its first conflict, and its failure is reported below.
                        c.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("I didn't expect that concurrency conflict at all. I'll just have to quit!", Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Returning here skips the retry, so the unresolved changes stay pending
                        // on the context until it is replaced.
                        return;
                    }
                }
                try
                {
                    this.EditsDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Assignment failed! Please retry", Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Assignment failed! Please retry", Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // Leaves without submitting; any queued change is not saved.
            this.UnitConfiguration(ServantFormTypes.HomeButton, false, 0, StaticStringVariables.PleasewaitMessage, null);
            this.Dispose();
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // Back submits pending changes before handing control to the callback.
            this.SaveTasksToDataBase();
            this.UnitConfiguration(ServantFormTypes.ManageExtrasDialog, false, 0, StaticStringVariables.PleasewaitMessage, null);
            this.Dispose();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.validateRecords())
                {
                    // Rounds to cents, with halves going up in size: 12.345 becomes 12.35 and
                    // -0.005 becomes -0.01, before conversion to the nullable double column.
                    decimal UnitCharge = Math.Round(this.unitPricetextBox.Value, 2, MidpointRounding.AwayFromZero);
                    ExtraItemTaskType TaskListRecord = new ExtraItemTaskType();
                    TaskListRecord.TypeName = this.taskDescriptionTextBox.Text;
                    TaskListRecord.UnitCharge = new double?(Convert.ToDouble(UnitCharge));
                    try
                    {
                        // Safe only while the combo items and AccountTypeList stay in the same
                        // order; an index that falls outside the list ends up here and aborts the
                        // save.
                        TaskListRecord.AccountTypeID = this.AccountTypeList[this.ExtraItemTasktypeComboBox.SelectedIndex].ID;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Unable to Save record due an unknown reason. Please cancel, close the dialog-box and retry loading it again.", Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    this.EditsDataContext.ExtraItemTaskTypes.InsertOnSubmit(TaskListRecord);
                    this.SaveTasksToDataBase();
                    // Reloading clears the inputs and shows the new row, read back from the
                    // database.
                    this.PrepareWhileLoading();
                }
            }
            catch (Exception)
            {
            }
        }

        private void deleteTaskbutton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult ConfirmDelete = MessageBox.Show("Do you want to delete selected task-records?" + "\r\n" + "Note that, any assigned commission-bearing account holder,  would not be paid any commissions if the task is deleted.", Globals.HotelName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (ConfirmDelete == DialogResult.Yes)
                {
                    // Deletes only after a Yes answer, then reloads so the removed rows disappear
                    // from the list.
                    this.AssignCurrentTasks();
                    this.PrepareWhileLoading();
                }
            }
            catch (Exception)
            {
            }
        }

        private void objectListView_SelectionChanged(object sender, EventArgs e)
        {
            if (this.objectListView.SelectedObjects.Count > 0)
            {
                // Delete is enabled whenever one or more rows are selected, whether or not any are
                // checked.
                this.deleteTaskbutton.Enabled = true;
            }
            else
            {
                this.deleteTaskbutton.Enabled = false;
            }
        }

        private void objectListView_AfterSorting(object sender, BrightIdeasSoftware.AfterSortingEventArgs e)
        {
            // Moves focus off the list view after each sort.
            this.saveButton.Focus();
        }

        private void objectListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save is enabled only when the task name box has text at the moment the list
            // selection changes.
            if (this.taskDescriptionTextBox.Text != string.Empty && this.taskDescriptionTextBox.Text != null)
            {
                this.saveButton.Enabled = true;
            }
            else
            {
                this.saveButton.Enabled = false;
            }
        }

        private void objectListView_CellEditStarting(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                if (this.LoadingRecord)
                {
                    return;
                }
                // Names longer than 30 characters are cut to their first 30 in the editor before
                // editing begins.
                if (e.Column.AspectName == "TypeName")
                {
                    if (e.Control.Text.Length > 30)
                    {
                        e.Control.Text = e.Control.Text.Substring(0, 30);
                    }
                }
                if (e.Column.Text == this.objectListView.Columns[2].Text)
                {
                    // A negative charge typed in the price column cancels the edit, as
                    // CellEditFinishing does too. The column is matched by its header text,
                    // which includes the currency symbol added in the constructor.
                    if ((double) e.NewValue < 0d)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void objectListView_CellEditFinishing(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                // The LoadingRecord check comes first, so during a reload neither the column text
                // nor the value is read; a value that cannot be converted throws and the edit goes
                // through unchanged.
                if (!this.LoadingRecord && e.Column.Text == this.objectListView.Columns[2].Text && Convert.ToDouble(e.NewValue) < 0d)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void editAccepted_Click(object sender, EventArgs e)
        {
            // Returns to the extras dialog without submitting, unlike the discard and later
            // buttons.
            this.UnitConfiguration(ServantFormTypes.ManageExtrasDialog, false, 0, StaticStringVariables.PleasewaitMessage, null);
            this.Dispose();
        }

        private void editDiscarded_Click(object sender, EventArgs e)
        {
            this.SaveTasksToDataBase();
            // Saves first, then reports true with the number 1; LaterButton_Click differs only in
            // passing 2.
            this.UnitConfiguration(ServantFormTypes.ManageExtrasDialog, true, 1, StaticStringVariables.PleasewaitMessage, null);
            this.Dispose();
        }

        private void LaterButton_Click(object sender, EventArgs e)
        {
            this.SaveTasksToDataBase();
            this.UnitConfiguration(ServantFormTypes.ManageExtrasDialog, true, 2, StaticStringVariables.PleasewaitMessage, null);
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // components holds designer-created items; the data context is not disposed here.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
