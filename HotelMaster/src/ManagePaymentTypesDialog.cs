/*
 * Lets the user add, delete, archive and reorder payment types, holding the edits in a LINQ to SQL
 * DataContext until a closing button submits them. LoadData reads all types except "Masters",
 * ordered by SortOrder, into allPaymentTypes, and FilterPaymentTypes builds displayedPaymentTypes
 * from it. Each edit handler changes allPaymentTypes, renumbers SortOrder where needed, filters
 * again and rebinds the list view. The Done and wizard buttons call SaveChanges first and only
 * then notify the owner through closeCallBack and dispose the form.
 */
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System;

namespace HotelMaster
{
    public partial class ManagePaymentTypesDialog : Form
    {
        /// <summary>
        /// InitializeComponent must run before any control is used. The drag source and the
        /// rearranging drop sink turn on drag reordering, which PaymentTypesListView_ModelDropped
        /// handles.
        /// </summary>
        public ManagePaymentTypesDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, bool wizard)
        {
            InitializeComponent();
            ownerForm = parentForm;
            closeCallBack = masterFormCallBack;
            paymentTypesListView.DragSource = new BrightIdeasSoftware.SimpleDragSource();
            paymentTypesListView.DropSink = new BrightIdeasSoftware.RearrangingDropSink(false);
            isWizard = wizard;
            SetupWizardControls();
            // Checked is set before LoadData so that the first filter follows
            // Globals.ShowArchivedData.
            showArchivedCheckBox.Checked = Globals.ShowArchivedData;
            // Only a ParentForm owner keeps the "Done" caption; any other owner sees "Close".
            if (!(parentForm is ParentForm))
            {
                doneButton.Text = "Close";
            }
            LoadData();
            // Index 0 is "Regular", and AddButton_Click turns that into Card = true.
            typeComboBox.SelectedIndex = 0;
        }

        private void LoadData()
        {
            // Each call creates a new DataContext, so inserts and deletes queued on the previous
            // one are not carried over.
            dataContext = new HMLinqSQLDataContext();
            LoadPaymentTypes();
            FilterPaymentTypes();
            paymentTypesListView.SetObjects(displayedPaymentTypes);
            doneButton.Focus();
        }

        /// <summary>
        /// Writes each item's list position into SortOrder, so [A, B, C] becomes 0, 1, 2. The next
        /// submit then stores the list order, and the orderby in LoadPaymentTypes restores it.
        /// Hidden archived items are numbered as well, because the loop walks the full list.
        /// </summary>
        private void UpdateSortOrder()
        {
            for (int i = 0; i < allPaymentTypes.Count; i++)
            {
                allPaymentTypes[i].SortOrder = i;
            }
        }

        private void SetupWizardControls()
        {
            if (isWizard)
            {
                wizardNextButton.Visible = true;
                wizardBackButton.Visible = true;
                allowEditLabel.Visible = true;
                doneButton.Visible = false;
            }
        }

        /// <summary>
        /// The "Masters" row is never loaded, so it cannot be shown, edited, reordered or deleted
        /// here.
        /// </summary>
        private void LoadPaymentTypes()
        {
            var query = from PaymentType c in dataContext.PaymentTypes
                        where c.TypeName != "Masters"
                        orderby c.SortOrder
                        select c;
            allPaymentTypes = query.ToList();
        }

        private void FilterPaymentTypes()
        {
            displayedPaymentTypes = new List<PaymentType>();
            if (showArchivedCheckBox.Checked == true)
            {
                // This assigns the same list object as allPaymentTypes, not a copy, so while
                // archived data is shown a change to one list appears in the other.
                displayedPaymentTypes = allPaymentTypes;
                return;
            }
            // Without archived data, the new list keeps the non-archived items in their
            // allPaymentTypes order.
            for (int i = 0; i < allPaymentTypes.Count(); i++)
            {
                if (allPaymentTypes[i].Archive == true)
                {
                    continue;
                }
                displayedPaymentTypes.Add(allPaymentTypes[i]);
            }
        }

