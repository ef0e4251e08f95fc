/*
 * Decides whether a unit can be booked from a check-in date to a check-out date, comparing
 * calendar dates only and ignoring time of day. CheckSlotFree checks three sets of records for
 * that unit in turn: unit allocations, temporary allocations and inactive periods. It returns
 * false as soon as any one of them overlaps the requested range. Only when none does is the slot
 * reported free.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        public static bool CheckSlotFree(int unitID, DateTime checkInDate, DateTime checkOutDate,
            HMLinqSQLDataContext context, Int32 unitAllocationIDToBeDisregarded, int tempAllocationIDToBeDisregarded)
        {
            #region UnitAllocation

            // Every row of the table is read into this list, and the unit, ID and status filters
            // are then applied in memory.
            List<UnitAllocation> allAllocations = new List<UnitAllocation>();

            allAllocations.AddRange(context.UnitAllocations);

            for (int i = 0; i < allAllocations.Count; i++)
            {
                if (allAllocations[i].UnitID == unitID)
                {
                    // The allocation whose ID equals unitAllocationIDToBeDisregarded is skipped,
                    // so a record can be tested against every other allocation without clashing
                    // with itself.
                    if (allAllocations[i].ID != unitAllocationIDToBeDisregarded)
                    {
                        // Allocations whose start date is not before their end date cover no
                        // nights and never block the slot.
                        if (allAllocations[i].StartDate.Date < allAllocations[i].EndDate.Date)
                        {
                            // The status is compared as text against the enum member's name, so
                            // allocations of cancelled reservations free their dates.
                            if (allAllocations[i].Reservation.Status != ReservationStatus.Cancelled.ToString())
                            {
                                // The overlap is judged on this allocation's own start and end
                                // dates, not on the owning reservation's check-in and check-out.
                                if (allAllocations[i].StartDate.Date >= checkInDate.Date &&
                                    allAllocations[i].StartDate.Date < checkOutDate.Date)
                                {
                                    return false;
                                }
                                else
                                {
                                    // End dates count as check-out days, so an allocation ending
                                    // on the requested check-in day does not clash. For example, a
                                    // stay from the 10th to the 12th and an allocation from the
                                    // 12th to the 14th fail all three tests: 12 is not before 12,
                                    // 14 is not at or before 12, and 12 is not at or before 10.
                                    if (allAllocations[i].EndDate.Date > checkInDate.Date &&
                                        allAllocations[i].EndDate.Date <= checkOutDate.Date)
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        // This catches an allocation spanning the whole request.
                                        // For example, an allocation from the 9th to the 13th
                                        // against a stay from the 10th to the 12th misses the
                                        // first two tests, but 9 <= 10 and 13 >= 12, so it
                                        // clashes.
                                        if (allAllocations[i].StartDate.Date <= checkInDate.Date &&
                                            allAllocations[i].EndDate.Date >= checkOutDate.Date)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region Temporary Allocation

            List<TemporaryUnitAllocation> allTempAllocations = new List<TemporaryUnitAllocation>();

            allTempAllocations.AddRange(context.TemporaryUnitAllocations);

            for (int i = 0; i < allTempAllocations.Count; i++)
            {
                if (allTempAllocations[i].UnitID == unitID)
                {
                    // Temporary allocations have no start-before-end or status filter; only the ID
                    // passed in is skipped.
                    if (allTempAllocations[i].ID != tempAllocationIDToBeDisregarded)
                    {
                        if (allTempAllocations[i].StartDate.Date >= checkInDate.Date &&
                            allTempAllocations[i].StartDate.Date < checkOutDate.Date)
                        {
                            return false;
                        }
                        else
                        {
                            if (allTempAllocations[i].EndDate.Date > checkInDate.Date &&
                                allTempAllocations[i].EndDate.Date <= checkOutDate.Date)
                            {
                                return false;
                            }
                            else
                            {
                                // When check-in equals check-out, the first two tests can never
                                // match, so such a request clashes only with a period that
                                // includes that day.
                                if (allTempAllocations[i].StartDate.Date <= checkInDate.Date)
                                {
                                    if (allTempAllocations[i].EndDate.Date >= checkOutDate.Date)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region Unit inactive

            // Inactive periods are never skipped by ID, so any overlapping one blocks the unit.
            List<UnitInactivePeriod> allInactiveUnits = new List<UnitInactivePeriod>();
            allInactiveUnits.AddRange(context.UnitInactivePeriods);

            for (int i = 0; i < allInactiveUnits.Count; i++)
            {
                if (allInactiveUnits[i].UnitID == unitID)
                {
                    if (allInactiveUnits[i].StartDate.Date >= checkInDate.Date &&
                        allInactiveUnits[i].StartDate.Date < checkOutDate.Date)
                    {
                        return false;
                    }
                    else
                    {
                        if (allInactiveUnits[i].EndDate.Date > checkInDate.Date &&
                            allInactiveUnits[i].EndDate.Date <= checkOutDate.Date)
                        {
                            return false;
                        }
                        else
                        {
                            if (allInactiveUnits[i].StartDate.Date <= checkInDate.Date)
                            {
                                if (allInactiveUnits[i].EndDate.Date >= checkOutDate.Date)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            #endregion
            // The slot is reported free only after no record in any of the three sets matched.
            return true;

        }
    }
}
