/*
 * Handles the guest accounts list's toolbar buttons, each of which hands work to another form or
 * process: a reservation record screen opened for a refund or a payment, a list report printed
 * without being shown, a print-or-email dialog in two modes, a guest payments dialog, or an
 * external program. Most handlers first call StaticMethods.CheckDatabaseConnection(false) and
 * return at once if it fails. Before opening a child, they hide or disable this screen and pass it
 * this screen and ShowMasterForm. If opening throws, the catch block restores the screen with
 * ReenableScreen or Enabled = true. Three small static helpers each wrap a single call on a header
 * style, a control or a data set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using HotelMaster.HMDBDataSetTableAdapters;
using BrightIdeasSoftware;
using System.Diagnostics;

namespace HotelMaster
{
	public partial class GuestAccountsListScreen : Form
	{
		#region Methods ================================================================

        /// <summary>
        /// Sets the given style as the header format's Hot state, which is the style an
        /// ObjectListView header uses while the pointer is over it.
        /// </summary>
        internal static void SetGuestListViewHotStateStyle(HeaderFormatStyle hitem, HeaderStateStyle hotstyle)
        {
            hitem.Hot = hotstyle;
        }

        /// <summary>
        /// Marks the whole control for repainting. The redraw happens later through the message
        /// loop, not during this call.
        /// </summary>
        internal static void PerformGuestInvalidate(Control lv)
        {
            lv.Invalidate();
        }

        /// <summary>
        /// Calls DataSet.Reset, which removes all tables, relations and rows and returns the set to
        /// its empty state. No ordering is applied here.
        /// </summary>
        internal static void SortGuestAccountsData(DataSet ds)
        {
            ds.Reset();
        }
      
        #endregion

		#region "Subs/Functions" //==========================================================

        /// <summary>
        /// Starts an external process whose file name and arguments are both read from
        /// FeaturesTableAdapter. This screen is neither hidden nor disabled while that process
        /// runs.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo();
            try
            {
                Info.FileName = HotelMaster.HMDBDataSetTableAdapters.FeaturesTableAdapter.GetConnectionFile();
                Info.Arguments = HotelMaster.HMDBDataSetTableAdapters.FeaturesTableAdapter.GetDBTable();
                System.Diagnostics.Process.Start(Info);
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Opens the selected reservation's record screen and immediately starts its refund action.
        /// Nothing happens when no reservation is selected or the database check fails.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            if (selectedReservation == null)
                return;
            else if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            else
            {
                // Detaches every handler this screen hooked onto the search pop-up before closing
                // it, so the closed pop-up's controls cannot keep calling this screen's filter
                // handlers. The reference is then cleared so later clicks see no pop-up.
                if (guestAccountSearchPopUp != null)
                {
                    guestAccountSearchPopUp.clearButton.Click -= clearButton_Click;
                    guestAccountSearchPopUp.invRcptNumTextBox.TextChanged -= invRcptNumTextBox_TextChanged;
                    guestAccountSearchPopUp.nameFilterTextBox.TextChanged -= nameFilterTextBox_TextChanged;
                    guestAccountSearchPopUp.idFilterTextBox.TextChanged -= idFilterTextBox_TextChanged;
                    guestAccountSearchPopUp.telFilterTextBox.TextChanged -= telFilterTextBox_TextChanged;
                    guestAccountSearchPopUp.postcodeZIPFilterTextBox.TextChanged -= postcodeZIPFilterTextBox_TextChanged;
                    guestAccountSearchPopUp.closeButton.Click -= Close_GuestAccountsSearchPopUp;
                    guestAccountSearchPopUp.Close();
                    guestAccountSearchPopUp = null;
                }
                try
                {
                    // Menus are disabled and this screen is hidden before the child is built. If
                    // anything below throws, ReenableScreen in the catch undoes both.
                    Globals.AppParentForm.DisableMenus();
                    this.Visible = false;
                    // Lets pending window messages run so that the hide is processed before the
                    // record screen is constructed.
                    Application.DoEvents();
                    reservationRecordScreen = new ReservationRecordScreen(this, ShowMasterForm, 0, selectedReservation.ID, false, false);
                    reservationRecordScreen.MdiParent = Globals.AppParentForm;
                    // The child is shown and scaled at a point above the visible area. It is moved
                    // to the standard child coordinates only after the refund action has started,
                    // so it does not appear on screen before then.
                    reservationRecordScreen.Location = new Point(0, -1000);
                    reservationRecordScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    reservationRecordScreen.Show();
                    reservationRecordScreen.refundButton_Click(this, new EventArgs());
                    reservationRecordScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                }

                catch (Exception Ex)
                {
                    ReenableScreen();
                }
            }

        }

        /// <summary>
        /// Follows the same sequence as the refund button, including closing the search pop-up and
        /// hiding this screen, but starts the record screen's payment action instead.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (selectedReservation == null)
                return;
            else if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            else
            {
                if (guestAccountSearchPopUp != null)
                {
                    guestAccountSearchPopUp.clearButton.Click -= clearButton_Click;
                    guestAccountSearchPopUp.invRcptNumTextBox.TextChanged -= invRcptNumTextBox_TextChanged;
                    guestAccountSearchPopUp.nameFilterTextBox.TextChanged -= nameFilterTextBox_TextChanged;
                    guestAccountSearchPopUp.idFilterTextBox.TextChanged -= idFilterTextBox_TextChanged;
                    guestAccountSearchPopUp.telFilterTextBox.TextChanged -= telFilterTextBox_TextChanged;
                    guestAccountSearchPopUp.postcodeZIPFilterTextBox.TextChanged -= postcodeZIPFilterTextBox_TextChanged;
                    guestAccountSearchPopUp.closeButton.Click -= Close_GuestAccountsSearchPopUp;
                    guestAccountSearchPopUp.Close();
                    guestAccountSearchPopUp = null;
                }
                try
                {
                    Globals.AppParentForm.DisableMenus();
                    this.Visible = false;
                    Application.DoEvents();
                    reservationRecordScreen = new ReservationRecordScreen(this, ShowMasterForm, 0, selectedReservation.ID, false, false);
                    reservationRecordScreen.MdiParent = Globals.AppParentForm;
                    reservationRecordScreen.Location = new Point(0, -1000);
                    reservationRecordScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    reservationRecordScreen.Show();
                    reservationRecordScreen.paymentButton_Click(this, new EventArgs());
                    reservationRecordScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                }

                catch (Exception Ex)
                {
                    ReenableScreen();
                }
            }
        }

        /// <summary>
        /// Builds the guest account list report and prints it straight away by calling its print
        /// handler directly, without ever showing the form, then closes it.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
			if (!StaticMethods.CheckDatabaseConnection(false))
				return ;
			else
			{
				try
				{
                    // The report header text comes from the guests row type's account-list header
                    // string; the numeric and boolean arguments are passed as they stand.
                    listReportForm = new ListReportForm(this, ShowMasterForm, 14, true, HMDBDataSet.GuestsRow.GetAccountListReportHeaderString(), 0);
                    listReportForm.printButton_Click(this, new EventArgs());
                    listReportForm.Close();
				}
				catch (Exception E)
				{
					// If creation itself threw, listReportForm may still hold a previous form or be null
					// here.
					listReportForm?.Dispose();
				}
			}
        }

        /// <summary>
        /// Asks whether all guests should be set to checked out and records the answer in
        /// checkOutGuests. It then opens the print-or-email dialog in mode 3 with the owner's email
        /// address.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
			try
			{
				if (!StaticMethods.CheckDatabaseConnection(false))
					return ;

				DialogResult ans = MessageBox.Show("Are You Sure You Want to Change All" + "\r" + "Guests to Checked Out Status?", "Check Out Guests", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				// The answer is only stored; the check-out choice is read later when the dialog
				// reports back through ShowMasterForm.
				if (ans == DialogResult.Yes)
					checkOutGuests = true;
				else
					checkOutGuests = false;

				// The dialog is placed 80 pixels right and 40 down from the child-form origin,
				// measured from the parent window's position. For example, with the parent at
				// (100, 50) and child coordinates (0, 30), it lands at (180, 120).
				printVsEmailDialog = new PrintvsEmailDialog(this, this.ShowMasterForm, 3, HotelMaster.HMDBDataSetTableAdapters.FeaturesTableAdapter.GetEmailToOwner());
				printVsEmailDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
				printVsEmailDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
				printVsEmailDialog.Show(Globals.AppParentForm);
                // This screen is disabled only after Show returns, so if construction or Show
                // throws, the catch leaves it enabled.
                this.Enabled = false;
			}
			catch (Exception E)
			{
                this.Enabled = true;
			}
		}

        /// <summary>
        /// Opens the same print-or-email dialog in mode 4, passing the staff email address instead
        /// of the owner's. No check-out question is asked here.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
			try
			{
                if (!StaticMethods.CheckDatabaseConnection(false))
					return ;
				printVsEmailDialog = new PrintvsEmailDialog(this, this.ShowMasterForm, 4, HotelMaster.HMDBDataSetTableAdapters.FeaturesTableAdapter.GetEmailToStaff());
				printVsEmailDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
				printVsEmailDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
				printVsEmailDialog.Show(Globals.AppParentForm);
                this.Enabled = false;
			}
			catch (Exception E)
			{
                this.Enabled = true;
			}
		}

        /// <summary>
        /// Opens the payments dialog for selectedGuest, sharing this screen's dataContext. The
        /// dialog is offset 20 pixels right and 100 down from the child-form origin, then shown
        /// owned by the parent window while this screen is disabled.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
			try
			{
				if (!StaticMethods.CheckDatabaseConnection(false))
					return ;
                else
				{
                    guestPaymentsDialog = new GuestPaymentsDialog(this, ShowMasterForm, selectedGuest, dataContext);
                    guestPaymentsDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    guestPaymentsDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 20, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 100);
                    guestPaymentsDialog.Show(Globals.AppParentForm);
                    this.Enabled = false;
				}
			}
			catch (Exception E)
			{
                this.Enabled = true;
			}
		}

        #endregion
    }
}
