using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GuestAccountsListScreen : Form
    {
        private void refresh()
        {
            accsNeedingFilter = new List<Reservation>();
            filteredRows = new List<ReservationRow>();
            decimal pendingInvRcptsTotal = 0;

            if(guestToFilterBy != null)
            {
                try
                {
                    for (int i = 0; i < reservationsList.Count; i++)
                    {
                        // If Guest does not override ==, this compares references, so
                        // guestToFilterBy must be the same object the reservations point to.
                        if (reservationsList[i].Guest == guestToFilterBy)
                        {
                            accsNeedingFilter.Add(reservationsList[i]);
                        }
                    }

                    for (int i = 0; i < accsNeedingFilter.Count; i++)
                    {
                        // If building a row throws, only that reservation is dropped and the rest
                        // of the rows are still built.
                        try
                        {
                            ReservationRow newReservationRow = new ReservationRow();
                            newReservationRow.ID = accsNeedingFilter[i].ID;
                            newReservationRow.LastName = accsNeedingFilter[i].Guest.LastName;
                            newReservationRow.FirstName = accsNeedingFilter[i].Guest.FirstName;
                            newReservationRow.CheckInDate = accsNeedingFilter[i].CheckInDate;
                            newReservationRow.CheckOutDate = accsNeedingFilter[i].CheckOutDate;
                            // Counting whole days between the dates ignores the time of day, so a
                            // check-in on the 10th at 15:00 and a check-out on the 13th at 11:00
                            // gives 3 nights.
                            newReservationRow.NumNights = (accsNeedingFilter[i].CheckOutDate.Date - accsNeedingFilter[i].CheckInDate.Date).Days;
                            // The catch here leaves MainUnit unset when there is no match or more
                            // than one match, and the row is still added.
                            try
                            {
                                //need to query to get Main Unit and assign it
                                newReservationRow.MainUnit =
                                    hmDataContext.Units.Single(temp => temp.ID == (int)accsNeedingFilter[i].MainUnit).Name;
                            }
                            catch (Exception)
                            {
                                //no main unit, just keep going
                            }
                            newReservationRow.NumUnits = (int)accsNeedingFilter[i].NumRooms;
                            newReservationRow.Status = accsNeedingFilter[i].Status;
                            newReservationRow.PaymentStatus = accsNeedingFilter[i].PaymentStatus;
                            newReservationRow.TotalCharge = (decimal)accsNeedingFilter[i].GrossTotal;
                            newReservationRow.Balance = (decimal)accsNeedingFilter[i].Balance;
                            if (accsNeedingFilter[i].InvoiceNumber != null)
                            {
                                // An invoice number of 0 is treated as no invoice. A non-zero
                                // number with a null InvoiceDate makes this cast throw, and the
                                // row is then skipped by the catch.
                                if (accsNeedingFilter[i].InvoiceNumber != 0)
                                {
                                    newReservationRow.InvRcpt = accsNeedingFilter[i].InvoiceNumber.ToString();
                                    newReservationRow.InvRcptDate = ((DateTime)(accsNeedingFilter[i].InvoiceDate)).ToShortDateString();
                                }
                            }
                            if (accsNeedingFilter[i].InvoiceNumber != null)
                            {
                                if (accsNeedingFilter[i].PaymentStatus == PaymentStatus.Due.ToString()
                                    || accsNeedingFilter[i].PaymentStatus == PaymentStatus.Overpaid.ToString())
                                {
                                    // Only invoiced reservations marked Due or Overpaid count
                                    // here. Their balances are added with their own sign, so
                                    // whether the audit button is enabled depends on the net sum.
                                    // For example, 120 due plus an overpaid balance of -20 gives
                                    // 100.
                                    pendingInvRcptsTotal = pendingInvRcptsTotal + (decimal)accsNeedingFilter[i].Balance;
                                }
                            }

                            filteredRows.Add(newReservationRow);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // When no guest is selected, this is called with an empty list, so the grid is
            // cleared.
            accountsOLV.SetObjects(filteredRows);

            if (pendingInvRcptsTotal > 0)
            {
                viewAuditButton.Enabled = true;
            }
            else
            {
                viewAuditButton.Enabled = false;
            }

            // This uses the reservations that matched the guest, not the rows that were built.
            // Rows skipped after an error still enable printing.
            if (accsNeedingFilter.Count > 0)
            {
                printerFriendlyButton.Enabled = true;
            }
            else
            {
                printerFriendlyButton.Enabled = false;
            }

            // These three buttons are always disabled after a refresh, whatever the selection.
            filterButton.Enabled = false;
            createButton.Enabled = false;
            resetButton.Enabled = false;
        }

        private void GuestAccountsListScreen_Load(object sender, EventArgs e)
        {
            // When this screen was opened from MainForm, cancel is hidden because returning to the
            // main screen does the same job.
            if (currentUserControl is MainForm)
            {
                cancelButton.Visible = false;
            }
            else
            {
                cancelButton.Visible = true;
            }
            // Resetting this flag lets the Activated handler reload the guests.
            currentLoadingScreenStatus = false;
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handlers are detached before the popup is closed, so the popup cannot call back
            // into this form once it has been disposed. Setting it to null makes later checks skip
            // it.
            if (searchPopup != null)
            {
                searchPopup.clearButton.Click -= new EventHandler(searchClear_click);
                searchPopup.nameFilterTextBox.TextChanged -= new EventHandler(searchName_ContentChanged);
                searchPopup.idFilterTextBox.TextChanged -= new EventHandler(searchID_ContentChanged);
                searchPopup.invRcptNumTextBox.TextChanged -= new EventHandler(searchInvRcptNumContentChanged);
                searchPopup.telFilterTextBox.TextChanged -= new EventHandler(searchTel_ContentChanged);
                searchPopup.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPostcode_ContentChanged);
                searchPopup.closeButton.Click -= new EventHandler(searchPopUpClose_click);
                searchPopup.Close();

                searchPopup = null;
            }

            // The form is hidden and pending messages are processed before the callback, so this
            // screen is gone from view before the next one is shown.
            this.Visible = false;
            Application.DoEvents();

            returnCallback(ServantFormTypes.HomeButton, false, 0, "", null);

            // The parent form outlives this screen. Without unsubscribing, its events would keep
            // this form alive and fire on it after Dispose.
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        private void AppParentForm_Resize(object sender, EventArgs e)
        {
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            // The parent's bounds are only reset when it is in the Normal state, so a maximised or
            // minimised parent is left alone.
            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                int width = (int)Globals.AppParentForm.ChildFormWidth + 9;
                int height = (int)Globals.AppParentForm.ChildFormHeight + 70;
                Globals.AppParentForm.Bounds = new Rectangle(0, 0, width, height);
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            if (searchPopup != null)
            {
                searchPopup.clearButton.Click -= new EventHandler(searchClear_click);
                searchPopup.nameFilterTextBox.TextChanged -= new EventHandler(searchName_ContentChanged);
                searchPopup.idFilterTextBox.TextChanged -= new EventHandler(searchID_ContentChanged);
                searchPopup.invRcptNumTextBox.TextChanged -= new EventHandler(searchInvRcptNumContentChanged);
                searchPopup.telFilterTextBox.TextChanged -= new EventHandler(searchTel_ContentChanged);
                searchPopup.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPostcode_ContentChanged);
                searchPopup.closeButton.Click -= new EventHandler(searchPopUpClose_click);
                searchPopup.Close();

                searchPopup = null;
            }

            this.Visible = false;
            Application.DoEvents();

            // Unlike the main-screen menu item, this reports a return to the guest account list.
            returnCallback(ServantFormTypes.GuestAccountListScreen, false, 0, "", null);

            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        private void accOLV_SelectionChanged(object o, EventArgs eArgs)
        {
            try
            {
                // The grid is cleared before the new selection is read, so rows for the previous
                // guest never stay on screen if the lookup fails.
                groupToFilterBy = null;
                accsNeedingFilter = new List<Reservation>();
                filteredRows = new List<ReservationRow>();
                accountsOLV.SetObjects(filteredRows);

                if (refsOLV.SelectedIndex >= 0)
                {
                    try
                    {
                        GuestRecordRow selectedAcc = (GuestRecordRow)refsOLV.SelectedObject;
                        if (selectedAcc != null)
                        {
                            // Find returns null when no guest has this ID, and refresh then shows
                            // an empty list.
                            guestToFilterBy = guestsList.Find(delegate (Guest temp)
                            {
                                return temp.ID == selectedAcc.ID;
                            });
                            closeButton.Enabled = true;
                            viewInvoiceButton.Enabled = true;
                            refresh();
                            groupBox3.Enabled = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // With nothing selected, the guest filter and the actions that depend on it
                    // are turned off together.
                    guestToFilterBy = null;
                    closeButton.Enabled = false;
                    viewInvoiceButton.Enabled = false;
                    groupBox3.Enabled = false;
                }
            }
            catch (Exception)
            {

            }
        }

        private void GuestAccountsListScreen_Activated(object sender, EventArgs e)
        {
            try
            {
                // Guests are reloaded on each activation unless a load is already marked as in
                // progress.
                if (!currentLoadingScreenStatus)
                {
                    loadGuests();
                }
            }
            catch (Exception)
            {
            }
        }

        #region Interface
        private void listView1_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            // Focus is moved off the list after sorting.
            filterButton.Focus();
        }

        #endregion

        #region Search
        private void goToGuestPageButton_Click(object sender, EventArgs e)
        {
            if (guestToFilterBy == null) return;

            try
            {
                // The connection is checked before anything is closed or hidden, so a failure
                // leaves this screen as it was.
                if (StaticMethods.CheckDatabaseConnection(false) == false) return;

                if (searchPopup != null)
                {
                    searchPopup.clearButton.Click -= new EventHandler(searchClear_click);
                    searchPopup.nameFilterTextBox.TextChanged -= new EventHandler(searchName_ContentChanged);
                    searchPopup.idFilterTextBox.TextChanged -= new EventHandler(searchID_ContentChanged);
                    searchPopup.invRcptNumTextBox.TextChanged -= new EventHandler(searchInvRcptNumContentChanged);
                    searchPopup.telFilterTextBox.TextChanged -= new EventHandler(searchTel_ContentChanged);
                    searchPopup.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPostcode_ContentChanged);
                    searchPopup.closeButton.Click -= new EventHandler(searchPopUpClose_click);
                    searchPopup.Close();

                    searchPopup = null;
                }

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                guestRecord = new GuestRecordScreen(
                    this,
                    new CloseServantFormCallBackDelegate(GuestRecordScreen_Closed),
                    guestToFilterBy.ID,
                    null,
                    false
                    );

                guestRecord.MdiParent = Globals.AppParentForm;
                // The record screen is shown off-screen first and moved into place afterwards, so
                // scaling and first paint happen out of view.
                guestRecord.Location = new Point(0, -1000);
                guestRecord.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                guestRecord.Show();
                guestRecord.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // By the time this runs, the menus may already be disabled and this screen hidden.
                showGuestRecordErrorMessage();
            }
        }

        #endregion
    }
}
