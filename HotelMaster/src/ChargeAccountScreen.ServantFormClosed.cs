/*
 * Handles the return from child forms that the charge account screen opens, choosing what to do
 * from the closed form's type. A Home button close, or a failed database connection check, passes
 * the close up through the parent callback, detaches this screen's resize and menu handlers and
 * disposes it. Results from the print/email dialog generate an overdue letter or an account
 * statement, then print it, email it or both. Closing a booking screen rebuilds the form, and an
 * accepted payment may rebalance and then refresh the display.
 */
namespace HotelMaster
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class ChargeAccountScreen : Form
    {
        /// <summary>
        /// The first two return objects carry the user's choices from the print/email dialog: index
        /// 0 selects printing (it sets printed) and index 1 selects emailing (it leads to
        /// SendEmail).
        /// </summary>
        private void ServantFormClosed(ServantFormTypes closedFormType, bool accepted, int option, string message, List<ReturnObject> returnObjects)
        {
            // The Home button is tested first, so the connection check runs only for other form
            // types; either condition tears the screen down.
            if (closedFormType == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                // Reports HomeButton with accepted false to the parent's callback, so the close
                // continues up the chain of screens.
                this.callBackForCloseServantForm(ServantFormTypes.HomeButton, false, 0, HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8), null);
                // The handlers are removed before Dispose so that the application's parent form
                // and its menu item no longer call into this instance once it is disposed.
                ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new EventHandler(this.AppParentForm_Resize), 666, 737);
                MainForm.RemoveClickHandler(Globals.AppParentForm.returnToMainScreenToolStripMenuItem, new EventHandler(this.Close_cChargeAccountForm), 58, 1);
                // Returning here keeps a disposed form out of the dispatch below.
                base.Dispose();
                return;
            }
            // Any exception in the dispatch below leaves the screen re-enabled.
            try
            {
                if (closedFormType == ServantFormTypes.PrintvsEmailDialog)
                {
                    // Option 3 produces the overdue letter and option 4 the statement; any other
                    // option, or a cancelled dialog, goes straight to the closing call after these
                    // branches.
                    if (accepted && option == 3)
                    {
                        string letterPath;
                        bool printed = false;
                        if (returnObjects[0].Boolean)
                        {
                            letterPath = MailMergeAndImport.CreateWordAccountOverdueLetter(true, Globals.UserFolderPath, Globals.Letterhead, this.chargeAccount.ID, this.useDailyTransactionsTable);
                            // The flag is cleared after its first use, so it applies to one
                            // generation only. For example, with the flag true and Letterhead on,
                            // the printed letter uses it and the emailed copy generated below does
                            // not.
                            this.useDailyTransactionsTable = false;
                            // A null path means generation failed; the method leaves at once, so
                            // no email goes out.
                            if (letterPath == null)
                            {
                                UnitAllocationWalkupDialog.ႥႤ(this, true, 175, 157);
                                return;
                            }
                            printed = true;
                            WalkupUnitRow.DoEvents(599, 525);
                        }
                        if (returnObjects[1].Boolean)
                        {
                            string contactEmail;
                            // Group accounts (GroupID above 0) are sent to the primary guest when
                            // the booking has an associated guest that is loaded, otherwise to the
                            // booking's contact email.
                            if (this.chargeAccount.GroupID > 0)
                            {
                                if (this.gBooking.AssocGuestID > 0 && this.primaryGuest != null)
                                {
                                    contactEmail = this.primaryGuest.Email;
                                }
                                else
                                {
                                    contactEmail = this.gBooking.ContactEmail;
                                }
                            }
                            else
                            {
                                contactEmail = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(this.tbDescription, 665, 701);
                            }
                            // A separate copy is generated when letterhead is on or nothing was
                            // printed. With Letterhead false and printing chosen, the letter
                            // already printed is reused and no second one is made.
                            if (Globals.Letterhead || !printed)
                            {
                                letterPath = MailMergeAndImport.CreateWordAccountOverdueLetter(false, Globals.UserFolderPath, false, this.chargeAccount.ID, this.useDailyTransactionsTable);
                                this.useDailyTransactionsTable = false;
                                if (letterPath == null)
                                {
                                    UnitAllocationWalkupDialog.ႥႤ(this, true, 218, 232);
                                    return;
                                }
                            }
                            string messageText = MailMergeAndImport.CreateHTMLChargeAccountOverdueLetter(this.chargeAccount);
                            StaticMethods.SendEmail(contactEmail, HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488514, 7), messageText, HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8));
                        }
                        // When neither printing nor emailing was chosen, the letter is still
                        // generated with the print flag off.
                        if (!returnObjects[0].Boolean && !returnObjects[1].Boolean)
                        {
                            letterPath = MailMergeAndImport.CreateWordAccountOverdueLetter(false, Globals.UserFolderPath, false, this.chargeAccount.ID, this.useDailyTransactionsTable);
                            this.useDailyTransactionsTable = false;
                            if (letterPath == null)
                            {
                                UnitAllocationWalkupDialog.ႥႤ(this, true, 930, 912);
                                return;
                            }
                        }
                    }
                    else if (accepted && option == 4)
                    {
                        // Starts as null because SendEmail attaches whatever path is current. With
                        // Letterhead false and both choices ticked, the statement created for
                        // printing is the one attached.
                        string statementPath = null;
                        bool printed = false;
                        if (returnObjects[0].Boolean)
                        {
                            statementPath = MailMergeAndImport.CreateChargeAccountStatement(true, Globals.UserFolderPath, Globals.Letterhead, this.chargeAccount.ID);
                            if (statementPath == null)
                            {
                                UnitAllocationWalkupDialog.ႥႤ(this, true, 726, 740);
                                return;
                            }
                            printed = true;
                            WalkupUnitRow.DoEvents(406, 460);
                        }
                        if (returnObjects[1].Boolean)
                        {
                            string contactEmail;
                            if (this.chargeAccount.GroupID > 0)
                            {
                                if (this.gBooking.AssocGuestID > 0 && this.primaryGuest != null)
                                {
                                    contactEmail = this.primaryGuest.Email;
                                }
                                else
                                {
                                    contactEmail = this.gBooking.ContactEmail;
                                }
                            }
                            else
                            {
                                // Here a non-group account is sent to the charge account's own
                                // contact email.
                                contactEmail = this.chargeAccount.ContactEmail;
                            }
                            if (Globals.Letterhead || !printed)
                            {
                                // Unlike the letter branch, the emailed statement passes the
                                // global letterhead setting.
                                statementPath = MailMergeAndImport.CreateChargeAccountStatement(false, Globals.UserFolderPath, Globals.Letterhead, this.chargeAccount.ID);
                                if (statementPath == null)
                                {
                                    UnitAllocationWalkupDialog.ႥႤ(this, true, 441, 395);
                                    return;
                                }
                            }
                            string messageText = MailMergeAndImport.CreateHTMLChargeAccountStatement(this.chargeAccount);
                            StaticMethods.SendEmail(contactEmail, UnitAllocationDialog.DecodeString(339810819, 7), messageText, statementPath);
                        }
                        // With no choice ticked, the statement is still generated with the print
                        // flag off.
                        if (!returnObjects[0].Boolean && !returnObjects[1].Boolean)
                        {
                            statementPath = MailMergeAndImport.CreateChargeAccountStatement(false, Globals.UserFolderPath, Globals.Letterhead, this.chargeAccount.ID);
                            if (statementPath == null)
                            {
                                UnitAllocationWalkupDialog.ႥႤ(this, true, 915, 929);
                                return;
                            }
                        }
                    }
                    // Every print/email dialog outcome ends here and returns, so none of the
                    // checks below run for this form type.
                    UnitAllocationWalkupDialog.ႥႤ(this, true, 973, 1023);
                    return;
                }
                // Each of the three booking screens triggers the same rebuild, whether or not the
                // child form was accepted.
                if (closedFormType == ServantFormTypes.ReservationRecordScreen)
                {
                    this.buildFormWithNewChargeAccountData();
                }
                if (closedFormType == ServantFormTypes.GroupBookingScreen)
                {
                    this.buildFormWithNewChargeAccountData();
                }
                if (closedFormType == ServantFormTypes.ReservationsListScreen)
                {
                    this.buildFormWithNewChargeAccountData();
                }
                if (closedFormType == ServantFormTypes.ChargeAccountPaymentDialog)
                {
                    if (accepted)
                    {
                        // A rebalance runs only for accounts that have AutoRebalance set, and it
                        // runs before the repaint and due-reservations refresh so that those show
                        // its results.
                        if (this.chargeAccount.AutoRebalance.Value)
                        {
                            this.BeginActivities();
                        }
                        this.paintzoned();
                        this.FillDueReservationsTable();
                    }
                    // The screen is re-enabled whether the payment was accepted or cancelled.
                    this.Enabled = true;
                }
            }
            catch (Exception)
            {
                // Only the enabled state is restored; a letter or statement already produced or
                // sent before the exception stays as it is.
                this.Enabled = true;
            }
        }
    }
}
