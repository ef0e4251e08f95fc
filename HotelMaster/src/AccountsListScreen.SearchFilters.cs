/*
 * Handles the floating filter pop-ups of the accounts list screen: one pop-up for guest accounts
 * and one for charge accounts. filterButton_Click creates the guest pop-up once, wires its text
 * boxes and buttons to handlers here, and shows it. Each edit to a filter box runs a handler that
 * enables the clear button while any box has text, then calls refreshList and puts focus back on
 * that box. The close handlers dispose the pop-up and null its field so it can be opened again,
 * and reselect the account that was selected before. Every handler swallows its own exceptions.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Diagnostics;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class AccountsListScreen : Form
    {
        /// <summary>
        /// Closes the guest filter pop-up, rebuilds the list, and tries to reselect the guest who
        /// was selected before, matching by ID.
        /// </summary>
        private void closeGuestButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting the field to null after disposing lets filterButton_Click build a fresh
                // pop-up on its next call.
                ctaListSortSearch.Close();
                ctaListSortSearch.Dispose();
                ctaListSortSearch = null;

                // The ID is read before refreshList runs. If no guest is selected it is 0, which
                // then serves as the ID to search for.
                int selectedGuestID = selectedGuest == null ? 0 : selectedGuest.ID;

                refreshList();

                try
                {
                    // This has its own try, so a failed reselection does not affect the close that
                    // already happened. When no row matches, Find returns null, and the index
                    // comes from looking up that null.
                    accountsObjectListView.SelectedIndex = viewGuestRecsList.IndexOf(viewGuestRecsList.Find(g => g.ID == selectedGuestID));
                }
                catch (Exception ex)
                { }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Opens the guest filter pop-up only while ctaListSortSearch is null, so a second click
        /// while it is open does nothing.
        /// </summary>
        public void filterButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctaListSortSearch == null)
                {
                    ctaListSortSearch = new GuestAccountSearchPopUp();

                    // Wiring happens only here, at creation. The clear button resets all filters,
                    // each filter box refreshes the list as it changes, and the close button runs
                    // closeGuestButton_Click.
                    ctaListSortSearch.clearButton.Click += new EventHandler(editGuestFilters_Click);
                    ctaListSortSearch.nameFilterTextBox.TextChanged += new EventHandler(toggleNameFilterTextBox);
                    ctaListSortSearch.idFilterTextBox.TextChanged += new EventHandler(toggleIdFilterTextBox);
                    ctaListSortSearch.invRcptNumTextBox.TextChanged += new EventHandler(toggleInvRcptNumFilterTextBox);
                    ctaListSortSearch.telFilterTextBox.TextChanged += new EventHandler(togglePhoneFilterTextBox);
                    ctaListSortSearch.postcodeZIPFilterTextBox.TextChanged += new EventHandler(togglePostCodeZIPFilterTextBox);

                    ctaListSortSearch.closeButton.Click += new EventHandler(closeGuestButton_Click);

                    // Scales both axes by the parent form's child scale factor so the pop-up
                    // matches the other child forms.
                    ctaListSortSearch.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                    // The position is relative to the parent form. For example, a parent at (100,
                    // 50) with child coordinates (10, 20) puts the pop-up at (200, 470).
                    ctaListSortSearch.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 90, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 400);
                    ctaListSortSearch.Show(Globals.AppParentForm);

                    // button1 stays disabled while the pop-up is open.
                    button1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // If creating or showing the pop-up fails, it is disposed and the field reset so a
                // later click can try again. button1 is re-enabled only when viewGuestsList has
                // entries.
                ctaListSortSearch?.Dispose();
                ctaListSortSearch = null;

                if (viewGuestsList.Count > 0)
                    button1.Enabled = true;
            }
        }

        /// <summary>
        /// Starts whatever is at Globals.ReservationGuestsMaintenancePath through Process.Start.
        /// Any failure to start it is ignored.
        /// </summary>
        private void CallReservationGuestsFilesOpenClose(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = @Globals.ReservationGuestsMaintenancePath;

                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on every text change in the phone box.
        /// </summary>
        private void togglePhoneFilterTextBox(object sender, EventArgs e)
        {
            try
            {
                // The same five-box check runs whichever box changed. The clear button is enabled
                // if any guest filter box has text and disabled only when all five are empty.
                if (ctaListSortSearch.nameFilterTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else if (ctaListSortSearch.telFilterTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else if (ctaListSortSearch.postcodeZIPFilterTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else if (ctaListSortSearch.idFilterTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else if (ctaListSortSearch.invRcptNumTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else
                    ctaListSortSearch.clearButton.Enabled = false;
                this.refreshList();

                // Focus goes back to the phone box after the refresh so typing can continue there.
                ctaListSortSearch.telFilterTextBox.Focus();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Runs on every text change in the postcode/ZIP box. The check is the same five-box test
        /// as the phone handler; only the box that gets focus back differs.
        /// </summary>
        private void togglePostCodeZIPFilterTextBox(object sender, EventArgs e)
        {
            try
            {
                if (ctaListSortSearch.nameFilterTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else if (ctaListSortSearch.telFilterTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else if (ctaListSortSearch.postcodeZIPFilterTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else if (ctaListSortSearch.idFilterTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else if (ctaListSortSearch.invRcptNumTextBox.Text != "")
                    ctaListSortSearch.clearButton.Enabled = true;
                else
                    ctaListSortSearch.clearButton.Enabled = false;
                this.refreshList();

                ctaListSortSearch.postcodeZIPFilterTextBox.Focus();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Clears all five guest filter boxes and disables the clear button.
        /// </summary>
        private void editGuestFilters_Click(object sender, EventArgs e)
        {
            try
            {
                // Each assignment that changes a box's text raises TextChanged. That runs the
                // handler wired in filterButton_Click, so the list can be refreshed several times
                // before the final refresh below.
                ctaListSortSearch.nameFilterTextBox.Text = "";
                ctaListSortSearch.telFilterTextBox.Text = "";
                ctaListSortSearch.postcodeZIPFilterTextBox.Text = "";
                ctaListSortSearch.idFilterTextBox.Text = "";
                ctaListSortSearch.invRcptNumTextBox.Text = "";
                ctaListSortSearch.clearButton.Enabled = false;

                refreshList();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Handles the charge account pop-up, which has three filter boxes. The clear button is
        /// enabled if any of group ID, name or account ID has text.
        /// </summary>
        private void filterChargeAccFiltersTextBoxes(object sender, EventArgs e)
        {
            try
            {
                if (ctaListSortSearchTool.groupIDFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else if (ctaListSortSearchTool.nameFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else if (ctaListSortSearchTool.acctIDFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else
                    ctaListSortSearchTool.clearButton.Enabled = false;

                refreshList();

                // This handler always returns focus to the group ID box, even when it is attached
                // to the account ID box.
                ctaListSortSearchTool.groupIDFilterTextBox.Focus();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Does the same three-box check and refresh, then returns focus to the name box.
        /// </summary>
        private void filterChargeAccNameFilterTextBoxes(object sender, EventArgs e)
        {
            try
            {
                if (ctaListSortSearchTool.groupIDFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else if (ctaListSortSearchTool.nameFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else if (ctaListSortSearchTool.acctIDFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else
                    ctaListSortSearchTool.clearButton.Enabled = false;

                refreshList();

                ctaListSortSearchTool.nameFilterTextBox.Focus();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Does the same three-box check and refresh, then returns focus to the account ID box.
        /// </summary>
        private void filterChargeAccIDFilterTextBoxes(object sender, EventArgs e)
        {
            try
            {
                if (ctaListSortSearchTool.groupIDFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else if (ctaListSortSearchTool.nameFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else if (ctaListSortSearchTool.acctIDFilterTextBox.Text != "")
                    ctaListSortSearchTool.clearButton.Enabled = true;
                else
                    ctaListSortSearchTool.clearButton.Enabled = false;

                refreshList();

                ctaListSortSearchTool.acctIDFilterTextBox.Focus();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Empties the three charge account filter boxes, disables the clear button and refreshes
        /// the list once more.
        /// </summary>
        private void editChargeAccFilters_Click(object sender, EventArgs e)
        {
            try
            {
                ctaListSortSearchTool.groupIDFilterTextBox.Text = "";
                ctaListSortSearchTool.nameFilterTextBox.Text = "";
                ctaListSortSearchTool.acctIDFilterTextBox.Text = "";
                ctaListSortSearchTool.clearButton.Enabled = false;
                refreshList();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Closes the charge account pop-up, rebuilds the list and tries to reselect the previously
        /// selected charge account by ID.
        /// </summary>
        private void closeChargeAccButton_Click(object sender, EventArgs e)
        {
            try
            {
                ctaListSortSearchTool.Close();

                // These handlers are added to the pop-up just before it is disposed. Note that
                // nameFilterTextBox and acctIDFilterTextBox get different handlers, and
                // groupIDFilterTextBox shares filterChargeAccFiltersTextBoxes with
                // acctIDFilterTextBox.
                ctaListSortSearchTool.clearButton.Click += new EventHandler(editChargeAccFilters_Click);
                ctaListSortSearchTool.nameFilterTextBox.TextChanged += new EventHandler(filterChargeAccNameFilterTextBoxes);
                ctaListSortSearchTool.acctIDFilterTextBox.TextChanged += new EventHandler(filterChargeAccFiltersTextBoxes);
                ctaListSortSearchTool.groupIDFilterTextBox.TextChanged += new EventHandler(filterChargeAccFiltersTextBoxes);
                ctaListSortSearchTool.closeButton.Click += new EventHandler(closeChargeAccButton_Click);

                ctaListSortSearchTool.Dispose();
                // Setting the field to null after disposal marks the charge account pop-up as
                // closed.
                ctaListSortSearchTool = null;

                // If nothing is selected the ID is 0. It is read before refreshList and used
                // afterwards to find the same account in viewChargeAccsList.
                int selectedChargeAccountID = selectedChargeAccount == null ? 0 : selectedChargeAccount.ID;

                refreshList();

                try
                {
                    // If this reselection fails, the inner catch ignores it; the pop-up has
                    // already been closed and the list refreshed.
                    objectListView1.SelectedIndex = viewChargeAccsList.IndexOf(viewChargeAccsList.Find(car => car.ID == selectedChargeAccountID));
                }
                catch (Exception ex)
                { }
            }
            catch (Exception ex)
            { }
        }
    }
}
