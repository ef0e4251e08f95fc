/*
 * Button and list-event handlers for the charge account screen. Most handlers build a servant form
 * or dialog, several after checking the database connection. Each one is given ServantFormClosed
 * as its close callback, scaled by the parent's ChildScaleFactor and shown, and this form is
 * disabled while it is open. On an exception the handler calls RestoreScreen or re-enables the
 * form. The reservation chosen in viewReservationButton_Click is kept in
 * selectedReservationForFormToTaskList, which refundButton_Click and paymentButton_Click then
 * reopen.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ChargeAccountScreen : Form
    {
        /// <summary>
        /// Opens the reservation for the selected row as an MDI child and records it in selectedReservationForFormToTaskList, which
        /// the refund and payment buttons reuse.
        /// </summary>
        private void viewReservationButton_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is required; with zero rows or several rows the click does
            // nothing.
            if (this.olvAllReservations.SelectedObjects.Count != 1)
            {
                return;
            }
            // A failed connection check ends the click before the user is asked to confirm
            // anything.
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            if (MessageBox.Show("Only the first selected charge account's call log will be shown - are you sure you wish to proceed?", "Caution !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // The cast assumes the list's model objects are ReservationRow; only the row's ID is
            // used, matched against tempResInChargeAccount.
            ReservationRow selectedRow = (ReservationRow)this.olvAllReservations.SelectedObject;
            try
            {
                // Find returns null when no reservation has a matching ID; that null is not caught
                // here and only surfaces when selectedReservationForFormToTaskList.ID is read below, which RestoreScreen then
                // handles.
                this.selectedReservationForFormToTaskList = this.tempResInChargeAccount.Find((Reservation reservation) => reservation.ID == selectedRow.ID);
            }
            catch (Exception)
            {
                // Clearing selectedReservationForFormToTaskList on failure keeps the refund and payment buttons, which only act
                // when selectedReservationForFormToTaskList is set, from opening a stale reservation.
                this.selectedReservationForFormToTaskList = null;
                return;
            }
            try
            {
                // SaveListState runs before the form is disabled, as in groupBookingButton_Click
                // and refreshButton_Click; the refund and payment handlers skip this step.
                this.SaveListState();
                Globals.AppParentForm.DisableMenus();
                base.Enabled = false;
                // DoEvents lets pending window messages, such as the repaint for the disabled
                // state and menus, be processed before the record screen is constructed.
                Application.DoEvents();
                // The reservation ID is the only argument taken from the selection;
                // ServantFormClosed is handed over as the record screen's close callback.
                this.resRecordScreenParent = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), 0, this.selectedReservationForFormToTaskList.ID, 0, 0, false, false);
                this.resRecordScreenParent.MdiParent = Globals.AppParentForm;
                // The form is moved to y = -1000 before Scale and Show and placed at
                // ChildFormXCoord, ChildFormYCoord only afterwards, so scaling and first display
                // take place outside the visible area.
                this.resRecordScreenParent.Location = new Point(0, -1000);
                this.resRecordScreenParent.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                this.resRecordScreenParent.Show();
                this.resRecordScreenParent.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // Menus were disabled and Enabled cleared before any failure here, so
                // RestoreScreen is the route back from a half-opened state.
                this.RestoreScreen();
            }
        }

        /// <summary>
        /// Reopens the reservation last chosen through viewReservationButton_Click, without reading
        /// the list selection again, and triggers the record screen's own refund handler. Nothing
        /// happens when no reservation has been chosen or the connection check fails.
        /// </summary>
        private void refundButton_Click(object sender, EventArgs e)
        {
            if (this.selectedReservationForFormToTaskList != null)
            {
                if (StaticMethods.CheckDatabaseConnection(false))
                {
                    try
                    {
                        Globals.AppParentForm.DisableMenus();
                        base.Enabled = false;
                        Application.DoEvents();
                        this.resRecordScreenParent = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), 0, this.selectedReservationForFormToTaskList.ID, 0, 0, false, false);
                        this.resRecordScreenParent.MdiParent = Globals.AppParentForm;
                        this.resRecordScreenParent.Location = new Point(0, -1000);
                        this.resRecordScreenParent.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        this.resRecordScreenParent.Show();
                        // The refund handler runs after Show while the form still sits at y =
                        // -1000, so it acts on a fully created form before it is moved into view.
                        this.resRecordScreenParent.refundButton_Click(this, new EventArgs());
                        this.resRecordScreenParent.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                    }
                    catch (Exception)
                    {
                        this.RestoreScreen();
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as refundButton_Click, but it ends by calling the record screen's
        /// paymentButton_Click; both depend on selectedReservationForFormToTaskList still being set
        /// from an earlier view.
        /// </summary>
        private void paymentButton_Click(object sender, EventArgs e)
        {
            if (this.selectedReservationForFormToTaskList != null)
            {
                if (StaticMethods.CheckDatabaseConnection(false))
                {
                    try
                    {
                        Globals.AppParentForm.DisableMenus();
                        base.Enabled = false;
                        Application.DoEvents();
                        this.resRecordScreenParent = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), 0, this.selectedReservationForFormToTaskList.ID, 0, 0, false, false);
                        this.resRecordScreenParent.MdiParent = Globals.AppParentForm;
                        this.resRecordScreenParent.Location = new Point(0, -1000);
                        this.resRecordScreenParent.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        this.resRecordScreenParent.Show();
                        this.resRecordScreenParent.paymentButton_Click(this, new EventArgs());
                        this.resRecordScreenParent.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                    }
                    catch (Exception)
                    {
                        this.RestoreScreen();
                    }
                }
            }
        }

        /// <summary>
        /// Any exception from Process.Start is swallowed, so a failed start leaves the screen
        /// unchanged with no message.
        /// </summary>
        private void helpButton_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = "";
                startInfo.Arguments = "";
                Process.Start(startInfo);
            }
            catch (Exception)
            {
            }
        }

        private void printListButton_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            // With more than one reservation loaded, the user is asked first. Yes reloads and
            // repopulates the list, and No keeps the list as it stands. With zero or one
            // reservation no question is asked.
            if (this.tempResInChargeAccount.Count > 1)
            {
                DialogResult dialogResult = MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    this.LoadChargeAccounts();
                    this.PopulateListView();
                }
            }
            try
            {
                // This handler passes 4 to PrintvsEmailDialog and printStatementButton_Click
                // passes 3; that number is the only difference between the dialogs the two buttons
                // open.
                this.printvsEmailDialog = new PrintvsEmailDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), 4, "");
                this.printvsEmailDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                // Shown as an owned form rather than an MDI child, so its Location is in screen
                // coordinates: the parent's position plus the child offsets, shifted 80 right and
                // 40 down. With the parent at (100, 50) and child coordinates (10, 20), the dialog
                // opens at (190, 110).
                this.printvsEmailDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                this.printvsEmailDialog.Show(Globals.AppParentForm);
                // Enabled is cleared only after Show succeeds; the catch sets it true in case the
                // exception came from an earlier step.
                base.Enabled = false;
            }
            catch (Exception)
            {
                base.Enabled = true;
            }
        }

        private void printStatementButton_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            try
            {
                DialogResult dialogResult = MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // useDailyTransactionsTable records the answer for later use by the statement output, since the dialog
                // itself is only given the mode.
                if (dialogResult == DialogResult.Yes)
                {
                    this.useDailyTransactionsTable = true;
                }
                else
                {
                    this.useDailyTransactionsTable = false;
                }
                // The flag is set before the dialog is built, so it already holds this answer
                // while the dialog is open.
                this.printvsEmailDialog = new PrintvsEmailDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), 3, "");
                this.printvsEmailDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                this.printvsEmailDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                this.printvsEmailDialog.Show(Globals.AppParentForm);
                base.Enabled = false;
            }
            catch (Exception)
            {
                base.Enabled = true;
            }
        }

        /// <summary>
        /// Each AfterSorting handler raises one button to the top of the z-order once a sort
        /// finishes, keeping that button drawn above the list view.
        /// </summary>
        private void listView_AfterSortingFirst(object sender, AfterSortingEventArgs e)
        {
            this.btnDisplayAll.BringToFront();
        }

        private void listView_AfterSortingSecond(object sender, AfterSortingEventArgs e)
        {
            this.btnChargeWCC.BringToFront();
        }

        private void listView_AfterSortingThird(object sender, AfterSortingEventArgs e)
        {
            this.btnPrintChargesToBill.BringToFront();
        }

        private void groupBookingButton_Click(object sender, EventArgs e)
        {
            // Unlike the other openers, the confirmation comes before the database check, so a No
            // answer never checks the connection.
            DialogResult dialogResult = MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.No)
            {
                return;
            }
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            this.SaveListState();
            Application.DoEvents();
            try
            {
                base.Enabled = false;
                Application.DoEvents();
                // GroupID is nullable; for an account with no group, .Value throws
                // InvalidOperationException, which the catch turns into a RestoreScreen call.
                // Menus are not disabled here, unlike in the reservation openers.
                this.gBookingScreen = new GroupBookingScreen(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), this.chargeAccount.GroupID.Value);
                this.gBookingScreen.MdiParent = Globals.AppParentForm;
                this.gBookingScreen.Location = new Point(0, -1000);
                this.gBookingScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                this.gBookingScreen.Show();
                this.gBookingScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                this.RestoreScreen();
            }
        }

        /// <summary>
        /// Opens ChargeAccountPaymentsDialog for the current chargeAccount with true as its last
        /// argument. addChargeButton_Click opens the same dialog with false, so that flag is the
        /// only difference between the two buttons. No connection check is made first.
        /// </summary>
        private void addPaymentButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.chargeAccountPaymentsDialog = new ChargeAccountPaymentsDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), this.chargeAccount, this.database, true);
                this.chargeAccountPaymentsDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                this.chargeAccountPaymentsDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                this.chargeAccountPaymentsDialog.Show(Globals.AppParentForm);
                base.Enabled = false;
            }
            catch (Exception)
            {
                base.Enabled = true;
            }
        }

        /// <summary>
        /// SaveListState runs before LoadChargeAccounts and PopulateListView rebuild the list, the
        /// same order used before opening servant forms.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.SaveListState();
            this.LoadChargeAccounts();
            this.PopulateListView();
        }

        private void addChargeButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.chargeAccountPaymentsDialog = new ChargeAccountPaymentsDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), this.chargeAccount, this.database, false);
                this.chargeAccountPaymentsDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                this.chargeAccountPaymentsDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                this.chargeAccountPaymentsDialog.Show(Globals.AppParentForm);
                base.Enabled = false;
            }
            catch (Exception)
            {
                base.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the editor only when a payment is selected and its PaymentType.TypeName equals the
        /// literal compared below; any other type name, or no selection, makes the click do
        /// nothing. It uses the constructor overload that takes the payment itself instead of the
        /// account and the add flag.
        /// </summary>
        private void editPaymentButton_Click(object sender, EventArgs e)
        {
            if (this.selectedChargeAccountPayment != null)
            {
                if (this.selectedChargeAccountPayment.PaymentType.TypeName == "")
                {
                    try
                    {
                        this.chargeAccountPaymentsDialog = new ChargeAccountPaymentsDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), this.database, this.selectedChargeAccountPayment);
                        this.chargeAccountPaymentsDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        this.chargeAccountPaymentsDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                        this.chargeAccountPaymentsDialog.Show(Globals.AppParentForm);
                        base.Enabled = false;
                    }
                    catch (Exception)
                    {
                        base.Enabled = true;
                    }
                }
            }
        }
    }
}
