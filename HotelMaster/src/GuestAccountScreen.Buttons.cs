/*
 * Handles the guest account form's buttons, menu items and list selection. Selecting a row in the
 * reservation or payment list stores the matching item in browC or browD, found by ID in
 * reservationList or paymentList, and decides which action buttons are enabled. The edit, refund
 * and payment handlers return early unless browC is set, then open a ReservationRecordScreen for
 * browC.ID and keep it in ApprovalCase. The print and voucher menu items open a PrintvsEmailDialog
 * in viewFrm and disable this form. The list-report item builds a ListReportForm and runs its
 * print handler without a Show call here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GuestAccountScreen : Form
    {
        /// <summary>
        /// Closes the screen by reporting to closeDelegate with the GuestAccountScreen form type,
        /// removing the resize handler and the main menu's Click handler, and then disposing the
        /// form.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 290, 317);

            WalkupUnitRow.DoEvents(654, 724);

            closeDelegate(ServantFormTypes.GuestAccountScreen, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3), null);

            ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new EventHandler(ManageExtrasTaskDialogResize), 262, 381);

            // The main form outlives this screen, so this handler is removed before Dispose;
            // otherwise the menu item would still call OnGuestAccountScreenFormClosing on a
            // disposed form.
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(OnGuestAccountScreenFormClosing);

            // Dispose comes last so every earlier step still works on a live form.
            base.Dispose();
        }

        /// <summary>
        /// Rebuilds browC and the edit, payment and refund button states each time the reservation
        /// selection changes.
        /// </summary>
        private void sailedJourneyObjectListView_SelectionChanged(object sender, EventArgs e)
        {
            System.Nullable<decimal> val;

            // A negative SelectedIndex means no row is selected. That case, showAll mode, or a
            // closeParent that is a ReservationRecordScreen all turn the actions off and clear
            // browC, so the click handlers below return at once.
            if (showAll || UnitAllocationDialog.SelectedIndex(sailedJourneyObjectListView, 317, 282) < 0 || closeParent is ReservationRecordScreen)
            {
                editButton.Enabled = false;
                browC = null;
                paymentButton.Enabled = false;
                refundButton.Enabled = false;
                return;
            }

            try
            {
                ReservationRow reservationRow = (ReservationRow)ReservationCalendar.SelectedItemRow(sailedJourneyObjectListView, 842, 852);
                if (reservationRow != null)
                {
                    // Find returns null when no reservation has this ID. The AmountPaid read below
                    // then throws, the catch swallows it, and the buttons keep their earlier
                    // state.
                    browC = reservationList.Find(r => r.ID == reservationRow.ID);
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(editButton, true, 349, 320);

                    val = browC.AmountPaid;
                    // Refund needs the comparison to pass and AmountPaid to have a value. A null
                    // AmountPaid is compared as 0 by GetValueOrDefault but still fails HasValue.
                    // When Globals.Security is on, the logged-in user must also have AdminLevel or
                    // Globals.SecSetPayRef.
                    if (GraphForm.SystemFloatCompare(val.GetValueOrDefault(), 0m, 887, 847) && val.HasValue)
                    {
                        if (!Globals.Security)
                        {
                            HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(refundButton, true, 873, 884);
                        }

                        else if (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetPayRef))
                        {
                            HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(refundButton, true, 873, 884);
                        }

                        else
                        {
                            HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(refundButton, false, 847, 850);
                        }
                    }

                    else
                    {
                        HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(refundButton, false, 390, 411);
                    }

                    // Payment follows the same rule on Balance and is decided separately from
                    // refund. For example, a reservation can pass the AmountPaid check but fail
                    // the Balance check, leaving refund enabled and payment disabled.
                    val = browC.Balance;
                    if (GraphForm.SystemFloatCompare(val.GetValueOrDefault(), 0m, 418, 410) && val.HasValue)
                    {
                        if (!Globals.Security)
                        {
                            HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(paymentButton, true, 975, 978);
                        }

                        else if (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetPayRef))
                        {
                            HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(paymentButton, true, 975, 978);
                        }

                        else
                        {
                            paymentButton.Enabled = false;
                        }
                    }

                    else
                    {
                        paymentButton.Enabled = false;
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the selected reservation in a new ReservationRecordScreen. This form and
        /// SecondaryServantFormCloseCallBack are passed in so the child can report back when it
        /// closes.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (browC == null)
            {
                return;
            }

            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                // The main menus are disabled before the child is built. If any later step throws,
                // the catch calls ReEnableMenus so the menus are not left locked.
                Globals.AppParentForm.DisableMenus();
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 515, 540);

                WalkupUnitRow.DoEvents(568, 610);

                ApprovalCase = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(SecondaryServantFormCloseCallBack), 0, browC.ID, 0, 0, false, false);

                StayCheckerDialog.SetMdiParent(ApprovalCase, Globals.AppParentForm, 871, 797);

                // The child is first placed at y = -1000 and only moved to ChildFormXCoord and
                // ChildFormYCoord after Show, so it is shown off-screen and then moved into view.
                RateCodeDialog.SetFormLocation(ApprovalCase, new Point(0, -1000), 378, 314);

                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(ApprovalCase, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 69, 36);

                ApprovalCase.Show();

                // Setting Location after Show places the child at the main form's configured child
                // coordinates.
                ApprovalCase.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }

            catch (Exception)
            {
                ReEnableMenus();
            }

            return;
        }

        /// <summary>
        /// Does the same setup as editButton_Click, then starts the child's refund flow for browC.
        /// </summary>
        private void refundButton_Click(object sender, EventArgs e)
        {
            if (browC == null)
            {
                return;
            }

            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                Globals.AppParentForm.DisableMenus();
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 242, 237);

                WalkupUnitRow.DoEvents(556, 630);

                ApprovalCase = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(SecondaryServantFormCloseCallBack), 0, browC.ID, 0, 0, false, false);

                StayCheckerDialog.SetMdiParent(ApprovalCase, Globals.AppParentForm, 776, 882);

                RateCodeDialog.SetFormLocation(ApprovalCase, new Point(0, -1000), 588, 524);

                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(ApprovalCase, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 89, 56);

                ImagePopUp.ShowForm(ApprovalCase, 515, 555);

                // The child's own refundButton_Click runs right after it is shown. The user
                // therefore lands in the refund step without clicking anything in the child.
                ApprovalCase.refundButton_Click(this, new EventArgs());

                ApprovalCase.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }

            catch (Exception)
            {
                ReEnableMenus();
            }

            return;
        }

        /// <summary>
        /// Mirrors refundButton_Click but runs the child's payment flow instead.
        /// </summary>
        private void paymentButton_Click(object sender, EventArgs e)
        {
            if (browC == null)
            {
                return;
            }

            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                Globals.AppParentForm.DisableMenus();
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 759, 744);
                WalkupUnitRow.DoEvents(175, 245);

                ApprovalCase = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(SecondaryServantFormCloseCallBack), 0, browC.ID, 0, 0, false, false);

                StayCheckerDialog.SetMdiParent(ApprovalCase, Globals.AppParentForm, 922, 992);

                RateCodeDialog.SetFormLocation(ApprovalCase, new Point(0, -1000), 369, 305);

                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(ApprovalCase, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 668, 765);

                ImagePopUp.ShowForm(ApprovalCase, 852, 892);

                // The child's paymentButton_Click runs here before the child is moved into view at
                // the next line.
                ApprovalCase.paymentButton_Click(this, new EventArgs());

                ApprovalCase.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }

            catch (Exception)
            {
                ReEnableMenus();
            }

            return;
        }

        /// <summary>
        /// Starts an external process whose start settings and file name come from encoded strings.
        /// Any failure is swallowed, so nothing is shown to the user.
        /// </summary>
        private void launchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                HMDBDataSetTableAdapters.ReservationsTableAdapter.ApplyStartInfo(psi, ReservationPopUp.DecryptString(96538038, 3), 266, 333);
                OutputFolderSetupDialog.SetFileName(psi, HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908972, 3), 414, 462);
                Process.Start(psi);
            }

            catch (Exception)
            {
            }

            return;
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            DialogResult isNow = DialogResult.None;

            // With more than one reservation the user is asked first. Only a Yes rebuilds the
            // tables and refreshes the view before the dialog opens; a No or a single reservation
            // uses the data as it stands.
            if (reservationList.Count > 1)
            {
                isNow = HMDBDataSetTableAdapters.UnitTypesTableAdapter.ShowMessageBox(HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101800, 3),
                    HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324923302, 4),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, 609, 520);

                if (isNow == DialogResult.Yes)
                {
                    rebuildTables();
                    this.refreshView();
                }
            }

            try
            {
                viewFrm = new PrintvsEmailDialog(this, new CloseServantFormCallBackDelegate(SecondaryServantFormCloseCallBack), 4, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599109282, 4));

                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(viewFrm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 210, 179);

                PrintvsEmailDialog localViewFrm = viewFrm;
                // The dialog's X is GetX on the main form's location, plus ChildFormXCoord, plus
                // 80. Its Y is worked out the same way with GetY, ChildFormYCoord and 40. For
                // example, if GetX returns 100 and GetY returns 50, with child coordinates (10,
                // 20), the dialog lands at (190, 110).
                Point parentLocation = GuestRecordScreen.GetLocation(Globals.AppParentForm, 941, 1023);
                int x = RateCardComparisonRow.GetX(ref parentLocation, 13, 90) + Globals.AppParentForm.ChildFormXCoord + 80;
                parentLocation = GuestRecordScreen.GetLocation(Globals.AppParentForm, 575, 621);
                localViewFrm.Location = new Point(x, ChargeAccountRow.GetY(ref parentLocation, 406, 385) + Globals.AppParentForm.ChildFormYCoord + 40);

                viewFrm.Show(Globals.AppParentForm);

                // This form stays disabled while the dialog is open. The catch re-enables it if
                // any setup step throws.
                this.Enabled = false;
            }

            catch (Exception)
            {
                this.Enabled = true;
            }

            return;
        }

        private void voucherRecordsScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            DialogResult isNow;

            try
            {
                // The Yes or No answer is stored in Printing before the dialog is created, so the
                // choice is already set when the dialog opens.
                isNow = HMDBDataSetTableAdapters.UnitTypesTableAdapter.ShowMessageBox(HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906652, 6),
                    HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969482922, 4),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, 265, 352);

                if (isNow == DialogResult.Yes)
                {
                    Printing = true;
                }

                else
                {
                    Printing = false;
                }

                viewFrm = new PrintvsEmailDialog(this, new CloseServantFormCallBackDelegate(SecondaryServantFormCloseCallBack), 3, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104070, 8));

                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(viewFrm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 616, 521);

                // Uses the same position rule as printToolStripMenuItem_Click: main form X plus
                // ChildFormXCoord plus 80, and Y plus ChildFormYCoord plus 40.
                PrintvsEmailDialog localViewFrm = viewFrm;
                Point parentLocation = GuestRecordScreen.GetLocation(Globals.AppParentForm, 748, 702);
                int x = RateCardComparisonRow.GetX(ref parentLocation, 380, 299) + Globals.AppParentForm.ChildFormXCoord + 80;
                parentLocation = GuestRecordScreen.GetLocation(Globals.AppParentForm, 440, 490);
                localViewFrm.Location = new Point(x, ChargeAccountRow.GetY(ref parentLocation, 274, 261) + Globals.AppParentForm.ChildFormYCoord + 40);

                viewFrm.Show(Globals.AppParentForm);

                this.Enabled = false;
            }

            catch (Exception)
            {
                this.Enabled = true;
            }
        }

        private void listReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                // The report form is used only to print. Its printButton_Click runs directly and
                // the form is then passed to SplashScreen.CloseForm, with no Show call here.
                ReportSetup = new ListReportForm(this, new CloseServantFormCallBackDelegate(SecondaryServantFormCloseCallBack), 14, true, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(580, 567), 0);

                ReportSetup.printButton_Click(this, new EventArgs());

                SplashScreen.CloseForm(ReportSetup, 649, 717);
            }

            catch (Exception)
            {
                ReportSetup.Dispose();
            }
        }

        /// <summary>
        /// Each AfterSorting handler passes its own list's action button to
        /// ManageTitlesDialog.FocusControl.
        /// </summary>
        private void reservationList_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            ManageTitlesDialog.FocusControl(editButton, 482, 404);
        }

        private void chargeList_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            ManageTitlesDialog.FocusControl(chargeButton, 354, 276);
        }

        private void accountList_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            ManageTitlesDialog.FocusControl(accountButton, 923, 1005);
        }

        /// <summary>
        /// Keeps browD and the payment buttons in step with the payment list selection.
        /// </summary>
        private void paymentObjectListView_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected row, or in showAll mode, both buttons are disabled and browD is
            // cleared.
            if (showAll || UnitAllocationDialog.SelectedIndex(paymentObjectListView, 945, 918) < 0)
            {
                viewPaymentButton.Enabled = false;
                browD = null;
                printReceiptButton.Enabled = false;
                return;
            }

            // When security is on, a missing user or a user without AdminLevel or SecSetPayRef
            // returns here without touching browD or the buttons. They keep whatever state the
            // last selection left.
            if (Globals.Security)
            {
                if (Globals.LoggedInUser == null)
                {
                    return;
                }

                if (!Globals.LoggedInUser.AdminLevel && !Globals.SecSetPayRef)
                {
                    return;
                }
            }

            try
            {
                PaymentRow paymentRow = (PaymentRow)ReservationCalendar.SelectedItemRow(paymentObjectListView, 23, 9);
                if (paymentRow != null)
                {
                    // browD is the item from paymentList with the selected row's ID, or null if
                    // none matches.
                    browD = paymentList.Find(p => p.ID == paymentRow.ID);
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(viewPaymentButton, true, 13, 16);
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(printReceiptButton, true, 299, 310);
                }
            }

            catch (Exception)
            {
                // On any failure the state is reset to no payment selected, as in the
                // empty-selection branch above.
                HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(viewPaymentButton, false, 468, 457);
                browD = null;
                printReceiptButton.Enabled = false;
            }
        }
    }
}
