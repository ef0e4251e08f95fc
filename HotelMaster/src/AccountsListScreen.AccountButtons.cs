/*
 * Handles the account list screen's buttons and list selection: opening a guest account, creating
 * or editing a charge account, opening the charge-account search pop-up, and closing the search
 * pop-ups. The open, create and edit handlers follow one order. They check the database
 * connection, detach and dispose any open search pop-up (ctaListSortSearch or
 * ctaListSortSearchTool), disable the parent's menus, then either call
 * ChargeAccountPaymentsTableAdapter.SetVisible with false or set Visible to false. Last, they
 * build the child screen with a CloseServantFormCallBack delegate and show it as an MDI child of
 * Globals.AppParentForm. selectedChargeAccount is written by the list selection handler and read
 * by the edit handler. The four static helpers at the end each act only when the XOR of their two
 * integer arguments matches a fixed value.
 */
#region Using
#endregion

namespace HotelMaster
{
    public partial class AccountsListScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens GuestAccountScreen for the selected guest and does nothing while selectedGuest is
        /// null.
        /// </summary>
        private void OpenGuestAccountButton_Click(object sender, System.EventArgs e)
        {
            if (this.selectedGuest != null)
            {
                try
                {
                    // When CheckDatabaseConnection(false) returns false, the handler ends here: no
                    // pop-up is closed, the menus stay as they were and no screen opens.
                    if (HotelMaster.StaticMethods.CheckDatabaseConnection(false))
                    {
                        if (this.ctaListSortSearch != null)
                        {
                            // Each -= builds a new delegate, which still removes the one added
                            // earlier because delegate equality compares target and method. The
                            // handlers are detached before Dispose so the pop-up's controls hold
                            // no delegates pointing back into this form.
                            this.ctaListSortSearch.clearButton.Click -= new System.EventHandler(this.guestSearchPopUpClearButton_Click);
                            this.ctaListSortSearch.nameFilterTextBox.TextChanged -= new System.EventHandler(this.searchPopUpNameFilter_TextChanged);
                            this.ctaListSortSearch.idFilterTextBox.TextChanged -= new System.EventHandler(this.accountNumFilter_TextChanged);
                            this.ctaListSortSearch.invRcptNumTextBox.TextChanged -= new System.EventHandler(this.searchPopUpInvRcptNumFilter_TextChanged);
                            this.ctaListSortSearch.telFilterTextBox.TextChanged -= new System.EventHandler(this.phoneFilterTextBox_TextChanged);
                            this.ctaListSortSearch.postcodeZIPFilterTextBox.TextChanged -= new System.EventHandler(this.postCodeZIPFilterTextBox_TextChanged);
                            this.ctaListSortSearch.closeButton.Click -= new System.EventHandler(this.guestSearchPopUpCloseButton_Click);
                            this.ctaListSortSearch.Dispose();
                            // Nulling the field lets CloseSearchPopUps and the other handlers skip
                            // this block instead of touching a disposed form.
                            this.ctaListSortSearch = null;
                        }
                        if (this.ctaListSortSearchTool != null)
                        {
                            this.ctaListSortSearchTool.clearButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpClearButton_Click);
                            this.ctaListSortSearchTool.groupIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccGroupIDFilter_TextChanged);
                            this.ctaListSortSearchTool.nameFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccNameFilter_TextChanged);
                            this.ctaListSortSearchTool.acctIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccIDFilter_TextChanged);
                            this.ctaListSortSearchTool.closeButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpCloseButton_Click);
                            this.ctaListSortSearchTool.Dispose();
                            // ChargeAccountSearchButton_Click creates a new pop-up only when this
                            // field is null, so clearing it here lets the search button open a
                            // fresh pop-up later.
                            this.ctaListSortSearchTool = null;
                            WalkupUnitRow.DoEvents(394, 464);
                        }
                        Globals.AppParentForm.DisableMenus();
                        HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 810, 821);
                        // DoEvents processes pending window messages, so the menu and visibility
                        // changes take effect before the new screen is built.
                        System.Windows.Forms.Application.DoEvents();
                        // The new screen gets a callback to this screen's CloseServantFormCallBack and the selected
                        // account's ID; selectedGuest must be non-null, which the outer check ensures.
                        guestAccountCreationScreen = new GuestAccountScreen(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), this.selectedGuest.ID);

                        // The child is scaled by ChildScaleFactor on both axes; a factor of 1.25,
                        // for example, makes its size and control layout a quarter larger.
                        guestAccountCreationScreen.MdiParent = Globals.AppParentForm;
                        // The form is shown while its top edge sits at -1000, above the parent's
                        // client area. Only after Show is it moved to ChildFormXCoord and
                        // ChildFormYCoord.
                        guestAccountCreationScreen.Location = new System.Drawing.Point(0, -1000);
                        guestAccountCreationScreen.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        guestAccountCreationScreen.Show();

                        guestAccountCreationScreen.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                    }
                }
                catch (System.Exception)
                {
                    // Any exception from the steps above ends here. Work already done before the
                    // failure, such as disposing pop-ups or disabling menus, is not reversed in
                    // this handler.
                    this.Ⴗ();
                }
            }
        }
        /// <summary>
        /// Keeps selectedChargeAccount and ctaEntryOK in step with the selection in nnlList. The
        /// outer catch swallows any exception and leaves the previous state in place.
        /// </summary>
        private void AccountsListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // SelectedIndex is negative when nothing is selected; that case clears the chosen
                // account and disables ctaEntryOK.
                int gridColumnIndex = this.nnlList.SelectedIndex;

                // Index 0 is the first row and counts as a selection; only negative values reach
                // the else branch.
                if (gridColumnIndex >= 0)
                {
                    try
                    {
                        // The cast throws if the selected object is not a ChargeAccountRow; the
                        // inner catch then leaves selectedChargeAccount and ctaEntryOK as they were.
                        ChargeAccountRow encapsulatedRowSearch = (ChargeAccountRow)this.nnlList.SelectedObject;
                        // A null SelectedObject leaves the earlier selectedChargeAccount and the
                        // ctaEntryOK state untouched rather than clearing them.
                        if (encapsulatedRowSearch != null)
                        {
                            // Find returns null when no entry in allChargeAccountsList has a matching ID, yet ctaEntryOK is
                            // still enabled in that case.
                            this.selectedChargeAccount = this.allChargeAccountsList.Find(p => p.ID == encapsulatedRowSearch.ID);
                            this.ctaEntryOK.Enabled = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    this.selectedChargeAccount = null;
                    this.ctaEntryOK.Enabled = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens the charge-account search pop-up only when none exists, so a second click while it
        /// is open does nothing. The pop-up's clear and close buttons and its three filter boxes
        /// are wired to this form's handlers before it is scaled, placed and shown.
        /// </summary>
        private void ChargeAccountSearchButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.ctaListSortSearchTool == null)
                {
                    // The pop-up is stored in the field before any wiring, so the catch below can
                    // find and tear down a partly built instance.
                    this.ctaListSortSearchTool = new ChargeAccountSearchPopUp();
                    this.ctaListSortSearchTool.clearButton.Click += new System.EventHandler(this.chargeAccSearchPopUpClearButton_Click);
                    this.ctaListSortSearchTool.groupIDFilterTextBox.TextChanged += new System.EventHandler(this.chargeAccGroupIDFilter_TextChanged);
                    this.ctaListSortSearchTool.nameFilterTextBox.TextChanged += new System.EventHandler(this.chargeAccNameFilter_TextChanged);
                    this.ctaListSortSearchTool.acctIDFilterTextBox.TextChanged += new System.EventHandler(this.chargeAccIDFilter_TextChanged);
                    this.ctaListSortSearchTool.closeButton.Click += new System.EventHandler(this.chargeAccSearchPopUpCloseButton_Click);
                    this.ctaListSortSearchTool.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    // The pop-up's X is the value from RateCardComparisonRow.GetX plus
                    // ChildFormXCoord plus 100. If GetX gives 20 and ChildFormXCoord is 10, the
                    // pop-up lands at x 130. Y is built the same way from ChargeAccountRow.GetY
                    // with 350 added.
                    System.Drawing.Point parentXPoint = GuestRecordScreen.GetLocation(Globals.AppParentForm, 972, 926);
                    int popUpX = RateCardComparisonRow.GetX(ref parentXPoint, 675, 756) + Globals.AppParentForm.ChildFormXCoord + 100;
                    System.Drawing.Point parentYPoint = GuestRecordScreen.GetLocation(Globals.AppParentForm, 115, 33);
                    RateCodeDialog.SetFormLocation(this.ctaListSortSearchTool, new System.Drawing.Point(popUpX, ChargeAccountRow.GetY(ref parentYPoint, 220, 203) + Globals.AppParentForm.ChildFormYCoord + 350), 178, 242);
                    RateCardComparisonRow.ShowForm(this.ctaListSortSearchTool, Globals.AppParentForm, 67, 12);
                    // guestSearchButton stays disabled while this pop-up is open.
                    this.guestSearchButton.Enabled = false;
                }
            }
            catch (System.Exception)
            {
                // On failure, the partly built pop-up is detached and disposed. Without this, the
                // null test above would keep skipping creation on every later click.
                if (this.ctaListSortSearchTool != null)
                {
                    // ctaListSortSearchTool is re-enabled only when filteredChargeAccountsList holds at least one entry.
                    if (this.filteredChargeAccountsList.Count > 0)
                    {
                        this.ctaListSortSearchTool.Enabled = true;
                    }
                    this.ctaListSortSearchTool.clearButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpClearButton_Click);
                    this.ctaListSortSearchTool.groupIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccGroupIDFilter_TextChanged);
                    this.ctaListSortSearchTool.nameFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccNameFilter_TextChanged);
                    this.ctaListSortSearchTool.acctIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccIDFilter_TextChanged);
                    this.ctaListSortSearchTool.closeButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpCloseButton_Click);
                    this.ctaListSortSearchTool.Dispose();
                    this.ctaListSortSearchTool = null;
                }
            }
        }
        /// <summary>
        /// Follows the same order as OpenGuestAccountButton_Click but needs no selection, and it
        /// builds ChargeAccountScreen without an account ID.
        /// </summary>
        private void NewChargeAccountButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A failed connection check leaves both pop-ups open and this screen visible.
                if (HotelMaster.StaticMethods.CheckDatabaseConnection(false))
                {
                    if (this.ctaListSortSearch != null)
                    {
                        this.ctaListSortSearch.clearButton.Click -= new System.EventHandler(this.guestSearchPopUpClearButton_Click);
                        this.ctaListSortSearch.nameFilterTextBox.TextChanged -= new System.EventHandler(this.searchPopUpNameFilter_TextChanged);
                        this.ctaListSortSearch.idFilterTextBox.TextChanged -= new System.EventHandler(this.accountNumFilter_TextChanged);
                        this.ctaListSortSearch.invRcptNumTextBox.TextChanged -= new System.EventHandler(this.searchPopUpInvRcptNumFilter_TextChanged);
                        this.ctaListSortSearch.telFilterTextBox.TextChanged -= new System.EventHandler(this.phoneFilterTextBox_TextChanged);
                        this.ctaListSortSearch.postcodeZIPFilterTextBox.TextChanged -= new System.EventHandler(this.postCodeZIPFilterTextBox_TextChanged);
                        this.ctaListSortSearch.closeButton.Click -= new System.EventHandler(this.guestSearchPopUpCloseButton_Click);
                        this.ctaListSortSearch.Dispose();
                        this.ctaListSortSearch = null;
                    }
                    if (this.ctaListSortSearchTool != null)
                    {
                        this.ctaListSortSearchTool.clearButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpClearButton_Click);
                        this.ctaListSortSearchTool.groupIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccGroupIDFilter_TextChanged);
                        this.ctaListSortSearchTool.nameFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccNameFilter_TextChanged);
                        this.ctaListSortSearchTool.acctIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccIDFilter_TextChanged);
                        this.ctaListSortSearchTool.closeButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpCloseButton_Click);
                        this.ctaListSortSearchTool.Dispose();
                        this.ctaListSortSearchTool = null;
                        WalkupUnitRow.DoEvents(244, 174);
                    }
                    Globals.AppParentForm.DisableMenus();
                    // Here Visible is set to false directly, whereas the open and edit handlers
                    // call ChargeAccountPaymentsTableAdapter.SetVisible instead.
                    this.Visible = false;
                    System.Windows.Forms.Application.DoEvents();

                    // The callback to CloseServantFormCallBack is how the new screen reports back when it closes.
                    chargeAccountScreen = new ChargeAccountScreen((System.Windows.Forms.Form)this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack));

                    // chargeAccountScreen is shared with EditChargeAccountButton_Click, and each
                    // call replaces whatever screen it held before.
                    chargeAccountScreen.MdiParent = Globals.AppParentForm;
                    // As in the guest handler, the screen is shown at y -1000 and is moved to the
                    // child-form coordinates only after Show.
                    chargeAccountScreen.Location = new System.Drawing.Point(0, -1000);
                    chargeAccountScreen.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    chargeAccountScreen.Show();

                    chargeAccountScreen.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                }
            }
            catch (System.Exception)
            {
                // Exceptions from the connection check, the pop-up teardown or the screen
                // construction all end here, and earlier steps are not undone.
                this.Ⴗ();
            }
        }
        private void EditChargeAccountButton_Click(object sender, System.EventArgs e)
        {
            // Does nothing until a charge account is selected, since selectedChargeAccount is set only by the list
            // selection handler.
            if (this.selectedChargeAccount != null)
            {
                try
                {
                    // Same teardown and show sequence as OpenGuestAccountButton_Click, but it
                    // opens ChargeAccountScreen for an existing account.
                    if (HotelMaster.StaticMethods.CheckDatabaseConnection(false))
                    {
                        if (this.ctaListSortSearch != null)
                        {
                            this.ctaListSortSearch.clearButton.Click -= new System.EventHandler(this.guestSearchPopUpClearButton_Click);
                            this.ctaListSortSearch.nameFilterTextBox.TextChanged -= new System.EventHandler(this.searchPopUpNameFilter_TextChanged);
                            this.ctaListSortSearch.idFilterTextBox.TextChanged -= new System.EventHandler(this.accountNumFilter_TextChanged);
                            this.ctaListSortSearch.invRcptNumTextBox.TextChanged -= new System.EventHandler(this.searchPopUpInvRcptNumFilter_TextChanged);
                            this.ctaListSortSearch.telFilterTextBox.TextChanged -= new System.EventHandler(this.phoneFilterTextBox_TextChanged);
                            this.ctaListSortSearch.postcodeZIPFilterTextBox.TextChanged -= new System.EventHandler(this.postCodeZIPFilterTextBox_TextChanged);
                            this.ctaListSortSearch.closeButton.Click -= new System.EventHandler(this.guestSearchPopUpCloseButton_Click);
                            this.ctaListSortSearch.Dispose();
                            this.ctaListSortSearch = null;
                        }
                        if (this.ctaListSortSearchTool != null)
                        {
                            this.ctaListSortSearchTool.clearButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpClearButton_Click);
                            this.ctaListSortSearchTool.groupIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccGroupIDFilter_TextChanged);
                            this.ctaListSortSearchTool.nameFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccNameFilter_TextChanged);
                            this.ctaListSortSearchTool.acctIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccIDFilter_TextChanged);
                            this.ctaListSortSearchTool.closeButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpCloseButton_Click);
                            this.ctaListSortSearchTool.Dispose();
                            this.ctaListSortSearchTool = null;
                            WalkupUnitRow.DoEvents(394, 464);
                        }
                        Globals.AppParentForm.DisableMenus();
                        HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 863, 832);
                        System.Windows.Forms.Application.DoEvents();

                        // The selected account's ID is read here; selectedChargeAccount was checked non-null above
                        // and is not changed between the check and this line.
                        chargeAccountScreen = new ChargeAccountScreen((System.Windows.Forms.Form)this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), this.selectedChargeAccount.ID);

                        // The edit screen is scaled and placed exactly like the one created by
                        // NewChargeAccountButton_Click.
                        chargeAccountScreen.MdiParent = Globals.AppParentForm;
                        chargeAccountScreen.Location = new System.Drawing.Point(0, -1000);
                        chargeAccountScreen.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        chargeAccountScreen.Show();

                        chargeAccountScreen.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                    }
                }
                catch (System.Exception)
                {
                    // Any failure is passed to Ⴗ, the same as in the other two open handlers.
                    this.Ⴗ();
                }
            }
        }
        /// <summary>
        /// Has an event-handler signature so it can be wired to an event. It detaches and disposes
        /// whichever search pop-ups are open and calls Ⴅ once for each pop-up closed. With both
        /// open, Ⴅ runs twice; with none open, nothing happens.
        /// </summary>
        private void CloseSearchPopUps(object sender, System.EventArgs e)
        {
            if (this.ctaListSortSearch != null)
            {
                this.ctaListSortSearch.clearButton.Click -= new System.EventHandler(this.guestSearchPopUpClearButton_Click);
                this.ctaListSortSearch.nameFilterTextBox.TextChanged -= new System.EventHandler(this.searchPopUpNameFilter_TextChanged);
                this.ctaListSortSearch.idFilterTextBox.TextChanged -= new System.EventHandler(this.accountNumFilter_TextChanged);
                this.ctaListSortSearch.invRcptNumTextBox.TextChanged -= new System.EventHandler(this.searchPopUpInvRcptNumFilter_TextChanged);
                this.ctaListSortSearch.telFilterTextBox.TextChanged -= new System.EventHandler(this.phoneFilterTextBox_TextChanged);
                this.ctaListSortSearch.postcodeZIPFilterTextBox.TextChanged -= new System.EventHandler(this.postCodeZIPFilterTextBox_TextChanged);
                this.ctaListSortSearch.closeButton.Click -= new System.EventHandler(this.guestSearchPopUpCloseButton_Click);
                this.ctaListSortSearch.Dispose();
                this.ctaListSortSearch = null;
                // Ⴅ runs only after the field is nulled, so anything it checks already sees this
                // pop-up as closed.
                this.Ⴅ();
            }
            if (this.ctaListSortSearchTool != null)
            {
                this.ctaListSortSearchTool.clearButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpClearButton_Click);
                this.ctaListSortSearchTool.groupIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccGroupIDFilter_TextChanged);
                this.ctaListSortSearchTool.nameFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccNameFilter_TextChanged);
                this.ctaListSortSearchTool.acctIDFilterTextBox.TextChanged -= new System.EventHandler(this.chargeAccIDFilter_TextChanged);
                this.ctaListSortSearchTool.closeButton.Click -= new System.EventHandler(this.chargeAccSearchPopUpCloseButton_Click);
                this.ctaListSortSearchTool.Dispose();
                this.ctaListSortSearchTool = null;
                this.Ⴅ();
            }
        }
        /// <summary>
        /// The static constructor runs once, before the first instance is created or any static
        /// member is used, and calls ReservationRow.ႣႭ.
        /// </summary>
        static AccountsListScreen()
        {
            HotelMaster.ReservationRow.ႣႭ();
        }
        /// <summary>
        /// Picks a brush from the XOR of first and second: 41 is DarkGray, up through 46 for
        /// YellowGreen. For example, first 40 and second 3 give 43, which is WhiteSmoke. Neither
        /// argument changes inside the loop, so callers must pass a pair whose XOR lies from 41 to
        /// 46 or the call never returns. The brushes are the shared System.Drawing.Brushes
        /// instances and must not be disposed.
        /// </summary>
        internal static System.Drawing.Brush SelectBrush(
      int first,
      int second)
        {
            while (true)
            {
                switch (second ^ first)
                {
                    case 41:
                        return System.Drawing.Brushes.DarkGray;
                    case 42:
                        return System.Drawing.Brushes.Gainsboro;
                    case 43:
                        return System.Drawing.Brushes.WhiteSmoke;
                    case 44:
                        return System.Drawing.Brushes.DarkTurquoise;
                    case 45:
                        return System.Drawing.Brushes.Green;
                    case 46:
                        return System.Drawing.Brushes.YellowGreen;
                }
            }
        }
        /// <summary>
        /// Returns value.ToString() once first XOR second equals 11, for example first 8 and second
        /// 3. Because the loop body changes nothing, any other pair never returns. A null value
        /// throws NullReferenceException at the ToString call.
        /// </summary>
        internal static string ObjectToString(
      object value,
      int first,
      int second)
        {
            while ((second ^ first) != 11)
            {
            }
            return value.ToString();
        }
        /// <summary>
        /// Uses the same gate with the value 9, for example first 12 and second 5. The caller owns
        /// the Graphics returned by FromImage and must dispose it. FromImage throws for images with
        /// an indexed pixel format.
        /// </summary>
        internal static System.Drawing.Graphics GraphicsFromImage(System.Drawing.Image image, int first, int second)
        {
            while ((second ^ first) != 9)
            {
            }
            return System.Drawing.Graphics.FromImage(image);
        }
        /// <summary>
        /// Uses the gate value 68, for example first 64 and second 4. The handler is added, not
        /// replaced, so two calls with the same handler make it run twice for each scroll event.
        /// </summary>
        internal static void AddScrollHandler(System.Windows.Forms.ScrollBar scrollBar, System.Windows.Forms.ScrollEventHandler handler, int first, int second)
        {
            while ((second ^ first) != 68)
            {
            }
            scrollBar.Scroll += handler;
        }
    }
}