        /// <summary>
        /// Returns false with a message when the text is the reserved name "Masters" or exactly
        /// matches a loaded name. The comparison is ordinary case-sensitive string equality.
        /// </summary>
        private bool ValidateTypeName()
        {
            for (int i = 0; i < allPaymentTypes.Count; i++)
            {
                if (typeNameTextBox.Text == "Masters")
                {
                    MessageBox.Show("This payment type name is reserved. Please enter a different name.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (allPaymentTypes[i].TypeName == typeNameTextBox.Text)
                {
                    MessageBox.Show("Please don't enter a duplicate for this payment type. Try again.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }

        private void DeleteSelectedPaymentTypes()
        {
            // Returns without change when nothing is selected.
            if (paymentTypesListView.SelectedObjects.Count <= 0) return;
            ArrayList arrayList = new ArrayList(paymentTypesListView.SelectedObjects);
            for (int i = 0; i < arrayList.Count; i++)
            {
                PaymentType paymentType = (PaymentType)arrayList[i];
                if (paymentType == null) continue;
                // The row is only queued for deletion; the database is not touched until
                // SaveChanges submits. Removing it from allPaymentTypes hides it right away.
                dataContext.PaymentTypes.DeleteOnSubmit(paymentType);
                allPaymentTypes.Remove(paymentType);
            }
        }

        /// <summary>
        /// The first submit continues past conflicts so that all of them are collected. On
        /// ChangeConflictException each conflict is resolved and the batch is submitted again,
        /// stopping at the first conflict. Any failure shows a message and returns false, and true
        /// means the submit completed.
        /// </summary>
        private bool SaveChanges()
        {
            try
            {
                dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict objectChangeConflict in dataContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps the local values for changed members and takes the
                        // current database values for the rest.
                        objectChangeConflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("No master data table entries to delete. Cancel your changes or \nadd an entry to delete this/these entry/entries.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                try
                {
                    dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Please choose a different option to that you have tried to delete \nand try again.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Please choose a different option to that you have tried to delete \nand try again.", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private void HomeButton_Click(object sender, System.EventArgs e)
        {
            // Reloading replaces the DataContext, so unsaved edits are dropped before the owner is
            // notified and the form is disposed.
            LoadData();
            if (ownerForm is ParentForm)
            {
                closeCallBack(ServantFormTypes.HomeButton, false, 0, null, null);
            }
            base.Dispose();
        }

        private void DoneButton_Click(object sender, System.EventArgs e)
        {
            // The save runs before the callback, so the owner sees committed data; a failed save
            // leaves the dialog open for another try.
            if (!SaveChanges()) return;
            closeCallBack(ServantFormTypes.PaymentTypeListDialog, false, 0, "PaymentTypeListDialog", null);
            base.Dispose();
        }

        private void DeleteButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Nothing changes unless the user answers Yes. Exceptions from the whole sequence
                // are swallowed.
                DialogResult dr = MessageBox.Show("Are you sure you want to delete this/these payment(s)?", "Query", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    DeleteSelectedPaymentTypes();
                    // The button stays disabled until another double-click selects a row.
                    deleteButton.Enabled = false;
                    // Renumbering closes the gap the deleted items left in SortOrder, and then the
                    // view is filtered and rebound.
                    UpdateSortOrder();
                    FilterPaymentTypes();
                    paymentTypesListView.SetObjects(displayedPaymentTypes);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This is the only handler here that enables deleteButton; it does so only while a row is
        /// selected.
        /// </summary>
        private void PaymentTypesListView_DoubleClick(object sender, System.EventArgs e)
        {
            if (paymentTypesListView.SelectedObjects.Count > 0)
            {
                deleteButton.Enabled = true;
            }
            else
            {
                deleteButton.Enabled = false;
            }
        }

        private void PaymentTypesListView_AfterSorting(object sender, BrightIdeasSoftware.AfterSortingEventArgs e)
        {
            addButton.Focus();
        }

        private void TypeNameTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Add is enabled only while the name box holds text. Clearing the box after an add
            // disables the button again.
            if ((typeNameTextBox.Text != "") && (typeNameTextBox.Text != null))
            {
                addButton.Enabled = true;
            }
            else
            {
                addButton.Enabled = false;
            }
        }

        private void AddButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateTypeName() == true)
                {
                    // Rounds to two places with midpoints away from zero, so 2.345 becomes 2.35,
                    // and the result is stored as a double.
                    decimal surcharge = Math.Round(surchargeNumericUpDown.Value, 2, MidpointRounding.AwayFromZero);
                    PaymentType paymentTypes = new PaymentType();
                    paymentTypes.TypeName = typeNameTextBox.Text;
                    paymentTypes.Surcharge = (double)surcharge;
                    // Index 0 ("Regular") marks a card type; any other index, including "Room
                    // Discount %", sets Card = false.
                    if (typeComboBox.SelectedIndex == 0)
                    {
                        paymentTypes.Card = true;
                    }
                    else
                    {
                        paymentTypes.Card = false;
                    }
                    // The new type is only queued for insert. It is appended at the end, so
                    // UpdateSortOrder gives it the highest SortOrder.
                    dataContext.PaymentTypes.InsertOnSubmit(paymentTypes);
                    allPaymentTypes.Add(paymentTypes);
                    UpdateSortOrder();
                    FilterPaymentTypes();
                }
                // This runs even when validation fails, so the entry fields are reset either way.
                paymentTypesListView.SetObjects(displayedPaymentTypes);
                typeNameTextBox.Text = "";
                surchargeNumericUpDown.Value = new decimal(0.00);
                doneButton.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cuts edited text longer than 20 characters down to 20, which matches the name box
        /// MaxLength, unless e.Value is "Masters". It cancels the edit when the column titled
        /// "Commission %" gets a negative number. Any exception, such as a failed cast of NewValue
        /// to double, is swallowed.
        /// </summary>
        private void PaymentTypesListView_CellEditFinishing(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                if (e.Value.ToString() != "Masters")
                {
                    if (e.Control.Text.Length > 20)
                    {
                        e.Control.Text = e.Control.Text.Substring(0, 20);
                    }
                }
                if (e.Column.Text == "Commission %")
                {
                    if ((double)e.NewValue < 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void HelpButton_Click(object sender, System.EventArgs e)
        {
            // Uses the same callback and Dispose as Done but skips SaveChanges, so pending
            // DataContext changes are not submitted.
            closeCallBack(ServantFormTypes.PaymentTypeListDialog, false, 0, "PaymentTypeListDialog", null);
            base.Dispose();
        }

        private void ShowArchivedCheckBox_Click(object sender, System.EventArgs e)
        {
            try
            {
                // FilterPaymentTypes reads the checkbox state directly, so refiltering and
                // rebinding is all that is needed.
                FilterPaymentTypes();
                paymentTypesListView.SetObjects(displayedPaymentTypes);
            }
            catch (Exception)
            {
            }
        }

        private void PaymentTypesListView_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            try
            {
                // The row index is looked up in displayedPaymentTypes and then mapped to the
                // item's position in the full list.
                int j = e.Item.Index;
                PaymentType paymentTypes = displayedPaymentTypes[j];
                int i = allPaymentTypes.IndexOf(paymentTypes);
                allPaymentTypes.RemoveAt(i);
                // A checked row moves to the end of allPaymentTypes. An unchecked row goes before
                // the first archived item, or to the end if there is none. For example, in [A, X*,
                // Y*] with X and Y archived, unchecking Y removes it to give [A, X*], then inserts
                // it at 1, giving [A, Y, X*].
                if (e.Item.Checked)
                {
                    allPaymentTypes.Add(paymentTypes);
                }
                else
                {
                    int insertIndex = allPaymentTypes.Count;
                    for (int x = 0; x < allPaymentTypes.Count; x++)
                    {
                        if (allPaymentTypes[x].Archive)
                        {
                            insertIndex = x;
                            break;
                        }
                    }
                    allPaymentTypes.Insert(insertIndex, paymentTypes);
                }
                FilterPaymentTypes();
                paymentTypesListView.SetObjects(displayedPaymentTypes);
                addButton.Focus();
                deleteButton.Enabled = false;
            }
            catch (Exception)
            {
            }
        }

        private void PaymentTypesListView_ModelDropped(object sender, BrightIdeasSoftware.ModelDropEventArgs e)
        {
            try
            {
                // Returns when no row is selected, since the selected row is taken as the dragged
                // item.
                if (paymentTypesListView.SelectedIndex < 0) return;
                PaymentType paymentTypes = (PaymentType)paymentTypesListView.SelectedObject;
                int from = allPaymentTypes.IndexOf(paymentTypes);
                // The drop row is found in allPaymentTypes, which also holds the hidden archived rows.
                int to = e.TargetModel == null ? allPaymentTypes.Count : allPaymentTypes.IndexOf((PaymentType)e.TargetModel);
                allPaymentTypes.RemoveAt(from);
                if (to > allPaymentTypes.Count)
                {
                    allPaymentTypes.Add(paymentTypes);
                }
                else
                {
                    // Removing the dragged item moves later indexes down by one, so a forward
                    // target is lowered by one. Moving index 1 onto target index 3 in [A, B, C, D]
                    // removes B to give [A, C, D], then inserts at 2, giving [A, C, B, D], which
                    // is just before the target D.
                    if (to > from)
                    {
                        to--;
                    }
                    allPaymentTypes.Insert(to, paymentTypes);
                }
                // Renumbering saves the new order on the next submit, and then the view is
                // filtered and rebound.
                UpdateSortOrder();
                FilterPaymentTypes();
                paymentTypesListView.SetObjects(displayedPaymentTypes);
                e.Handled = true;
                doneButton.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void WizardNextButton_Click(object sender, System.EventArgs e)
        {
            // Saves first and returns, leaving the dialog open, if that fails. Then it reports
            // through the callback with true and 1. WizardBackButton_Click differs only in passing
            // 2.
            if (!SaveChanges()) return;
            closeCallBack(ServantFormTypes.PaymentTypeListDialog, true, 1, "PaymentTypeListDialog", null);
            base.Dispose();
        }

        private void WizardBackButton_Click(object sender, System.EventArgs e)
        {
            if (!SaveChanges()) return;
            closeCallBack(ServantFormTypes.PaymentTypeListDialog, true, 2, "PaymentTypeListDialog", null);
            base.Dispose();
        }

        internal static string GetTemplateFolder(string folder, int key1, int key2)
        {
            while ((key2 ^ key1) != 48)
            {
            }
            return System.IO.Path.GetFullPath(folder);
        }

        internal static string ToUpper(string text, int key1, int key2)
        {
            while ((key2 ^ key1) != 47)
            {
            }
            return text.ToUpper();
        }
    }
}
