/*
 * Reconciles a guest's reservation balances against the guest's account and saves each change at
 * once through the form's shared LINQ to SQL data context. ApplyBalance first squares every partly
 * paid reservation whose balance is not zero. It then totals the guest's account entries into a
 * credit and spends that credit on due reservations in ResItemProduct order. Each rebalance step
 * is a pair of calls: CreateResChargeRebalancePayment posts a Payment against the reservation and
 * updates its paid amount, status and balance, and CreateAccountRebalancePayment posts the
 * opposite amount on the guest account, tied to the reservation ID. The event handlers set the
 * edit button, close back to the home screen and follow the parent window's size.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace HotelMaster
{
    public partial class GuestAccountScreen: System.Windows.Forms.Form
    {
        /// <summary>
        /// Needs guestReservations and thisGuest to be set, and every nullable total used below to
        /// hold a value, because .Value throws on null.
        /// </summary>
        private void ApplyBalance()
        {
            for (int i = 0; i < guestReservations.Count; i++)
            {
                // Balance is gross minus write-off minus paid minus assigned gross. For example,
                // 500 - 0 - 200 - 100 leaves 200 owing.
                decimal equalArgumentValue = guestReservations[i].GrossTotal.Value - guestReservations[i].WriteOffAmount.Value - guestReservations[i].AmountPaid.Value;
                decimal thisBalance = equalArgumentValue - guestReservations[i].AssignedGrossTotal.Value;
                // First pass: only reservations with some payment take part. A positive balance is
                // posted to the reservation and recorded as an account refund of the same size. A
                // negative balance becomes a negative reservation payment and a positive account
                // payment.
                if (guestReservations[i].AmountPaid > 0)
                {
                    if (thisBalance != 0)
                    {
                        // rebalance this reservation
                        CreateResChargeRebalancePayment(guestReservations[i], thisBalance);
                        CreateAccountRebalancePayment(guestReservations[i].ID, -thisBalance);
                    }
                }
            }

            //create a list of all GuestAccountPayments
            guestAccountPayments = new List<GuestAccountPayment>();
            // populate this list with all GuestAccountPayments related to this guest
            List<GuestAccountPayment> allGuestAccountPayments = new List<GuestAccountPayment>();
            // Each rebalance call has already submitted, so this read includes the entries the
            // first pass just made. The guestAccountPayments field is replaced here, not appended
            // to.
            allGuestAccountPayments.AddRange(guestAccountScreenDataContext.GuestAccountPayments);
            for (int i = 0; i < allGuestAccountPayments.Count; i++)
            {
                if (allGuestAccountPayments[i].GuestID == thisGuest.ID) // if this guest account payment has the same guest as this guest
                    guestAccountPayments.Add(allGuestAccountPayments[i]);
            }
            //find credit total from payments and refunds
            decimal creditTotal = 0;
            // Account payments add to the credit and refunds subtract from it. For example, a
            // payment of 300 and a refund of 120 leave a credit of 180. A first-pass move of 200
            // onto a reservation counts here as a 200 refund.
            for (int i = 0; i < guestAccountPayments.Count; i++)
            {
                if (guestAccountPayments[i].PaymentNotRefund == false)
                    creditTotal -= guestAccountPayments[i].PayOffAmount;
                else
                    creditTotal += guestAccountPayments[i].PayOffAmount;
            }
            // order by resItemProduct
            List<Reservation> guestReservationsSorted = new List<Reservation>();
            // This order decides which due reservations are paid first when the credit runs short.
            var names = from item in guestReservations orderby item.ResItemProduct select item;
            guestReservationsSorted = names.ToList();

            for (int i = 0; i < guestReservationsSorted.Count; i++)
            {
                // find this balance
                decimal equalArgumentValue = guestReservationsSorted[i].GrossTotal.Value - guestReservationsSorted[i].WriteOffAmount.Value - guestReservationsSorted[i].AmountPaid.Value;
                decimal thisBalance = equalArgumentValue - guestReservationsSorted[i].AssignedGrossTotal.Value;
                // Status is stored as the enum's name string, so the check compares names.
                // Reservations the first pass marked Paid or Overpaid no longer match.
                if (creditTotal > 0 && guestReservationsSorted[i].PaymentStatus == PaymentStatus.Due.ToString() && thisBalance > 0)
                {
                    // Trace with a credit of 180 and balances of 100 then 150. The first
                    // reservation is fully paid and the credit drops to 80. The second gets 80 and
                    // the credit becomes 0, so later reservations are skipped. A credit equal to
                    // the balance takes the else branch, which posts the same amount.
                    if (creditTotal > thisBalance)
                    {
                        // balance all
                        CreateResChargeRebalancePayment(guestReservationsSorted[i], thisBalance);
                        CreateAccountRebalancePayment(guestReservationsSorted[i].ID, -thisBalance);
                        creditTotal -= thisBalance;
                    }
                    else
                    {
                        //partial credit payment
                        CreateResChargeRebalancePayment(guestReservationsSorted[i], creditTotal);
                        CreateAccountRebalancePayment(guestReservationsSorted[i].ID, -creditTotal);
                        creditTotal = 0;
                    }
                }
            }
            // Runs once, after all rebalance entries have been submitted.
            RefreshGuestAccountDisplay();
        }

        /// <summary>
        /// paymentAmount may be negative when called from the first pass of ApplyBalance. The
        /// surcharge, type and department fields are all zeroed.
        /// </summary>
        public void CreateResChargeRebalancePayment(Reservation thisRes, decimal paymentAmount)
        {
            Payment newResChargeRebalancePayment = new Payment();
            newResChargeRebalancePayment.ReservationID = thisRes.ID;
            newResChargeRebalancePayment.PayOffAmount = paymentAmount;
            newResChargeRebalancePayment.TotalPayment = paymentAmount; 
            newResChargeRebalancePayment.PaymentNotRefund = true;
            newResChargeRebalancePayment.PayMethSurPerc = 0;
            newResChargeRebalancePayment.PaymentDate = DateTime.Now;
            newResChargeRebalancePayment.PayMethSurAmount = 0;
            newResChargeRebalancePayment.PaymentTypeID = 0;
            newResChargeRebalancePayment.DepartmentID = 0;
            // set payment type to category
            try
            {
                // Single throws if there is no "Supplemental" type, or more than one. That
                // exception is swallowed, and the payment is saved without this association.
                newResChargeRebalancePayment.PaymentType = guestAccountScreenDataContext.PaymentTypes.Single(x => x.TypeName == "Supplemental");
            }
            catch (Exception ex)
            { }
            newResChargeRebalancePayment.POSReceipt = "0";

            // insert payment
            guestAccountScreenDataContext.Payments.InsertOnSubmit(newResChargeRebalancePayment);

            // calculate total outstanding
            decimal equalArgumentValue = thisRes.GrossTotal.Value - thisRes.AmountPaid.Value - thisRes.WriteOffAmount.Value;
            // This balance is taken before AmountPaid grows, so the status reflects the payment
            // against what was owing.
            decimal resBalance = equalArgumentValue - thisRes.AssignedGrossTotal.Value;

            // Equal means settled: Paid when there is a positive gross, otherwise Void. Above the
            // balance means Overpaid, for example 250 against 200. Below the balance leaves the
            // status unchanged.
            if (paymentAmount == resBalance)
            {
                if (thisRes.GrossTotal > 0)
                    thisRes.PaymentStatus = PaymentStatus.Paid.ToString();
                else
                    thisRes.PaymentStatus = PaymentStatus.Void.ToString();
            }
            if (paymentAmount > resBalance)
                thisRes.PaymentStatus = PaymentStatus.Overpaid.ToString();


            // update amount paid
            thisRes.AmountPaid = thisRes.AmountPaid + paymentAmount;

            // update balance
            equalArgumentValue = thisRes.GrossTotal.Value - thisRes.AmountPaid.Value - thisRes.WriteOffAmount.Value;
            // Recomputed after the payment is added. For example, 200 owing paid with 200 stores a
            // Balance of 0.
            thisRes.Balance = equalArgumentValue - thisRes.AssignedGrossTotal.Value;

            // submit changes
            try
            {
                // ContinueOnConflict gathers every conflict before throwing. Each conflict is then
                // resolved with KeepChanges, so local edits override database values while
                // untouched members refresh. After that, one resubmit fails on the first conflict.
                // Failures only show a message, and callers carry on.
                guestAccountScreenDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException ex)
            {
                // Automerge database values for members that client
                // has not modified.
                foreach (ObjectChangeConflict occ in guestAccountScreenDataContext.ChangeConflicts)
                {
                    try
                    {
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException iex)
                    {
                        MessageBox.Show(ManageExtrasTasksDialog.GetString(907530514, 2), UnitAllocationDialog.DecodeString(339819008, 6), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Submit succeeds on second try.
                try { guestAccountScreenDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict); }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482172, 6), UnitAllocationDialog.DecodeString(339819009, 7), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482172, 6), UnitAllocationDialog.DecodeString(339819009, 7), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The sign of paymentAmount selects payment (positive) or refund (zero or negative), and
        /// the stored amounts are always non-negative. The method returns true only when the insert
        /// is submitted; ApplyBalance does not read the result.
        /// </summary>
        public bool CreateAccountRebalancePayment(int resID, decimal paymentAmount)
        {
            GuestAccountPayment thisPayment = new GuestAccountPayment();
            if (paymentAmount > 0)
            {
                thisPayment.PaymentNotRefund = true;
            }
            else
            {
                thisPayment.PaymentNotRefund = false;
                paymentAmount = -1 * paymentAmount;
            }
            thisPayment.PayOffAmount = paymentAmount;
            thisPayment.TotalPayment = paymentAmount;
            thisPayment.GuestID = thisGuest.ID;
            thisPayment.PaymentDate = DateTime.Now;
            // Links the account entry to the reservation it rebalanced.
            thisPayment.RebalanceResID = resID;
            thisPayment.POSReceipt = "0";
            thisPayment.PayMethSurAmount = 0;
            thisPayment.PayMethSurPerc = 0;
            thisPayment.PaymentTypeID = 0;
            // set payment type to category
            try
            {
                thisPayment.PaymentType = guestAccountScreenDataContext.PaymentTypes.Single(x => x.TypeName == "Supplemental");
            }
            catch (Exception ex)
            { }
            // insert payment
            guestAccountScreenDataContext.GuestAccountPayments.InsertOnSubmit(thisPayment);

            // submit changes
            try
            {
                guestAccountScreenDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException ex)
            {
                // Automerge database values for members that client
                // has not modified.
                foreach (ObjectChangeConflict occ in guestAccountScreenDataContext.ChangeConflicts)
                {
                    try
                    {
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException iex)
                    {
                        System.Windows.Forms.MessageBox.Show(ManageExtrasTasksDialog.GetString(907530513, 1), UnitAllocationDialog.DecodeString(339819015, 1), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here skips the resubmit. The insert stays queued in the shared
                        // data context, so the next SubmitChanges call on it will try again.
                        return false;
                    }
                }
                // Submit succeeds on second try.
                try { guestAccountScreenDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict); }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482173, 7), UnitAllocationDialog.DecodeString(339819012, 2), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482173, 7), UnitAllocationDialog.DecodeString(339819012, 2), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        #region events

        /// <summary>
        /// The edit button is disabled when this screen is hosted by MainForm. Either way, the
        /// handler leaves edit mode.
        /// </summary>
        void OnGuestPanelEdit(object sender, EventArgs e)
        {
            if (parentForm is MainForm)
            {
                editModeButton.Enabled = false;
            }
            else
            {
                editModeButton.Enabled = true;
            }
            isEditing = false;
        }

        /// <summary>
        /// Also wired to the parent's return-to-main-screen menu item. Input is blocked while
        /// pending messages are pumped, and then the owner is told to go home.
        /// </summary>
        void OnGuestAccountScreenFormClosing(object sender, EventArgs e)
        {
            this.Enabled = false;
            WalkupUnitRow.DoEvents(542, 580);

            guestAccountScreenCallBack.Invoke(ServantFormTypes.HomeButton, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6), null);

            // Removing a new delegate works because delegates compare by target and method.
            // Unhooking before Dispose stops the parent from calling into a disposed form.
            Globals.AppParentForm.ResizeEnd -= new EventHandler(this.ManageExtrasTaskDialogResize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(this.OnGuestAccountScreenFormClosing);

            this.Dispose();
        }

        private void ManageExtrasTaskDialogResize(object sender, EventArgs e)
        {
            // Keeps this form at the parent's child-form origin. Only in Normal window state is
            // the parent's own bounds reset, to the child size plus fixed margins: for example
            // 1000 by 600 gives 1009 by 670.
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            int theirWidth;
            int theirHeight;
            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                theirWidth = (int)Globals.AppParentForm.ChildFormWidth + 9;
                theirHeight = (int)Globals.AppParentForm.ChildFormHeight + 70;
                Globals.AppParentForm.Bounds = new Rectangle(0, 0, theirWidth, theirHeight);
            }
        }
        #endregion events
    }
}
