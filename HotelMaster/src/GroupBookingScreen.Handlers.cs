/*
 * Event handlers for a group booking form: they move from group setup to the charge account tab,
 * cancel or leave the screen, pick a primary guest, and act on the temporary unit allocations and
 * reservations selected in two lists. Most handlers ask a Yes/No question first, then call Ⴃ().
 * The ones that open another form hide this one and pass ReloadReservations as that form's close
 * callback. Both leaving paths delete the allocations held in tempUnitAllocations, call ue with
 * ServantFormTypes.GroupBookingScreen, detach the three handlers hooked on Globals.AppParentForm
 * and then dispose the form. Exceptions are caught and dropped throughout, so a failed step leaves
 * the screen as it was.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Xml.Serialization;
using System.Xml.Linq;
using HotelMaster;

namespace HotelMaster
{
    public partial class GroupBookingScreen : Form
    {
        // this function moves the screen on to the charge account page
        // once the group has been set up
        private void goNext(object sender, EventArgs e)
        {
            // The screen only moves on when Ⴃ() returns true; on false, nothing here changes.
            if (Ⴃ())
            {
                xg.Visible = false;
                isNewGroup = false;
                xa.Visible = false;
                xb.Visible = false;
                vn.Enabled = true;
                xo.Enabled = true;

                // Single throws when the group has no charge account or more than one. The empty
                // catch then leaves xx disabled, the balance text unchanged and the current tab
                // selected.
                try
                {
                    // get the charge account of the group and show its balance
                    uy = (from a in un.ChargeAccounts
                          where a.GroupID == ui.ID
                          select a).Single();
                    xx.Enabled = true;
                    // The "c" format uses the current culture's currency; for example, 1234.5
                    // shows as "$1,234.50" under en-US.
                    ႷႨ.Text = uy.AccountBalance.ToString("c");
                    // The tab switches only after the account was found and the balance was
                    // written, so a failed lookup never shows the account page.
                    xk.SelectedTab = xq;
                }
                catch (Exception)
                {
                }
            }
        }

        // this function cancels the group and closes the screen
        private void cancelScreen(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("", "",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Answering No keeps the screen open and every allocation untouched.
            if (result == DialogResult.No)
                return;

            try
            {
                ui = null;
                // Temporary allocations go before the form hides, so they are gone by the time ue
                // is called.
                StaticMethods.DeleteAnyTempAllocations(un, tempUnitAllocations);
                ui = null;
            }
            catch (Exception)
            {
            }

            // Hiding first and then pumping pending messages with DoEvents lets the screen repaint
            // before the callback and the disposal run.
            this.Visible = false;
            Application.DoEvents();
            ue(ServantFormTypes.GroupBookingScreen, true, 0, "", null);
            // Removal works with fresh delegate instances because delegates compare by target and
            // method. Without it, the parent form would keep calling handlers on this disposed
            // form.
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(parentFormClosing);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(ReturnToMainScreen_Click);
            // Disposal comes last. Nothing on this form may be touched after it.
            base.Dispose();
        }

        // this function removes the temporary unit allocations when the
        // main application is closed
        private void parentFormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing never sets e.Cancel here, so a failure in the delete only skips the
            // cleanup and does not stop the application from closing.
            try
            {
                ui = null;
                // DeleteAllOnSubmit queues every allocation in tempUnitAllocations; nothing is removed from the
                // database until SubmitChanges runs on the next line.
                un.TemporaryUnitAllocations.DeleteAllOnSubmit(tempUnitAllocations);
                un.SubmitChanges();
            }
            catch (Exception)
            {
            }
        }

        // this function leaves the screen
        private void exitScreen(object sender, EventArgs e)
        {
            // The question is only asked when allocations exist. With an empty list, the screen
            // closes without asking.
            if (tempUnitAllocations.Count > 0)
            {
                DialogResult result = MessageBox.Show("", "",
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.No)
                    return;
            }

            // Unlike goNext, the result of Ⴃ() is ignored here, so leaving goes ahead either way.
            Ⴃ();

            try
            {
                StaticMethods.DeleteAnyTempAllocations(un, tempUnitAllocations);
                // Unlike cancelScreen, ui is cleared only after the delete call returns without
                // throwing.
                ui = null;
            }
            catch (Exception)
            {
            }

            this.Visible = false;
            Application.DoEvents();
            ue(ServantFormTypes.GroupBookingScreen, true, 0, "", null);
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(parentFormClosing);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(ReturnToMainScreen_Click);
            base.Dispose();
        }

        // this function checks to see what has changed about the primary guest box
        private void primaryGuestChanged(object sender, EventArgs e)
        {
            // The loadingData flag makes this handler return early so that setting xo from code does not
            // start the guest lookup again.
            if (loadingData)
                return;

            // the group no longer has a primary guest
            if (!xo.Checked)
            {
                // Unchecking needs no database access, so this branch runs before the connection
                // check and the question.
                ui.AssocGuestID = 0;
                ႷႠ.Text = "";
                EnableWidgets();
                xp.Enabled = false;
                xo.Text = "";
                return;
            }

            // When the connection check fails, the handler returns silently. xo stays checked and
            // no guest form opens.
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            DialogResult result = MessageBox.Show("", "",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                return;

            if (!Ⴃ())
                return;

            try
            {
                // This form stays hidden while the guest list is open; ReloadReservations is the
                // callback given for when that list closes.
                this.Visible = false;
                Application.DoEvents();
                uu = new GuestRecordsListScreen(this,
                                                new CloseServantFormCallBackDelegate(ReloadReservations),
                                                true);
                uu.MdiParent = Globals.AppParentForm;
                // The guest list starts off screen at y -1000 while it is scaled, then moves to
                // the child coordinates before Show.
                uu.Location = new Point(0, -1000);

                // size and location
                uu.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor,
                                   Globals.AppParentForm.ChildScaleFactor));
                uu.Location = new Point(Globals.AppParentForm.ChildFormXCoord,
                                        Globals.AppParentForm.ChildFormYCoord);
                uu.Show();
            }
            catch (Exception)
            {
                // If creating or showing the guest list throws, RefreshGroupBooking runs instead.
                RefreshGroupBooking();
            }
        }

        // this function finds the primary guest
        private void findPrimaryGuest(object sender, EventArgs e)
        {
            // With no allocation rows selected, no question is asked.
            if (wj.SelectedObjects.Count <= 0)
                return;

            DialogResult result = MessageBox.Show("", "",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                return;

            // Each selected row gives its TempUnitAllocationID; for example, three selected rows
            // give three IDs for CreateReturnObjectList.
            ArrayList selectedRows = new ArrayList(wj.SelectedObjects);
            List<ReturnObject> userGuests = new List<ReturnObject>();
            List<int> allocIDs = new List<int>();
            for (int i = 0; i < selectedRows.Count; i++)
            {
                TempUnitAllocationRow aRow = (TempUnitAllocationRow)selectedRows[i];
                allocIDs.Add(aRow.TempUnitAllocationID);
            }

            userGuests.AddRange(StaticMethods.CreateReturnObjectList(un, allocIDs));
            // When no return objects come back, the dialog is not opened and Ⴃ() is not called.
            if (userGuests.Count == 0)
                return;

            if (Ⴃ())
            {
                try
                {
                    guestSelectDialog = new NewReservationGuestSelectDialog(this,
                                                             new CloseServantFormCallBackDelegate(ReloadReservations),
                                                             userGuests);

                    // scale and size the dialog, then show it
                    guestSelectDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor,
                                       Globals.AppParentForm.ChildScaleFactor));
                    // The dialog sits 300 pixels right of and 200 pixels below the child-form
                    // origin.
                    guestSelectDialog.Location = new Point(Globals.AppParentForm.ChildFormXCoord + 300,
                                            Globals.AppParentForm.ChildFormYCoord + 200);
                    guestSelectDialog.Show(Globals.AppParentForm);
                    // The dialog is modeless with the parent form as owner, so this form is
                    // disabled by hand after Show succeeds. The catch turns it back on if anything
                    // throws.
                    this.Enabled = false;
                }
                catch (Exception)
                {
                    this.Enabled = true;
                }
            }
        }

        // this function enables the buttons once unit allocations are selected
        private void aggregateSelectionChanged(object sender, EventArgs e)
        {
            // Only enables; when the selection becomes empty, wq and wx keep their state here.
            if (wj.SelectedObjects.Count > 0)
            {
                wq.Enabled = true;
                wx.Enabled = true;
            }
        }

        // this function deletes the selected temporary unit allocations
        private void deleteReservation(object sender, EventArgs e)
        {
            if (wj.SelectedObjects.Count <= 0)
                return;

            DialogResult result = MessageBox.Show("", "",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                return;

            ArrayList selectedRows = new ArrayList(wj.SelectedObjects);
            // Each row is looked up on its own. A row whose ID is missing makes Single throw and
            // is skipped, while the other rows are still handled.
            for (int i = 0; i < selectedRows.Count; i++)
            {
                TempUnitAllocationRow aRow = (TempUnitAllocationRow)selectedRows[i];
                TemporaryUnitAllocation tempAlloc = new TemporaryUnitAllocation();
                try
                {
                    tempAlloc = (from t in un.TemporaryUnitAllocations
                                 where t.ID == aRow.TempUnitAllocationID
                                 select t).Single();
                    // DeleteOnSubmit only queues the delete here; no SubmitChanges is called in
                    // this method, while tempUnitAllocations loses the entry at once.
                    un.TemporaryUnitAllocations.DeleteOnSubmit(tempAlloc);
                    tempUnitAllocations.Remove(tempAlloc);
                }
                catch (Exception)
                {
                }
            }

            // Ⴓ() runs once after the whole loop, even when every lookup failed.
            Ⴓ();
        }

        // this function enables the buttons depending on the selected reservations
        private void reservationSelectionChanged(object sender, EventArgs e)
        {
            // For example: with 0 rows selected, both buttons are off; with 2, wr is on and vj
            // off; with exactly 1, both are on.
            if (ws.SelectedObjects.Count <= 0)
            {
                vj.Enabled = false;
                wr.Enabled = false;
                return;
            }

            wr.Enabled = true;
            if (ws.SelectedObjects.Count != 1)
            {
                vj.Enabled = false;
                return;
            }

            vj.Enabled = true;
        }

        // this function opens the selected reservation for editing
        private void editReservation(object sender, EventArgs e)
        {
            // Editing needs exactly one selected reservation; the same rule as vj's enabled state.
            if (ws.SelectedObjects.Count != 1)
                return;

            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            DialogResult result = MessageBox.Show("", "",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                return;

            // SelectedObject is cast straight to ReservationRow, so the list must hold
            // ReservationRow objects.
            ReservationRow selectedRow = (ReservationRow)ws.SelectedObject;
            try
            {
                // List.Find returns null when nothing matches instead of throwing, so selectedReservation can be
                // null after this catch is passed.
                selectedReservation = reservationList.Find(r => r.ID == selectedRow.ID);
            }
            catch (Exception)
            {
                selectedReservation = null;
                return;
            }

            try
            {
                // Ⴃ()'s result is not checked here; the edit screen opens either way.
                this.Ⴃ();
                // Menus are disabled before the edit screen opens, and this form is hidden while
                // the edit screen is open.
                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                // now we can open the edit reservation screen
                up = new ReservationRecordScreen(this,
                                                 new CloseServantFormCallBackDelegate(ReloadReservations),
                                                 0, selectedReservation.ID, 0, 0, false, false);
                up.MdiParent = Globals.AppParentForm;
                // Unlike the guest list, this screen is scaled and shown at y -1000 and only moved
                // into place after Show.
                up.Location = new Point(0, -1000);
                up.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor,
                                   Globals.AppParentForm.ChildScaleFactor));
                up.Show();
                up.Location = new Point(Globals.AppParentForm.ChildFormXCoord,
                                        Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                RefreshGroupBooking();
            }
        }
    }
}
