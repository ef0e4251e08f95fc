/*
 * Saves a charge account and its rebalance payments through the LINQ to SQL context held in
 * database, and tears the screen down on OK or close. SaveChanges copies the form into
 * chargeAccount, queues it for insert when reservationDeleted is set, and submits.
 * CreateAccountRebalancePayment queues and submits one payment row against the account. Both use
 * one submit pattern: a try with ContinueOnConflict, a KeepChanges merge of the conflicts, then
 * one retry, with any failure shown in a message box and a false return. RebalChargeAccount works
 * out what is still outstanding on a reservation, records the rebalance on both the reservation
 * and the account, may call UpdateResStatusToConfirmed, and then refreshes the balance. The OK and
 * close handlers call the owner back, detach from the parent form's events and dispose the screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using HotelMaster.HMDBDataSetTableAdapters;
namespace HotelMaster
{
    public partial class ChargeAccountScreen : Form
    {
        /// <summary>
        /// Records one rebalance payment for reservation resID against chargeAccount and submits it
        /// at once. The stored amount is never positive: a negative argument is kept and flagged
        /// PaymentNotRefund, and anything else is negated, so -50 is stored as -50 with
        /// PaymentNotRefund true, while 30 becomes -30 and 0 stays 0, both with PaymentNotRefund
        /// false.
        /// </summary>
        public bool CreateAccountRebalancePayment(int resID, decimal paymentAmount)
        {
            ChargeAccountPayment NewPayment = new ChargeAccountPayment();
            if (paymentAmount < 0)
            {
                NewPayment.PaymentNotRefund = true;
            }
            else
            {
                NewPayment.PaymentNotRefund = false;
                paymentAmount = -1 * paymentAmount;//invert amount to be negative for payment
            }
            NewPayment.PayOffAmount = paymentAmount;
            NewPayment.TotalPayment = paymentAmount;
            NewPayment.ChargeAcctID = chargeAccount.ID;
            NewPayment.PaymentDate = DateTime.Now.Date;
            NewPayment.RebalanceResID = resID;
            NewPayment.POSReceipt = "Account Rebalance";
            NewPayment.PayMethSurAmount = 0;
            NewPayment.PayMethSurPerc = 0;
            NewPayment.PaymentTypeID = 0;
            // Single throws when no payment type, or more than one, is named Debit. The empty
            // catch then leaves PaymentType unset, so the row is sent with PaymentTypeID 0.
            try
            {
                NewPayment.PaymentType = database.PaymentTypes.Single(PaymentTyp => PaymentTyp.TypeName == "Debit");
            }
            catch (Exception)//in case it was renamed or deleted
            { }
            this.database.ChargeAccountPayments.InsertOnSubmit(NewPayment);
            try
            {
                // ContinueOnConflict collects every conflicting row in ChangeConflicts before the
                // catch below resolves them.
                database.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                // Automerge database values for members that client
                // has not modified.
                foreach (System.Data.Linq.ObjectChangeConflict occ in database.ChangeConflicts)
                {
                    try
                    {
                        occ.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                    }
                    catch (System.InvalidOperationException)
                    {
                        MessageBox.Show("HotelMaster has a problem performing this operation.", "Concurrency Violation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here leaves the pending insert in the context, so a later
                        // SubmitChanges on database can still send it.
                        return false;
                    }
                }
                // A failed second try is reported like any other error.
                try
                {
                    // The retry uses FailOnFirstConflict, so a row that changed again between the
                    // two submits ends in the error message rather than in another merge.
                    database.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("There was an error performing this operation.  Your data has not been saved." + Environment.NewLine + "Charge Account could not be created for this reservation." + Environment.NewLine, "Charge Account Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error performing this operation.  Your data has not been saved." + Environment.NewLine + "Charge Account could not be created for this reservation." + Environment.NewLine, "Charge Account Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the form fields into chargeAccount. An empty account name aborts before any field is
        /// assigned, so chargeAccount stays unchanged on failure.
        /// </summary>
        private bool Assign_CurAcct_Values()
        {
            // Only an exactly empty name is rejected; a name made only of spaces passes and is
            // saved.
            if (tbNotes.Text == "")
            {
                MessageBox.Show("An Account Name must be entered.", "Charge Account Details", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            chargeAccount.AccountName = tbNotes.Text;
            chargeAccount.ContactName = tbDeparture.Text;
            chargeAccount.CompanyOrg = tbDiscountReason.Text;
            chargeAccount.ContactTelNumber = tbReservationNumber.Text;
            chargeAccount.ContactFaxNo = tbPaymentRef.Text;
            chargeAccount.ContactEmail = tbDescription.Text;
            chargeAccount.Address1 = tbPaymentAmount.Text;
            chargeAccount.Address2 = tbPaymentElement.Text;
            chargeAccount.TownCity = tbDate.Text;
            chargeAccount.RegionState = tbType.Text;
            chargeAccount.PostcodeZIP = tbArrangement.Text;
            chargeAccount.Country = tbTax.Text;
            chargeAccount.Notes = tbFeatureDescription.Text;
            chargeAccount.Archived = chkUsePaymentsInDailyFolios.Checked;
            return true;
        }

        /// <summary>
        /// Submits every pending change in the shared context, not just this account, using the
        /// same conflict merge and single retry as CreateAccountRebalancePayment. A false return
        /// keeps the screen open with its edits, because btn_OK_Click closes only on true.
        /// </summary>
        private bool SaveChanges()
        {
            if (Assign_CurAcct_Values() == false)
                return false;
            // reservationDeleted marks a new account; it is cleared as soon as the insert is queued, so a failed
            // submit followed by a retry does not queue chargeAccount twice.
            if (reservationDeleted == true)
            {
                database.ChargeAccounts.InsertOnSubmit(chargeAccount);
                reservationDeleted = false;
            }
            try
            {
                database.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                // Automerge database values for members that client
                // has not modified.
                foreach (System.Data.Linq.ObjectChangeConflict occ in database.ChangeConflicts)
                {
                    try
                    {
                        occ.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                    }
                    catch (System.InvalidOperationException)
                    {
                        MessageBox.Show("HotelMaster has a problem performing this operation.", "Concurrency Violation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                // A failed second try is reported like any other error.
                try
                {
                    database.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("There was an error performing this operation.  Your data has not been saved." + Environment.NewLine + "Charge Acccount details could not be saved." + Environment.NewLine, "Charge Account Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error performing this operation.  Your data has not been saved." + Environment.NewLine + "Charge Acccount details could not be saved." + Environment.NewLine, "Charge Account Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Charges AmountDiff of a reservation's outstanding gross total to the charge account, on
        /// both the reservation side and the account side.
        /// </summary>
        private void RebalChargeAccount(Reservation CurRes, decimal AmountDiff)
        {
            List<Payment> ExtPayList = new List<Payment>();
            List<Payment> NomPayList = new List<Payment>();
            // Every payment row is loaded into memory and filtered here, first by type name, then
            // by reservation and receipt text. Only earlier rebalance payments of this reservation
            // count toward AccPayTot.
            ExtPayList.AddRange(database.Payments);
            for (int i = 0; i < ExtPayList.Count; i++)
            {
                if (ExtPayList[i].PaymentType.TypeName == "Charge Account")
                {
                    NomPayList.Add(ExtPayList[i]);
                }
            }
            decimal AccPayTot = 0;
            for (int i = 0; i < NomPayList.Count; i++)
            {
                if (NomPayList[i].ReservationID == CurRes.ID)
                {
                    if (NomPayList[i].POSReceipt == "Account Rebalance")
                    {
                        AccPayTot += NomPayList[i].TotalPayment;
                    }
                }
            }
            // With AssignedGrossTotal 200 and 60 already rebalanced, CurChargeTot is 140. An
            // AmountDiff of 140 takes the full branch, 50 the partial branch, and 150 is refused
            // below.
            decimal CurChargeTot = (decimal)CurRes.AssignedGrossTotal - AccPayTot;
            // A refusal returns before UpdateAccountBalance, so the balance is not refreshed.
            if (AmountDiff > CurChargeTot)
            {
                MessageBox.Show("The amount entered is greater than the amount outstanding on this reservation.", "Charge Account Rebalance", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When AmountDiff is zero or negative, or nothing is outstanding, no payment is
            // written, but the balance is still refreshed at the end.
            if ((AmountDiff > 0) && (CurChargeTot > 0))
            {
                if (AmountDiff == CurChargeTot)
                {//full outstanding amount is charged to the account
                    // The reservation side gets the positive amount and the account side its
                    // negation, which CreateAccountRebalancePayment keeps negative and flags as
                    // PaymentNotRefund.
                    CreateResChargeRebalancePayment(CurRes, CurChargeTot);
                    CreateAccountRebalancePayment(CurRes.ID, -CurChargeTot);
                    // Paying the full outstanding amount confirms the reservation whenever
                    // deposits are required, without comparing against GrossDepositReqd.
                    if (Globals.DepositReqdToConfirm == true)
                    {
                        UpdateResStatusToConfirmed(CurRes);
                    }
                }
                else
                {
                    CreateResChargeRebalancePayment(CurRes, AmountDiff);
                    CreateAccountRebalancePayment(CurRes.ID, -AmountDiff);
                    // The partial path can confirm only when both the gross total and the deposit
                    // requirement are positive.
                    if ((Globals.DepositReqdToConfirm == true) && (CurRes.AssignedGrossTotal > 0) && (CurRes.GrossDepositReqd > 0))
                    {
                        // Confirmation needs the running rebalance total to reach the deposit;
                        // e.g. with deposit 100, 60 earlier plus 40 now is enough.
                        if ((AccPayTot + AmountDiff) >= (decimal)CurRes.GrossDepositReqd)
                        {
                            UpdateResStatusToConfirmed(CurRes);
                        }
                    }
                }
            }
            UpdateAccountBalance();
        }

        //* Buttons handling routines  ***********************************************************************************************************************************************
        private void ChargeAccountScreen_Load(object sender, EventArgs e)
        {
            // btnCustomerSearch is disabled only when the screen was opened from MainForm.
            if (masterFormParent is MainForm)
            {
                btnCustomerSearch.Enabled = false;
            }
            else
            {
                btnCustomerSearch.Enabled = true;
            }
            this.chargeAccountFormLoaded = false;
        }

        /// <summary>
        /// Moves this form to the parent's child-form position on every parent resize. Only a
        /// parent in Normal state is itself moved to 0,0 and sized from the child dimensions: a
        /// child area of 800 by 600 gives a parent of 809 by 670. A maximized or minimized parent
        /// keeps its bounds.
        /// </summary>
        private void AppParentForm_Resize(object sender, EventArgs e)
        {
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                int width = (int)Globals.AppParentForm.ChildFormWidth + 9;
                int height = (int)Globals.AppParentForm.ChildFormHeight + 70;
                Globals.AppParentForm.Bounds = new Rectangle(0, 0, width, height);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // A failed save has already shown its message, and the screen stays open for
            // correction.
            if (this.SaveChanges() == true)
            {
                this.Enabled = false;
                // DoEvents lets the disabled state paint and pending messages run before the owner
                // is called back.
                Application.DoEvents();
                this.callBackForCloseServantForm(ServantFormTypes.ChargeAccountScreen, false, 0, "Dispose", null);
                // The parent outlives this screen, so both handlers are removed before Dispose. A
                // new delegate for the same method and instance removes the one added earlier.
                // Left attached, the parent's resize and menu click would keep calling into a
                // disposed form.
                Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(Close_cChargeAccountForm);
                this.Dispose();
            }
        }

        //*  Close routine  ***********************************************************************************************************************************************
        private void Close_cChargeAccountForm(object sender, EventArgs e)
        {
            // Closes without calling SaveChanges and reports HomeButton to the owner instead of
            // ChargeAccountScreen. Otherwise the teardown order matches btn_OK_Click, including
            // detaching from the menu click that triggered it.
            this.Enabled = false;
            Application.DoEvents();
            this.callBackForCloseServantForm(ServantFormTypes.HomeButton, false, 0, "Dispose", null);
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(Close_cChargeAccountForm);
            this.Dispose();
        }
    }
}
