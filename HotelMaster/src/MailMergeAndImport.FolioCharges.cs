/*
 * Builds mail-merge values for a reservation's folio. One method totals the expected charges for a
 * single unit allocation by walking each day of its stay and summing the accommodation folio
 * charges, extras and tasks tied to that allocation, then subtracting a fixed discount. The other
 * method turns total rows into type and net-charge string pairs. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        /// <summary>
        /// An item counts only when its UnitAllocation compares equal to thisAllocation and its
        /// date falls on a day of the stay, so charges for other allocations in the same lists are
        /// ignored.
        /// </summary>
        public static decimal OutputMailmergeUnitAllocationFolioTotal(UnitAllocation thisAllocation, List<AccomFolioChargeItem> reservationAccommFolioChargeList, List<ExtraItemRecord> reservationExtrasList, List<Task> reservationTasksList)
        {
            decimal mmExpectFolioTotal = 0;
            // The day count includes both ends, so a stay from the 1st to the 3rd gives 2 + 1 = 3
            // days. Only the calendar dates count, so the times of day do not change it.
            int dayNum = (int)(thisAllocation.EndDate.Date - thisAllocation.StartDate.Date).TotalDays + 1;
            DateTime currentDay;
            for (int unitCount = 0; unitCount < dayNum; unitCount++)
            {
                currentDay = thisAllocation.StartDate.Date.AddDays(unitCount);
                {
                    for (int x = 0; x < reservationAccommFolioChargeList.Count; x++)
                    {
                        if (reservationAccommFolioChargeList[x].Date.Date == currentDay.Date)
                        {
                            if ((reservationAccommFolioChargeList[x].UnitAllocation == thisAllocation))
                            {
                                mmExpectFolioTotal += (reservationAccommFolioChargeList[x].DisplayTotalCharge.Value);
                            }
                        }
                    }
                }
                for (int x = 0; x < reservationExtrasList.Count; x++)
                {
                    if (reservationExtrasList[x].ExtraDate.Value.Date == currentDay.Date)
                    {
                        if ((reservationExtrasList[x].UnitAllocation == thisAllocation))
                        {
                            mmExpectFolioTotal += (reservationExtrasList[x].TotalCharge.Value);
                        }
                    }
                }
                for (int x = 0; x < reservationTasksList.Count; x++)
                {
                    if ((reservationTasksList[x].UnitAllocation == thisAllocation))
                    {
                        // A task is tested once per day, so it adds its unit charge once for every
                        // day of the stay on which TaskDateOccur reports it.
                        if (StaticMethods.TaskDateOccur(currentDay.Date, reservationTasksList[x]))
                        {
                            mmExpectFolioTotal += (reservationTasksList[x].UnitCharge.Value);
                        }
                    }
                }
            }
            // Only a fixed-amount discount is subtracted here, and a percentage discount leaves
            // the total unchanged. For example, charges of 300 with a fixed discount of 20 return
            // 280.
            if (thisAllocation.DiscTypePerc.Value == false)
            {
                mmExpectFolioTotal = mmExpectFolioTotal - (thisAllocation.AccomDiscountAmount.Value);
            }
            return mmExpectFolioTotal;
        }

        //all below is for mailmerge purposes
        public static List<string[]> OutputMailmergeAccountCharges(List<TotalRow> totalRowList)
        {
            List<string[]> currentTranList = new List<string[]>();
            for (int x = 0; x < totalRowList.Count; x++)
            {
                string[] currentTran = new string[2];
                currentTran[0] = totalRowList[x].Type;
                // The fixed en-us culture writes a period as the decimal point whatever the
                // machine's locale, giving 12.50 rather than 12,50.
                currentTran[1] = totalRowList[x].NetCharge.ToString(CultureInfo.GetCultureInfo("en-us"));
                currentTranList.Add(currentTran);
            }
            return currentTranList;
        }
    }
}
