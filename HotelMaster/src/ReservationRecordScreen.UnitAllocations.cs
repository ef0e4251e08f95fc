/*
 * Turns a reservation's temporary unit holds into permanent unit allocations, keeps the screen's
 * in-memory allocation lists in step with the database, and builds the booking confirmation
 * document. addTempUnitAllocsToList reads the holds named by the ReturnObject IDs into tempTis and
 * may set the arrival and departure fields from the first hold. sendUnitAllocsToDB later converts
 * each hold into a UnitAllocation with its nightly folio charges, submitting one hold at a time
 * through the shared hmDB context. UnitAllocsToOlv rebuilds unitAllocs from the database, and
 * BookingConfirmationEmail merges unitAllocs into a Word template, so that list should be current
 * before a confirmation is generated.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;

using System.IO;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class ReservationRecordScreen
    {
        #region ReservationRecordScreen Methods

        //method to send unit allocations to the database
        private void sendUnitAllocsToDB(List<ReturnObject> TempTis)
        {
            List<NightChargeItem> AccomList;
            int i;

            // Each hold is converted and submitted on its own, so a failure on one hold is
            // reported and undone while later holds are still processed, unless a conflict cannot
            // be resolved, which ends the method.
            foreach (ReturnObject currObj in TempTis)
            {

                TemporaryUnitAllocation tempTi = new TemporaryUnitAllocation();
                UnitAllocation UnitAlloc = new UnitAllocation();
                try
                {
                    // Single throws when no hold, or more than one, has the ID, which sends
                    // control to the general catch before UnitAlloc is queued.
                    tempTi = hmDB.TemporaryUnitAllocations.Single(g => g.ID == currObj.FirstInteger);
                    UnitAlloc.UnitID = tempTi.UnitID;
                    UnitAlloc.RateCardID = tempTi.RateCardID;
                    UnitAlloc.Adults = tempTi.Adults;
                    UnitAlloc.Children = tempTi.Children;
                    UnitAlloc.StartDate = tempTi.StartDate;
                    UnitAlloc.EndDate = tempTi.EndDate;
                    UnitAlloc.ReservationID = currReservation.ID;
                    // New allocations start with no discount amount, no deposit and a percentage
                    // discount type, and take the global tax percentages in force at the time of
                    // conversion.
                    UnitAlloc.AccomDiscountAmount = 0;
                    UnitAlloc.AccomDiscountPerc = 0;
                    UnitAlloc.GrossDepositReqd = 0;
                    UnitAlloc.DiscTypePerc = true;
                    UnitAlloc.SalesTax1Perc = Globals.SalesTax1Perc;
                    UnitAlloc.SalesTax2Perc = Globals.SalesTax2Perc;
                    UnitAlloc.SalesTax3Perc = Globals.SalesTax3Perc;
                    // ApplyDiscounts is nullable, and reading Value when it has none throws, which
                    // falls to the general catch.
                    if (currPersona.ApplyDiscounts.Value)
                    {
                        UnitAlloc.AccomDiscountPerc = currPersona.AccomOnlyDiscount;
                    }
                    // Meal inclusions and deposit and advance payment rules are copied from the
                    // hold's rate code, so later edits to the rate code do not alter this
                    // allocation.
                    UnitAlloc.IncludesBreakfast = tempTi.RateCard.RateCode.IncludesBreakfast;
                    UnitAlloc.IncludesLunch = tempTi.RateCard.RateCode.IncludesLunch;
                    UnitAlloc.IncludesDinner = tempTi.RateCard.RateCode.IncludesDinner;
                    UnitAlloc.percDepReqd = tempTi.RateCard.RateCode.percDepReqd;
                    UnitAlloc.percDepValue = tempTi.RateCard.RateCode.percDepValue;
                    UnitAlloc.fixedDepReqd = tempTi.RateCard.RateCode.fixedDepReqd;
                    UnitAlloc.fixedDepValue = tempTi.RateCard.RateCode.fixedDepValue;
                    UnitAlloc.advPaymentReqd = tempTi.RateCard.RateCode.advPaymentReqd;

                    // The insert of the allocation and the deletion of its hold are queued
                    // together, so the one SubmitChanges below records both.
                    hmDB.UnitAllocations.InsertOnSubmit(UnitAlloc);
                    hmDB.TemporaryUnitAllocations.DeleteOnSubmit(tempTi);

                    unitAllocs.Add(UnitAlloc);
                    // One folio charge item is added for each entry in the list built from the
                    // rate card, the stay's dates and the guest counts; Adults and Children are
                    // nullable and Value throws when they are empty.
                    AccomList = StaticMethods.CreateBookingRateCardChargeList(UnitAlloc.RateCardID, UnitAlloc.StartDate.Date, UnitAlloc.EndDate.Date, UnitAlloc.Adults.Value, UnitAlloc.Children.Value, hmDB);
                    for (i = 0; i < AccomList.Count; i++)
                    {
                        StaticMethods.AddAccomFolioChargeItem(hmDB, UnitAlloc, AccomList[i]);

                    }

                    // ContinueOnConflict lets the submit collect every concurrency conflict before
                    // throwing, so all of them can be resolved in one pass below.
                    hmDB.SubmitChanges(ConflictMode.ContinueOnConflict);


                }
                catch (ChangeConflictException)
                {
                    foreach (ObjectChangeConflict chConflict in hmDB.ChangeConflicts)
                    {
                        try
                        {
                            // KeepChanges keeps this context's values for the members it changed
                            // and takes the database's current values for the rest, so the retry
                            // still writes the user's changes.
                            chConflict.Resolve(RefreshMode.KeepChanges);

                        }
                        catch (InvalidOperationException)
                        {
                            // A conflict that cannot be resolved ends the whole method, leaving
                            // the remaining holds unconverted.
                            MessageBox.Show(Globals.EnglishEnquiryString, Globals.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Conflicts have already been resolved at this point, so the retry stops at
                    // the first new one.
                    hmDB.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    try
                    {
                        MessageBox.Show("One or more of the unit allocations could not be recorded. Please try again.", Globals.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        try
                        {
                            // Deleting an object whose insert is still pending cancels that
                            // insert, so a later submit does not write it; each undo step has its
                            // own empty catch so that one failing step does not skip the others.
                            hmDB.UnitAllocations.DeleteOnSubmit(UnitAlloc);

                        }
                        catch
                        {
                        }
                        try
                        {
                            unitAllocs.Remove(UnitAlloc);

                        }
                        catch
                        {
                        }
                        try
                        {
                            // Inserting the hold again cancels its pending deletion; a hold that
                            // was never read (ID 0) is not queued.
                            if (tempTi.ID != 0)
                                hmDB.TemporaryUnitAllocations.InsertOnSubmit(tempTi);

                        }
                        catch
                        {
                        }
                        // The list is then rebuilt from what the database actually holds for this
                        // reservation.
                        UnitAllocsToOlv();
                    }
                    catch
                    {
                    }
                }
            }
        }

        //method to add the temporary unit allocations to the temp list
        private bool addTempUnitAllocsToList(List<ReturnObject> TempTis)
        {
            for (int i = 0; i < TempTis.Count; i++)
            {
                ReturnObject currObj = TempTis[i];
                TemporaryUnitAllocation tempTi = new TemporaryUnitAllocation();
                try
                {
                    tempTi = hmDB.TemporaryUnitAllocations.Single(g => g.ID == currObj.FirstInteger);
                    // Only the first hold sets the screen's arrival and departure, and only when
                    // the screen is neither a walk-in nor a reconfirmation; each text is the
                    // weekday name, a space, then the short date.
                    if (i == 0 && !isWalkIn && !isReconfirm)
                    {
                        arrivalDate = tempTi.StartDate;
                        txtArrivalDate.Text = string.Concat(arrivalDate.Date.DayOfWeek, " ", arrivalDate.Date.ToShortDateString());
                        departureDate = tempTi.EndDate;
                        txtDepartureDate.Text = string.Concat(departureDate.Date.DayOfWeek, " ", departureDate.Date.ToShortDateString());
                    }
                    tempTis.Add(tempTi);
                }
                catch (Exception)
                {
                    // The method stops at the first failure and returns false, while holds read
                    // before it stay in tempTis.
                    MessageBox.Show("A unit allocation could not be created. Please try again. Other allocations may have been entered.", Globals.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    try
                    {
                        // When Single failed, tempTi is still the blank object created above.
                        hmDB.TemporaryUnitAllocations.DeleteOnSubmit(tempTi);
                        tempTis.Remove(tempTi);

                    }
                    catch
                    {
                    }
                    return false;
                }
            }
            // An empty TempTis also returns true.
            return true;
        }

        //method to load unit allocations for this reservation
        private void UnitAllocsToOlv()
        {
            List<UnitAllocation> UnitAllocsTemp = new List<UnitAllocation>();
            unitAllocs = new List<UnitAllocation>();
            // Every allocation is loaded and then filtered in memory by reservation ID and ordered
            // by unit name; unitAllocs is replaced with a new list rather than cleared.
            UnitAllocsTemp.AddRange(hmDB.UnitAllocations);
            foreach (UnitAllocation currUnitAlloc in UnitAllocsTemp)
            {
                if (currUnitAlloc.ReservationID == currReservation.ID)
                {
                    unitAllocs.Add(currUnitAlloc);
                }
            }

            unitAllocs = unitAllocs.OrderBy(g => g.Unit.Name).ToList();
        }

        //method to generate the path of the merged email file using mailmerge
        private string BookingConfirmationEmail(bool Preview, string ToAddress, bool ReconfirmFlag)
        {
            int docType = 999;
            string mailMergeDoc;
            string mailMergeFile;
            string outputFileName;

            //custom email template
            if (ReconfirmFlag)
            {
                // A custom template in the template folder takes precedence over the standard one
                // whenever the file exists.
                mailMergeDoc = Globals.TemplateFolderPath + "CustomBookReconfirm.dotx";
                if (!File.Exists(mailMergeDoc))
                {
                    mailMergeDoc = Globals.TemplateFolderPath + "BookReconfirm.dotx";
                }
                // The output name joins the address, reservation ID and emailTemplate with
                // underscores, so guest, 42 and 3 give guest_42_3.docx; both branches build the
                // same name.
                mailMergeFile = string.Concat(new string[] { ToAddress, "_", currReservation.ID.ToString(), "_", emailTemplate.ToString(), ".docx" });
            }
            else
            {
                mailMergeDoc = Globals.TemplateFolderPath + "CustomBookConfirm.dotx";
                if (!File.Exists(mailMergeDoc))
                {
                    mailMergeDoc = Globals.TemplateFolderPath + "BookConfirm.dotx";
                }
                mailMergeFile = string.Concat(new string[] { ToAddress, "_", currReservation.ID.ToString(), "_", emailTemplate.ToString(), ".docx" });
            }

            Dictionary<string, string> BookingConfList = MailMergeAndImport.OutputBookingConfMailmergeData(currReservation, emailTemplate);
            // The merge takes an array of item lists, and here the array holds a single list built
            // from the current unitAllocs.
            List<string[]>[] BookingConfirmItemList = new List<string[]>[1];
            BookingConfirmItemList[0] = MailMergeAndImport.OutputMailmergeUnitAllocationList(unitAllocs);

            try
            {
                MailMergeAndImport.MailMergeSingleWordDoc(mailMergeDoc, mailMergeFile, BookingConfList, Preview, 
                    ReconfirmFlag, true, BookingConfirmItemList, docType, null);
                outputFileName = mailMergeFile;

            }
            catch (Exception)
            {
                // On failure the message shows the intended file name and the method returns null,
                // so callers must check for null before using the result.
                MessageBox.Show("The file could not be generated. Please try again." + mailMergeFile, Globals.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                outputFileName = null;
            }
            return outputFileName;
        }
        #endregion
    }
}
