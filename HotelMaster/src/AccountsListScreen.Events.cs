/*
 * Drives an accounts list form: it reacts to the form being shown, to filter text typed into two
 * search pop-ups, to list selection and sorting, and to the main form's resize and home-menu
 * events. State is shared through fields: selectedGuest is set by the selection handler and read
 * by btnRecord_Click, arrivalDatesInDescendingOrder gates list refreshes, and ctaListSortSearch
 * and ctaListSortSearchTool hold the pop-ups. The three ways of leaving (closing, opening a guest
 * record, going home) run the same teardown in the same order. First each pop-up's handlers are
 * removed, then it is disposed and nulled, then this form is hidden and the owner is told through
 * a callback.
 */
using System;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class AccountsListScreen : Form
    {
        /// <summary>
        /// Runs when the form is first shown, so the flag it clears is still set for any account
        /// type change raised while the form is being built.
        /// </summary>
        private void AccountsListScreen_Shown(object sender, EventArgs e)
        {
            // The back button newAccountButton is hidden when the owner is the main form.
            if (this.parentForm is MainForm)
            {
                this.newAccountButton.Visible = false;
            }
            else
            {
                this.newAccountButton.Visible = true;
            }
            this.arrivalDatesInDescendingOrder = false;
        }

        /// <summary>
        /// Teardown after the form closes. Each removal passes a new delegate for the same method
        /// on this instance, and C# delegate equality matches it to the one that was added.
        /// </summary>
        private void formClosedHandler(object sender, EventArgs e)
        {
            if (ctaListSortSearch != null)
            {
                ctaListSortSearch.clearButton.Click -= new EventHandler(clearButton_Click);
                ctaListSortSearch.nameFilterTextBox.TextChanged -= new EventHandler(searchPopUpNameFilterChange);
                ctaListSortSearch.idFilterTextBox.TextChanged -= new EventHandler(accountNumFilterChange);
                ctaListSortSearch.invRcptNumTextBox.TextChanged -= new EventHandler(searchPopUpInvRcptNumFilterChange);
                ctaListSortSearch.telFilterTextBox.TextChanged -= new EventHandler(searchPopUpTelFilterChange);
                ctaListSortSearch.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPopUpPostcodeZIPFilterChange);
                ctaListSortSearch.closeButton.Click -= new EventHandler(btnCloseSearchPopUp_Click);
                // Disposing and then nulling the field makes the null checks elsewhere skip this
                // pop-up, so its teardown runs at most once.
                ctaListSortSearch.Dispose();
                ctaListSortSearch = null;
            }
            if (ctaListSortSearchTool != null)
            {
                ctaListSortSearchTool.clearButton.Click -= new EventHandler(chrgClearButton_Click);
                ctaListSortSearchTool.groupIDFilterTextBox.TextChanged -= new EventHandler(searchPopUpGroupIDFilterChange);
                ctaListSortSearchTool.nameFilterTextBox.TextChanged -= new EventHandler(chrgSearchPopUpNameFilterChange);
                ctaListSortSearchTool.acctIDFilterTextBox.TextChanged -= new EventHandler(chrgAccountNumFilterChange);
                ctaListSortSearchTool.closeButton.Click -= new EventHandler(chrgBtnCloseSearchPopUp_Click);
                ctaListSortSearchTool.Dispose();
                ctaListSortSearchTool = null;
                // Pumps pending window messages so the disposed pop-up is gone from the screen
                // before this form goes on.
                Application.DoEvents();
            }
            // Hiding and pumping messages before the callback lets the form vanish before the
            // owner reacts.
            this.Visible = false;
            Application.DoEvents();
            // Reports AccountListScreen as the reason; the home-menu path makes the same call with
            // HomeButton instead.
            this.closeServantFormCallBack(ServantFormTypes.AccountListScreen, false, 0, "", null);
            // The application's parent form outlives this one, so both subscriptions on it must be
            // removed here, or its Resize and menu Click would keep calling into a disposed form.
            Globals.AppParentForm.Resize -= new EventHandler(MainForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(Home_returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        /// <summary>
        /// Keeps this child form at the parent's child coordinates. In the Normal window state it
        /// also resizes the parent to the child size plus a border. For example, a child of 1000 by
        /// 700 gives parent bounds of 1009 by 770 at 0,0.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            this.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                Globals.AppParentForm.Bounds = new System.Drawing.Rectangle(0, 0, (int)Globals.AppParentForm.ChildFormWidth + 9, (int)Globals.AppParentForm.ChildFormHeight + 70);
            }
        }

        /// <summary>
        /// Reloads the list when the account type changes, but only once the flag is cleared; any
        /// exception from the reload is swallowed.
        /// </summary>
        private void accountTypeChangeHandler(object o, EventArgs e)
        {
            try
            {
                // arrivalDatesInDescendingOrder blocks refreshes until the first Shown event clears it, so account type
                // changes during setup do not reload the list.
                if(!arrivalDatesInDescendingOrder)
                {
                    RefreshGuestsListView();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs when the account number filter changes. The clear button is enabled if any of the
        /// five filter boxes has text, so it turns off only when every box is empty. The list is
        /// then rebuilt with the current filters.
        /// </summary>
        private void accountNumFilterChange(object sender, EventArgs e)
        {
            try
            {
                if (this.ctaListSortSearch.nameFilterTextBox.Text != "" || this.ctaListSortSearch.telFilterTextBox.Text != "" || this.ctaListSortSearch.postcodeZIPFilterTextBox.Text != ""
                    || this.ctaListSortSearch.idFilterTextBox.Text != "" || this.ctaListSortSearch.invRcptNumTextBox.Text != "")
                {
                    this.ctaListSortSearch.clearButton.Enabled = true;
                }
                else
                {
                    this.ctaListSortSearch.clearButton.Enabled = false;
                }
                RefreshGuestsListView();
                // Focus goes back to the box being typed into after the refresh, so further
                // keystrokes land there.
                this.ctaListSortSearch.idFilterTextBox.Focus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handles the invoice/receipt number filter. It uses the same five-box test as the other
        /// filter handlers, so the clear button comes out the same whichever box changed.
        /// </summary>
        private void searchPopUpInvRcptNumFilterChange(object sender, EventArgs e)
        {
            try
            {
                if (this.ctaListSortSearch.nameFilterTextBox.Text != "" || this.ctaListSortSearch.telFilterTextBox.Text != "" || this.ctaListSortSearch.postcodeZIPFilterTextBox.Text != ""
                    || this.ctaListSortSearch.idFilterTextBox.Text != "" || this.ctaListSortSearch.invRcptNumTextBox.Text != "")
                {
                    this.ctaListSortSearch.clearButton.Enabled = true;
                }
                else
                {
                    this.ctaListSortSearch.clearButton.Enabled = false;
                }
                RefreshGuestsListView();
                this.ctaListSortSearch.invRcptNumTextBox.Focus();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Handles the name filter, with the same five-box clear-button test, refresh, and return
        /// of focus to the box that changed.
        /// </summary>
        private void searchPopUpNameFilterChange(object sender, EventArgs e)
        {
            try
            {
                if (this.ctaListSortSearch.nameFilterTextBox.Text != "" || this.ctaListSortSearch.telFilterTextBox.Text != "" || this.ctaListSortSearch.postcodeZIPFilterTextBox.Text != ""
                    || this.ctaListSortSearch.idFilterTextBox.Text != "" || this.ctaListSortSearch.invRcptNumTextBox.Text != "")
                {
                    this.ctaListSortSearch.clearButton.Enabled = true;
                }
                else
                {
                    this.ctaListSortSearch.clearButton.Enabled = false;
                }
                RefreshGuestsListView();
                this.ctaListSortSearch.nameFilterTextBox.Focus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the record screen for the selected guest. It does nothing when no guest is
        /// selected, and it returns quietly when the database connection check fails.
        /// </summary>
        private void btnRecord_Click(object sender, EventArgs e)
        {
            if (this.selectedGuest != null)
            {
                try
                {
                    if (!StaticMethods.CheckDatabaseConnection(false))
                    {
                        return;
                    }
                    // The pop-ups are torn down the same way as on close, because this form is
                    // hidden while the record screen is open.
                    if (ctaListSortSearch != null)
                    {
                        ctaListSortSearch.clearButton.Click -= new EventHandler(clearButton_Click);
                        ctaListSortSearch.nameFilterTextBox.TextChanged -= new EventHandler(searchPopUpNameFilterChange);
                        ctaListSortSearch.idFilterTextBox.TextChanged -= new EventHandler(accountNumFilterChange);
                        ctaListSortSearch.invRcptNumTextBox.TextChanged -= new EventHandler(searchPopUpInvRcptNumFilterChange);
                        ctaListSortSearch.telFilterTextBox.TextChanged -= new EventHandler(searchPopUpTelFilterChange);
                        ctaListSortSearch.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPopUpPostcodeZIPFilterChange);
                        ctaListSortSearch.closeButton.Click -= new EventHandler(btnCloseSearchPopUp_Click);
                        ctaListSortSearch.Dispose();
                        ctaListSortSearch = null;
                    }
                    if (ctaListSortSearchTool != null)
                    {
                        ctaListSortSearchTool.clearButton.Click -= new EventHandler(chrgClearButton_Click);
                        ctaListSortSearchTool.groupIDFilterTextBox.TextChanged -= new EventHandler(searchPopUpGroupIDFilterChange);
                        ctaListSortSearchTool.nameFilterTextBox.TextChanged -= new EventHandler(chrgSearchPopUpNameFilterChange);
                        ctaListSortSearchTool.acctIDFilterTextBox.TextChanged -= new EventHandler(chrgAccountNumFilterChange);
                        ctaListSortSearchTool.closeButton.Click -= new EventHandler(chrgBtnCloseSearchPopUp_Click);
                        ctaListSortSearchTool.Dispose();
                        ctaListSortSearchTool = null;
                        Application.DoEvents();
                    }
                    // The parent's menus are disabled before the record screen is opened.
                    Globals.AppParentForm.DisableMenus();
                    this.Visible = false;
                    Application.DoEvents();
                    // This form, the callback and the selected guest's ID are passed to the record
                    // screen.
                    logGuestCreation = new GuestRecordScreen(this, CloseGuestRecordScreenCallBack, this.selectedGuest.ID, null,false,0);
                    logGuestCreation.MdiParent = Globals.AppParentForm;
                    // The screen is shown at y = -1000 and moved into place only after Show, so
                    // its scaling and first layout happen out of view.
                    logGuestCreation.Location = new System.Drawing.Point(0, -1000);
                    logGuestCreation.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    logGuestCreation.Show();
                    logGuestCreation.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                }
                catch (Exception) { CloseGuestRecordScreenCallBack(); }
            }
        }

        /// <summary>
        /// Handles the main form's return-to-main-screen menu item. It runs the same teardown as
        /// formClosedHandler but reports HomeButton to the owner.
        /// </summary>
        private void Home_returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ctaListSortSearch != null)
            {
                ctaListSortSearch.clearButton.Click -= new EventHandler(clearButton_Click);
                ctaListSortSearch.nameFilterTextBox.TextChanged -= new EventHandler(searchPopUpNameFilterChange);
                ctaListSortSearch.idFilterTextBox.TextChanged -= new EventHandler(accountNumFilterChange);
                ctaListSortSearch.invRcptNumTextBox.TextChanged -= new EventHandler(searchPopUpInvRcptNumFilterChange);
                ctaListSortSearch.telFilterTextBox.TextChanged -= new EventHandler(searchPopUpTelFilterChange);
                ctaListSortSearch.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPopUpPostcodeZIPFilterChange);
                ctaListSortSearch.closeButton.Click -= new EventHandler(btnCloseSearchPopUp_Click);
                ctaListSortSearch.Dispose();
                ctaListSortSearch = null;
            }
            if (ctaListSortSearchTool != null)
            {
                ctaListSortSearchTool.clearButton.Click -= new EventHandler(chrgClearButton_Click);
                ctaListSortSearchTool.groupIDFilterTextBox.TextChanged -= new EventHandler(searchPopUpGroupIDFilterChange);
                ctaListSortSearchTool.nameFilterTextBox.TextChanged -= new EventHandler(chrgSearchPopUpNameFilterChange);
                ctaListSortSearchTool.acctIDFilterTextBox.TextChanged -= new EventHandler(chrgAccountNumFilterChange);
                ctaListSortSearchTool.closeButton.Click -= new EventHandler(chrgBtnCloseSearchPopUp_Click);
                ctaListSortSearchTool.Dispose();
                ctaListSortSearchTool = null;
                Application.DoEvents();
            }
            this.Visible = false;
            Application.DoEvents();
            this.closeServantFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
            Globals.AppParentForm.Resize -= new EventHandler(MainForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(Home_returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        /// <summary>
        /// Tracks the list selection and enables both action buttons when a row is selected.
        /// </summary>
        private void aclvAccounts_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (ctaList.SelectedIndex >= 0)
                {
                    try
                    {
                        // A row object that is not a GuestRecordRow throws here, and the inner
                        // catch then leaves selectedGuest and the buttons as they were.
                        GuestRecordRow selectedRow = (GuestRecordRow)this.ctaList.SelectedItem.RowObject;
                        if (selectedRow != null)
                        {
                            // selectedGuest is looked up in allGuestsList by ID rather than taken from the row object,
                            // so the buttons act on the entry held in allGuestsList; Find gives null when no
                            // ID matches.
                            this.selectedGuest = this.allGuestsList.Find(x => x.ID == selectedRow.ID);
                            this.ctaBrowse.Enabled = true;
                            this.nntxtAppendButton.Enabled = true;
                        }
                    }
                    catch (Exception) { }
                }
                else
                {
                    // With no selection, clear selectedGuest and disable both buttons so btnRecord_Click
                    // does nothing.
                    this.selectedGuest = null;
                    this.ctaBrowse.Enabled = false;
                    this.nntxtAppendButton.Enabled = false;
                }
            }
            catch (Exception) { }
        }

        private void ManageColumnsChange(object sender, BrightIdeasSoftware.AfterSortingEventArgs e)
        {
            // Sorting can redraw the list, so the nntxtAppendButton button is placed again afterwards.
            StaticMethods.SetButton(this.nntxtAppendButton, 198, 5);
        }
    }
}
