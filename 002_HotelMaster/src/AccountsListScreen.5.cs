using System;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class AccountsListScreen : Form
    {
        private void AccountsListScreen_Shown(object sender, EventArgs e)
        {
            // The back button apb is hidden when the owner is the main form.
            if (this.aql is MainForm)
            {
                this.apb.Visible = false;
            }
            else
            {
                this.apb.Visible = true;
            }
            this.aqm = false;
        }

        private void formClosedHandler(object sender, EventArgs e)
        {
            // Handlers are removed before Dispose so no TextChanged or Click can reach this form
            // while the panel is torn down; each removal must match the handler wired to that
            // control.
            if (aqs != null)
            {
                aqs.clearButton.Click -= new EventHandler(clearButton_Click);
                aqs.nameFilterTextBox.TextChanged -= new EventHandler(searchPopUpNameFilterChange);
                aqs.idFilterTextBox.TextChanged -= new EventHandler(accountNumFilterChange);
                aqs.invRcptNumTextBox.TextChanged -= new EventHandler(searchPopUpInvRcptNumFilterChange);
                aqs.telFilterTextBox.TextChanged -= new EventHandler(searchPopUpTelFilterChange);
                aqs.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPopUpPostcodeZIPFilterChange);
                aqs.closeButton.Click -= new EventHandler(btnCloseSearchPopUp_Click);
                aqs.Dispose();
                aqs = null;
            }
            if (aqu != null)
            {
                aqu.clearButton.Click -= new EventHandler(chrgClearButton_Click);
                aqu.groupIDFilterTextBox.TextChanged -= new EventHandler(searchPopUpGroupIDFilterChange);
                aqu.nameFilterTextBox.TextChanged -= new EventHandler(chrgSearchPopUpNameFilterChange);
                aqu.acctIDFilterTextBox.TextChanged -= new EventHandler(chrgAccountNumFilterChange);
                aqu.closeButton.Click -= new EventHandler(chrgBtnCloseSearchPopUp_Click);
                aqu.Dispose();
                aqu = null;
                // Flush pending messages so the disposed charge search panel is repainted away
                // before this screen is hidden.
                Application.DoEvents();
            }
            this.Visible = false;
            Application.DoEvents();
            // Hide the screen and pump messages before notifying the owner, so the list is gone
            // from view before the owner reacts to the AccountListScreen close.
            this.aqk(ServantFormTypes.AccountListScreen, false, 0, "", null);
            // Unhook from the parent form's events last; these handlers would otherwise keep this
            // disposed form reachable and run MainForm_Resize against it.
            Globals.AppParentForm.Resize -= new EventHandler(MainForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(Home_returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            this.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                // Only a normal-state parent is resized to fit the child form plus a fixed frame
                // margin, e.g. a 1000 by 700 child gives a 1009 by 770 parent.
                Globals.AppParentForm.Bounds = new System.Drawing.Rectangle(0, 0, Globals.AppParentForm.ChildFormWidth + 9, Globals.AppParentForm.ChildFormHeight + 70);
            }
        }

        private void accountTypeChangeHandler(object o, EventArgs e)
        {
            try
            {
                // aqm blocks refreshes until the first Shown event clears it, so account type
                // changes during setup do not reload the list.
                if(!aqm)
                {
                    RefreshGuestsListView();
                }
            }
            catch (Exception) { }
        }

        private void accountNumFilterChange(object sender, EventArgs e)
        {
            try
            {
                // The clear button stays enabled while any of the five search fields holds text;
                // the same test is repeated in every search panel handler and must be kept in
                // step.
                if (this.aqs.nameFilterTextBox.Text != "" || this.aqs.telFilterTextBox.Text != "" || this.aqs.postcodeZIPFilterTextBox.Text != ""
                    || this.aqs.idFilterTextBox.Text != "" || this.aqs.invRcptNumTextBox.Text != "")
                {
                    this.aqs.clearButton.Enabled = true;
                }
                else
                {
                    this.aqs.clearButton.Enabled = false;
                }
                // Refresh before giving focus back to the edited field, so typing continues there
                // after the list reloads.
                RefreshGuestsListView();
                this.aqs.idFilterTextBox.Focus();
            }
            catch (Exception) { }
        }

        private void searchPopUpInvRcptNumFilterChange(object sender, EventArgs e)
        {
            try
            {
                if (this.aqs.nameFilterTextBox.Text != "" || this.aqs.telFilterTextBox.Text != "" || this.aqs.postcodeZIPFilterTextBox.Text != ""
                    || this.aqs.idFilterTextBox.Text != "" || this.aqs.invRcptNumTextBox.Text != "")
                {
                    this.aqs.clearButton.Enabled = true;
                }
                else
                {
                    this.aqs.clearButton.Enabled = false;
                }
                RefreshGuestsListView();
                this.aqs.invRcptNumTextBox.Focus();
            }
            catch (Exception) { }
        }
        private void searchPopUpNameFilterChange(object sender, EventArgs e)
        {
            try
            {
                if (this.aqs.nameFilterTextBox.Text != "" || this.aqs.telFilterTextBox.Text != "" || this.aqs.postcodeZIPFilterTextBox.Text != ""
                    || this.aqs.idFilterTextBox.Text != "" || this.aqs.invRcptNumTextBox.Text != "")
                {
                    this.aqs.clearButton.Enabled = true;
                }
                else
                {
                    this.aqs.clearButton.Enabled = false;
                }
                RefreshGuestsListView();
                this.aqs.nameFilterTextBox.Focus();
            }
            catch (Exception) { }
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            if (this.aqp != null)
            {
                try
                {
                    // Leave without touching the panels or menus when the database check fails, so
                    // the list stays usable.
                    if (!StaticMethods.CheckDatabaseConnection(false))
                    {
                        return;
                    }
                    if (aqs != null)
                    {
                        aqs.clearButton.Click -= new EventHandler(clearButton_Click);
                        aqs.nameFilterTextBox.TextChanged -= new EventHandler(searchPopUpNameFilterChange);
                        aqs.idFilterTextBox.TextChanged -= new EventHandler(accountNumFilterChange);
                        aqs.invRcptNumTextBox.TextChanged -= new EventHandler(searchPopUpInvRcptNumFilterChange);
                        aqs.telFilterTextBox.TextChanged -= new EventHandler(searchPopUpTelFilterChange);
                        aqs.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPopUpPostcodeZIPFilterChange);
                        aqs.closeButton.Click -= new EventHandler(btnCloseSearchPopUp_Click);
                        aqs.Dispose();
                        aqs = null;
                    }
                    if (aqu != null)
                    {
                        aqu.clearButton.Click -= new EventHandler(chrgClearButton_Click);
                        aqu.groupIDFilterTextBox.TextChanged -= new EventHandler(searchPopUpGroupIDFilterChange);
                        aqu.nameFilterTextBox.TextChanged -= new EventHandler(chrgSearchPopUpNameFilterChange);
                        aqu.acctIDFilterTextBox.TextChanged -= new EventHandler(chrgAccountNumFilterChange);
                        aqu.closeButton.Click -= new EventHandler(chrgBtnCloseSearchPopUp_Click);
                        aqu.Dispose();
                        aqu = null;
                        Application.DoEvents();
                    }
                    // Menus are disabled while the record screen is open; the close callback is
                    // the path back from it.
                    Globals.AppParentForm.DisableMenus();
                    this.Visible = false;
                    Application.DoEvents();
                    // The record is opened by the selected row's ID;
                    // CloseGuestRecordScreenCallBack is the route back to this list.
                    aqq = new GuestRecordScreen(this, CloseGuestRecordScreenCallBack, this.aqp.ID, null,false,0);
                    aqq.MdiParent = Globals.AppParentForm;
                    // Show the record screen off-screen first, so scaling and first layout are not
                    // seen, then move it to the child form position.
                    aqq.Location = new System.Drawing.Point(0, -1000);
                    // Scale before Show so the record screen opens at the parent's child scale
                    // factor.
                    aqq.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    aqq.Show();
                    aqq.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                }
                catch (Exception) { CloseGuestRecordScreenCallBack(); }
            }
        }

        private void Home_returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (aqs != null)
            {
                aqs.clearButton.Click -= new EventHandler(clearButton_Click);
                aqs.nameFilterTextBox.TextChanged -= new EventHandler(searchPopUpNameFilterChange);
                aqs.idFilterTextBox.TextChanged -= new EventHandler(accountNumFilterChange);
                aqs.invRcptNumTextBox.TextChanged -= new EventHandler(searchPopUpInvRcptNumFilterChange);
                aqs.telFilterTextBox.TextChanged -= new EventHandler(searchPopUpTelFilterChange);
                aqs.postcodeZIPFilterTextBox.TextChanged -= new EventHandler(searchPopUpPostcodeZIPFilterChange);
                aqs.closeButton.Click -= new EventHandler(btnCloseSearchPopUp_Click);
                aqs.Dispose();
                aqs = null;
            }
            if (aqu != null)
            {
                aqu.clearButton.Click -= new EventHandler(chrgClearButton_Click);
                aqu.groupIDFilterTextBox.TextChanged -= new EventHandler(searchPopUpGroupIDFilterChange);
                aqu.nameFilterTextBox.TextChanged -= new EventHandler(chrgSearchPopUpNameFilterChange);
                aqu.acctIDFilterTextBox.TextChanged -= new EventHandler(chrgAccountNumFilterChange);
                aqu.closeButton.Click -= new EventHandler(chrgBtnCloseSearchPopUp_Click);
                aqu.Dispose();
                aqu = null;
                Application.DoEvents();
            }
            this.Visible = false;
            Application.DoEvents();
            // Same teardown as closing, but the owner is told HomeButton so it returns to the main
            // screen.
            this.aqk(ServantFormTypes.HomeButton, false, 0, "", null);
            Globals.AppParentForm.Resize -= new EventHandler(MainForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(Home_returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        private void aclvAccounts_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (apr.SelectedIndex >= 0)
                {
                    try
                    {
                        GuestRecordRow selectedRow = (GuestRecordRow)this.apr.SelectedItem.RowObject;
                        if (selectedRow != null)
                        {
                            // aqp is looked up in aqn by ID rather than taken from the row object,
                            // so the buttons act on the entry held in aqn; Find gives null when no
                            // ID matches.
                            this.aqp = this.aqn.Find(x => x.ID == selectedRow.ID);
                            this.apq.Enabled = true;
                            this.apo.Enabled = true;
                        }
                    }
                    catch (Exception) { }
                }
                else
                {
                    // With no selection, clear aqp and disable both buttons so btnRecord_Click
                    // does nothing.
                    this.aqp = null;
                    this.apq.Enabled = false;
                    this.apo.Enabled = false;
                }
            }
            catch (Exception) { }
        }

        private void ManageColumnsChange(object sender, BrightIdeasSoftware.AfterSortingEventArgs e)
        {
            // Sorting can redraw the list, so the apo button is placed again afterwards.
            StaticMethods.SetButton(this.apo, 198, 5);
        }
    }
}
