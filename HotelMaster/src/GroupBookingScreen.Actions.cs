/*
 * Handles the group booking screen's actions. These are unlinking checked reservations from the
 * group and its charge account, opening the charge account, reservations list and guest record
 * screens, opening the stay checker and print/email dialogs, copying new-reservation charge and
 * discount choices into targetGroup, and opening the saved confirmation document. The handlers
 * share targetGroup, targetAccount, groupReservations and hmDataContext, and the option handlers
 * write only while the initializing flag is false. Every child screen or dialog gets
 * ReloadReservations as its close callback. The full-screen ones hide this form and disable the
 * parent's menus, while the dialogs leave it visible but disabled.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Text;
using BrightIdeasSoftware;
using System.Windows.Forms;
using System.IO;

namespace HotelMaster
{
    public partial class GroupBookingScreen : Form
    {
        /// <summary>
        /// Clears GroupBookingID and ChargeAcctID on each checked reservation and recomputes its
        /// totals, then recomputes the charge account balance once and refreshes the screen;
        /// nothing happens when no rows are checked or the user answers No.
        /// </summary>
        private void NewLinkedDepositsScreen(object sender, EventArgs e)
        {
            if (this.ReservationsGridView.CheckedObjects.Count <= 0)
                return;

            DialogResult response = MessageBox.Show("One or more resrvations in your list are already linked to another deposit.", "Continue?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (response == DialogResult.No)
                return;

            // Create a Reservations list of checked reservations
            ArrayList checkedReservations = new ArrayList(this.ReservationsGridView.CheckedObjects);

            // Releases link to the deposit
            for (int i = 0; i < checkedReservations.Count; i++)
            {
                ReservationRow targetRow = (ReservationRow)checkedReservations[i];

                // Each row has its own try block, so a row whose ID is not in groupReservations
                // (Find returns null and the assignment throws) is skipped while the remaining
                // rows are still unlinked.
                try
                {
                    Reservation targetReservation = groupReservations.Find(r => r.ID == targetRow.ID);
                    targetReservation.GroupBookingID = 0;
                    targetReservation.ChargeAcctID = 0;

                    // Totals are recomputed per reservation only after both links are zeroed, and
                    // before the account balance below is recalculated from them.
                    StaticMethods.UpdateResTotals(hmDataContext, targetReservation);
                }
                catch (Exception)
                {
                }
            }

            try
            {
                // Runs once after the loop, so the balance reflects every reservation released
                // above.
                StaticMethods.UpdateChargeAccountBalanceAndChargesTotal(hmDataContext, targetAccount.ID);
            }
            catch (Exception)
            {
            }

            this.RefreshGroupBooking();
        }

        /// <summary>
        /// Replaces this screen with the charge account screen for targetAccount;
        /// ReloadReservations is handed over to run when that screen closes.
        /// </summary>
        private void ViewCharges(object sender, EventArgs e)
        {
            // Check connection to database
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            DialogResult response = MessageBox.Show("Any changes to this group booking will be saved first.", "Proceed?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (response == DialogResult.No)
                return;

            try
            {
                this.Ⴃ();
                Globals.AppParentForm.DisableMenus();
                this.Visible = false;

                // Lets the hide and menu changes paint before the new screen is built.
                Application.DoEvents();

                accountScreen = new ChargeAccountScreen(this, new CloseServantFormCallBackDelegate(ReloadReservations), targetAccount.ID);

                accountScreen.MdiParent = Globals.AppParentForm;
                // The screen is shown at (0, -1000), off the visible area, scaled, and only then
                // moved to the parent's child-form coordinates, so it first appears at its final
                // size and place.
                accountScreen.Location = new Point(0, -1000);
                accountScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                accountScreen.Show();
                accountScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // If any step above throws, this screen is refreshed from its data instead.
                this.RefreshGroupBooking();
            }
        }

        /// <summary>
        /// Opens the stay checker as a dialog owned by the parent form, with this form disabled
        /// first; only the catch below re-enables it here.
        /// </summary>
        private void NewStayChecker(object sender, EventArgs e)
        {
            // Check connection to database
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            this.Enabled = false;

            Application.DoEvents();

            try
            {
                // When both group dates are set, the dialog gets their date parts with the time
                // cut to midnight and true; otherwise it gets the current time twice and false.
                if (targetGroup.FirstCheckInDate != null && targetGroup.LastCheckOutDate != null)
                    stayChecker = new StayCheckerDialog(this, new CloseServantFormCallBackDelegate(ReloadReservations), targetGroup.FirstCheckInDate.Value.Date, targetGroup.LastCheckOutDate.Value.Date, true);
                else
                    stayChecker = new StayCheckerDialog(this, new CloseServantFormCallBackDelegate(ReloadReservations), DateTime.Now, DateTime.Now, false);

                stayChecker.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                // The dialog is not an MDI child, so its location is in screen coordinates: the
                // parent's own location is added to the child-form offsets, plus 40 pixels each
                // way.
                stayChecker.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                stayChecker.Show(Globals.AppParentForm);
            }
            catch (Exception)
            {
                this.Enabled = true;
            }
        }

        private void NewPrintEmail(object sender, EventArgs e)
        {
            // Check connection to database
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            // The dialog opens only when Ⴃ returns true; otherwise the handler does nothing
            // further.
            if (this.Ⴃ())
            {
                try
                {
                    printvsEmail = new PrintvsEmailDialog(this, new CloseServantFormCallBackDelegate(ReloadReservations), 1, "GroupBooking");

                    printvsEmail.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    // Placed 80 pixels right and 40 down from the child-form origin, 40 pixels
                    // further right than the stay checker.
                    printvsEmail.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                    printvsEmail.Show(Globals.AppParentForm);

                    // This form is disabled only after Show returns; if construction or Show
                    // throws, the catch leaves it enabled.
                    this.Enabled = false;
                }
                catch (Exception)
                {
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Follows the same hide, off-screen show and move sequence as ViewCharges, passing
        /// targetGroup.ID and targetAccount.ID to the reservations list screen.
        /// </summary>
        private void ViewRes(object sender, EventArgs e)
        {
            // Check connection to database
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            DialogResult response = MessageBox.Show("Any changes to this group booking will be saved first.", "Do you wish to continue?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (response == DialogResult.No)
                return;

            try
            {
                this.Ⴃ();
                Globals.AppParentForm.DisableMenus();
                this.Visible = false;

                Application.DoEvents();

                reservationsListScreen = new ReservationsListScreen(this, new CloseServantFormCallBackDelegate(ReloadReservations), targetGroup.ID, targetAccount.ID);

                reservationsListScreen.MdiParent = Globals.AppParentForm;
                reservationsListScreen.Location = new Point(0, -1000);
                reservationsListScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                reservationsListScreen.Show();
                reservationsListScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                this.RefreshGroupBooking();
            }
        }

        private void ViewGuest(object sender, EventArgs e)
        {
            // Here the question comes before the connection check, so the user is asked even when
            // the database turns out to be unreachable.
            DialogResult response = MessageBox.Show("Any changes to this group booking will be saved before the guest record opens.", "Do you wish to continue?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation);

            if (response == DialogResult.No)
                return;

            // Check connection to database
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            // Ⴃ and the first DoEvents run outside the try block, so an exception from them does
            // not reach the RefreshGroupBooking fallback below.
            this.Ⴃ();

            Application.DoEvents();

            try
            {
                this.Visible = false;
                Application.DoEvents();

                // AssocGuestID.Value throws when the group has no associated guest; that happens
                // inside the try, so the screen is refreshed instead of the guest record opening.
                guestScreen = new GuestRecordScreen(this, new CloseServantFormCallBackDelegate(ReloadReservations), targetGroup.AssocGuestID.Value, null, false, 0);

                guestScreen.MdiParent = Globals.AppParentForm;
                guestScreen.Location = new Point(0, -1000);
                guestScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                guestScreen.Show();
                guestScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                this.RefreshGroupBooking();
            }
        }

        #region Computing Routines

        /// <summary>
        /// One of four radio handlers for how new reservations are charged; each re-enables all
        /// four buttons and, outside initialization, writes the three NewRes flags so at most one
        /// is true.
        /// </summary>
        private void AccomToCharge_CheckedChanged(object sender, EventArgs e)
        {
            rdbtnIfRequired.Enabled = true;
            rdbtnDepositToCharge.Enabled = true;
            rdbtnAccomToCharge.Enabled = true;
            rdbtnFullToCharge.Enabled = true;

            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked; testing Checked lets only the newly selected button write the flags.
            if (!initializing & rdbtnAccomToCharge.Checked)
            {
                targetGroup.NewResDepositToCharge = false;
                targetGroup.NewResAccomToCharge = true;
                targetGroup.NewResFullToCharge = false;
            }
        }

        private void FullChargeToCommission_CheckedChanged(object sender, EventArgs e)
        {
            rdbtnIfRequired.Enabled = true;
            rdbtnDepositToCharge.Enabled = true;
            rdbtnAccomToCharge.Enabled = true;
            rdbtnFullToCharge.Enabled = true;

            if (!initializing & rdbtnFullToCharge.Checked)
            {
                targetGroup.NewResDepositToCharge = false;
                targetGroup.NewResAccomToCharge = false;
                targetGroup.NewResFullToCharge = true;
            }
        }

        private void DepositToCharge_CheckedChanged(object sender, EventArgs e)
        {
            rdbtnIfRequired.Enabled = true;
            rdbtnDepositToCharge.Enabled = true;
            rdbtnAccomToCharge.Enabled = true;
            rdbtnFullToCharge.Enabled = true;

            if (!initializing & rdbtnDepositToCharge.Checked)
            {
                targetGroup.NewResDepositToCharge = true;
                targetGroup.NewResAccomToCharge = false;
                targetGroup.NewResFullToCharge = false;
            }
        }

        private void RdbtnIfRequired_CheckedChanged(object sender, EventArgs e)
        {
            rdbtnIfRequired.Enabled = true;
            rdbtnDepositToCharge.Enabled = true;
            rdbtnAccomToCharge.Enabled = true;
            rdbtnFullToCharge.Enabled = true;

            // The if-required choice clears all three flags, so it is stored as the absence of any
            // charge option.
            if (!initializing && rdbtnIfRequired.Checked)
            {
                targetGroup.NewResDepositToCharge = false;
                targetGroup.NewResAccomToCharge = false;
                targetGroup.NewResFullToCharge = false;
            }
        }

        /// <summary>
        /// Copies the accommodation discount spinner's decimal value into targetGroup on every
        /// change, except while initializing, so values loaded into the control are not written
        /// back.
        /// </summary>
        private void DiscAccom_ValueChanged(object sender, EventArgs e)
        {
            if (!initializing)
            {
                targetGroup.NewResAccomDiscPerc = nupdnAccomDisc.Value;
            }
        }

        /// <summary>
        /// Same rule as the accommodation discount, feeding NewResFullDiscPerc from the full
        /// discount spinner.
        /// </summary>
        private void DiscFull_ValueChanged(object sender, EventArgs e)
        {
            if (!initializing)
            {
                targetGroup.NewResFullDiscPerc = nupdnFullDisc.Value;
            }
        }

        #endregion

        #region Confirmation Document
        /// <summary>
        /// Opens the group's confirmation document with whatever program the system associates with
        /// its extension.
        /// </summary>
        private void ViewConfirmation(object sender, EventArgs e)
        {
            try
            {
                // The path is UserFolderPath\Confirmations\Group{ID}_{BookingConfID}.pdf; for
                // example group 12 with confirmation 3 gives ...\Confirmations\Group12_3.pdf.
                string documentPath = String.Format(String.Concat(new string[] { Globals.UserFolderPath, "\\Confirmations\\Group", targetGroup.ID.ToString(), "_", targetGroup.BookingConfID.ToString(), ".pdf" }), new object[0]);

                // Falls back to the alternative document when the first one is missing
                if (!File.Exists(documentPath))
                    documentPath = String.Format(String.Concat(new string[] { Globals.UserFolderPath, "\\Confirmations\\Group", targetGroup.ID.ToString(), "_", targetGroup.BookingConfID.ToString(), ".doc" }), new object[0]);

                // The .doc path is not checked for existence, so when neither file exists
                // Process.Start throws and the message below is shown.
                System.Diagnostics.Process.Start(documentPath);
            }
            catch (Exception)
            {
                // Any failure ends here, including a missing file or no program associated with
                // the extension.
                MessageBox.Show("Your navigation document appears to be corrupted. Please advise.", "An Error Has Occurred.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Confirmation Document
    }
}
