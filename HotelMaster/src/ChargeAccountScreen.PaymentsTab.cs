/*
 * Handles the payments and bookings tabs of the charge account screen: selection handlers for the
 * payments list and the bookings list enable or disable the action buttons, and the remove, select
 * and quit buttons change the data context or switch screens. The shared flag
 * chargeAccountFormLoaded suppresses every selection and checkbox handler while it is true, and
 * the same security test (security off, or a logged-in user who is admin or holds SecSetPayRef)
 * gates the payment and rebalance controls. Deleting a payment queues deletions on the shared
 * database context, submits them with conflict recovery, then recalculates the affected
 * reservation's totals and refreshes the screen. Choosing a payment hides this form and opens a
 * ReservationsListScreen child whose close is reported through ChildScreenClosed.
 */
using StaticHotelWorld;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ChargeAccountScreen : Form
    {
        /// <summary>
        /// Enables the payment detail controls only when the selection is real, chargeAccountFormLoaded is false, and
        /// either security is off or the logged-in user is an admin or holds SecSetPayRef.
        /// </summary>
        private void paymentsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            //User cannot access transaction details controls if no selection
            switch (!chargeAccountFormLoaded && olvChargeAccountSummary.SelectedIndex >= 0
                && (!Globals.Security
                    || (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetPayRef))))
            {
                // Selection is valid and access is allowed, so the selected object is resolved and
                // the buttons are set from it.
                case true:
                    {
                        // Any failure here, including a selected object that is not a
                        // ChargeAccountPayment, falls to the catch below, which leaves the tab
                        // with nothing selected and both buttons off.
                        try
                        {
                            // The direct cast throws InvalidCastException for a non-payment
                            // object, which the catch handles; a null selection falls through with
                            // the buttons left unchanged.
                            ChargeAccountPayment selectedPayment = (ChargeAccountPayment)olvChargeAccountSummary.SelectedObject;
                            switch (selectedPayment != null)
                            {
                                // Find uses reference equality, so selectedChargeAccountPayment is
                                // set only when the selected object is the same instance held in
                                // chargeAccountPayments, and is null otherwise.
                                case true:
                                    {
                                        //Link selected payment to 'current' payment object variable
                                        selectedChargeAccountPayment = chargeAccountPayments.Find(thisPayment => thisPayment == selectedPayment);
                                        // Enabled before the next line runs, so it stays on even
                                        // if reading PaymentType below throws and the catch then
                                        // turns it off again.
                                        btnBalanceAllin.Enabled = true;
                                        // btnRemovePayment is enabled or disabled according to the selected
                                        // payment's type name.
                                        btnRemovePayment.Enabled = SecurityRow.AreDifferent(selectedChargeAccountPayment.PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531637, 5), 57, 38);
                                        break;
                                    }
                            }
                        }
                        catch (Exception)
                        {
                            // Same reset as the not-allowed case, so later handlers that test
                            // selectedChargeAccountPayment for null see no selection.
                            btnBalanceAllin.Enabled = false;
                            selectedChargeAccountPayment = null;
                            btnRemovePayment.Enabled = false;
                        }

                        break;
                    }
                // No selection, the form is still loading, or the user lacks rights: the payment
                // controls are disabled and the current payment is cleared.
                case false:
                    {
                        btnBalanceAllin.Enabled = false;
                        selectedChargeAccountPayment = null;
                        btnRemovePayment.Enabled = false;
                        break;
                    }
            }
        }

        //Payments tab
        private void btnDeletePayment_Click(object sender, EventArgs e)
        {
            // With no current payment there is nothing to delete, so the handler returns before
            // any dialog is shown.
            switch (selectedChargeAccountPayment == null)
            {
                case true:
                    { return; }
            }

            //---Removes payment from charge account
            DialogResult removePaymentConfirmation = MessageBox.Show(
                HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372477033, 4), //Messagebox text
                ReservationPopUp.DecryptString(96535905, 4),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question); //Messagebox style

            // Anything other than Yes cancels the deletion before any data is changed.
            switch (removePaymentConfirmation != DialogResult.Yes)
            {
                case true:
                    {
                        return;
                    }
            }

            // Holds the reservation whose totals must be recomputed after the submit; it stays
            // null when no linked reservation payment is found.
            Reservation moveResTotals = null;
            //---Corrects reservation linkages to chargeAccountPayment
            switch (WalkupUnitRow.CompareStrings(selectedChargeAccountPayment.PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531638, 6), 6, 21))
            {
                // Only for the payment type matched above is a linked reservation payment searched
                // for and removed along with the charge account payment.
                case true:
                    {
                        try
                        {
                            // Copies every row of database.Payments into memory so the loop below
                            // can scan them by index.
                            List<Payment> resPayments = new List<Payment>();
                            //Payments in reservations for charge account
                            resPayments.AddRange(database.Payments);
                            Payment paymentToCheck = null;

                            //Checks if payments are identical in reservation, date and amount
                            for (int i = 0; i < resPayments.Count; i++)
                            {
                                // A reservation payment counts as the same one when it belongs to
                                // RebalanceResID, falls on the same calendar day (time of day
                                // ignored) and has the same total; for example 150.00 on 3 March
                                // at 09:00 matches 150.00 on 3 March at 17:30.
                                if (resPayments[i].ReservationID == selectedChargeAccountPayment.RebalanceResID
                                    && resPayments[i].PaymentDate.Date == selectedChargeAccountPayment.PaymentDate.Date
                                    && resPayments[i].TotalPayment == selectedChargeAccountPayment.TotalPayment)
                                {
                                    paymentToCheck = resPayments[i];
                                    // Only the first match is taken, so if several rows share
                                    // reservation, day and amount, only one of them is deleted.
                                    break;
                                }
                            }

                            switch (paymentToCheck != null)
                            {
                                case true:
                                    {
                                        // The reservation is captured before the deletion is
                                        // queued so its totals can be recomputed once the submit
                                        // has succeeded.
                                        moveResTotals = paymentToCheck.Reservation; //Link reservation

                                        //Delete payment
                                        database.Payments.DeleteOnSubmit(paymentToCheck);
                                        // DeleteOnSubmit only queues the row; it is sent to the
                                        // database by the SubmitChanges below, together with the
                                        // charge account payment deletion.
                                        break;
                                    }
                            }
                        }
                        catch (Exception)
                        {
                        }

                        break;
                    }
            }

            //Remove charge account payment
            try
            {
                PrepareUpdate();
                // Queued like the reservation payment, so both deletions go to the database in one
                // SubmitChanges call.
                database.ChargeAccountPayments.DeleteOnSubmit(selectedChargeAccountPayment);

                //Update database
                database.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                // ContinueOnConflict above lets the submit gather every conflict, so each one is
                // resolved here before trying again.
                foreach (ObjectChangeConflict conflict in database.ChangeConflicts) //All data objects
                {
                    //Refresh all data objects
                    try
                    {
                        // KeepChanges refreshes the object from the database but keeps this
                        // context's own changes, so the queued deletions are still pending on the
                        // retry.
                        conflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        // A conflict that cannot be resolved this way ends the operation: an error
                        // is shown and control returns to the servant form without a retry.
                        MessageBox.Show(UnitAllocationDialog.DecodeString(339810833, 1), UnitAllocationDialog.DecodeString(339819009, 7),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        ReturnToServantForm();
                        return;
                    }
                }

                //Update database
                try
                {
                    // The retry stops at the first conflict; any failure here shows an error and
                    // returns to the servant form, so the totals update and refresh below are
                    // skipped.
                    database.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show(
                        HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372476979, 8), //Messagebox text
                        UnitAllocationDialog.DecodeString(339819009, 7),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    ReturnToServantForm(); //Return to servant form (with action required)
                    return;
                }
            }
            catch (Exception)
            {
                // Any other failure, like a failed second submit above, shows an error and returns
                // to the servant form, so the reservation totals are not updated.
                MessageBox.Show(
                    HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372476979, 8), //Messagebox text
                    UnitAllocationDialog.DecodeString(339819009, 7),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                ReturnToServantForm(); //Return to servant form (with action required)
                return;
            }

            //Updates schedules
            switch (moveResTotals != null)
            {
                // Totals are recalculated only when a linked reservation payment was found and
                // deleted, and only after the deletions have been submitted.
                case true:
                    {
                        StaticMethods.UpdateResTotals(database, moveResTotals);
                        break;
                    }
            }

            //Refresh screen
            RefreshScreen();
            // After the refresh the settlement tab is brought to the front.
            tabChargeAccountTabs.SelectedTab = tabSettlement;
        }

        /// <summary>
        /// Sets the booking action buttons from the bookings list selection; it reads gBooking, the
        /// security settings and totalProcessedSoFar_PolicyCancelation as well as the selected row.
        /// </summary>
        private void datalistChargeAccountBookings_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Controls dependent on reservation selected in datalist
            switch (!chargeAccountFormLoaded && olvAllReservations.SelectedIndices.Count > 0)
            {
                // While the form is loading or nothing is selected, all four booking controls are
                // disabled and the handler returns, so selectedReservationForFormToTaskList keeps
                // its previous value.
                case false:
                    {
                        btnDisplayAll.Enabled = false;
                        btnEditTransaction.Enabled = false;
                        btnAddNewFolioCharges.Enabled = false;
                        nudDiscountsPercentage.Enabled = false;
                        return;
                    }
            }

            // Cleared first so that a multiple selection, or a failed lookup below, leaves no
            // stale single booking.
            selectedReservationForFormToTaskList = null;
            // Only a single selected booking enables btnDisplayAll and the rebalance controls; with several
            // selected, only btnEditTransaction can be enabled.
            switch (olvAllReservations.SelectedIndices.Count == 1)
            {
                case true:
                    {
                        try
                        {
                            // A non-ReservationRow selection throws here and the catch disables
                            // every booking control.
                            ReservationRow selectedReservation = (ReservationRow)olvAllReservations.SelectedObject;
                            switch (selectedReservation != null)
                            {
                                case true:
                                    {
                                        //Link row selected in datalist to a reservation object variable
                                        selectedReservationForFormToTaskList = tempResInChargeAccount.Find(thisReservation => thisReservation.ID == selectedReservation.ID);
                                        btnDisplayAll.Enabled = true;

                                        switch (!Globals.Security
                                            || (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetPayRef))) //Security
                                        {
                                            // When access is allowed, btnEditTransaction follows
                                            // gBooking and the rebalance controls follow the two
                                            // balance checks.
                                            case true:
                                                {
                                                    // btnEditTransaction is available only while gBooking is null.
                                                    btnEditTransaction.Enabled = gBooking == null;

                                                    // Rebalancing needs checks on both the booking's
                                                    // AssignedBalance and totalProcessedSoFar_PolicyCancelation against zero to pass.
                                                    bool rebalanceAllowed = RateCardDialog.IsLessThan(selectedReservation.AssignedBalance, new decimal(0), 442, 414)
                                                        && GraphForm.SystemFloatCompare(totalProcessedSoFar_PolicyCancelation, new decimal(0), 893, 837);
                                                    // btnAddNewFolioCharges and nudDiscountsPercentage
                                                    // always share one state, taken from
                                                    // rebalanceAllowed.
                                                    btnAddNewFolioCharges.Enabled = rebalanceAllowed;
                                                    nudDiscountsPercentage.Enabled = rebalanceAllowed;
                                                    break;
                                                }
                                            // Without access, none of the editing controls are
                                            // available for the single booking, although
                                            // btnDisplayAll stays enabled.
                                            case false:
                                                {
                                                    btnAddNewFolioCharges.Enabled = false;
                                                    nudDiscountsPercentage.Enabled = false;
                                                    btnEditTransaction.Enabled = false;
                                                    break;
                                                }
                                        }

                                        break;
                                    }
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception while reading the selected booking leaves all four
                            // controls disabled.
                            btnDisplayAll.Enabled = false;
                            btnEditTransaction.Enabled = false;
                            btnAddNewFolioCharges.Enabled = false;
                            nudDiscountsPercentage.Enabled = false;
                        }

                        break;
                    }
                // With several bookings selected, btnDisplayAll and the rebalance controls are
                // turned off; unlike the single case, no security check is applied here.
                case false:
                    {
                        //Several bookings selected
                        btnDisplayAll.Enabled = false;
                        // With several bookings selected, btnEditTransaction is enabled only when gBooking is null;
                        // otherwise it keeps its current state.
                        switch (gBooking == null)
                        {
                            case true:
                                {
                                    btnEditTransaction.Enabled = true;
                                    break;
                                }
                        }

                        // Rebalancing applies to one booking at a time, so these stay off whenever
                        // more than one is selected.
                        btnAddNewFolioCharges.Enabled = false;
                        nudDiscountsPercentage.Enabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Closes the screen after confirmation: it hides the form, reports the close through the
        /// callback, detaches its handlers from the parent form, then disposes itself.
        /// </summary>
        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult quitConfirmation = MessageBox.Show(
                ManageExtrasTasksDialog.GetString(907532451, 1), //Messagebox text
                HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547911191, 7),
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation); //Messagebox style

            // Only an explicit No cancels; any other result goes on to close the screen.
            switch (quitConfirmation == DialogResult.No)
            {
                case true:
                    { return; }
            }

            HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 659, 652);
            // Lets pending window messages run so the hidden form is repainted away before the
            // callback runs.
            WalkupUnitRow.DoEvents(29, 71);

            //Return to servant form
            callBackForCloseServantForm(ServantFormTypes.ChargeAccountScreen, true, 0,
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4), null);

            // Both handlers are detached from the long-lived parent form before Dispose, so the
            // parent does not call back into the disposed screen on a later resize or menu click.
            ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new EventHandler(AppParentForm_Resize), 385, 506);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(Close_cChargeAccountForm);

            Dispose();
        }

        private void btnRemoveBooking_Click(object sender, EventArgs e)
        {
            // With no bookings selected there is nothing to remove.
            switch (olvAllReservations.SelectedIndices.Count > 0)
            {
                case false:
                    { return; }
            }

            //---Removes bookings from charge account
            DialogResult removeBookingConfirmation = MessageBox.Show(
                HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324934724, 0), //Messagebox text
                HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372486114, 2),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question); //Messagebox style

            // Only an explicit No cancels the removal.
            switch (removeBookingConfirmation == DialogResult.No)
            {
                case true:
                    { return; }
            }

            // Takes a copy of the selected objects so the loop works on a fixed list even if the
            // list control changes while totals are updated.
            ArrayList selectedBookings = new ArrayList(olvAllReservations.SelectedObjects);
            for (int i = 0; i < selectedBookings.Count; i++)
            {
                ReservationRow selectedBooking = (ReservationRow)selectedBookings[i];
                try
                {
                    // If no tracked reservation has this ID, Find returns null, the next line
                    // throws, and the empty catch moves on to the next booking.
                    Reservation bookingToRemove = tempResInChargeAccount.Find(thisReservation => thisReservation.ID == selectedBooking.ID);

                    //Remove reservation from charge account
                    bookingToRemove.ChargeAcctID = new Nullable<int>(0);

                    //---Updates schedules
                    StaticMethods.UpdateResTotals(database, bookingToRemove);
                }
                catch (Exception)
                {
                }
            }

            //Refresh screen
            RefreshScreen();
        }

        /// <summary>
        /// Opens the reservations list as a child screen for this charge account after checking the
        /// database connection and asking for confirmation.
        /// </summary>
        private void btnSelectPayment_Click(object sender, EventArgs e)
        {
            //Checks database connection
            switch (StaticMethods.CheckDatabaseConnection(false))
            {
                // When the connection check fails the handler stops before any dialog or screen
                // change.
                case false:
                    {
                        return;
                    }
            }

            DialogResult selectConfirmation = MessageBox.Show(
                ManageExtrasTasksDialog.GetString(907521006, 8), //Messagebox text
                HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372486112, 0),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question); //Messagebox style

            // Only an explicit No cancels; otherwise this screen is hidden and the child screen
            // opened.
            switch (selectConfirmation == DialogResult.No)
            {
                case true:
                    { return; }
            }

            try
            {
                //Switch screens
                HideScreen();
                // The parent's menus are disabled while the child screen is open; reenabling them
                // depends on the child's close path through ChildScreenClosed.
                Globals.AppParentForm.DisableMenus();
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 940, 947);
                WalkupUnitRow.DoEvents(69, 31);

                //Child form
                reservationsListScreen = new ReservationsListScreen(this, new CloseServantFormCallBackDelegate(ChildScreenClosed), 0, chargeAccount.ID);
                StayCheckerDialog.SetMdiParent(reservationsListScreen, Globals.AppParentForm, 314, 320);
                // The child is placed above the visible area before Show and only moved to the
                // parent's child coordinates after Show.
                RateCodeDialog.SetFormLocation(reservationsListScreen, new Point(0, -1000), 706, 642);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reservationsListScreen,
                    new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 584, 553);

                reservationsListScreen.Show();
                reservationsListScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // If any step of the switch fails, RestoreScreen brings this screen back.
                RestoreScreen();
            }
        }

        private void chkBoxPriority_CheckedChanged(object sender, EventArgs e)
        {
            // chargeAccountFormLoaded blocks writes to chargeAccount while the checkboxes are being filled programmatically, so
            // only user clicks change the account.
            switch (chargeAccountFormLoaded)
            {
                // During loading the checkbox change is ignored.
                case true:
                    {
                        break;
                    }
                case false:
                    {
                        // The value is taken from chkFolioItem, not from the sender, and is stored
                        // as a non-null bool.
                        chargeAccount.PrioritiseDepositPayment = new bool?(chkFolioItem.Checked);
                        break;
                    }
            }
        }

        /// <summary>
        /// Copies cbAutomaticPostingToRestaurants into chargeAccount.AutoRebalance on user changes;
        /// while chargeAccountFormLoaded is true there is no matching case, so nothing is written.
        /// </summary>
        private void chkboxAutoRebalance_CheckedChanged(object sender, EventArgs e)
        {
            switch (chargeAccountFormLoaded)
            {
                case false:
                    {
                        chargeAccount.AutoRebalance = new bool?(cbAutomaticPostingToRestaurants.Checked);
                        break;
                    }
            }
        }
    }
}
