/*
 * Builds and refreshes the guest accounts list form, and handles control coming back to it from
 * the dialogs and screens it opens. Both constructors hook the form to events of the application's
 * parent window, load account data through dataGetActiveAccounts and label the currency columns;
 * the second also preselects a guest by ID. ShowMasterForm is where child forms return. It either
 * sends the user home and disposes the form, produces overdue letters or account statements for
 * the selected guest, or calls ReturnToParentForm. ReturnToParentForm reloads the lists while the
 * form sits off screen, then restores the earlier guest and reservation selections by ID. The two
 * event subscriptions made in the constructors are removed in the home path of ShowMasterForm,
 * just before the form disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    public partial class GuestAccountsListScreen : Form
    {
        public GuestAccountsListScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            try
            {
                this.currentLoadingScreenStatus = true;

                // Must run before any line below, since those lines read or set controls that
                // InitializeComponent creates, such as the check box and the list view columns.
                this.InitializeComponent();

                // These handlers go on the long-lived parent window, so they stay attached until
                // ShowMasterForm removes them in its home path.
                Globals.AppParentForm.ShortcutKeyActivated += new EventHandler(this.ServantForm_ShortcutKeyActivated);

                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(this.returnToMainScreenToolStripMenuItem_Click);

                this.parentForm = parentForm;

                this.closeServantFormCallBack = masterFormCallBack;

                this.showArchivedCheckBox.Checked = Globals.ShowArchivedData;

                // Runs after InitializeComponent because it writes to list view columns by fixed
                // index.
                this.SetCurrencyColumnHeaders();

                this.dataGetActiveAccounts();
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        public GuestAccountsListScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int selectedGuestID)
        {
            try
            {
                this.currentLoadingScreenStatus = true;

                this.InitializeComponent();

                Globals.AppParentForm.ShortcutKeyActivated += new EventHandler(this.ServantForm_ShortcutKeyActivated);

                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(this.returnToMainScreenToolStripMenuItem_Click);

                // Only this overload relabels the cancel button; the other keeps the designer
                // text.
                this.cancelButton.Text = FeaturesTableAdapter.DecodeString(1734218469);

                this.parentForm = parentForm;

                this.closeServantFormCallBack = masterFormCallBack;

                this.showArchivedCheckBox.Checked = Globals.ShowArchivedData;

                this.SetCurrencyColumnHeaders();

                this.dataGetActiveAccounts();

                try
                {
                    // Find returns null when no guest has selectedGuestID, and IndexOf then gives
                    // -1; any exception from applying the index is swallowed, so a missing guest
                    // leaves the screen open with no forced selection.
                    this.guestsListView.SelectedIndex = this.guests.IndexOf(this.guests.Find(guestRecord => guestRecord.ID == selectedGuestID));
                }
                catch(Exception ex)
                {
                
                }
                
                // Set after the selection step, so this overload always leaves the button
                // disabled, whatever that step did to it.
                this.goToGuestPageButton.Enabled = false;
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        private void ReturnToParentForm()
        {
            this.currentLoadingScreenStatus = true;

            // Parked far off screen while the lists are rebuilt and the load handler reruns; the
            // last line moves it back to the parent's child-form position.
            this.Location = new Point(-1500, 0);

            this.showArchivedCheckBox.Checked = Globals.ShowArchivedData;

            // IDs are captured before dataGetActiveAccounts replaces the lists; the selected row
            // objects would not be found in the new lists by reference, only by ID. Zero means
            // nothing was selected.
            int selectedGuestID = 0;

            if (this.selectedGuest != null)
                selectedGuestID = this.selectedGuest.ID;

            int selectedReservationID = 0;

            if (this.selectedReservation != null)
                selectedReservationID = this.selectedReservation.ID;

            this.dataGetActiveAccounts();

            // The load handler is called directly so its setup runs again on the reloaded data,
            // without the form being recreated.
            this.GuestAccountsListScreen_Load(this, new EventArgs());

            try
            {
                // Matches by the ID saved earlier. When selectedGuestID stayed 0 and no row has ID
                // 0, Find yields null and IndexOf gives -1.
                this.guestsListView.SelectedIndex = this.guestRecordRows.IndexOf(this.guestRecordRows.Find
                    (delegate(GuestRecordRow guestRecord)
                {
                    return guestRecord.ID == selectedGuestID;
                }));
            }

            catch (Exception ex)
            {
            
            }

            try
            {
                // Runs after the guest selection is restored, so guestReservations holds whatever
                // that selection produced before the old reservation is searched for.
                this.reservationsListView.SelectedIndex = this.guestReservations.IndexOf(this.guestReservations.Find
                    (delegate(Reservation reservationRecord)
                {
                    return reservationRecord.ID == selectedReservationID;
                }));
            }

            catch (Exception ex)
            {
            
            }

            this.Enabled = true;

            this.Visible = true;

            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        private void ShowMasterForm(ServantFormTypes servantForms, bool invokeCurrentFormFunctionality, int invokedFromButtonCode, string callingFormName, List<ReturnObject> formReturnValues)
        {
            string letterFilePath;

            bool letterPrinted;

            string statementFilePath = null;

            bool statementPrinted;

            string emailMessage;

            // A lost database connection is treated like the Home button: the master form is told
            // to go home, the handlers added in the constructor are detached from the parent
            // window, and this form is disposed. Without detaching, the parent's events would keep
            // pointing at a disposed form.
            if (servantForms == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                this.closeServantFormCallBack(ServantFormTypes.HomeButton, false, 0, FeaturesTableAdapter.DecodeString(1357305748), null);

                Globals.AppParentForm.ShortcutKeyActivated -= new EventHandler(this.ServantForm_ShortcutKeyActivated);

                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(this.returnToMainScreenToolStripMenuItem_Click);

                this.Dispose();

                return;
            }

            try
            {
                // For this dialog, invokedFromButtonCode picks the document: 3 for the overdue
                // letter, 4 for the account statement. formReturnValues must then hold at least
                // two entries. Index 0 drives the first, printing branch and index 1 the email
                // branch.
                if (servantForms == ServantFormTypes.PrintvsEmailDialog)
                {
                    if (invokeCurrentFormFunctionality && invokedFromButtonCode == 3)
                    {
                        letterPrinted = false;

                        if (formReturnValues[0].Boolean)
                        {
                            // The currentLoadingScreenStatus in checkOutGuests is passed once and then cleared, so only the first
                            // letter produced in this pass receives it.
                            letterFilePath = MailMergeAndImport.CreateWordGuestOverdueLetter(true, Globals.UserFolderPath, Globals.Letterhead, this.selectedGuest.ID, this.checkOutGuests);

                            // Cleared after every letter call, so later calls in the same pass get
                            // false.
                            this.checkOutGuests = false;

                            // A null path stops the whole pass: the form is re-enabled and no
                            // email is sent.
                            if (letterFilePath == null)
                            {
                                this.Enabled = true;

                                return;
                            }

                            letterPrinted = true;

                            HMDBDataSet.TitlesRow.DoEvents(402, 490);
                        }

                        if (formReturnValues[1].Boolean)
                        {
                            // The letter is built again for email when letterhead is on, or when
                            // nothing was printed. For example, with printing chosen and
                            // Globals.Letterhead false, the printed letter is not rebuilt and only
                            // the HTML body is made. This second call always passes false for
                            // letterhead.
                            if (Globals.Letterhead || !letterPrinted)
                            {
                                letterFilePath = MailMergeAndImport.CreateWordGuestOverdueLetter(false, Globals.UserFolderPath, false, this.selectedGuest.ID, this.checkOutGuests);

                                this.checkOutGuests = false;

                                if (letterFilePath == null)
                                {
                                    this.Enabled = true;

                                    return;
                                }
                            }

                            emailMessage = MailMergeAndImport.CreateHTMLGuestOverdueLetter(this.selectedGuest, this.dataContext);

                            StaticMethods.SendEmail(this.selectedGuest.Email, FeaturesTableAdapter.DecodeString(1521666335), emailMessage, FeaturesTableAdapter.DecodeString(1448895639));
                        }

                        // With neither option chosen, the letter file is still created, but
                        // nothing is printed or emailed.
                        if (!formReturnValues[0].Boolean && !formReturnValues[1].Boolean)
                        {
                            letterFilePath = MailMergeAndImport.CreateWordGuestOverdueLetter(false, Globals.UserFolderPath, false, this.selectedGuest.ID, this.checkOutGuests);

                            this.checkOutGuests = false;
                        }
                    }

                    else if (invokeCurrentFormFunctionality && invokedFromButtonCode == 4)
                    {
                        statementPrinted = false;

                        if (formReturnValues[0].Boolean)
                        {
                            statementFilePath = MailMergeAndImport.CreateGuestAccountStatement(true, Globals.UserFolderPath, Globals.Letterhead, this.selectedGuest.ID);

                            if (statementFilePath == null)
                            {
                                this.Enabled = true;

                                return;
                            }

                            statementPrinted = true;

                            HMDBDataSet.TitlesRow.DoEvents(451, 443);
                        }

                        if (formReturnValues[1].Boolean)
                        {
                            // Same rebuild rule as the letter. Here the call keeps
                            // Globals.Letterhead, and the resulting statementFilePath is passed to
                            // SendEmail.
                            if (Globals.Letterhead || !statementPrinted)
                            {
                                statementFilePath = MailMergeAndImport.CreateGuestAccountStatement(false, Globals.UserFolderPath, Globals.Letterhead, this.selectedGuest.ID);

                                if (statementFilePath == null)
                                {
                                    this.Enabled = true;

                                    return;
                                }
                            }

                            emailMessage = MailMergeAndImport.CreateHTMLGuestAccountStatement(this.selectedGuest, this.dataContext);

                            StaticMethods.SendEmail(this.selectedGuest.Email, FeaturesTableAdapter.DecodeString(1657480291), emailMessage, statementFilePath);
                        }

                        if (!formReturnValues[0].Boolean && !formReturnValues[1].Boolean)
                        {
                            // With neither option chosen, a statement file is still produced, just
                            // as a letter is for code 3.
                            statementFilePath = MailMergeAndImport.CreateGuestAccountStatement(false, Globals.UserFolderPath, Globals.Letterhead, this.selectedGuest.ID);
                        }
                    }

                    // Both document branches and any other button code end here, re-enabling the
                    // form without reloading lists.
                    this.Enabled = true;

                    return;
                }

                else if (servantForms == ServantFormTypes.GuestRecordScreen)
                {
                    // Both record screens come back through a full reload, so the lists show
                    // current data with the old selections restored by ID.
                    this.ReturnToParentForm();
                }

                else if (servantForms == ServantFormTypes.ReservationRecordScreen)
                {
                    this.ReturnToParentForm();
                }

                else if (servantForms == ServantFormTypes.GuestAccountPaymentDialog)
                {
                    this.Enabled = true;

                    // Here invokedFromButtonCode carries a reservation ID, not a button code. If
                    // no reservation matches, Find returns null, and any exception from the next
                    // steps is swallowed after the form has already been re-enabled.
                    if (invokeCurrentFormFunctionality)
                    {
                        try
                        {
                            this.selectedReservation = this.guestReservations.Find(delegate(Reservation result)
                            {
                                return result.ID == invokedFromButtonCode;
                            });

                            // Called directly because setting selectedReservation does not raise the list's
                            // selection event.
                            this.guestBookingsList_SelectedIndexChanged(this, new EventArgs());

                            // Switches reservationRecordScreen to its payments tab once the
                            // selection handler has run.
                            this.reservationRecordScreen.tabControl1.SelectedTab = this.reservationRecordScreen.paymentsTabPage;
                        }

                        catch (Exception ex)
                        {
                        
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Any other failure in the branches above re-enables the form and shows the
                // exception text, instead of leaving the form disabled.
                this.Enabled = true;

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds Globals.CurrencySymbol to fixed column positions 6 and 7 of the guests list and 9
        /// and 10 of the reservations list. Those columns must exist at those indexes, or the
        /// Columns indexer throws.
        /// </summary>
        private void SetCurrencyColumnHeaders()
        {
            this.guestsListView.Columns[6].Text  = FeaturesTableAdapter.DecodeString(1448895516) + Globals.CurrencySymbol;

            this.guestsListView.Columns[7].Text  = FeaturesTableAdapter.DecodeString(922905319) + Globals.CurrencySymbol;

            this.reservationsListView.Columns[9].Text  = FeaturesTableAdapter.DecodeString(576918265) + Globals.CurrencySymbol;

            this.reservationsListView.Columns[10].Text = FeaturesTableAdapter.DecodeString(1657480290) + Globals.CurrencySymbol;
        }
    }
}
