/*
 * Lets the user record a new guest-account payment or refund, or edit an existing one, and saves
 * it through a LINQ to SQL data context. The constructors either build a new GuestAccountPayment
 * with zeroed amounts or take the one passed in. They fill the payment-method combo from the
 * PaymentTypes table and, for edits, copy the entity into the controls. Value-change handlers
 * write amounts straight back into the entity, recompute the surcharge and total, and enable OK
 * only when the total is positive. OK stores the entity and submits it with a conflict-resolving
 * retry; on success it reports through the callback delegate and disposes the form, while Cancel
 * reports without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class GuestAccountPaymentsDialog : Form
    {
        /// <summary>
        /// Called with the dialog type and a success flag when the dialog closes: true after a
        /// successful save, false on cancel.
        /// </summary>
        private CloseServantFormCallBackDelegate iOuterFormCallBack = null; 
        private Form iParentForm = null;
        private HMLinqSQLDataContext iContext = null;
        private Guest iParentGuest = null;
        private bool iPaymentNotRefund=false;
        private GuestAccountPayment iPayment;
        /// <summary>
        /// Holds payment types in the same order as cmbPaymentMethod's items, so a combo index is
        /// used directly as an index into this list.
        /// </summary>
        private List<PaymentType> iPaymentTypeList;
        /// <summary>
        /// While true, the control-change handlers return early, so programmatic loading of control
        /// values does not recompute or overwrite the stored amounts.
        /// </summary>
        private bool iUpdateInProgress = false;
        private bool iUpdate;
        /// <summary>
        /// Read by SaveButton_Click after InsertOrUpdateNRefreshDb returns; it is set only once
        /// SubmitChanges has succeeded.
        /// </summary>
        private bool iSaveSucceeded = false;

        /// <summary>
        /// Passed as the first argument of every callback so the parent can tell which dialog
        /// closed.
        /// </summary>
        protected ServantFormTypes iDialogType = ServantFormTypes.GuestAccountPaymentDialog;

        public GuestAccountPaymentsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, Guest thisGuest, HMLinqSQLDataContext context, bool paymentNotRefund)
            : this(parentForm, masterFormCallBack, context, paymentNotRefund, thisGuest.LastName)
        {
            // Assigned after the chained constructor has run; it is first needed by StorePayment,
            // when a new payment is inserted at save time.
            iParentGuest = thisGuest;
        }

        protected GuestAccountPaymentsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, HMLinqSQLDataContext context, bool paymentNotRefund, string caption)
		{
			InitializeComponent();

            iParentForm = parentForm;
            iOuterFormCallBack = masterFormCallBack;
            iContext = context;
            // Amounts start at zero, so the total is zero and OK stays disabled until an amount is
            // entered.
            iPayment = new GuestAccountPayment();
            iPayment.PayOffAmount = 0;
            iPayment.PayMethSurPerc = 0;
            iPayment.PayMethSurAmount = 0;           
            iPayment.PaymentNotRefund = paymentNotRefund;
            // The time part is dropped; the save overwrites PaymentDate from the picker anyway.
            iPayment.PaymentDate = Globals.getDateTime().Date;
            iPayment.RebalanceResID = 0;
            iUpdate = true;

            labelAccountSummary.Text = caption;
            iPaymentNotRefund = paymentNotRefund;

            // For a refund the surcharge controls are disabled, so PayMethSurPerc and
            // PayMethSurAmount keep their initial zero.
            if (!paymentNotRefund)
            {
                SetRefundLayout();
            }

            // Runs after InitializeComponent so the combo exists; a new entry has no fields to
            // populate.
            LoadCombos();
        }

        public GuestAccountPaymentsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, HMLinqSQLDataContext context, GuestAccountPayment paymentToEdit)
            : this(parentForm, masterFormCallBack, context, paymentToEdit, paymentToEdit.Guest.LastName)
        {
        }

        protected GuestAccountPaymentsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, HMLinqSQLDataContext context, GuestAccountPayment paymentToEdit, string caption)
        {
			InitializeComponent();

            iParentForm = parentForm;
            iOuterFormCallBack = masterFormCallBack;
            iContext = context;
            iPayment = paymentToEdit;
            labelAccountSummary.Text = caption;

            if (iPayment.PaymentNotRefund)
            {
                GroupBoxLayout.Text = "EDIT PAYMENT";
            }
            else
            {
                SetRefundLayout();
                GroupBoxLayout.Text = "EDIT REFUND";
            }

            LoadCombos();
            // Must follow LoadCombos, because selecting the payment type searches
            // iPaymentTypeList.
            PopulateFormFields();
        }

        /// <summary>
        /// Disables the surcharge inputs for refunds; the combo handler also skips setting the
        /// percentage when PaymentNotRefund is false.
        /// </summary>
        private void SetRefundLayout()
        {
            GroupBoxLayout.Text = "REFUND";
            GroupBoxLayout.Visible = true;
            label4.Text = "";
            lblPaymentCaption.Text = "";
            label7.Text = "";
            label2.Visible = false;
            numPayMethSurchargePerc.Enabled = false;
            txtPayMethSurcharge.Enabled = false;
            lblDatePaid.Text = "";
            btnOK.Text = "";
        }

        private void RefreshTotalPayment()
        {
            // The total is amount plus surcharge, e.g. 33.50 + 1.01 = 34.51; a zero or negative
            // total keeps OK disabled.
            this.iPayment.TotalPayment = this.iPayment.PayOffAmount + this.iPayment.PayMethSurAmount;
            this.txtPaymentDue.Text = this.iPayment.TotalPayment.ToString();
            // If TotalPayment is still 0, disable OK button
            if (this.iPayment.TotalPayment > 0)
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
        }

        private void PopulateFormFields()
        {
            if (iPayment == null)
            {
                return;
            }

            // Suppresses the ValueChanged and SelectedIndexChanged handlers so loaded values show
            // as stored; because no handler runs, RefreshTotalPayment is not called and OK stays
            // disabled until the user changes the amount, the percentage or, for a payment, the
            // method.
            iUpdateInProgress = true;
            this.dateTimePickerPaymentDate.Value=iPayment.PaymentDate.Date;
            this.numPaymentDueToRestaurant.Value= iPayment.PayOffAmount;
            this.numPayMethSurchargePerc.Value=iPayment.PayMethSurPerc;
            this.txtPayMethSurcharge.Text=iPayment.PayMethSurAmount.ToString();
            this.txtPaymentDue.Text=iPayment.TotalPayment.ToString();

            this.txtComments.Text=iPayment.POSReceipt;

            // iterate through paymentTypes to find the payment type that is associated with this guest account payment
            try
            {
                // Find returns null when no listed type matches, for example an archived type
                // hidden by LoadCombos; IndexOf(null) then gives -1 and the combo is left with no
                // selection. Any exception here is swallowed.
                this.cmbPaymentMethod.SelectedIndex=iPaymentTypeList.IndexOf(iPaymentTypeList.Find(MatchPaymentTypeID));
            }
            catch(Exception)
            {
            }

            iUpdateInProgress = false;
        }

        private bool MatchPaymentTypeID(PaymentType iPaymentType)
        {
            return iPaymentType.ID==iPayment.PaymentTypeID;
        }

        private void OuterFormCallBack(object sender, System.EventArgs e)
        {
            // Passing false reports that nothing was saved; disposing the form then closes it.
            iOuterFormCallBack(iDialogType, false, 0, "", null);
            this.Dispose();
        }

        #region Load Data Combo Boxes

        private void LoadCombos()
        {
            iPaymentTypeList = new List<PaymentType>();
            cmbPaymentMethod.Items.Clear();

            // Load Payment Types
            List<PaymentType> paymentType;
            // Skips types with an empty name and orders by SortOrder; this order fixes the combo
            // indices.
            var iQueryGuestAccountPaymentTypes = from c in iContext.PaymentTypes
                                                 where (c.TypeName !="") 
                                                 orderby c.SortOrder                                                 
                                                 select c;

            paymentType = iQueryGuestAccountPaymentTypes.ToList();

            // When archived data is hidden, a filtered copy keeps the query order; otherwise the
            // query list itself is used.
            if (!Globals.ShowArchivedData)
            {
                // Hide archived, make new list.
                for (int j = 0; j < paymentType.Count; j++)
                {
                    if (!paymentType[j].Archive)
                    {
                        iPaymentTypeList.Add(paymentType[j]);
                    }
                }
            }
            else
            {
                // Copy all items.
                iPaymentTypeList = paymentType;
            }

            for (int i = 0; i < iPaymentTypeList.Count; i++)
            {
                // Added in list order, so item i is iPaymentTypeList[i].
                cmbPaymentMethod.Items.Add(iPaymentTypeList[i].TypeName);
            }

        }
        #endregion Load Data Combo Boxes    

        #region Control Events

        private void MinusPaymentOffset_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (iUpdateInProgress)
                    { return; }
                this.iPayment.PayOffAmount = this.numPaymentDueToRestaurant.Value;
                // The surcharge is amount times percentage over 100, rounded to cents with
                // midpoints away from zero: 33.50 at 3% gives 1.005, stored as 1.01.
                this.iPayment.PayMethSurAmount = Math.Round(((this.iPayment.PayOffAmount * this.numPayMethSurchargePerc.Value) / 100), 2, MidpointRounding.AwayFromZero);

                this.txtPayMethSurcharge.Text = this.iPayment.PayMethSurAmount.ToString();
                this.RefreshTotalPayment();
            }
               
        catch (Exception){}
        }

        private void NumPayMethSurchargePerc_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (iUpdateInProgress)
                { return; }

                // Uses the same formula as the amount handler, with the PayOffAmount already
                // stored, so changing either control keeps the surcharge in step.
                this.iPayment.PayMethSurPerc = this.numPayMethSurchargePerc.Value;
                this.iPayment.PayMethSurAmount=Math.Round(((this.iPayment.PayOffAmount * this.numPayMethSurchargePerc.Value) / 100), 2, MidpointRounding.AwayFromZero);

                this.txtPayMethSurcharge.Text = iPayment.PayMethSurAmount.ToString();
                this.RefreshTotalPayment();
                               
            }
                
            catch (Exception){}
        }

        private void PaymentTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // iUpdateInProgress=true means ignore change event - control value changed indirectly by program - not by user.
                if (iUpdateInProgress)
                    { return; }

                if (this.cmbPaymentMethod.SelectedIndex >= 0)
                {
                    if (this.iPayment.PaymentNotRefund)
                    {
                        // Setting the percentage raises NumPayMethSurchargePerc_ValueChanged when
                        // the value differs, which recomputes surcharge and total; refunds keep
                        // the percentage unchanged.
                        this.numPayMethSurchargePerc.Value = (decimal)iPaymentTypeList[cmbPaymentMethod.SelectedIndex].Surcharge;
                    }
                } 
            }
                
            catch (Exception){}
            
        }
        #endregion Control Events

        #region Button Events

        private void SaveButton_Click(object sender, EventArgs e)
        {
            DialogResult DResult;
  
            try
            {
                // Guarantees a valid index before InsertOrUpdateNRefreshDb uses it to pick from
                // iPaymentTypeList.
                if (cmbPaymentMethod.SelectedIndex < 0)
                {
                    MessageBox.Show("Please select a payment type.", "HotelMaster", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Answering No returns to the dialog with nothing saved; Yes goes on to save.
                    DResult = MessageBox.Show("No Receipt or Check #", "HotelMaster", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (DResult == DialogResult.No)
                    {
                        // nothing return to screen
                    }
                    else
                    {
                        // InsertOrUpdateNRefreshDb reports errors itself and returns normally, so the
                        // dialog stays open unless the save succeeded.
                        InsertOrUpdateNRefreshDb();                           
                        if (!iSaveSucceeded)
                        {
                            return;
                        }
                        // Passing true tells the parent a payment was saved; DoEvents lets pending
                        // messages run before the form is disposed.
                        this.iOuterFormCallBack(iDialogType, true, 0, "", null);
                        Application.DoEvents();
                        this.Dispose();
                    }

                }
                    
            }
                
            catch (Exception){}
            
        }

        #endregion Button Events

        #region Methods handling update and refresh

        //Initialize Storage Values From Form Controls

        private void InsertOrUpdateNRefreshDb()
        {
            // Create a Deposit (Interim Payment Received) OR a FullPayment (of service cost) in the DB
            // Two steps involved. Create the database object. Call the database context save changes to add database object to database
            iPayment.POSReceipt = this.txtComments.Text;
            // Only the date part is kept, matching the constructor's default.
            iPayment.PaymentDate = this.dateTimePickerPaymentDate.Value.Date;

            // Valid because SaveButton_Click rejects a save when nothing is selected.
            // iUpdate is true only for the new-payment constructor; the edit constructor leaves it
            // false, so an edited payment is already tracked by the context and is just submitted.
            StorePayment(iPayment, iPaymentTypeList[cmbPaymentMethod.SelectedIndex], iUpdate);
            
            // ContinueOnConflict collects every concurrency conflict instead of stopping at the
            // first, so all of them can be resolved in one pass below.
            try
            {
                // Data is updated to the database: submit changes to the databaseContext
                iContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict occ in iContext.ChangeConflicts)
                {
                    // Automerge database values for members that client
                    // has not modified.
                    try
                    {
                        // KeepChanges keeps this dialog's values and takes database values for
                        // members it did not change.
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        // A DuplicateKeyException is caused by trying to delete
                        // or insert an object that is already in the database.
                        // A mere update will not throw this exception because
                        // an update does not require that the object be inserted.
                        //
                        // Normally, data context methods handle concurrency conflicts
                        // by first discarding client changes by calling
                        // occ.Resolve(RefreshMode.OverwriteCurrentValues). You
                        // cannot do this for a duplicate key violation because the
                        // next attempt to submit might encounter another exception
                        // because the unique key is usually generated at the
                        // data source.
                        MessageBox.Show("Unable to invoice", "HotelMaster", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here leaves iSaveSucceeded false, so the dialog stays open.
                        return;
                    }
                }

                // Some concurrency conflicts have been resolved. Try submit again.
                try
                {
                    // The retry stops at the first conflict; any failure shows an error and leaves
                    // the save unflagged.
                    iContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("An unknown error occurred.", "HotelMaster", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("An unknown error occurred.", "HotelMaster", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }           

            // Clearing iUpdate means a later call on this dialog would not queue the same entity
            // for insertion again.
            iUpdate = false;
            iSaveSucceeded = true;
            
            return;
        }

        /// <summary>
        /// Sets the payment type on every save. Only a new entry gets the parent guest and is
        /// queued with InsertOnSubmit; an edited entity is already tracked and is written by
        /// SubmitChanges.
        /// </summary>
        protected virtual void StorePayment(GuestAccountPayment entry, PaymentType type, bool isNew)
        {
            entry.PaymentType = type;
            if (isNew)
            {
                entry.Guest = iParentGuest;
                iContext.GuestAccountPayments.InsertOnSubmit(entry);
            }
        }

        #endregion

        /// <summary>
        /// Returns the combo box's item collection once the loop on the XOR of the two integer
        /// arguments exits.
        /// </summary>
        internal static ComboBox.ObjectCollection GetItems(ComboBox comboBox, int first, int second)
        {
            while ((second ^ first) != 45)
            {
            }
            return comboBox.Items;
        }

        /// <summary>
        /// Writes the table's pending changes through the adapter and returns the row count from
        /// SqlDataAdapter.Update, after the same kind of XOR loop.
        /// </summary>
        internal static int UpdateTable(System.Data.SqlClient.SqlDataAdapter adapter, System.Data.DataTable table, int first, int second)
        {
            while ((second ^ first) != 0)
            {
            }
            return adapter.Update(table);
        }

        /// <summary>
        /// Sets whether the SMO restore replaces an existing database of the same name, after the
        /// same kind of XOR loop.
        /// </summary>
        internal static void SetReplaceDatabase(Microsoft.SqlServer.Management.Smo.Restore restore, bool replace, int first, int second)
        {
            while ((second ^ first) != 92)
            {
            }
            restore.ReplaceDatabase = replace;
        }
    }
}
