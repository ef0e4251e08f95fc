using System;
using System.Collections.Generic;
using System.Linq;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Data.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        //A static method designed to update a reservation's balance due status.
        //Needs a reservation object
        public static Boolean CheckChargeAccountResIsDue(Reservation thisReservation)
        {
            if (thisReservation.AssignedGrossTotal == null)
            {
                //if invalid total, skip 
                return false;
            }
            else if (thisReservation.AssignedGrossTotal == 0)
            {
                //if charge account caal has zero total, skip,
                return false;
            }
            else if (thisReservation.PaymentStatus == PaymentStatus.Pending.ToString())
            {
                //If charge account is still pending approval from GRE, then keep balance due status false.
                return false;
            }
            else if ((thisReservation.PaymentStatus == PaymentStatus.Void.ToString()
                || thisReservation.PaymentStatus == PaymentStatus.Assigned.ToString())
                && thisReservation.Status != ReservationStatus.CheckedOut.ToString())
            {
                //If transactions were voided, or the account is still waiting for its account code,
                //and the guest has not checked out, then keep balance due status false.
                return false;
            }
            else
            {
                // Reached for a nonzero total whose status is none of the above, or Void or
                // Assigned after checkout.
                return true;
            }
        }

        /// <summary>
        /// Helper method to update group booking statistics info.
        /// Automatically updates num rooms, adults and children
        /// based on all current reservations.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="groupBookingID"></param>
        /// <returns></returns>
        public static Boolean UpdateGroupBookingStats(HMLinqSQLDataContext context, int groupBookingID)
        {
            List<Reservation> groupResList;

            GroupBooking thisBooking = new GroupBooking();
            try
            {
                // Single throws when no booking or more than one booking has this ID; both cases
                // return false.
                thisBooking = context.GroupBookings.Single(x => x.ID == groupBookingID);
            }
            catch (Exception exp)
            {
                return false;
            }

            groupResList = new List<Reservation>();

            List<Reservation> bigResList = new List<Reservation>();
            // The whole table is loaded into memory and filtered on the client, so cost grows with
            // every reservation in the database.
            bigResList.AddRange(context.Reservations);
            for (int i = 0; i < bigResList.Count; i++)
            {
                if (bigResList[i].GroupBookingID == groupBookingID)
                {
                    groupResList.Add(bigResList[i]);
                }
            }

            int totalUnits = 0;
            int totalAdults = 0;
            int totalChildren = 0;

            if (groupResList.Count > 0)
            {
                for (int i = 0; i < groupResList.Count; i++)
                {
                    // Value throws InvalidOperationException when a reservation's NumRooms, Adults
                    // or Children is null, and that exception is not caught here.
                    totalUnits = totalUnits + groupResList[i].NumRooms.Value;
                    totalAdults = totalAdults + groupResList[i].Adults.Value;
                    totalChildren = totalChildren + groupResList[i].Children.Value;
                }
            }

            // With no reservations in the group, all three counts are set to zero rather than left
            // as they were.
            thisBooking.NumUnits = totalUnits;
            thisBooking.Adults = totalAdults;
            thisBooking.Children = totalChildren;

            //Submit the new booking info to the database
            try
            {
                // ContinueOnConflict gathers every conflict into ChangeConflicts before throwing,
                // so all of them can be resolved in one pass below.
                context.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException exp)
            {
                foreach (var proposedchange in context.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this context's edited values and takes database values
                        // only for columns not edited here, so the recounted totals win over a
                        // concurrent writer.
                        proposedchange.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException resExp)
                    {
                        // Returning here leaves any conflicts after the failed one unresolved and
                        // nothing written.
                        return false;
                    }
                }
                //And another try, with fail on first conflict. 
                context.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception exp)
            {
                // Only exceptions other than ChangeConflictException reach this handler; an
                // exception thrown by the retry inside the conflict handler is not caught by it
                // and passes to the caller.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Helper method to find all folio charges for a particular reservation,
        /// and return a list of it. 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="myReservation"></param>
        /// <returns></returns>
        public static List<AccomFolioChargeItem> FillReservationFolioChargesList(HMLinqSQLDataContext context, Reservation myReservation)
        {
            List<AccomFolioChargeItem> folioChargeList = new List<AccomFolioChargeItem>();
            List<AccomFolioChargeItem> folioChargeData = new List<AccomFolioChargeItem>();
            folioChargeData.AddRange(context.AccomFolioChargeItems);

            for (int i = 0; i < folioChargeData.Count; i++)
            {
                // Reference comparison works because LINQ to SQL returns one tracked object per
                // row for a given context, so myReservation must come from this same context.
                if (folioChargeData[i].UnitAllocation.Reservation == myReservation)
                {
                    folioChargeList.Add(folioChargeData[i]);
                }
            }

            return folioChargeList;
        }

        /// <summary>
        /// Method to update a reservation's subtotal, tax, gross total balance due. 
        /// Uses the newly revised method to handle folio charges, and all related charges.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="myReservation"></param>
        public static void UpdateResTotals(HMLinqSQLDataContext context, Reservation myReservation)
        {
            List<AccomFolioChargeItem> folioChargeList = FillReservationFolioChargesList(context, myReservation);
            List<UnitAllocation> myUnitAllocations = new List<UnitAllocation>();
            List<UnitAllocation> hugeUnitAllocationList = new List<UnitAllocation>();
            hugeUnitAllocationList.AddRange(context.UnitAllocations);
            for (int i = 0; i < hugeUnitAllocationList.Count; i++)
            {
                // Unit allocations are matched by ID, while the other lists are matched by object
                // reference.
                if (hugeUnitAllocationList[i].ReservationID == myReservation.ID)
                {
                    myUnitAllocations.Add(hugeUnitAllocationList[i]);
                }
            }

            //Fill all lists required
            List<ExtraItemRecord> fullExtraItemAllocationList = new List<ExtraItemRecord>();
            List<ExtraItemRecord> bigExtraItemAllocationList = new List<ExtraItemRecord>();
            bigExtraItemAllocationList.AddRange(context.ExtraItemRecords);
            for (int i = 0; i < bigExtraItemAllocationList.Count; i++)
            {
                // As with folio charges, the match is by object identity, so myReservation must be
                // tracked by this context.
                if (bigExtraItemAllocationList[i].UnitAllocation.Reservation == myReservation)
                {
                    fullExtraItemAllocationList.Add(bigExtraItemAllocationList[i]);
                }
            }

            List<Task> myTaskList = new List<Task>();
            List<Task> massiveTaskList = new List<Task>();
            massiveTaskList.AddRange(context.Tasks);
            for (int i = 0; i < massiveTaskList.Count; i++)
            {
                if (massiveTaskList[i].UnitAllocation.Reservation == myReservation) 
                {
                    myTaskList.Add(massiveTaskList[i]);
                }
            }

            List<Payment> myPaymentList = new List<Payment>();
            List<Payment> hugePaymentList = new List<Payment>();
            hugePaymentList.AddRange(context.Payments);
            for (int i = 0; i < hugePaymentList.Count; i++)
            {
                if (hugePaymentList[i].Reservation == myReservation)
                {
                    myPaymentList.Add(hugePaymentList[i]);
                }
            }

            // The final argument is passed as null, and any changes RecalcResTotals makes to
            // tracked entities are written by the submit below.
            StaticMethods.RecalcResTotals(context, myReservation, folioChargeList, myUnitAllocations, fullExtraItemAllocationList, myTaskList, myPaymentList, null);
            
            //And again, to fail safe. But no more from here. 
            try
            {
                context.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException exp)
            {
                foreach (var proposedchange in context.ChangeConflicts)
                {
                    try
                    {
                        // A failed resolve is ignored here, unlike in UpdateGroupBookingStats, and
                        // the retry below still runs.
                        proposedchange.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException resExp)
                    {
                    }
                }
                //And another try, with fail on first conflict. 
                context.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception exp)
            {
                // Only exceptions other than ChangeConflictException reach this handler; an
                // exception thrown by the retry inside the conflict handler passes to the caller.
                return;
            }
        }
    }
}
