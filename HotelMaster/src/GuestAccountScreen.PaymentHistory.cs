/*
 * Handles the payment-history side of the guest account form: picking a row in the payment list,
 * opening the add-payment, add-refund and change-method dialogs, deleting a reservation payment,
 * re-issuing a refund, and refreshing. A double-click sets guestAccPayment from guestPaySource,
 * and that field drives the re-issue and change-method handlers, while the save handler acts on
 * the separate payment field. Each dialog is shown modeless over the application parent form with
 * CloseServantForm passed as its callback, and this form is disabled once the dialog is up.
 * Database work goes through the shared db context: deletes are queued with DeleteOnSubmit and
 * written by SubmitChanges, which is tried once more after conflicts are resolved with
 * KeepChanges.
 */
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    /// <summary>
    /// Displays the Logged in Guest's personal details and payment details
    /// </summary>
    public partial class GuestAccountScreen : Form
    {
        #region Utility Methods
        /// <summary>
        /// Handles the DoubleClick event of the lvwPaymentHistory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void lvwPaymentHistory_DoubleClick(object sender, EventArgs e)
        {
            // While the form is closing or when no row is highlighted (SelectedIndex is -1),
            // control falls through to the reset at the end, which disables Save and Re-Issue
            // Refund.
            if (closeForm == false)
            {
                if (lvwPaymentHistory.SelectedIndex >= 0)
                {
                    // With security on, a missing logged-in user, or a non-admin user without
                    // SecSetPayRef, returns at once and leaves the buttons and fields as they were
                    // rather than resetting them.
                    if (Globals.Security == true)
                    {
                        if (Globals.LoggedInUser == null)
                            return;

                        if (Globals.LoggedInUser.AdminLevel == false)
                        {
                            if (Globals.SecSetPayRef == false)
                                return;
                        }
                    }
                    try
                    {
                        PaymentRow row = (PaymentRow)lvwPaymentHistory.SelectedObject;

                        if (row != null)
                        {
                            // The list row holds only display values, so the record is recovered
                            // by matching all five fields: date, amount, item name, reference and
                            // editable flag. Two entries identical in all five cannot be told
                            // apart here, and only one of them is picked.
                            guestAccPayment = guestPaySource.Find(guestPay =>
                                (guestPay.TheDate == row.DateTime) && (guestPay.Amount == row.Amount) &&
                                (guestPay.ItemName == row.Object.ToString()) &&
                                (guestPay.ReferenceNumber == row.TransactionReference) &&
                                (guestPay.CanEdit == row.Editable));

                            tsbSaveChanges.Enabled = true;

                            // Only records whose payment type name is exactly "Refund" can be
                            // re-issued. If the lookup left guestAccPayment null, this access
                            // throws and the catch below disables both buttons.
                            btnReissueRefund.Enabled = (guestAccPayment.PaymentType.TypeName == "Refund");
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in the cast, the lookup or the type check lands here and
                        // leaves Save and Re-Issue Refund disabled.
                        tsbSaveChanges.Enabled = false;
                        payment = null;
                        btnReissueRefund.Enabled = false;
                    }
                    // A handled selection returns here, so the reset below runs only for the
                    // closing or no-selection case.
                    return;
                }
            }
            tsbSaveChanges.Enabled = false;
            payment = null;
            btnReissueRefund.Enabled = false;
        }

        /// <summary>
        /// Handles the Click event of the tsbAddPayment control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbAddPayment_Click(object sender, EventArgs e)
        {
            try
            {
                // The final true opens the dialog in payment mode, and tsbAddRefund_Click passes
                // false for refund mode. The dialog receives this form, the CloseServantForm
                // callback, the current guest and the shared db context.
                guestAccountPaymentDialog = new GuestAccountPaymentsDialog(this,
                    new CloseServantFormCallBackDelegate(this.CloseServantForm), guest, db, true);

                guestAccountPaymentDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                // Placed 80 pixels right and 40 pixels down from where the parent form puts its
                // child screens, measured from the parent's own screen position.
                guestAccountPaymentDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80,
                    Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);

                // The dialog is shown modeless with the parent form as owner, and this form is
                // then disabled. If building or showing the dialog throws, the catch re-enables
                // this form.
                guestAccountPaymentDialog.Show(Globals.AppParentForm);
                this.Enabled = false;
            }
            catch (Exception)
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbAddRefund control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbAddRefund_Click(object sender, EventArgs e)
        {
            try
            {
                // Same steps as tsbAddPayment_Click, except that false selects refund mode.
                guestAccountPaymentDialog = new GuestAccountPaymentsDialog(this,
                    new CloseServantFormCallBackDelegate(this.CloseServantForm), guest, db, false);

                guestAccountPaymentDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                guestAccountPaymentDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80,
                    Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);

                guestAccountPaymentDialog.Show(Globals.AppParentForm);
                this.Enabled = false;
            }
            catch (Exception)
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbSaveChanges control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbSaveChanges_Click(object sender, EventArgs e)
        {
            // Acts on the payment field, a reservation payment record, and not on the
            // guestAccPayment set by a double-click. Nothing happens while payment is null.
            if (payment != null)
            {
                // The reservation id is read before the record is deleted so the reservation
                // screen can still be opened for it afterwards.
                int resID = payment.ReservationID;

                // Stops before asking the user anything if StaticMethods.CheckDatabaseConnection
                // returns false.
                if (!StaticMethods.CheckDatabaseConnection(false))
                    return;

                DialogResult result = MessageBox.Show(
                    "Amending an amount on the Guest Account will update the Payments on the Reservation Record and vice-versa.\n" +
                    "Are you sure you wish to make the Changes?",
                    "Amending the Payments", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // Deleting the record must undo its effect on the reservation totals. For
                        // a payment of 100 on a reservation with AmountPaid 300 and Balance 200,
                        // AmountPaid becomes 200 and Balance 300; a refund of 100 instead gives
                        // AmountPaid 400 and Balance 100.
                        if (payment.PaymentNotRefund == true)
                        {
                            //*** STEP 3: update the Reservation's Amount Paid and Balance
                            payment.Reservation.AmountPaid = (payment.Reservation.AmountPaid - payment.TotalPayment);
                            payment.Reservation.Balance = (payment.Reservation.Balance + payment.TotalPayment);
                        }
                        else
                        {
                            //*** STEP 3: update the Reservation's Amount Paid and Balance
                            payment.Reservation.AmountPaid = (payment.Reservation.AmountPaid + payment.TotalPayment);
                            payment.Reservation.Balance = (payment.Reservation.Balance - payment.TotalPayment);
                        }
                        //*** STEP 8: cLet's remove the Payment from the Payments database
                        db.Payments.DeleteOnSubmit(payment);

                        //*** STEP 9: Save the changes
                        db.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch (ChangeConflictException)
                    {
                        // ContinueOnConflict tries every change and then throws if any row was
                        // changed elsewhere. Each conflict is resolved with KeepChanges, which
                        // keeps this form's values and takes the database values for members not
                        // changed here.
                        foreach (ObjectChangeConflict occ in db.ChangeConflicts)
                        {
                            try { occ.Resolve(RefreshMode.KeepChanges); }
                            catch (InvalidOperationException)
                            {
                                // If a conflict cannot be resolved, the user is told, the account
                                // is reloaded and the method ends without saving.
                                MessageBox.Show("Part of the info above has been changed since you loaded this Booking. This means it may not be possible to save all your changes to this booking (without overwriting those changes).",
                                    "Already Changed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                RefreshGuestAccount();

                                return;
                            }
                        }

                        // After resolution the changes are submitted once more, this time stopping
                        // at the first conflict. Any failure shows the error and reloads the
                        // account.
                        try { db.SubmitChanges(ConflictMode.FailOnFirstConflict); }
                        catch (Exception)
                        {
                            MessageBox.Show("We are sorry but a system error occurred when the system tried to delete the row from the Database.\n" +
                                "The Changes have not been Saved.\nPlease try again.", "System Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                            RefreshGuestAccount();

                            return;
                        }
                    }
                    catch (Exception)
                    {
                        // Any other error while adjusting totals or submitting is reported the
                        // same way, the account is reloaded, and the reservation screen is not
                        // opened.
                        MessageBox.Show("We are sorry but a system error occurred when the system tried to delete the row from the Database.\n" +
                            "The Changes have not been Saved.\nPlease try again.", "System Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        RefreshGuestAccount();

                        return;
                    }

                    //*** STEP 11: now show that screen
                    try
                    {
                        // After a successful save, menus are disabled and the reservation whose
                        // payment was removed is opened on its payments tab.
                        Globals.AppParentForm.DisableMenus();

                        this.Visible = false;
                        // This form is hidden and pending window messages are processed before the
                        // reservation screen is built.
                        Application.DoEvents();
                        // The new screen starts 1000 pixels above the visible area, so it is
                        // shown, scaled and switched to the payments tab off-screen before being
                        // moved into place.
                        Point thePoint = new Point(0, -1000);

                        reservationRecordScreen = new ReservationRecordScreen(
                            this, new CloseServantFormCallBackDelegate(this.CloseServantForm),
                            0, resID, 0, 0, false, false);

                        // Opened as an MDI child of the parent form, with CloseServantForm passed
                        // as its callback.
                        reservationRecordScreen.MdiParent = Globals.AppParentForm;
                        reservationRecordScreen.Location = thePoint;
                        reservationRecordScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor,
                            Globals.AppParentForm.ChildScaleFactor));
                        reservationRecordScreen.Show();

                        reservationRecordScreen.tabControl1.SelectedTab = reservationRecordScreen.paymentsTabPage;

                        reservationRecordScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord,
                                    Globals.AppParentForm.ChildFormYCoord);
                    }
                    catch (Exception)
                    {
                        // If building or showing the reservation screen throws, ReplaceForm is
                        // called instead.
                        ReplaceForm();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnInissueRefund control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnInissueRefund_Click(object sender, EventArgs e)
        {
            // Works on the guestAccPayment chosen by a double-click, and nothing happens until one
            // is selected.
            if (guestAccPayment != null)
            {
                DialogResult result = MessageBox.Show("Are you sure you wish to Re-Issue this Refund\nand Notify the Client?",
                    "Re-Issue Refund", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    Reservation reservation = null;
                    Payment refundPayment = null;
                    List<Payment> paymentSource;

                    // first locate the Payments record that should have been added when the Refund was made
                    if (guestAccPayment.PaymentType.TypeName == "Refund")
                    {
                        try
                        {
                            // All Payments rows are copied into a list and searched in order for
                            // the first one on the reservation named by RebalanceResID. It must
                            // also have the same calendar date, with time of day ignored, and the
                            // same TotalPayment.
                            paymentSource = new List<Payment>();
                            paymentSource.AddRange(db.Payments);

                            for (int i = 0; i < paymentSource.Count; i++)
                            {
                                // ReservationID is an int, so a null RebalanceResID never matches.
                                // In that case no reservation payment is found and only the guest
                                // account record is removed.
                                if (paymentSource[i].ReservationID != guestAccPayment.RebalanceResID)
                                    continue;
                                else if (guestAccPayment.RebalanceResID == null)
                                    continue;
                                else if (paymentSource[i].PaymentDate.Date != guestAccPayment.PaymentDate.Date)
                                    continue;
                                else if (paymentSource[i].TotalPayment != guestAccPayment.TotalPayment)
                                    continue;
                                else
                                {
                                    refundPayment = paymentSource[i];
                                    break;
                                }
                            }

                            // The matching reservation payment is queued for deletion, and its
                            // reservation is kept so its totals can be recalculated after the
                            // save. Any error during the search is swallowed, leaving
                            // refundPayment and reservation as they stood.
                            if (refundPayment != null)
                            {
                                reservation = refundPayment.Reservation;
                                db.Payments.DeleteOnSubmit(refundPayment);
                            }
                        }
                        catch (Exception) { }
                    }

                    try
                    {
                        // The guest account record is queued after the reservation payment, so
                        // both deletes are written by the same SubmitChanges call.
                        db.GuestAccountPayments.DeleteOnSubmit(guestAccPayment);

                        db.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch (ChangeConflictException)
                    {
                        // Conflicts are handled as in tsbSaveChanges_Click, except that every
                        // failure path calls CloseServantForm instead of reloading the account.
                        foreach (ObjectChangeConflict occ in db.ChangeConflicts)
                        {
                            try { occ.Resolve(RefreshMode.KeepChanges); }
                            catch (InvalidOperationException)
                            {
                                MessageBox.Show("Part of the info above has been changed since you loaded this Booking. This means it may not be possible to save all your changes to this booking (without overwriting those changes).",
                                    "Already Changed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                CloseServantForm();

                                return;
                            }
                        }

                        try { db.SubmitChanges(ConflictMode.FailOnFirstConflict); }
                        catch (Exception)
                        {
                            MessageBox.Show("We are sorry but a system error occurred when the system tried to save the updated Reservation.\n" +
                                "The changes have not been Saved.\nPlease try again.", "System Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            CloseServantForm();

                            return;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("We are sorry but a system error occurred when the system tried to save the updated Reservation.\n" +
                            "The changes have not been Saved.\nPlease try again.", "System Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CloseServantForm();

                        return;
                    }

                    // Totals are recalculated only when a matching reservation payment was
                    // deleted. The history is then reloaded and the guest payments tab brought to
                    // the front.
                    if (reservation != null)
                        StaticMethods.UpdateResTotals(db, reservation);

                    this.LoadPaymentHistory();

                    tabControl1.SelectedTab = guestPaymentsTabPage;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbRefresh control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the guest's details first, then the payment history.
            LoadGuestDetails();
            this.LoadPaymentHistory();
        }

        /// <summary>
        /// Handles the Click event of the tsbChangePaymentMethod control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbChangePaymentMethod_Click(object sender, EventArgs e)
        {
            if (guestAccPayment != null)
            {
                // Only records whose payment type name is exactly "Deposit" can change method, and
                // other types are ignored without a message.
                if (guestAccPayment.PaymentType.TypeName == "Deposit")
                {
                    try
                    {
                        // This constructor takes the db context and the selected guestAccPayment
                        // instead of the guest and a mode flag. Scaling, placement and disabling
                        // this form follow tsbAddPayment_Click.
                        guestAccountPaymentDialog = new GuestAccountPaymentsDialog(this,
                            new CloseServantFormCallBackDelegate(this.CloseServantForm), db, guestAccPayment);

                        guestAccountPaymentDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                        guestAccountPaymentDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80,
                            Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);

                        guestAccountPaymentDialog.Show(Globals.AppParentForm);
                        this.Enabled = false;
                    }
                    catch (Exception)
                    {
                        this.Enabled = true;
                    }
                }
            }
        }
        #endregion
    }
}
