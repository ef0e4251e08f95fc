/*
 * Works out which units of a given type are free for a stay, and deletes temporary unit holds.
 * CheckAvailableUnits loads units, confirmed allocations, temporary holds and inactive periods
 * from the passed data context into memory and filters them there. The caller can exclude
 * allocations that are being moved, so a unit's current booking does not block its own
 * reallocation. The two delete helpers remove holds through the same context type and submit at
 * once, retrying once when a change conflict occurs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        /// <summary>
        /// Returns the non-archived units of type unitType that no confirmed allocation, temporary
        /// hold or inactive period blocks between checkInDate and checkOutDate.
        /// unitAllocationForReallocation names one allocation to ignore, and
        /// tempAllocationForReallocation says whether that ID is a temporary hold or a confirmed
        /// allocation. An ID of 0 ignores nothing.
        /// </summary>
        public static List<Unit> CheckAvailableUnits(int unitType, DateTime checkInDate, DateTime checkOutDate, HMLinqSQLDataContext context, List<UnitAllocation> unitAllocationsToBeDisregarded, int unitAllocationForReallocation, bool tempAllocationForReallocation)
        {
            List<Unit> availableUnits = new List<Unit>();
            // Archived units, and units whose type is archived, are filtered out in the query
            // itself. The type match below is done in memory on the loaded list.
            IQueryable<Unit> UnitQuery = context.Units.Where(u => u.Archived == false && u.UnitType.Archived == false);
            List<Unit> tempUnitsList = new List<Unit>();
            tempUnitsList = UnitQuery.ToList();
            List<Unit> units = new List<Unit>();

            for (int j = 0; j < tempUnitsList.Count; j++)
            {
                if (tempUnitsList[j].TypeID == unitType)
                {
                    units.Add(tempUnitsList[j]);
                }
            }

            //Getting unit allocations and removing any that are due to be changed
            List<UnitAllocation> UnitAllocationList = new List<UnitAllocation>();
            // Every allocation in the table is loaded, whatever its dates; date filtering happens
            // in the loop further down.
            UnitAllocationList.AddRange(context.UnitAllocations);
            if (unitAllocationsToBeDisregarded != null)
            {
                for (int unitAllocationCounter = 0; unitAllocationCounter < unitAllocationsToBeDisregarded.Count; unitAllocationCounter++)
                {
                    UnitAllocation tempAllocation = unitAllocationsToBeDisregarded[unitAllocationCounter];
                    try
                    {
                        // For an ID that is not in the list, Find returns null and
                        // List.Remove(null) returns false, so the list is left unchanged.
                        UnitAllocationList.Remove(UnitAllocationList.Find(u => u.ID == tempAllocation.ID));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // Only a confirmed allocation is dropped here; a temporary hold with the same ID is
            // handled after the hold list is filtered.
            if (tempAllocationForReallocation == false && unitAllocationForReallocation != 0)
            {
                try
                {
                    //Remove the allocation currently taking place
                    UnitAllocationList.Remove(UnitAllocationList.Find(u => u.ID == unitAllocationForReallocation));
                }
                catch (Exception)
                {
                }
            }

            List<UnitAllocation> overlappingUnitAllocationList = new List<UnitAllocation>();

            for (int unitAllocationCounter = 0; unitAllocationCounter < UnitAllocationList.Count; unitAllocationCounter++)
            {
                // Dates are compared without times, and the stay counts as checkInDate up to but
                // not including checkOutDate. For a stay from the 10th to the 12th, an allocation
                // from the 12th to the 14th matches none of the three tests (12 < 12 fails, 14 <=
                // 12 fails, 12 <= 10 fails), so back-to-back bookings do not clash. An allocation
                // from the 11th to the 15th matches the first test.
                if ((UnitAllocationList[unitAllocationCounter].StartDate.Date < UnitAllocationList[unitAllocationCounter].EndDate.Date && UnitAllocationList[unitAllocationCounter].StartDate.Date >= checkInDate.Date && UnitAllocationList[unitAllocationCounter].StartDate.Date < checkOutDate.Date) ||
                    (UnitAllocationList[unitAllocationCounter].EndDate.Date > checkInDate.Date && UnitAllocationList[unitAllocationCounter].EndDate.Date <= checkOutDate.Date) ||
                    (UnitAllocationList[unitAllocationCounter].StartDate.Date <= checkInDate.Date && UnitAllocationList[unitAllocationCounter].EndDate.Date >= checkOutDate.Date))
                {
                    //There is an overlap
                    overlappingUnitAllocationList.Add(UnitAllocationList[unitAllocationCounter]);
                }
            }

            List<TemporaryUnitAllocation> tUnitAllocationList = new List<TemporaryUnitAllocation>();
            tUnitAllocationList.AddRange(context.TemporaryUnitAllocations); 
            List<TemporaryUnitAllocation> tempUnitAllocationList = new List<TemporaryUnitAllocation>();

            for (int tempUnitAllocationCounter = 0; tempUnitAllocationCounter < tUnitAllocationList.Count; tempUnitAllocationCounter++)
            {
                // Temporary holds use the same overlap rules as confirmed allocations.
                if ((tUnitAllocationList[tempUnitAllocationCounter].StartDate.Date < tUnitAllocationList[tempUnitAllocationCounter].EndDate.Date && tUnitAllocationList[tempUnitAllocationCounter].StartDate.Date >= checkInDate.Date && tUnitAllocationList[tempUnitAllocationCounter].StartDate.Date < checkOutDate.Date) ||
                    (tUnitAllocationList[tempUnitAllocationCounter].EndDate.Date > checkInDate.Date && tUnitAllocationList[tempUnitAllocationCounter].EndDate.Date <= checkOutDate.Date) ||
                    (tUnitAllocationList[tempUnitAllocationCounter].StartDate.Date <= checkInDate.Date && tUnitAllocationList[tempUnitAllocationCounter].EndDate.Date >= checkOutDate.Date)
                    )
                {
                    //There is an overlap
                    tempUnitAllocationList.Add(tUnitAllocationList[tempUnitAllocationCounter]);
                }
            }

            //Remove temp allocation currently under negotiation
            if (tempAllocationForReallocation == true && unitAllocationForReallocation != 0)
            {
                // The hold being reallocated is removed after filtering; if it did not overlap the
                // range, nothing is removed.
                try
                {
                    tempUnitAllocationList.Remove(tempUnitAllocationList.Find(u => u.ID == unitAllocationForReallocation));
                }
                catch (Exception)
                {
                }
            }

            List<UnitInactivePeriod> unitInactivePeriodList = new List<UnitInactivePeriod>();
            unitInactivePeriodList.AddRange(context.UnitInactivePeriods);
            List<UnitInactivePeriod> inactivePeriodListActual = new List<UnitInactivePeriod>();

            for (int unitInactivePeriodCounter = 0; unitInactivePeriodCounter < unitInactivePeriodList.Count; unitInactivePeriodCounter++)
            {
                // Unlike the allocation tests, the first clause has no StartDate < EndDate guard.
                // For a stay from the 10th to the 12th, an inactive period starting and ending on
                // the 10th blocks the unit, while an allocation with the same dates does not.
                if ((unitInactivePeriodList[unitInactivePeriodCounter].StartDate.Date >= checkInDate.Date && unitInactivePeriodList[unitInactivePeriodCounter].StartDate.Date < checkOutDate.Date) ||
                    (unitInactivePeriodList[unitInactivePeriodCounter].EndDate.Date > checkInDate.Date && unitInactivePeriodList[unitInactivePeriodCounter].EndDate.Date <= checkOutDate.Date) ||
                    (unitInactivePeriodList[unitInactivePeriodCounter].StartDate.Date <= checkInDate.Date && unitInactivePeriodList[unitInactivePeriodCounter].EndDate.Date >= checkOutDate.Date))
                {
                    inactivePeriodListActual.Add(unitInactivePeriodList[unitInactivePeriodCounter]);
                }
            }
            for (int unitCount = 0; unitCount < units.Count; unitCount++)
            {
                // Despite its name, this flag becomes true when something blocks the unit. The
                // unit is returned only if the flag stays false.
                bool UnitAvailable = false;

                for (int unitAllocationCounter = 0; unitAllocationCounter < overlappingUnitAllocationList.Count; unitAllocationCounter++)
                {
                    // Confirmed allocations are matched on the Unit entity itself, while holds and
                    // inactive periods are matched by UnitID.
                    if (overlappingUnitAllocationList[unitAllocationCounter].Unit == units[unitCount])
                    {
                        // An allocation whose reservation status is "Departed" never blocks the
                        // unit, even when its dates overlap.
                        if (overlappingUnitAllocationList[unitAllocationCounter].Reservation.Status != "Departed")
                        {
                            UnitAvailable = true;
                            break;
                        }
                    }
                }

                for (int tempUnitAllocationCounter = 0; tempUnitAllocationCounter < tempUnitAllocationList.Count; tempUnitAllocationCounter++)
                {
                    if (tempUnitAllocationList[tempUnitAllocationCounter].UnitID == units[unitCount].ID)
                    {
                        UnitAvailable = true;
                        break;
                    }
                }

                for (int inactivePeriodCounter = 0; inactivePeriodCounter < inactivePeriodListActual.Count; inactivePeriodCounter++)
                {
                    if (inactivePeriodListActual[inactivePeriodCounter].UnitID == units[unitCount].ID)
                    {
                        UnitAvailable = true;
                        break;
                    }
                }
                // Units keep the order the query returned them in; the result is an empty list
                // when every unit is blocked or none has the type.
                if (UnitAvailable == false)
                {
                    availableUnits.Add(units[unitCount]);
                }
            }
            return availableUnits;
        }
        /// <summary>
        /// Each ReturnObject's FirstInteger is read as the ID of a temporary hold to delete. All
        /// deletions go to the database in one submit.
        /// </summary>
        public static void DeleteAnyTempAllocationROs(List<ReturnObject> tempUnitAllocationROList, HMLinqSQLDataContext context)
        {
            // Any exception from the lookups or the first submit, other than a change conflict, is
            // caught by the final catch and discarded, so the caller gets no sign of failure.
            try
            {
                for (int counter = 0; counter < tempUnitAllocationROList.Count; counter++)
                {
                    // A hold ID that no longer exists is skipped, so the remaining holds are still
                    // deleted and submitted.
                    TemporaryUnitAllocation tempAllocation = context.TemporaryUnitAllocations.Where(r => r.ID == tempUnitAllocationROList[counter].FirstInteger).SingleOrDefault();
                    if (tempAllocation != null)
                    {
                        context.TemporaryUnitAllocations.DeleteOnSubmit(tempAllocation);
                    }
                }
                // Deletions are only queued until this call, so a lookup that throws partway
                // through the loop leaves nothing deleted.
                context.SubmitChanges();
            }
            catch (ChangeConflictException) //Deals with the scenario that if the same unit allocation was selected for reallocation more than once...
            {//some bookings that are due to be reallocated details could be removed twice.
                foreach (ObjectChangeConflict objChange in context.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges reloads the conflicting rows' other values from the database
                        // but keeps the pending deletes, so the retry below still tries to remove
                        // them.
                        objChange.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        throw;
                    }
                }

                // An exception from this retry, or one rethrown by the resolve loop above, is not
                // caught by the sibling catch clause and propagates to the caller.
                context.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Deletes the given hold entities and submits, with the same single conflict retry as
        /// DeleteAnyTempAllocationROs. An empty list submits no deletions.
        /// </summary>
        public static void DeleteAnyTempAllocations(HMLinqSQLDataContext context, List<TemporaryUnitAllocation> tempUnitAllocationList)
        {
            try
            {
                // The entities are queued for deletion as they are; no lookup by ID is done first,
                // unlike DeleteAnyTempAllocationROs.
                context.TemporaryUnitAllocations.DeleteAllOnSubmit(tempUnitAllocationList);
                context.SubmitChanges();
            }
            catch (ChangeConflictException) //Deals with the scenario that if the same unit allocation was selected for reallocation more than once...
            {//some bookings that are due to be reallocated details could be removed twice.
                foreach (ObjectChangeConflict objChange in context.ChangeConflicts)
                {
                    try
                    {
                        // A conflict that cannot be resolved this way is rethrown and leaves the
                        // method.
                        objChange.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        throw;
                    }
                }
                // This second attempt stops at its first conflict, and any exception it throws
                // reaches the caller.
                context.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception exc)
            {
            }
        }
    }
}
