/*
 * Event handlers for a form that lists guests and, for the guest picked in guestsListView, shows
 * that guest's reservations. Selecting a guest sets selectedGuest and calls refresh. refresh
 * filters the shared reservations list, builds ReservationRow objects for reservationsListView and
 * enables buttons according to what it found. Leaving the screen, through the cancel button or the
 * parent's return-to-main menu item, runs the same teardown: detach from the search pop-up and
 * close it, hide, report through closeServantFormCallBack, detach from Globals.AppParentForm
 * events, then dispose. Opening a guest record hides this screen and disables the parent's menus,
 * and ReenableScreen undoes both if that fails.
 */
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
        /// <summary>
        /// refresh rebuilds guestReservations and reservationRows from scratch on every call, so
        /// with selectedGuest null the view is emptied and both the statement and overdue-letter
        /// buttons end up disabled.
        /// </summary>
        private void refresh()
        {
            guestReservations = new List<Reservation>();
            reservationRows = new List<ReservationRow>();
            // Running sum of the balances of invoiced reservations whose payment status is Due or
            // Overpaid; it is used only to decide whether the overdue-letter button is enabled.
            decimal pendingInvRcptsTotal = 0;

            if(selectedGuest != null)
            {
                try
                {
                    for (int i = 0; i < reservations.Count; i++)
                    {
                        // If Guest does not override ==, this compares references, so
                        // selectedGuest must be the same object the reservations point to.
                        if (reservations[i].Guest == selectedGuest)
                        {
                            guestReservations.Add(reservations[i]);
                        }
                    }

                    for (int i = 0; i < guestReservations.Count; i++)
                    {
                        // Each row is built inside its own try, so an exception on one reservation
                        // drops that row (and skips its balance if thrown before the sum) and
                        // moves on; guestReservations still holds that reservation, so the
                        // statement button still counts it.
                        try
                        {
                            ReservationRow newReservationRow = new ReservationRow();
                            newReservationRow.ID = guestReservations[i].ID;
                            newReservationRow.LastName = guestReservations[i].Guest.LastName;
                            newReservationRow.FirstName = guestReservations[i].Guest.FirstName;
                            newReservationRow.CheckInDate = guestReservations[i].CheckInDate;
                            newReservationRow.CheckOutDate = guestReservations[i].CheckOutDate;
                            // Only the date parts are subtracted, so a check-in on the 10th at
                            // 22:00 and a check-out on the 12th at 09:00 give 2 nights.
                            newReservationRow.NumNights = (guestReservations[i].CheckOutDate.Date - guestReservations[i].CheckInDate.Date).Days;
                            // Single throws when no unit, or more than one unit, has this ID, and
                            // the cast can throw as well; in any of these cases the row's MainUnit
                            // stays unset and the row is still added.
                            try
                            {
                                //need to query to get Main Unit and assign it
                                newReservationRow.MainUnit =
                                    dataContext.Units.Single(temp => temp.ID == (int)guestReservations[i].MainUnit).Name;
                            }
                            catch (Exception)
                            {
                                //no main unit, just keep going
                            }
                            newReservationRow.NumUnits = (int)guestReservations[i].NumRooms;
                            newReservationRow.Status = guestReservations[i].Status;
                            newReservationRow.PaymentStatus = guestReservations[i].PaymentStatus;
                            newReservationRow.TotalCharge = (decimal)guestReservations[i].GrossTotal;
                            newReservationRow.Balance = (decimal)guestReservations[i].Balance;
                            // An invoice number of 0 is treated like no invoice, so the row shows
                            // no invoice number or date. InvoiceDate is cast without a check, so
                            // an invoiced reservation with no date throws here and is dropped.
                            if (guestReservations[i].InvoiceNumber != null)
                            {
                                if (guestReservations[i].InvoiceNumber != 0)
                                {
                                    newReservationRow.InvRcpt = guestReservations[i].InvoiceNumber.ToString();
                                    newReservationRow.InvRcptDate = ((DateTime)(guestReservations[i].InvoiceDate)).ToShortDateString();
                                }
                            }
                            // This check tests only for null, so a reservation with invoice number
                            // 0 still adds to the pending total. If an Overpaid balance is
                            // negative it lowers the sum: balances of 50 (Due) and -20 (Overpaid)
                            // give 30, which still enables the button.
                            if (guestReservations[i].InvoiceNumber != null)
                            {
                                if (guestReservations[i].PaymentStatus == PaymentStatus.Due.ToString()
                                    || guestReservations[i].PaymentStatus == PaymentStatus.Overpaid.ToString())
                                {
                                    pendingInvRcptsTotal = pendingInvRcptsTotal + (decimal)guestReservations[i].Balance;
                                }
                            }

                            reservationRows.Add(newReservationRow);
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

            reservationsListView.SetObjects(reservationRows);

            // The button is enabled only when the sum is strictly positive; a sum of zero or less,
            // including when no guest is selected, disables it.
            if (pendingInvRcptsTotal > 0)
            {
                overdueLetterButton.Enabled = true;
            }
            else
            {
                overdueLetterButton.Enabled = false;
            }

            if (guestReservations.Count > 0)
            {
                statementButton.Enabled = true;
            }
            else
            {
                statementButton.Enabled = false;
            }

            // These row-level actions are disabled after every refresh, whatever the list holds.
            openBookingButton.Enabled = false;
            viewPaymentsButton.Enabled = false;
            payBookingBalButton.Enabled = false;
        }

        private void GuestAccountsListScreen_Load(object sender, EventArgs e)
        {
            // The cancel button is shown only when the screen was not opened from a MainForm.
            if (parentForm is MainForm)
            {
                cancelButton.Visible = false;
            }
            else
            {
                cancelButton.Visible = true;
            }
            // Resetting this currentLoadingScreenStatus lets the Activated handler reload the guests.
            currentLoadingScreenStatus = false;
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Handlers on the pop-up's controls are removed before the pop-up is closed. A freshly
            // built delegate removes the earlier one because delegates compare equal by target and
            // method.
            if (guestAccountSearchPopUp != null)
            {
                guestAccountSearchPopUp.clearButton.Click -= new EventHandler(clearButton_Click);
                guestAccountSearchPopUp.nameFilterTextBox.TextChanged -= new EventHandler(nameFilterTextBox_TextChanged);
                guestAccountSearchPopUp.idFilterTextBox.TextChanged -= new EventHandler(idFilterTextBox_TextChanged);
                guestAccountSearchPopUp.invRcptNumTextBox.TextChanged -= new EventHandler(invRcptNumTextBox_TextChanged);
                guestAccountSearchPopUp.telFilterTextBox.TextChanged -= new EventHandler(telFilterTextBox_TextChanged);
                guestAccountSearchPopUp.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(postcodeZIPFilterTextBox_TextChanged);
                guestAccountSearchPopUp.closeButton.Click -= new EventHandler(Close_GuestAccountsSearchPopUp);
                guestAccountSearchPopUp.Close();

                guestAccountSearchPopUp = null;
            }

            // The form is hidden, and DoEvents lets the hide be processed, before the callback
            // runs.
            this.Visible = false;
            Application.DoEvents();

            closeServantFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);

            // Globals.AppParentForm outlives this screen, so its Resize and menu-item handlers
            // must be detached before Dispose, or later events would call into a disposed form.
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        /// <summary>
        /// Keeps this screen at the parent's child-form position. In Normal window state the parent
        /// itself is resized from the origin: a child width of 1000 and height of 700 give bounds
        /// of 1009 by 770, and the int casts truncate any fraction first.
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

        /// <summary>
        /// Same teardown as the return-to-main handler, except that it reports AccountListScreen
        /// instead of HomeButton to closeServantFormCallBack.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            if (guestAccountSearchPopUp != null)
            {
                guestAccountSearchPopUp.clearButton.Click -= new EventHandler(clearButton_Click);
                guestAccountSearchPopUp.nameFilterTextBox.TextChanged -= new EventHandler(nameFilterTextBox_TextChanged);
                guestAccountSearchPopUp.idFilterTextBox.TextChanged -= new EventHandler(idFilterTextBox_TextChanged);
                guestAccountSearchPopUp.invRcptNumTextBox.TextChanged -= new EventHandler(invRcptNumTextBox_TextChanged);
                guestAccountSearchPopUp.telFilterTextBox.TextChanged -= new EventHandler(telFilterTextBox_TextChanged);
                guestAccountSearchPopUp.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(postcodeZIPFilterTextBox_TextChanged);
                guestAccountSearchPopUp.closeButton.Click -= new EventHandler(Close_GuestAccountsSearchPopUp);
                guestAccountSearchPopUp.Close();

                guestAccountSearchPopUp = null;
            }

            this.Visible = false;
            Application.DoEvents();

            closeServantFormCallBack(ServantFormTypes.AccountListScreen, false, 0, "", null);

            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        private void accOLV_SelectionChanged(object o, EventArgs eArgs)
        {
            try
            {
                // The reservation view is emptied before anything else, so rows of the previously
                // selected guest do not stay on screen.
                guestReservations = new List<Reservation>();
                reservationRows = new List<ReservationRow>();
                reservationsListView.SetObjects(reservationRows);

                if (guestsListView.SelectedIndex >= 0)
                {
                    try
                    {
                        GuestRecordRow selectedAcc = (GuestRecordRow)guestsListView.SelectedObject;
                        if (selectedAcc != null)
                        {
                            // Find returns null when no guest in guests has the row's ID; refresh
                            // then shows an empty list while the guest buttons are still enabled.
                            selectedGuest = guests.Find(delegate (Guest temp)
                            {
                                return temp.ID == selectedAcc.ID;
                            });
                            goToGuestPageButton.Enabled = true;
                            guestPaymentsButton.Enabled = true;
                            refresh();
                            reservationsGroupBox.Enabled = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // With no selected row, the guest is cleared and the guest buttons and
                    // reservation group are disabled. refresh is not called here, so the statement
                    // and overdue-letter buttons keep their last state.
                    selectedGuest = null;
                    goToGuestPageButton.Enabled = false;
                    guestPaymentsButton.Enabled = false;
                    reservationsGroupBox.Enabled = false;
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
                // dataGetActiveAccounts runs on each activation while currentLoadingScreenStatus
                // is false; any exception it throws is swallowed.
                if (!currentLoadingScreenStatus)
                {
                    dataGetActiveAccounts();
                }
            }
            catch (Exception)
            {
            }
        }

        #region Interface
        private void listView1_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            // After a sort, focus moves to openBookingButton.
            openBookingButton.Focus();
        }

        #endregion

        #region Search
        private void goToGuestPageButton_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected guest, and returns silently when the connection
            // check reports false.
            if (selectedGuest == null) return;

            try
            {
                if (StaticMethods.CheckDatabaseConnection(false) == false) return;

                if (guestAccountSearchPopUp != null)
                {
                    guestAccountSearchPopUp.clearButton.Click -= new EventHandler(clearButton_Click);
                    guestAccountSearchPopUp.nameFilterTextBox.TextChanged -= new EventHandler(nameFilterTextBox_TextChanged);
                    guestAccountSearchPopUp.idFilterTextBox.TextChanged -= new EventHandler(idFilterTextBox_TextChanged);
                    guestAccountSearchPopUp.invRcptNumTextBox.TextChanged -= new EventHandler(invRcptNumTextBox_TextChanged);
                    guestAccountSearchPopUp.telFilterTextBox.TextChanged -= new EventHandler(telFilterTextBox_TextChanged);
                    guestAccountSearchPopUp.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(postcodeZIPFilterTextBox_TextChanged);
                    guestAccountSearchPopUp.closeButton.Click -= new EventHandler(Close_GuestAccountsSearchPopUp);
                    guestAccountSearchPopUp.Close();

                    guestAccountSearchPopUp = null;
                }

                // Menus are disabled and this form is hidden before the record screen is created;
                // if anything after this throws, showGuestRecordErrorMessage reverses both through
                // ReenableScreen.
                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                // ShowMasterForm is passed as the close callback for the record screen.
                guestRecordScreen = new GuestRecordScreen(
                    this,
                    new CloseServantFormCallBackDelegate(ShowMasterForm),
                    selectedGuest.ID,
                    null,
                    false
                    );

                guestRecordScreen.MdiParent = Globals.AppParentForm;
                // The record screen is shown at y -1000, outside the visible area, and is moved to
                // the child-form position only after Scale and Show, so it does not first appear
                // at its default position.
                guestRecordScreen.Location = new Point(0, -1000);
                guestRecordScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                guestRecordScreen.Show();
                guestRecordScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                showGuestRecordErrorMessage();
            }
        }

        #endregion
        /// <summary>
        /// Reverses what goToGuestPageButton_Click does before opening a record: it re-enables the
        /// parent's menus and makes this screen enabled and visible again.
        /// </summary>
        private void ReenableScreen()
        {
            Globals.AppParentForm.EnableMenus();
            this.Enabled = true;
            this.Visible = true;
        }

        private void showGuestRecordErrorMessage()
        {
            // The screen is restored before the message appears, and this form is passed as the
            // message box owner.
            ReenableScreen();
            MessageBox.Show(this, "The guest record could not be opened.");
        }

        // ParentForm declares ShortcutKeyActivated but never raises it; this screen has no shortcut of its own.
        private void ServantForm_ShortcutKeyActivated(object sender, EventArgs e)
        {
        }
    }
}
