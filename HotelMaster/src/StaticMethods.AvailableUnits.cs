/*
 * Answers booking and billing queries against the LINQ-to-SQL data context: which units are free
 * for a date range, which reservations are due or overpaid, which reservations of a guest carry an
 * invoice, and what balance a guest owes across a reservation list. Each method copies a whole
 * table from the context into an in-memory list and filters it with plain loops; none of them
 * submits changes. CheckAvailableUnits builds three overlap lists (allocations, temporary
 * allocations, inactive periods) and keeps only the units that none of them references.
 * CalcOutstandingBalance sums over a reservation list passed in, such as the one
 * FillDueReservationList returns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Data.OleDb;
using System.Data.Linq;
using System.Net.NetworkInformation;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        /// <summary>
        /// Dates are compared by calendar day only, and a stay is treated as the half-open range
        /// from check-in up to check-out, so back-to-back bookings do not clash. The disregard
        /// arguments may be null; they take the listed allocations, temporary allocations or
        /// inactive period out of the check, so those entries never block a unit.
        /// </summary>
        public static List<Unit> CheckAvailableUnits(int unitType,DateTime checkInDate, DateTime checkOutDate, HMLinqSQLDataContext context, List<UnitAllocation> unitAllocationsToBeDisregarded, 
            List<TemporaryUnitAllocation> tempAllocationsToBeDisregarded, UnitInactivePeriod inactivePeriodToBeDisregarded)
        {
            // Units are excluded if they are archived or if their unit type is archived, whatever
            // unitType is requested.
            var query = (from unit in context.Units
                         where (unit.Archived == false) && (unit.UnitType.Archived == false)
                         select unit);

            List<Unit> units = query.ToList();
            List<Unit> filteredUnits = new List<Unit>();

            // A unitType of 0 means every unit type; any other value keeps only units whose TypeID
            // equals it.
            if(unitType == 0)
            {
                filteredUnits = units;
            }
            else
            {
                for(var i = 0; i < units.Count; i++)
                {
                    if(units[i].TypeID == unitType)
                    {
                        filteredUnits.Add(units[i]);
                    }
                }
            }

            // Dropping the time of day makes a check-out at any hour of a day equal to that day.
            DateTime d1 = checkInDate.Date;
            DateTime d2 = checkOutDate.Date;
            
            List<UnitAllocation> allAllocations = new List<UnitAllocation>();
            // The whole UnitAllocations table is loaded and filtered in memory.
            allAllocations.AddRange(context.UnitAllocations);

            // Disregarded allocations are removed before the overlap test. Find matches with ==
            // and returns null when nothing matches, and Remove(null) just returns false, so
            // absent entries are skipped quietly.
            if (unitAllocationsToBeDisregarded != null)
            {
                for (var i = 0; i < unitAllocationsToBeDisregarded.Count; i++)
                {
                    try
                    {
                        allAllocations.Remove(allAllocations.Find(x => x == unitAllocationsToBeDisregarded[i]));
                    }
                    catch(Exception e)
                    {
                    }
                }
            }

            List<UnitAllocation> overlapAllocations = new List<UnitAllocation>();
            for (var i = 0; i < allAllocations.Count; i++)
            {
                // Allocations whose start day is not before their end day are never counted as
                // overlapping.
                if (allAllocations[i].StartDate.Date < allAllocations[i].EndDate.Date)
                {
                    // Three tests cover overlap: allocation starts inside [d1, d2), ends inside
                    // (d1, d2], or encloses the whole stay. Example: an allocation from the 3rd to
                    // the 5th against a stay from the 5th to the 7th fails all three (3 < 5, end 5
                    // is not > 5, end 5 is not >= 7), so no clash.
                    if((allAllocations[i].StartDate.Date >= d1) && (allAllocations[i].StartDate.Date < d2))
                    {
                        overlapAllocations.Add(allAllocations[i]);
                    }
                    else
                    {
                        if((allAllocations[i].EndDate.Date > d1) && (allAllocations[i].EndDate.Date <= d2))
                        {
                            overlapAllocations.Add(allAllocations[i]);
                        }
                        else
                        {
                            if((allAllocations[i].StartDate.Date <= d1) && (allAllocations[i].EndDate.Date >= d2))
                            {
                                overlapAllocations.Add(allAllocations[i]);
                            }
                        }
                    }
                }
            }



            List<TemporaryUnitAllocation> allTempAllocations = new List<TemporaryUnitAllocation>();
            // Temporary allocations use the same day-based overlap rule and the same zero-length
            // skip as the allocations above.
            allTempAllocations.AddRange(context.TemporaryUnitAllocations);

            List<TemporaryUnitAllocation> overlapTempAllocations = new List<TemporaryUnitAllocation>();
            for (var i = 0; i < allTempAllocations.Count; i++)
            {
                if (allTempAllocations[i].StartDate.Date < allTempAllocations[i].EndDate.Date)
                {
                    if((allTempAllocations[i].StartDate.Date >= d1) && (allTempAllocations[i].StartDate.Date < d2))
                    {
                        overlapTempAllocations.Add(allTempAllocations[i]);
                    }
                    else
                    {
                        if((allTempAllocations[i].EndDate.Date > d1) && (allTempAllocations[i].EndDate.Date <= d2))
                        {
                            overlapTempAllocations.Add(allTempAllocations[i]);
                        }
                        else
                        {
                            if((allTempAllocations[i].StartDate.Date <= d1) && (allTempAllocations[i].EndDate.Date >= d2))
                            {
                                overlapTempAllocations.Add(allTempAllocations[i]);
                            }
                        }
                    }
                }
            }

            // Here the disregarded temporary allocations are removed after the overlap filter,
            // from the overlap list itself; the result is the same since removing from a subset
            // leaves only overlapping entries that were not disregarded.
            if (tempAllocationsToBeDisregarded != null)
            {
                for (var i = 0; i < tempAllocationsToBeDisregarded.Count; i++)
                {
                    try
                    {
                        overlapTempAllocations.Remove(overlapTempAllocations.Find(x => x == tempAllocationsToBeDisregarded[i]));
                    }
                    catch (Exception e)
                    {
                    }
                }
            }

            List<UnitInactivePeriod> allInactivePeriods = new List<UnitInactivePeriod>();
            allInactivePeriods.AddRange(context.UnitInactivePeriods);

            List<UnitInactivePeriod> overlapInactivePeriods = new List<UnitInactivePeriod>();

            if (inactivePeriodToBeDisregarded != null)
            {
                try
                {
                    // List.Remove matches by Equals and returns false when the item is absent, so
                    // a period not in the table changes nothing.
                    allInactivePeriods.Remove(inactivePeriodToBeDisregarded);
                }
                catch (Exception e)
                {
                }

            }

            // Unlike the allocation loops, there is no start-before-end guard here, so a
            // single-day inactive period falling inside [check-in, check-out) still counts as
            // overlapping.
            for (var i = 0; i < allInactivePeriods.Count; i++)
            {
                if (allInactivePeriods[i].StartDate.Date >= checkInDate.Date && allInactivePeriods[i].StartDate.Date < checkOutDate.Date)
                {
                    overlapInactivePeriods.Add(allInactivePeriods[i]);
                }
                else
                {
                    if(allInactivePeriods[i].EndDate.Date > checkInDate.Date && allInactivePeriods[i].EndDate.Date <= checkOutDate.Date)
                    {
                        overlapInactivePeriods.Add(allInactivePeriods[i]);
                    }
                    else
                    {
                        if (allInactivePeriods[i].StartDate.Date <= checkInDate.Date && allInactivePeriods[i].EndDate.Date >= checkOutDate.Date)
                        {
                            overlapInactivePeriods.Add(allInactivePeriods[i]);
                        }
                    }
                }
            }



            bool presentFlag;
            List<Unit> availableUnits = new List<Unit>();

            // A unit is available only if no non-cancelled overlapping allocation, no overlapping
            // temporary allocation and no overlapping inactive period refers to it; each stage
            // runs only when the previous one found nothing.
            for(var i = 0; i < filteredUnits.Count; i++)
            {
                //check if the unit is available between check-in date and 
                //check-out date
                presentFlag = false;

                for(var j = 0; j < overlapAllocations.Count; j++)
                {
                    //if unit ,for which allocation is being checked, is already booked
                    //then set the flag to true
                    if (overlapAllocations[j].Unit == filteredUnits[i])
                    {
                        // Reservation.Status is a string compared with the enum name, so only an
                        // exact "Cancelled" frees the unit; a cancelled allocation is skipped and
                        // the loop keeps searching other allocations for the same unit.
                        if (overlapAllocations[j].Reservation.Status != ReservationStatus.Cancelled.ToString())
                        {
                            presentFlag = true;
                            break;
                        }
                        else
                        {
                            continue;
                        }
                        
                    }
                }


                //if present flag is chekced to false, it means the unit is not 
                //allocated to another reservation during the period, so proceed to
                //next level checking

                if (presentFlag == false)
                {
                    //set another flag to false for checking next level, that is allocation
                    //through TemporaryUnitAllocation table
                    presentFlag = false;

                    for(var j = 0; j < overlapTempAllocations.Count; j++)
                    {
                        // Temporary allocations are matched by UnitID rather than by the Unit
                        // reference and have no cancellation status, so any overlapping one blocks
                        // the unit.
                        if(overlapTempAllocations[j].UnitID == filteredUnits[i].ID)
                        {
                            presentFlag = true;
                            break;
                        }
                    }

                    //if the presentFlag is false then once again proceed
                    //to next level of checking
                    if(presentFlag == false)
                    {
                        presentFlag = false;
                        
                        for(var j = 0; j < overlapInactivePeriods.Count; j++)
                        {
                            // Inactive periods are also matched by UnitID, and any overlap makes
                            // the unit unavailable.
                            if(overlapInactivePeriods[j].UnitID == filteredUnits[i].ID)
                            {
                                presentFlag = true;
                                break;
                            }
                        }

                        //if after all long run conditional check presentFlag turns to false
                        //then it can be deduced that the unit is available between checkInDate
                        //and checkOutDate
                        //Hence, enter the unit into availableUnits list
                        if(presentFlag == false)
                        {
                            availableUnits.Add(filteredUnits[i]);
                        }
                    }
                }
            }

            return availableUnits;
        }

        /// <summary>
        /// Returns every reservation whose PaymentStatus string equals the Due or Overpaid enum
        /// name, in table order; other statuses are left out.
        /// </summary>
        public static List<Reservation> FillDueReservationList(HMLinqSQLDataContext context)
        {
            List<Reservation> reservationList = new List<Reservation>();
            reservationList.AddRange(context.Reservations);

            List<Reservation> filteredReservationList = new List<Reservation>();
            for(var i = 0; i < reservationList.Count; i++)
            {
                // Equals is case-sensitive, so a status stored with different casing is not
                // treated as due.
                if(reservationList[i].PaymentStatus.Equals(PaymentStatus.Due.ToString()))
                {
                    filteredReservationList.Add(reservationList[i]);
                }
                else
                {
                    if(reservationList[i].PaymentStatus.Equals(PaymentStatus.Overpaid.ToString()))
                    {
                        filteredReservationList.Add(reservationList[i]);
                    }
                }
            }

            return filteredReservationList;
        }

        /// <summary>
        /// Returns the reservations of one guest that have an invoice number, loading the full
        /// Reservations table and filtering in memory.
        /// </summary>
        public static List<Reservation> GuestsInvoicedReservations(HMLinqSQLDataContext context, int selectedGuestID)
        {
            List<Reservation> reservationList = new List<Reservation>();
            reservationList.AddRange(context.Reservations);

            List<Reservation> filteredReservationList = new List<Reservation>();

            for (var i = 0; i < reservationList.Count; i++)
            {
                // GuestID can be null; such reservations are skipped, as are the guest's
                // reservations with no InvoiceNumber.
                if (reservationList[i].GuestID != null)
                {
                    if (reservationList[i].GuestID == selectedGuestID)
                    {
                        if (reservationList[i].InvoiceNumber != null)
                        {
                            filteredReservationList.Add(reservationList[i]);
                        }
                    }
                }
            }

            return filteredReservationList;
        }



        /// <summary>
        /// Sums Balance over the reservations in the given list whose Guest equals selectedGuest by
        /// ==; an empty list or no match gives 0. Example: balances 100 and 50.5 for that guest
        /// give 150.5.
        /// </summary>
        public static Decimal CalcOutstandingBalance(List<Reservation> dueReservationList, Guest selectedGuest)
        {
            Decimal totalBalance = 0;
            for(var i = 0; i < dueReservationList.Count; i++)
            {
                if(dueReservationList[i].Guest == selectedGuest)
                {
                    try
                    {
                        // Any exception from the cast or addition is swallowed, so that
                        // reservation simply adds nothing to the total.
                        totalBalance = totalBalance + (Decimal)dueReservationList[i].Balance;
                    }
                    catch(Exception e)
                    {

                    }
                }                
            }

            return totalBalance;
        }

        

    }
}
