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
                this.aee = true;

                this.InitializeComponent();

                Globals.AppParentForm.ShortcutKeyActivated += new EventHandler(this.ServantForm_ShortcutKeyActivated);

                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(this.ReturnToMainScreenToolStripMenuItem_Click);

                this.aed = parentForm;

                this.aec = masterFormCallBack;

                this.aco.Checked = Globals.ShowArchivedData;

                this.SetCurrencyColumnHeaders();

                this.LoadGuestRecordList();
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
                this.aee = true;

                this.InitializeComponent();

                Globals.AppParentForm.ShortcutKeyActivated += new EventHandler(this.ServantForm_ShortcutKeyActivated);

                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(this.ReturnToMainScreenToolStripMenuItem_Click);

                this.acl.Text = FeaturesTableAdapter.DecodeString(1734218469);

                this.aed = parentForm;

                this.aec = masterFormCallBack;

                this.aco.Checked = Globals.ShowArchivedData;

                this.SetCurrencyColumnHeaders();

                this.LoadGuestRecordList();

                try
                {
                    // When the guest ID is not in the list, IndexOf returns -1, the assignment
                    // throws, and the error is ignored so the screen still opens with no
                    // selection.
                    this.acw.SelectedIndex = this.aef.IndexOf(this.aef.Find(guestRecord => guestRecord.ID == selectedGuestID));
                }
                catch(Exception ex)
                {
                
                }
                
                this.acj.Enabled = false;
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        private void ReturnToParentForm()
        {
            this.aee = true;

            // Moved off screen while reloading so the repopulating lists are not seen, then placed
            // back at the parent's child-form position at the end.
            this.Location = new Point(-1500, 0);

            this.aco.Checked = Globals.ShowArchivedData;

            // IDs are captured before LoadGuestRecordList replaces the lists; the selected row
            // objects would not be found in the new lists by reference, only by ID. Zero means
            // nothing was selected.
            int selectedGuestID = 0;

            if (this.aek != null)
                selectedGuestID = this.aek.ID;

            int selectedReservationID = 0;

            if (this.aeo != null)
                selectedReservationID = this.aeo.ID;

            this.LoadGuestRecordList();

            this.GuestAccountsListScreen_Load(this, new EventArgs());

            try
            {
                // Runs after the lists are reloaded, so the guest selected before the refresh is
                // found again by ID; when it is gone, IndexOf gets -1 and the exception is
                // swallowed, leaving no guest selected.
                this.acw.SelectedIndex = this.aeg.IndexOf(this.aeg.Find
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
                // Restores the booking selection only after the guest selection has repopulated
                // the reservation list, so this must stay after the guest step.
                this.adj.SelectedIndex = this.aei.IndexOf(this.aei.Find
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

            // A lost database connection is handled like the Home button: control goes back to the
            // master form, the shortcut and menu handlers added in the constructor are removed so
            // they do not fire on a disposed form, and the screen is disposed.
            if (servantForms == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                this.aec(ServantFormTypes.HomeButton, false, 0, FeaturesTableAdapter.DecodeString(1357305748), null);

                Globals.AppParentForm.ShortcutKeyActivated -= new EventHandler(this.ServantForm_ShortcutKeyActivated);

                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(this.ReturnToMainScreenToolStripMenuItem_Click);

                this.Dispose();

                return;
            }

            try
            {
                if (servantForms == ServantFormTypes.PrintvsEmailDialog)
                {
                    if (invokeCurrentFormFunctionality && invokedFromButtonCode == 3)
                    {
                        letterPrinted = false;

                        // formReturnValues[0] is the print choice and [1] the e-mail choice; both
                        // are read by index, so the dialog must always return at least two values.
                        if (formReturnValues[0].Boolean)
                        {
                            // The flag in aer is passed once and then cleared, so only the first
                            // letter produced in this pass receives it.
                            letterFilePath = MailMergeAndImport.CreateWordGuestOverdueLetter(true, Globals.UserFolderPath, Globals.Letterhead, this.aek.ID, this.aer);

                            this.aer = false;

                            // A null path means the letter was not created; the form is re-enabled
                            // and the e-mail step is skipped.
                            if (letterFilePath == null)
                            {
                                this.Enabled = true;

                                return;
                            }

                            letterPrinted = true;

                            HMDBDataSet.TitlesRow.Ⴀ(402, 490);
                        }

                        if (formReturnValues[1].Boolean)
                        {
                            // A second, non-letterhead document is made for e-mail when the
                            // printed copy used the letterhead or when nothing was printed.
                            if (Globals.Letterhead || !letterPrinted)
                            {
                                letterFilePath = MailMergeAndImport.CreateWordGuestOverdueLetter(false, Globals.UserFolderPath, false, this.aek.ID, this.aer);

                                this.aer = false;

                                if (letterFilePath == null)
                                {
                                    this.Enabled = true;

                                    return;
                                }
                            }

                            emailMessage = MailMergeAndImport.CreateHTMLGuestOverdueLetter(this.aek, this.aen);

                            StaticMethods.SendEmail(this.aek.ID, FeaturesTableAdapter.DecodeString(1521666335), emailMessage, FeaturesTableAdapter.DecodeString(1448895639));
                        }

                        // With neither print nor e-mail chosen, the document is still generated,
                        // but nothing is printed or sent.
                        if (!formReturnValues[0].Boolean && !formReturnValues[1].Boolean)
                        {
                            letterFilePath = MailMergeAndImport.CreateWordGuestOverdueLetter(false, Globals.UserFolderPath, false, this.aek.ID, this.aer);

                            this.aer = false;
                        }
                    }

                    else if (invokeCurrentFormFunctionality && invokedFromButtonCode == 4)
                    {
                        statementPrinted = false;

                        if (formReturnValues[0].Boolean)
                        {
                            statementFilePath = MailMergeAndImport.CreateGuestAccountStatement(true, Globals.UserFolderPath, Globals.Letterhead, this.aek.ID);

                            if (statementFilePath == null)
                            {
                                this.Enabled = true;

                                return;
                            }

                            statementPrinted = true;

                            HMDBDataSet.TitlesRow.Ⴀ(451, 443);
                        }

                        if (formReturnValues[1].Boolean)
                        {
                            if (Globals.Letterhead || !statementPrinted)
                            {
                                statementFilePath = MailMergeAndImport.CreateGuestAccountStatement(false, Globals.UserFolderPath, Globals.Letterhead, this.aek.ID);

                                if (statementFilePath == null)
                                {
                                    this.Enabled = true;

                                    return;
                                }
                            }

                            emailMessage = MailMergeAndImport.CreateHTMLGuestAccountStatement(this.aek, this.aen);

                            // The statement file is attached to the e-mail. When it was printed
                            // without letterhead it is the same file as the printed one.
                            StaticMethods.SendEmail(this.aek.ID, FeaturesTableAdapter.DecodeString(1657480291), emailMessage, statementFilePath);
                        }

                        if (!formReturnValues[0].Boolean && !formReturnValues[1].Boolean)
                        {
                            statementFilePath = MailMergeAndImport.CreateGuestAccountStatement(false, Globals.UserFolderPath, Globals.Letterhead, this.aek.ID);
                        }
                    }

                    this.Enabled = true;

                    return;
                }

                else if (servantForms == ServantFormTypes.GuestRecordScreen)
                {
                    this.ReturnToParentForm();
                }

                else if (servantForms == ServantFormTypes.ReservationRecordScreen)
                {
                    this.ReturnToParentForm();
                }

                else if (servantForms == ServantFormTypes.GuestPaymentDialog)
                {
                    // Re-enabled first, so the form is usable even when the payment dialog was
                    // cancelled or the lookup below fails.
                    this.Enabled = true;

                    if (invokeCurrentFormFunctionality)
                    {
                        try
                        {
                            // After a payment is recorded, invokedFromButtonCode holds the
                            // reservation ID, not a button code. The booking is selected and its
                            // payments tab opened.
                            this.aeo = this.aei.Find(delegate(Reservation result)
                            {
                                return result.ID == invokedFromButtonCode;
                            });

                            // Called directly because setting aeo does not raise the list's
                            // selection event.
                            this.ReservationListView_SelectionChanged(this, new EventArgs());

                            this.aep.tabControl1.SelectedTab = this.aep.paymentsTabPage;
                        }

                        catch (Exception ex)
                        {
                        
                        }
                    }
                }
            }

            catch (Exception ex)
            {

            }
        }

        private void SetCurrencyColumnHeaders()
        {
            // Column indexes are fixed positions in the designer layout; adding or reordering
            // columns in either list needs these indexes changed.
            this.acw.Columns[6].Text  = FeaturesTableAdapter.DecodeString(1448895516) + Globals.CurrencySymbol;

            this.acw.Columns[7].Text  = FeaturesTableAdapter.DecodeString(922905319) + Globals.CurrencySymbol;

            this.adj.Columns[9].Text  = FeaturesTableAdapter.DecodeString(576918265) + Globals.CurrencySymbol;

            this.adj.Columns[10].Text = FeaturesTableAdapter.DecodeString(1657480290) + Globals.CurrencySymbol;
        }
    }
}
