/*
 * Filters and draws calendar data: partDrawPicture writes seven day-name and date headers taken
 * from mh[0] through mh[6], while the two partCalculate methods copy the allocations and inactive
 * periods held by ni and keep those overlapping a date range. The cached version keeps entries
 * overlapping mh[0]..mh[6] in mk and ml, and the original version keeps entries overlapping
 * ViewedYear/ViewedMonth or spanning mb..mc in mi and mj. These methods read mh, ViewedYear,
 * ViewedMonth, mb and mc, so those must be set before they run. Ⴅ paints every block in a given
 * list whose unit matches one ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;

namespace HotelMaster
{
    public partial class ReservationCalendar : Form
    {
        private void partDrawPicture(System.Drawing.Graphics e)
        {
            int i;  // day counter
            int k;  // day header offset
            DateTime dd;

            // The using block disposes the bold font once all seven headers are drawn, so it is
            // created once per call rather than per day.
            using (Font dayfont = new Font("Verdana", 9f, System.Drawing.FontStyle.Bold))
            {
                for (i = 0; i < 7; i++)
                {
                    // Header x-positions step by 98, with small nudges. For example, i = 2 gives
                    // 165 + 196 - 5 = 356, and i = 4 gives 165 + 392 + 10 = 567, before scaling by
                    // ng.
                    k = 165 + i * 98;
                    if (i == 2) k -= 5; else if (i > 3) k += 10;
                    // day header
                    e.DrawString(mh[i].DayOfWeek.ToString(), dayfont, System.Drawing.Brushes.Black, (System.Drawing.PointF)
                                (new System.Drawing.Point((int)(this.ng * k), (int)(this.ng * 5))));

                    // today's date is highlighted
                    if (mh[i] == DateTime.Now.Date)
                    {
                        e.DrawString(mh[i].Date.ToShortDateString(), dayfont, System.Drawing.Brushes.Red, (System.Drawing.PointF)
                                    (new System.Drawing.Point((int)(this.ng * (155 + i * 100)), (int)(this.ng * 25))));
                        // Today's date has already been drawn in red, so continue skips the black
                        // or gray drawing below and the date is not drawn twice in another colour.
                        continue;
                    }

                    dd = mh[i];
                    // A date is drawn black only when it falls on a Friday, Saturday or Sunday and
                    // the matching Globals flag is set; every other date, weekdays included, is
                    // drawn dark gray.
                    if ((dd.DayOfWeek == DayOfWeek.Friday && Globals.FridayWkndCharging) ||
                        (dd.DayOfWeek == DayOfWeek.Saturday && Globals.SaturdayWkndCharging) ||
                        (dd.DayOfWeek == DayOfWeek.Sunday && Globals.SundayWkndCharging))
                    {
                        e.DrawString(dd.Date.ToShortDateString(), dayfont, System.Drawing.Brushes.Black, (System.Drawing.PointF)
                                    (new System.Drawing.Point((int)(this.ng * (155 + i * 100)), (int)(this.ng * 25))));
                    }
                    else
                    {
                        e.DrawString(dd.Date.ToShortDateString(), dayfont, System.Drawing.Brushes.DarkGray, (System.Drawing.PointF)
                                    (new System.Drawing.Point((int)(this.ng * (155 + i * 100)), (int)(this.ng * 25))));
                    }
                }
            }
        }

        private void partScrollBarVisibility()
        {
            // show the scroll region if not all the rooms can be seen in the panel without need for scrolling
            if (this.CurrentView == CalendarViews.Month)
            {
                // The panel is made visible and reset to position 0 only in Month view when me
                // exceeds nw's height; nothing here hides it again.
                if (this.me > nw.Size.Height)
                {
                    this.nv.Visible = true;
                    this.nv.Value = 0;
                }
            }
        }

        /// <summary>
        /// Rebuilds mk and ml from scratch on each call. Entries from earlier calls are discarded,
        /// not merged.
        /// </summary>
        private void partCalculateCachedAllocations()
        {
            List<UnitAllocation> allocations2 = new List<UnitAllocation>();
            List<UnitInactivePeriod> theInactivePeriods;
            int i;

            allocations2.AddRange(this.ni.UnitAllocations);
            mk = new List<UnitAllocation>();

            for (i = 0; i < allocations2.Count; i++)
            {
                // filter out cancelled
                if (allocations2[i].Reservation.Status == "Cancelled") continue;

                // Skips allocations whose end date is not after their start date by calendar day.
                // For example, a start and end on the same day is dropped even if the times
                // differ.
                if (!(allocations2[i].StartDate.Date < allocations2[i].EndDate.Date)) continue;

                // keep those that check in or out within the viewed week, or span it
                if (
                    (allocations2[i].StartDate.Date >= this.mh[0].Date &&
                     allocations2[i].StartDate.Date <= this.mh[6].Date) ||
                    (allocations2[i].EndDate.Date >= this.mh[0].Date &&
                     allocations2[i].EndDate.Date <= this.mh[6].Date) ||
                    (allocations2[i].StartDate.Date < this.mh[0].Date &&
                     allocations2[i].EndDate.Date > this.mh[6].Date)
                    )
                    mk.Add(allocations2[i]);
            }

            // copy the array of inactive periods
            theInactivePeriods = new List<UnitInactivePeriod>();
            this.ml = new List<UnitInactivePeriod>();

            // fill the inactive period array with the inactive periods from the database
            theInactivePeriods = new List<UnitInactivePeriod>();
            // Unlike allocations, inactive periods are not checked for status or for
            // end-after-start before the overlap test.
            theInactivePeriods.AddRange(this.ni.UnitInactivePeriods);

            for (i = 0; i < theInactivePeriods.Count; i++)
            {
                // keep those that start or end within the viewed week, or span it
                if
                (
                    (theInactivePeriods[i].StartDate.Date >= this.mh[0].Date &&
                     theInactivePeriods[i].StartDate.Date <= this.mh[6].Date) ||
                    (theInactivePeriods[i].EndDate.Date >= this.mh[0].Date &&
                     theInactivePeriods[i].EndDate.Date <= this.mh[6].Date) ||
                    (theInactivePeriods[i].StartDate.Date < this.mh[0].Date &&
                     theInactivePeriods[i].EndDate.Date > this.mh[6].Date)
                )
                    this.ml.Add(theInactivePeriods[i]);
            }

        }

        /// <summary>
        /// Mirrors partCalculateCachedAllocations but fills mi and mj, matching on ViewedYear and
        /// ViewedMonth instead of the mh range.
        /// </summary>
        private void partCalculateOriginalAllocations()
        {
            List<UnitAllocation> allocations2 = new List<UnitAllocation>();
            List<UnitInactivePeriod> theInactivePeriods;
            int i;

            allocations2.AddRange(this.ni.UnitAllocations);
            mi = new List<UnitAllocation>();


            for (i = 0; i < allocations2.Count; i++)
            {
                // filter out cancelled
                if (allocations2[i].Reservation.Status == "Cancelled") continue;

                // Allocations whose end date is not after their start date are excluded before the
                // month test, as in the cached version.
                if (!(allocations2[i].StartDate.Date < allocations2[i].EndDate.Date)) continue;

                // keep those that check in or out in the viewed month, or span the time frame
                if
                (
                    (allocations2[i].StartDate.Year == this.ViewedYear &&
                     allocations2[i].StartDate.Month == this.ViewedMonth) ||
                    (allocations2[i].EndDate.Year == this.ViewedYear &&
                     allocations2[i].EndDate.Month == this.ViewedMonth) ||
                    (allocations2[i].StartDate.Date < this.mb &&
                     allocations2[i].EndDate.Date > this.mc)
                )
                    mi.Add(allocations2[i]);
                
            }

            // copy the array of inactive periods
            theInactivePeriods = new List<UnitInactivePeriod>();
            this.mj = new List<UnitInactivePeriod>();

            // fill the inactive period array with the inactive periods from the database
            theInactivePeriods = new List<UnitInactivePeriod>();
            theInactivePeriods.AddRange(this.ni.UnitInactivePeriods);

            for (i = 0; i < theInactivePeriods.Count; i++)
            {
                // keep those that start or end in the viewed month, or span the time frame
                if
                (
                    (theInactivePeriods[i].StartDate.Year == this.ViewedYear &&
                     theInactivePeriods[i].StartDate.Month == this.ViewedMonth) ||
                    (theInactivePeriods[i].EndDate.Year == this.ViewedYear &&
                     theInactivePeriods[i].EndDate.Month == this.ViewedMonth) ||
                    (theInactivePeriods[i].StartDate.Date < this.mb &&
                     theInactivePeriods[i].EndDate.Date > this.mc)
                )
                    this.mj.Add(theInactivePeriods[i]);
            }
        }

        /// <summary>
        /// Maps day values to fixed lengths: 2 gives 7, 3 gives 4, 4 gives 3, and any other value,
        /// including negatives, gives 14.
        /// </summary>
        private int calculateWeekendLength(int day)
        {
            switch (day)
            {
                case 2: return 7;
                case 3: return 4;
                case 4: return 3;
                default: return 14;
            }
        }


        private void Ⴅ(System.Drawing.Graphics g, List<AllocationBlock> allocationBlocks, int unitID, int line)
        {
            int blockCounter;   // which block index are we processing
            // Scans the whole list for each call. Several blocks for the same unit are all
            // painted, in list order, and none are painted when no block matches unitID.
            for (blockCounter = 0; blockCounter < allocationBlocks.Count; blockCounter++)
            {
                if (allocationBlocks[blockCounter].Unit.ID == unitID)
                {
                    PaintAllocationBlock(allocationBlocks[blockCounter], g, line);
                }
            }
        }
    }
}
