/*
 * Handles the return from a child form. It branches on which kind of form closed, and afterwards
 * refreshes this reservation screen, selects a tab, saves changed stay allocations or produces
 * confirmation and invoice documents. A Home-button return, a failed database check or one
 * company-name case ends the screen instead: the caller's return delegate is invoked, three
 * handlers are removed from the application's parent form, and the form is disposed. Several
 * fields carry state between calls and other methods of the form: unitsChanged, datesChanged,
 * showPaymentsTab, confirmationDone, invoiceDone and invoiceIsOriginal. The meaning of RRNumber
 * depends on the branch: it is an allocation ID for the extras and tasks dialogs, and a document
 * selector (1 or 2) for the print/email dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BrightIdeasSoftware;

using HotelMaster.HMDBDataSetTableAdapters;


namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        /// <summary>
        /// Each if-block tests the same servantType value, so at most one block runs, and the
        /// RoomStatusChecker/UnitDialog block covers two values. roList carries the flags and dates
        /// the closed form reports back. In the print/email branch it must hold at least two
        /// entries; otherwise the index throws and the outer catch shows the error.
        /// </summary>
        private void INEXB_BroadCastServantObjectAndSignalReturnServantFormMethod(ServantFormTypes servantType, bool showAmountPayable, int RRNumber, string companyName, List<ReturnObject> roList)
        {
            // Holds the string returned by the document generators, which is compared against
            // decoded values to decide whether to stop early.
            string message1 = "";
            string messageBody;

            // CheckDatabaseConnection(false) is tested on every return, so losing the database
            // sends the user home even when another form closed.
            if (servantType == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                // The handlers are removed before Dispose, matching the teardown in the
                // GuestReservationListScreen branch. Nothing after this block runs for a home
                // return.
                returnServantFormMethod.Invoke(ServantFormTypes.HomeButton, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6), null);
                ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new EventHandler(this.AppParentForm_Activated), 48, 75);
                HMDBDataSetTableAdapters.RateCodesTableAdapter.RemoveClosingHandler(Globals.AppParentForm, new FormClosingEventHandler(this.AppParentForm_FormClosing), 199, 164);
                MainForm.RemoveClickHandler(Globals.AppParentForm.returnToMainScreenToolStripMenuItem, new EventHandler(returnToMainScreenToolStripMenuItem_Click), 694, 653);

                Dispose();
                return;
            }

            // The whole dispatch is wrapped so a failure in any branch never escapes into the
            // calling dialog. The error is shown and the form is re-enabled.
            try
            {
                if (servantType == ServantFormTypes.GuestRecordScreen)
                {
                    RefreshScreen();
                    // showPaymentsTab works as a one-shot request: it is cleared once used, so
                    // later returns from the guest screen do not jump to the payments tab again.
                    if (showPaymentsTab)
                    {
                        ReservationSearchPopUp.SelectTab(tabControl1, paymentsTabPage, 1014, 933);
                        showPaymentsTab = false;
                    }
                }

                if (servantType == ServantFormTypes.AddEditExtrasDialog)
                {
                    try
                    {
                        // ChargeAcctID is nullable; a lifted comparison with null yields false, so
                        // .Value is read only when an account is set. A failed balance update is
                        // ignored so the refresh below still runs.
                        if (currentReservation.ChargeAcctID > 0)
                            StaticMethods.UpdateChargeAccountBalanceAndChargesTotal(dataContext, currentReservation.ChargeAcctID.Value);
                    }
                    catch (System.Exception) { }

                    RefreshScreen();
                    try
                    {
                        ReservationSearchPopUp.SelectTab(tabControl1, extrasTabPage, 314, 361);
                        // When no allocation has ID equal to RRNumber, Find returns null and
                        // IndexOf gives -1. Any exception from the tab switch or the scroll is
                        // dropped.
                        HMDBDataSetTableAdapters.ChargeAccountsTableAdapter.EnsureVisible(extrasListView, unitAllocations.IndexOf(unitAllocations.Find(ua => ua.ID == RRNumber)), 220, 172);
                    }
                    catch (System.Exception) { }

                    // This call with true ends each of the extras, tasks, room-status, unit and
                    // rate-code branches.
                    UnitAllocationWalkupDialog.ႥႤ(this, true, 200, 250);
                }

                if (servantType == ServantFormTypes.AddEditTasksDialog)
                {
                    try
                    {
                        // Same balance update as the extras branch; tasks can also change the
                        // charge account totals.
                        if (currentReservation.ChargeAcctID > 0)
                            StaticMethods.UpdateChargeAccountBalanceAndChargesTotal(dataContext, currentReservation.ChargeAcctID.Value);
                    }
                    catch (System.Exception) { }

                    RefreshScreen();
                    try
                    {
                        ReservationSearchPopUp.SelectTab(tabControl1, tasksTabPage, 1001, 954);
                        HMDBDataSetTableAdapters.ChargeAccountsTableAdapter.EnsureVisible(tasksListView, unitAllocations.IndexOf(unitAllocations.Find(ua => ua.ID == RRNumber)), 532, 612);
                    }
                    catch (System.Exception) { }

                    UnitAllocationWalkupDialog.ႥႤ(this, true, 133, 183);
                }

                if (servantType == ServantFormTypes.RoomStatusChecker || servantType == ServantFormTypes.UnitDialog)
                {
                    // The three allocation buttons get false, the same values the StayChecker
                    // branch uses after it saves.
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationSaveButton, false, 640, 669);
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationCancelButton, false, 618, 631);
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationEditButton, false, 610, 639);
                    UnitAllocationWalkupDialog.ႥႤ(this, true, 518, 564);
                }

                if (servantType == ServantFormTypes.RateCodeDialog)
                {
                    UnitAllocationWalkupDialog.ႥႤ(this, true, 746, 728);
                }

                if (servantType == ServantFormTypes.GuestReservationListScreen)
                {
                    // A company name equal to the decoded value closes this screen rather than
                    // refreshing it. The form is hidden and pending events are pumped before the
                    // caller is told to show the reservation record screen.
                    if (WalkupUnitRow.CompareStrings(companyName, StaticMethods.DecodeString(1276594817, 3), 713, 730))
                    {
                        HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 186, 165);
                        WalkupUnitRow.DoEvents(136, 210);
                        returnServantFormMethod.Invoke(ServantFormTypes.ReservationRecordScreen, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101070, 0), null);
                        ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new EventHandler(this.AppParentForm_Activated), 690, 713);
                        HMDBDataSetTableAdapters.RateCodesTableAdapter.RemoveClosingHandler(Globals.AppParentForm, new FormClosingEventHandler(this.AppParentForm_FormClosing), 1015, 916);
                        MainForm.RemoveClickHandler(Globals.AppParentForm.returnToMainScreenToolStripMenuItem, new EventHandler(returnToMainScreenToolStripMenuItem_Click), 719, 756);

                        Dispose();
                        return;
                    }
                    RefreshScreen();
                }

                if (servantType == ServantFormTypes.GroupBookingScreen)
                {
                    RefreshScreen();
                    // Group booking and charge account returns both refresh the screen and land on
                    // the charge account tab.
                    ReservationSearchPopUp.SelectTab(tabControl1, chargeAccountTabPage, 89, 10);
                }

                if (servantType == ServantFormTypes.ChargeAccountScreen)
                {
                    RefreshScreen();
                    ReservationSearchPopUp.SelectTab(tabControl1, chargeAccountTabPage, 465, 386);
                }

                if (servantType == ServantFormTypes.GuestAccountScreen)
                {
                    RefreshScreen();
                }

                if (servantType == ServantFormTypes.StayChecker)
                {
                    UnitAllocationWalkupDialog.ႥႤ(this, true, 300, 286);

                    // A null or empty roList skips all saving; the flags and buttons below are
                    // still reset.
                    if (roList != null && roList.Count > 0)
                    {
                        if (unitsChanged)
                        {
                            // For a checked-in reservation, RoomChanges decides from the first
                            // returned date whether the unit change goes ahead. On false, the
                            // temporary allocations are deleted, the flags are cleared, and the
                            // method returns before any save.
                            if (WalkupUnitRow.CompareStrings(currentReservation.Status, AccountsListScreen.ObjectToString(ReservationStatus.CheckedIn, 134, 141), 89, 74))
                            {
                                if (!RoomChanges(roList[0].FirstDate))
                                {
                                    StaticMethods.DeleteAnyTempAllocationROs(roList, dataContext);
                                    unitsChanged = false;
                                    datesChanged = false;
                                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationSaveButton, false, 772, 793);
                                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationCancelButton, false, 76, 81);
                                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationEditButton, false, 380, 353);
                                    ManageTitlesDialog.FocusControl(defaultFocusControl, 892, 778);
                                    return;
                                }
                            }
                            UpdateStayDetails();
                        }

                        if (datesChanged)
                        {
                            // UpdateStayDetails runs here even if the unit branch already called
                            // it, because the picker dates below must also be refreshed.
                            UpdateStayDetails();

                            // The picker values are stored in arrivalDate and departureDate. Each
                            // day text box then receives the weekday, a decoded separator and the
                            // short date, joined together.
                            DateTime pickedArrival = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.GetValue(arrivalDatePicker, 549, 571);
                            arrivalDate = SetupWizard.GetDate(ref pickedArrival, 758, 700);
                            DateTime pickedDeparture = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.GetValue(departureDatePicker, 690, 684);
                            departureDate = SetupWizard.GetDate(ref pickedDeparture, 175, 229);

                            DateTime arrivalDay = SetupWizard.GetDate(ref arrivalDate, 132, 206);
                            object arrivalWeekday = ManageSpecialDietTypes.GetDayOfWeek(ref arrivalDay, 249, 183);
                            string arrivalSeparator = RateCodeRow.DecodeString(828697421, 4);
                            DateTime arrivalShort = SetupWizard.GetDate(ref arrivalDate, 6, 76);
                            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(arrivalDayTextBox, NightChargeItem.JoinText(arrivalWeekday, arrivalSeparator, ReservationPopUp.FormatShortDate(ref arrivalShort, 60, 96), 402, 405), 893, 797);

                            DateTime departureDay = SetupWizard.GetDate(ref departureDate, 732, 662);
                            object departureWeekday = ManageSpecialDietTypes.GetDayOfWeek(ref departureDay, 293, 363);
                            string departureSeparator = RateCodeRow.DecodeString(828697422, 7);
                            DateTime departureShort = SetupWizard.GetDate(ref departureDate, 783, 837);
                            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(departureDayTextBox, NightChargeItem.JoinText(departureWeekday, departureSeparator, ReservationPopUp.FormatShortDate(ref departureShort, 848, 780), 16, 23), 411, 507);
                        }

                        // A record that is not yet saved keeps the allocations in its in-memory
                        // list and shows them in the list view. An existing record writes them to
                        // the database, recalculates deposits, and then repopulates the status
                        // box.
                        if (isNewRecord)
                        {
                            addTempUnitAllocsToList(roList);
                            UnitAllocsToOlv();
                        }
                        else
                        {
                            sendUnitAllocsToDB(roList);
                            RecalculateDepositsAndSave();
                            PopulateStatusComboBox();
                        }

                        try
                        {
                            // Web sync runs only when all three global flags are set. A sync
                            // failure is swallowed so it does not surface after the local save has
                            // finished.
                            if (Globals.WebBookEnabled && Globals.WebBookAutoSync && Globals.WebBookDBUpdateSync)
                                Globals.AppParentForm.WebSync();
                        }
                        catch (System.Exception) { }
                    }

                    // Clearing both flags here means the next StayChecker return starts without
                    // pending unit or date changes.
                    unitsChanged = false;
                    datesChanged = false;
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationSaveButton, false, 939, 950);
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationCancelButton, false, 216, 197);
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(allocationEditButton, false, 882, 879);
                    ManageTitlesDialog.FocusControl(defaultFocusControl, 266, 380);
                }

                // Documents are produced only when showAmountPayable is true. RRNumber 1 selects
                // the confirmation path and 2 the invoice path; any other value falls through to
                // the status refresh.
                if (servantType == ServantFormTypes.PrintvsEmailDialog && showAmountPayable)
                {
                    message1 = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101068, 2);

                    if (RRNumber == 1)
                    {
                        confirmationDone = false;
                        // The next number is one past the value UpdateLastConfNumber returns; for
                        // example, 41 gives 42.
                        nextConfirmationNumber = StaticMethods.UpdateLastConfNumber() + 1;

                        // The roList[0] flag calls the generator with true as its first argument
                        // and Globals.Letterhead as its third. A result equal to the decoded value
                        // stops the method early.
                        if (roList[0].Boolean)
                        {
                            message1 = CreateConfirmationDocument(true, Globals.UserFolderPath, Globals.Letterhead);
                            if (WalkupUnitRow.CompareStrings(message1, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3), 745, 762))
                            {
                                UnitAllocationWalkupDialog.ႥႤ(this, true, 894, 844);
                                return;
                            }
                            confirmationDone = true;
                            WalkupUnitRow.DoEvents(122, 32);
                        }

                        if (roList[1].Boolean)
                        {
                            // The email needs its own document when Letterhead is on, because the
                            // first document was made with that setting and this call passes
                            // false, or when no document was produced yet. For example, Letterhead
                            // off with roList[0] set reuses the earlier result.
                            if (Globals.Letterhead || !confirmationDone)
                            {
                                message1 = CreateConfirmationDocument(false, Globals.UserFolderPath, false);
                                if (WalkupUnitRow.CompareStrings(message1, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101070, 0), 729, 714))
                                {
                                    UnitAllocationWalkupDialog.ႥႤ(this, true, 32, 18);
                                    return;
                                }
                            }

                            // With SMTPEmail on, the body comes from GenerateConfirmationMessage.
                            // Without it, the generated document result message1 is passed as
                            // SendEmail's fourth argument.
                            if (Globals.SMTPEmail)
                            {
                                messageBody = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
                                messageBody = GenerateConfirmationMessage();
                                StaticMethods.SendEmail(currentReservation.Guest.Email, RateCodeRow.DecodeString(828696351, 7), messageBody, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6));
                                confirmationDone = true;
                            }
                            else
                            {
                                if (Globals.Letterhead || !confirmationDone)
                                {
                                    message1 = CreateConfirmationDocument(false, Globals.UserFolderPath, false);
                                    if (WalkupUnitRow.CompareStrings(message1, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4), 983, 964))
                                    {
                                        UnitAllocationWalkupDialog.ႥႤ(this, true, 758, 708);
                                        return;
                                    }
                                }

                                StaticMethods.SendEmail(currentReservation.Guest.Email, RateCodeRow.DecodeString(828696348, 4), StaticMethods.DecodeString(1276596895, 3), message1);
                                confirmationDone = true;
                            }
                        }

                        // With neither flag set, one document is still created with false as its
                        // first argument.
                        if (!roList[0].Boolean && !roList[1].Boolean)
                        {
                            message1 = CreateConfirmationDocument(false, Globals.UserFolderPath, false);
                            if (message1 == HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7))
                            {
                                Enabled = true;
                                return;
                            }
                            confirmationDone = true;
                        }
                    }
                    else if (RRNumber == 2)
                    {
                        invoiceDone = false;
                        // Same numbering rule as confirmations, using UpdateLastInvoiceNumber.
                        nextInvoiceNumber = StaticMethods.UpdateLastInvoiceNumber() + 1;

                        if (roList[0].Boolean)
                        {
                            // invoiceIsOriginal is cleared after the first successful output. A
                            // first call passes true, and every later invoice output, in this call
                            // or a later return, passes false.
                            message1 = ProduceInvoice(true, Globals.UserFolderPath, Globals.Letterhead, invoiceIsOriginal);
                            if (message1 == HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
                            {
                                Enabled = true;
                                return;
                            }
                            invoiceIsOriginal = false;
                            invoiceDone = true;
                            System.Windows.Forms.Application.DoEvents();
                        }

                        if (roList[1].Boolean)
                        {
                            if (Globals.Letterhead || !invoiceDone)
                            {
                                message1 = ProduceInvoice(false, Globals.UserFolderPath, false, invoiceIsOriginal);
                                if (message1 == HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7))
                                {
                                    Enabled = true;
                                    return;
                                }
                            }

                            // The subject is invoiceSubject, and the body wraps the same subject
                            // between two decoded strings.
                            StaticMethods.SendEmail(currentReservation.Guest.Email, invoiceSubject, UnitAllocationDialog.DecodeString(339836774, 8) + invoiceSubject + HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324934881, 2), message1);
                            invoiceDone = true;
                        }

                        // With neither roList flag set, a single invoice is still produced, using
                        // the current invoiceIsOriginal value.
                        if (!roList[0].Boolean && !roList[1].Boolean)
                        {
                            message1 = ProduceInvoice(false, Globals.UserFolderPath, false, invoiceIsOriginal);
                            if (message1 == HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3))
                            {
                                Enabled = true;
                                return;
                            }
                            invoiceDone = true;
                        }
                    }

                    // Runs after either document path, and also for RRNumber values other than 1
                    // or 2.
                    PopulateStatusComboBox();
                    Enabled = true;
                }

                // Re-enables the form for every branch that reaches the end of the try block
                // without returning.
                Enabled = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                Enabled = true;
            }

            return;
        }


    }
}
