using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        private void TransferFromDB()
        {
            //if the guest has diet requirements the below code could give problems
            //because the client app might have local settings which rely on a different version
            //of the db, where it's possible the DietReq combobox doesn't have an item with the value
            //sent from the server. Therefore I've decided to check that and if there's no item in
            //the dropdown, I just show the raw value instead of relying on the dropdown

            dietReqNameTextBox.Text = thisReservation.DietReqName;
            try
            {
                // Single throws when no diet or more than one diet has this ID. The empty catch
                // then leaves specialDietComboBox as it was, and dietReqNameTextBox above still shows the raw name.
                specialDietComboBox.Text = linqDataContext.SpecialDiets.Single(w => w.ID == thisReservation.DietID).DietName;
            }
            catch (Exception ex)
            {
            }

            dietNotesTextBox.Text = thisReservation.DietNotes;
            allergiesTextBox.Text = thisReservation.Allergies;
            miscReqTextBox.Text = thisReservation.MiscReq;
            // .Value throws if the column is null, so these nullable flags must be filled in for
            // every reservation loaded here.
            itemsInSafeCheckBox.Checked = thisReservation.ItemsInSafe.Value;
            itemsInSafeDescrTextBox.Text = thisReservation.ItemsInSafeDescr;

            if (thisReservation.ItemsInSafe.Value)
            {
                // The deposit date is only read when the items flag is set, so a null date is
                // allowed while no items are in the safe.
                itemsInSafeDatePicker.Value = thisReservation.ItemsInSafeDate.Value;
            }
            itemsReturnedCheckBox.Checked = thisReservation.ItemsInSafeReturned.Value;

            if (thisReservation.ItemsInSafeReturned.Value)
            {
                // The return date is only read once the items are marked as returned.
                itemsReturnedDatePicker.Value = thisReservation.ItemsInSafeRtnDate.Value;
            }
            bookingAgentTextBox.Text = thisReservation.BookingAgent;

            //message requested from frontdesk staff - entry box for booking agents refs 22Apr2013
            bookingAgentRefTextBox.Text = thisReservation.BookingAgentRef;
        }

        private bool SaveRecord()
        {
            EnableFormControls();
            // When crf is set, the record is new and must be queued for insert before the first
            // submit so that thisReservation.ID exists for the allocations below.
            if (crf)
            {
                linqDataContext.Reservations.InsertOnSubmit(thisReservation);
            }

            try
            {
                // ContinueOnConflict gathers every conflict. KeepChanges keeps this screen's
                // edited values, takes other columns from the database, and the retry then stops
                // at the first new conflict.
                linqDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException ex)
            {
                foreach (ObjectChangeConflict obc in linqDataContext.ChangeConflicts)
                {
                    try
                    {
                        obc.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (System.InvalidOperationException er)
                    {
                        // Resolve throws InvalidOperationException when the conflicting row was
                        // deleted by someone else, so the save stops here.
                        MessageBox.Show("Another user has deleted your inactive period, process will abort now. Please check changes saved", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                try
                {
                    linqDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Reservation couldn't be saved - unclear why, please try again", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Reservation couldn't be saved - unclear why, please try again", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //now update the unit allocations

            PrepareUnitAllocationsForDeletion();
            // Booked allocations from crk are removed and rebuilt from the pending list, so each
            // save replaces the full set.
            linqDataContext.UnitAllocations.DeleteAllOnSubmit(crk);
            crk = new List<UnitAllocation>();

            // Tax eligibility for every allocation comes from account type 1, whatever account the
            // guest has.
            AccountType at = linqDataContext.AccountTypes.Single(w => w.ID == 1); //if it changes, code will need changing not to use this fixed value

            List<UnitAllocation> insertedUA = new List<UnitAllocation>();
            foreach (TemporaryUnitAllocation tua in cri)
            {
                UnitAllocation ua = new UnitAllocation();
                ua.UnitID = tua.UnitID;
                ua.RateCardID = tua.RateCardID;
                ua.Adults = tua.Adults;
                ua.Children = tua.Children;
                ua.StartDate = tua.StartDate;
                ua.EndDate = tua.EndDate;
                ua.ReservationID = thisReservation.ID;
                // Both discount fields start at zero and DiscTypePerc marks the discount as a
                // percentage. A group or guest discount below may overwrite the percentage.
                ua.AccomDiscountAmount = 0; //new fields added cuz in the partialclass we've added defaults for the new fields being null
                //only seems to apply when partialclass and db column don't have a value for it eg because none was added to the db/linq sql
                ua.AccomDiscountPerc = 0;
                ua.DiscTypePerc = true;
                // Meal, deposit and advance-payment terms are copied from the rate code now, so
                // later rate code edits don't change this booking.
                ua.IncludesBreakfast = tua.RateCard.RateCode.IncludesBreakfast;
                ua.IncludesLunch = tua.RateCard.RateCode.IncludesLunch;
                ua.IncludesDinner = tua.RateCard.RateCode.IncludesDinner;
                ua.percDepReqd = tua.RateCard.RateCode.percDepReqd;
                ua.percDepValue = tua.RateCard.RateCode.percDepValue;
                ua.fixedDepReqd = tua.RateCard.RateCode.fixedDepReqd;
                ua.fixedDepValue = tua.RateCard.RateCode.fixedDepValue;
                ua.advPaymentReqd = tua.RateCard.RateCode.advPaymentReqd;

                // Each tax is either the global rate or zero, depending on the account type flag.
                if (at.SalesTax1Eligible)
                {
                    ua.SalesTax1Perc = Globals.SalesTax1Perc;
                }
                else
                {
                    ua.SalesTax1Perc = 0;
                }
                if (at.SalesTax2Eligible)
                {
                    ua.SalesTax2Perc = Globals.SalesTax2Perc;
                }
                else
                {
                    ua.SalesTax2Perc = 0;
                }
                if (at.SalesTax3Eligible)
                {
                    ua.SalesTax3Perc = Globals.SalesTax3Perc;
                }
                else
                {
                    ua.SalesTax3Perc = 0;
                }
                // A group booking's discount takes precedence. The guest's own discount applies
                // only when no group is set and ApplyDiscounts is true.
                if (groupBooking != null)  //if we're saving a reservation for a group booking
                {
                    ua.AccomDiscountPerc = groupBooking.NewResAccomDiscPerc;
                }
                else if (thisGuest.ApplyDiscounts.Value)
                {
                    ua.AccomDiscountPerc = thisGuest.AccomOnlyDiscount;
                }

                // csj is only preset for a new reservation with exactly one pending allocation.
                if (crf)
                {
                    //this tells teh app to position the cursor on that unit reservation, assuming it's visible
                    if (cri.Count == 1)
                    {
                        csj = tua.UnitID;
                    }
                }

                linqDataContext.UnitAllocations.InsertOnSubmit(ua);
                insertedUA.Add(ua);
                // The pending row is deleted in the same submit that inserts its booked copy.
                linqDataContext.TemporaryUnitAllocations.DeleteOnSubmit(tua);
            }

            try
            {
                linqDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
                // The pending list is only cleared after a successful submit, so a failed save
                // keeps it for another try.
                cri = new List<TemporaryUnitAllocation>();
            }
            catch (ChangeConflictException ex)
            {
                foreach (ObjectChangeConflict obc in linqDataContext.ChangeConflicts)
                {
                    try
                    {
                        obc.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (System.InvalidOperationException er)
                    {
                        MessageBox.Show("Another user has deleted your inactive period, process will abort now. Please check changes saved", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        linqDataContext.UnitAllocations.DeleteAllOnSubmit(insertedUA);
                        return false;
                    }
                }
                try
                {
                    linqDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Reservation couldn't be saved - unclear why, please try again", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    linqDataContext.UnitAllocations.DeleteAllOnSubmit(insertedUA);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Reservation couldn't be saved - unclear why, please try again", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                linqDataContext.UnitAllocations.DeleteAllOnSubmit(insertedUA);
                return false;
            }

            List<UnitAllocation> newUA = new List<UnitAllocation>();
            // This takes every allocation in the table. The loop below keeps only those whose
            // Reservation is thisReservation.
            newUA.AddRange(linqDataContext.UnitAllocations);

            int numrms = 0;
            int numadults = 0;
            int numchildren = 0;

            // MainUnit stays 0 when no allocation of this reservation matches.
            thisReservation.MainUnit = 0;

            for (int i = 0; i < newUA.Count; i++)
            {
                if (newUA[i].Reservation != thisReservation) { continue; }
                numrms++;
                numadults += newUA[i].Adults.Value;
                numchildren += newUA[i].Children.Value;

                // The last row in the list sets the main unit only when it is this reservation's
                // sole match. For example, with three rows where only the third belongs here,
                // numrms is 1 at i = 2, so that unit becomes both csj and MainUnit.
                if (i == newUA.Count - 1 && numrms == 1)
                {
                    csj = newUA[i].UnitID;
                    thisReservation.MainUnit = newUA[i].UnitID;
                }
                else
                {
                    if (newUA[i].UnitID == csj)
                    {
                        thisReservation.MainUnit = newUA[i].UnitID;
                    }
                }
            }

            thisReservation.NumRooms = numrms;
            thisReservation.Adults = numadults;
            thisReservation.Children = numchildren;

            // Units occupied are updated before the submit so they go in the same save as the
            // totals.
            StaticMethods.UpdateUnitsOccupied(thisReservation, linqDataContext);
            try
            {
                linqDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException ex)
            {
                foreach (ObjectChangeConflict obc in linqDataContext.ChangeConflicts)
                {
                    try
                    {
                        obc.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (System.InvalidOperationException er)
                    {
                        MessageBox.Show("Another user has deleted your inactive period, process will abort now. Please check changes saved", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Dispose();
                        return false;
                    }
                }
                try
                {
                    linqDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Reservation couldn't be saved - unclear why, please try again", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Reservation couldn't be saved - unclear why, please try again", "unexpected change in data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Any failure while updating balances is ignored, and the method still returns true
            // because the reservation is already saved.
            try
            {
                StaticMethods.UpdateGuestAccountBalance(linqDataContext, thisReservation.GuestID.Value);
                // The null check comes after the comparison, but a lifted > on a null value is
                // false, so a null ID is skipped anyway.
                if (thisReservation.ChargeAcctID > 0 && thisReservation.ChargeAcctID != null)
                {
                    StaticMethods.UpdateChargeAccountBalanceAndChargesTotal(linqDataContext, thisReservation.ChargeAcctID.Value);
                }
                if (thisReservation.GroupBookingID != null)
                {
                    StaticMethods.UpdateGroupBookingStats(linqDataContext, thisReservation.GroupBookingID.Value);
                }
            }
            catch (Exception ex)
            {
            }

            return true;
        }

    }

}
