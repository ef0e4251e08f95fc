/*
 * Brings a reservation's nightly charge items in line with new check-in and check-out dates, and
 * sets a fixed state on a group of controls on this screen. For a date change, nights that leave
 * the stay have their items queued for deletion on linqDataContext and dropped from crr. Nights
 * the stay gains get new charges priced from the matching entries of crj through StaticMethods.
 * csm and csn are read as the stay's present check-in and check-out dates and are never changed
 * here, so both adjusting methods have to run while those fields still hold the old dates. Removal
 * and addition sit in separate try blocks, so a failure in one does not stop the other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        /// <summary>
        /// Compares the old stay (csm to csn) with the new one night by night. Each night is named
        /// by its own date, and the check-out date itself is never a charged night. Only the two
        /// edges move: each side is handled once for removal and once for addition, and nights both
        /// stays share are left untouched.
        /// </summary>
        private void AdjustAccomFolioCharges(DateTime NewCheckInDate, DateTime NewCheckOutDate)
        {
            DateTime CurrentDate;   //Represents any given night's date.
            DateTime ChargeDate;
            DateTime NextNight;
            List<NightChargeItem> CurrNightCharges;

            // Removal has its own try, so an error here shows its message and the addition block
            // below still runs.
            try
            {
                #region Removes the charges of the nights no longer included in the stay.

                if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref NewCheckInDate, 654, 708), SetupWizard.GetDate(ref csm, 441, 499), 810, 823))
                {
                    //NewCheckInDate > current check-in date: the first nights are dropped.
                    CurrentDate = SetupWizard.GetDate(ref csm, 403, 473);
                    // Walks forward from the old check-in, one night per pass. With csm on the 5th
                    // and a new check-in on the 7th, the nights of the 5th and 6th are cleared,
                    // and the loop stops when CurrentDate reaches the 7th.
                    while (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref CurrentDate, 142, 196), SetupWizard.GetDate(ref NewCheckInDate, 125, 55), 372, 317))
                    {
                        // Runs from the last index down, so Remove, which shifts later items left,
                        // never moves an item the loop has yet to visit. Every item dated on the
                        // night is removed, not just the first.
                        for (int AccomFolioChargeItemsCounter = crr.Count - 1; AccomFolioChargeItemsCounter >= 0; AccomFolioChargeItemsCounter--)
                        {
                            ChargeDate = crr[AccomFolioChargeItemsCounter].Date;
                            if (ReservationRow.AreEqual(SetupWizard.GetDate(ref ChargeDate, 715, 641), SetupWizard.GetDate(ref CurrentDate, 334, 260), 439, 447))
                            {
                                // DeleteOnSubmit only marks the row on the data context until its
                                // changes are submitted; the matching Remove keeps crr, which
                                // later passes scan again, free of the item.
                                linqDataContext.AccomFolioChargeItems.DeleteOnSubmit(crr[AccomFolioChargeItemsCounter]);
                                crr.Remove(crr[AccomFolioChargeItemsCounter]);
                            }
                        }
                        CurrentDate = HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref CurrentDate, 1d, 669, 719);
                    }
                }

                if (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref NewCheckOutDate, 943, 997), SetupWizard.GetDate(ref csn, 362, 288), 542, 599))
                {
                    //NewCheckOutDate < current check-out date: the last nights are dropped.
                    CurrentDate = SetupWizard.GetDate(ref csn, 177, 251);
                    // Walks backward from the old check-out date. Each pass clears the night
                    // before CurrentDate, since the check-out date carries no charge. With csn on
                    // the 10th and a new check-out on the 8th, the nights of the 9th and 8th are
                    // cleared, and the loop stops when CurrentDate reaches the 8th.
                    while (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref CurrentDate, 460, 390), SetupWizard.GetDate(ref NewCheckOutDate, 75, 1), 690, 687))
                    {
                        for (int AccomFolioChargeItemsCounter = crr.Count - 1; AccomFolioChargeItemsCounter >= 0; AccomFolioChargeItemsCounter--)
                        {
                            ChargeDate = crr[AccomFolioChargeItemsCounter].Date;
                            // NextNight is a separate copy of CurrentDate, so the ref argument
                            // handed to AddDays below is not the loop variable itself.
                            NextNight = SetupWizard.GetDate(ref CurrentDate, 2, 72);
                            if (ReservationRow.AreEqual(SetupWizard.GetDate(ref ChargeDate, 583, 525), HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref NextNight, -1d, 17, 67), 106, 98))
                            {
                                linqDataContext.AccomFolioChargeItems.DeleteOnSubmit(crr[AccomFolioChargeItemsCounter]);
                                crr.Remove(crr[AccomFolioChargeItemsCounter]);
                            }
                        }
                        CurrentDate = HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref CurrentDate, -1d, 519, 597);
                    }
                }

                #endregion
            }
            catch (Exception CurrExceptionName)
            {
                // Reports the failure and goes on; deletions queued before the error stay on the
                // context and out of crr.
                HotelMaster.HMDBDataSetTableAdapters.UnitTypesTableAdapter.ShowMessageBox(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599113013, 2), UnitAllocationDialog.DecodeString(339819022, 8), MessageBoxButtons.OK, MessageBoxIcon.Error, 232, 129);
            }

            // Addition has its own try, so it runs whether or not removal succeeded.
            try
            {
                #region Adds the charges of the nights newly included in the stay.

                // Mirrors the check-in removal: it covers each night from the new check-in up to,
                // but not including, csm.
                if (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref NewCheckInDate, 559, 613), SetupWizard.GetDate(ref csm, 861, 791), 621, 548))
                {
                    //NewCheckInDate < current check-in date: nights are added before the first one.
                    CurrentDate = SetupWizard.GetDate(ref NewCheckInDate, 901, 975);
                    while (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref CurrentDate, 858, 784), SetupWizard.GetDate(ref csm, 738, 680), 1005, 932))
                    {
                        for (int UnitAllocationsCounter = 0; UnitAllocationsCounter < crj.Count; UnitAllocationsCounter++)
                        {
                            // Only allocations that start on the old check-in date are extended
                            // backward, and the new nights take their rate card and guest counts
                            // from that allocation. If no allocation starts on csm, those nights
                            // get no charges.
                            if (ReservationRow.AreEqual(crj[UnitAllocationsCounter].StartDate, csm, 763, 755))
                            {
                                NextNight = SetupWizard.GetDate(ref CurrentDate, 629, 575);
                                // The charge list spans a single night, from CurrentDate to the
                                // next day. Adults.Value and Children.Value throw when either
                                // count is null, which ends the whole addition block in the catch
                                // below.
                                CurrNightCharges = StaticMethods.CreateBookingRateCardChargeList(crj[UnitAllocationsCounter].RateCardID, SetupWizard.GetDate(ref CurrentDate, 768, 842), HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref NextNight, 1d, 700, 750), crj[UnitAllocationsCounter].Adults.Value, crj[UnitAllocationsCounter].Children.Value, linqDataContext);

                                // One night can yield several charge items, and each becomes its
                                // own folio item against the same allocation.
                                for (int ChargesCounter = 0; ChargesCounter < CurrNightCharges.Count; ChargesCounter++)
                                {
                                    StaticMethods.AddAccomFolioChargeItem(linqDataContext, crj[UnitAllocationsCounter], CurrNightCharges[ChargesCounter]);
                                }
                            }
                        }
                        CurrentDate = HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref CurrentDate, 1d, 884, 806);
                    }
                }

                // This branch and its loop compare plain Date values directly rather than going
                // through the date helpers.
                if (SetupWizard.GetDate(ref NewCheckOutDate, 918, 988) > csn.Date)
                {
                    //NewCheckOutDate > current check-out date: nights are added after the last one.
                    CurrentDate = csn.Date;
                    // Starts on the old check-out date, which had no charge before, and stops
                    // before the new one. With csn on the 10th and a new check-out on the 12th,
                    // the nights of the 10th and 11th are added.
                    while (CurrentDate.Date < NewCheckOutDate.Date)
                    {
                        for (int UnitAllocationsCounter = 0; UnitAllocationsCounter < crj.Count; UnitAllocationsCounter++)
                        {
                            // Only allocations whose EndDate equals csn exactly, time of day
                            // included, get the added nights.
                            if (crj[UnitAllocationsCounter].EndDate == csn)
                            {
                                // Prices one night from CurrentDate to the following day. The same
                                // null rule for Adults and Children applies as in the check-in
                                // branch.
                                CurrNightCharges = StaticMethods.CreateBookingRateCardChargeList(crj[UnitAllocationsCounter].RateCardID, CurrentDate.Date, CurrentDate.Date.AddDays(1), crj[UnitAllocationsCounter].Adults.Value, crj[UnitAllocationsCounter].Children.Value, linqDataContext);

                                for (int ChargesCounter = 0; ChargesCounter < CurrNightCharges.Count; ChargesCounter++)
                                {
                                    StaticMethods.AddAccomFolioChargeItem(linqDataContext, crj[UnitAllocationsCounter], CurrNightCharges[ChargesCounter]);
                                }
                            }
                        }
                        CurrentDate = CurrentDate.AddDays(1);
                    }
                }

                #endregion
            }
            catch (Exception CurrExceptionName)
            {
                // As with removal, nights added before an error keep the charges already queued
                // for them.
                MessageBox.Show(ReservationPopUp.DecryptString(96566480, 3), UnitAllocationDialog.DecodeString(339819011, 5), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the same removal and addition steps on crr and crj as AdjustAccomFolioCharges; only
        /// the strings shown when a block fails differ. The notes on that method hold here too.
        /// </summary>
        private void AdjustUnitAllocations(DateTime NewCheckInDate, DateTime NewCheckOutDate)
        {
            DateTime CurrentDate;   //Represents any given night's date.
            DateTime ChargeDate;
            DateTime NextNight;
            List<NightChargeItem> CurrNightCharges;

            try
            {
                #region Removes the charges of the nights no longer included in the stay.

                // Taken when the check-in moves later, as the existing comment reads it; the walk
                // starts at csm.
                if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref NewCheckInDate, 629, 575), SetupWizard.GetDate(ref csm, 90, 16), 525, 528))
                {
                    //NewCheckInDate > current check-in date: the first nights are dropped.
                    CurrentDate = SetupWizard.GetDate(ref csm, 658, 728);
                    while (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref CurrentDate, 679, 749), SetupWizard.GetDate(ref NewCheckInDate, 649, 707), 354, 299))
                    {
                        // Scans downward, as above, so Remove never skips an item still to be
                        // checked.
                        for (int AccomFolioChargeItemsCounter = crr.Count - 1; AccomFolioChargeItemsCounter >= 0; AccomFolioChargeItemsCounter--)
                        {
                            ChargeDate = crr[AccomFolioChargeItemsCounter].Date;
                            if (ReservationRow.AreEqual(SetupWizard.GetDate(ref ChargeDate, 601, 531), SetupWizard.GetDate(ref CurrentDate, 723, 665), 594, 602))
                            {
                                linqDataContext.AccomFolioChargeItems.DeleteOnSubmit(crr[AccomFolioChargeItemsCounter]);
                                crr.Remove(crr[AccomFolioChargeItemsCounter]);
                            }
                        }
                        CurrentDate = HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref CurrentDate, 1d, 939, 1017);
                    }
                }

                // Taken when the check-out moves earlier; the walk starts at csn and steps back
                // one day per pass.
                if (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref NewCheckOutDate, 603, 529), SetupWizard.GetDate(ref csn, 563, 633), 66, 11))
                {
                    //NewCheckOutDate < current check-out date: the last nights are dropped.
                    CurrentDate = SetupWizard.GetDate(ref csn, 363, 289);
                    while (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref CurrentDate, 578, 520), SetupWizard.GetDate(ref NewCheckOutDate, 867, 809), 877, 880))
                    {
                        for (int AccomFolioChargeItemsCounter = crr.Count - 1; AccomFolioChargeItemsCounter >= 0; AccomFolioChargeItemsCounter--)
                        {
                            ChargeDate = crr[AccomFolioChargeItemsCounter].Date;
                            // A copy of CurrentDate goes to AddDays so the loop variable is not
                            // the ref argument; the night matched is the one before CurrentDate.
                            NextNight = SetupWizard.GetDate(ref CurrentDate, 13, 71);
                            if (ReservationRow.AreEqual(SetupWizard.GetDate(ref ChargeDate, 479, 405), HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref NextNight, -1d, 555, 633), 578, 586))
                            {
                                linqDataContext.AccomFolioChargeItems.DeleteOnSubmit(crr[AccomFolioChargeItemsCounter]);
                                crr.Remove(crr[AccomFolioChargeItemsCounter]);
                            }
                        }
                        CurrentDate = HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref CurrentDate, -1d, 775, 853);
                    }
                }

                #endregion
            }
            catch (Exception CurrExceptionName)
            {
                // Shows the failure and continues to the addition block, keeping deletions made
                // before the error.
                HotelMaster.HMDBDataSetTableAdapters.UnitTypesTableAdapter.ShowMessageBox(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599113013, 2), UnitAllocationDialog.DecodeString(339819013, 3), MessageBoxButtons.OK, MessageBoxIcon.Error, 736, 649);
            }

            try
            {
                #region Adds the charges of the nights newly included in the stay.

                // Covers nights from the new check-in up to but not including csm, priced from
                // allocations that start on csm.
                if (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref NewCheckInDate, 562, 632), SetupWizard.GetDate(ref csm, 929, 1003), 397, 452))
                {
                    //NewCheckInDate < current check-in date: nights are added before the first one.
                    CurrentDate = SetupWizard.GetDate(ref NewCheckInDate, 519, 589);
                    while (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref CurrentDate, 689, 763), SetupWizard.GetDate(ref csm, 396, 454), 950, 1023))
                    {
                        for (int UnitAllocationsCounter = 0; UnitAllocationsCounter < crj.Count; UnitAllocationsCounter++)
                        {
                            // An allocation that does not start on the old check-in date adds
                            // nothing for these nights.
                            if (ReservationRow.AreEqual(crj[UnitAllocationsCounter].StartDate, csm, 696, 688))
                            {
                                NextNight = SetupWizard.GetDate(ref CurrentDate, 528, 602);
                                CurrNightCharges = StaticMethods.CreateBookingRateCardChargeList(crj[UnitAllocationsCounter].RateCardID, SetupWizard.GetDate(ref CurrentDate, 59, 113), HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref NextNight, 1d, 828, 878), crj[UnitAllocationsCounter].Adults.Value, crj[UnitAllocationsCounter].Children.Value, linqDataContext);

                                for (int ChargesCounter = 0; ChargesCounter < CurrNightCharges.Count; ChargesCounter++)
                                {
                                    StaticMethods.AddAccomFolioChargeItem(linqDataContext, crj[UnitAllocationsCounter], CurrNightCharges[ChargesCounter]);
                                }
                            }
                        }
                        CurrentDate = HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref CurrentDate, 1d, 196, 150);
                    }
                }

                if (SetupWizard.GetDate(ref NewCheckOutDate, 605, 535) > csn.Date)
                {
                    //NewCheckOutDate > current check-out date: nights are added after the last one.
                    CurrentDate = csn.Date;
                    // Adds each night from the old check-out date up to the day before the new
                    // one.
                    while (CurrentDate.Date < NewCheckOutDate.Date)
                    {
                        for (int UnitAllocationsCounter = 0; UnitAllocationsCounter < crj.Count; UnitAllocationsCounter++)
                        {
                            // Exact DateTime equality with csn, time of day included, decides
                            // which allocations are extended.
                            if (crj[UnitAllocationsCounter].EndDate == csn)
                            {
                                // A null Adults or Children count throws here and sends control to
                                // the catch below.
                                CurrNightCharges = StaticMethods.CreateBookingRateCardChargeList(crj[UnitAllocationsCounter].RateCardID, CurrentDate.Date, CurrentDate.Date.AddDays(1), crj[UnitAllocationsCounter].Adults.Value, crj[UnitAllocationsCounter].Children.Value, linqDataContext);

                                for (int ChargesCounter = 0; ChargesCounter < CurrNightCharges.Count; ChargesCounter++)
                                {
                                    StaticMethods.AddAccomFolioChargeItem(linqDataContext, crj[UnitAllocationsCounter], CurrNightCharges[ChargesCounter]);
                                }
                            }
                        }
                        CurrentDate = CurrentDate.AddDays(1);
                    }
                }

                #endregion
            }
            catch (Exception CurrExceptionName)
            {
                // Charges queued before a failure stay in place; only this message marks the
                // error.
                MessageBox.Show(ReservationPopUp.DecryptString(96566482, 1), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets a fixed state on a group of controls. It calls the helpers below on das,
        /// amountLabel, surchargeLabel, paymentDateLabel and cyo, turns off the surcharge entry,
        /// and fills two texts from decoded strings.
        /// </summary>
        private void RecordLivelinessRetrieval()
        {
            HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(das, HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480195, 0), 884, 788);
            HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(das, true, 883, 878);
            HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(amountLabel, HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969511126, 4), 376, 280);
            HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(surchargeLabel, RateCodeRow.DecodeString(828700521, 6), 96, 0);
            HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(paymentDateLabel, ManageExtrasTasksDialog.GetString(907521953, 6), 317, 349);
            HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cyo, false, 904, 917);
            // The surcharge percentage input and its amount label are disabled together, leaving
            // no way to enter a surcharge in this state.
            surchargePercNumericUpDown.Enabled = false;
            surchargeAmountLabel.Enabled = false;
            // Both Text values come from decoded strings rather than literals.
            paymentTypeLabel.Text = HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324933813, 4);
            dav.Text = HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969511073, 5);
        }
    }
}
