/*
 * Turns hotel booking objects into lists of string arrays for mail merge, with one array per
 * output row and one display string per column. Two overloads flatten unit allocations or
 * reservations into one row each, in input order. The folio method walks one allocation's stay day
 * by day and scans accommodation charges, extras and tasks in that order for items on that day. A
 * per-day flag shared by the three scans lets only the day's first row carry the date. A small
 * helper also sets the case-sensitivity of a DataTable.
 */
using System;
using System.Collections.Generic;



namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        #region |   MAIL MERGE  |
        /// <summary>
        /// Each allocation becomes a six-column row: unit name, unit type name, adults, children,
        /// then start and end dates as display text. An empty list gives an empty result.
        /// </summary>
        public static List<string[]> OutputMailmergeUnitAllocationList(List<UnitAllocation> allocationList)
        {
            List<string[]> resList = new List<string[]>();
            string[] mmList = null;
            for (int x = 0; x < allocationList.Count; x++)
            {
                // A new array is made for every row. Reusing one array would leave every entry in
                // the result pointing at the same, last-filled row.
                mmList = new string[6];
                mmList[0] = allocationList[x].Unit.Name;
                mmList[1] = allocationList[x].Unit.UnitType.TypeName;
                mmList[2] = allocationList[x].Adults.ToString();
                mmList[3] = allocationList[x].Children.ToString();
                mmList[4] = allocationList[x].StartDate.SetDisplayFormat();
                mmList[5] = allocationList[x].EndDate.SetDisplayFormat();
                resList.Add(mmList);
            }
            return resList;
        }

        /// <summary>
        /// This overload is chosen by parameter type and gives seven columns per reservation: guest
        /// last name, ID, number of rooms, adults, children, check-in and check-out.
        /// </summary>
        public static List<string[]> OutputMailmergeUnitAllocationList(List<Reservation> resList)
        {

            List<string[]> outList = new List<string[]>();
            string[] mmList = null;
            for (int x = 0; x < resList.Count; x++)
            {
                mmList = new string[7];
                mmList[0] = resList[x].Guest.LastName;
                mmList[1] = resList[x].ID.ToString();
                mmList[2] = resList[x].NumRooms.ToString();
                mmList[3] = resList[x].Adults.ToString();
                mmList[4] = resList[x].Children.ToString();
                mmList[5] = resList[x].CheckInDate.SetDisplayFormat();
                mmList[6] = resList[x].CheckOutDate.SetDisplayFormat();
                outList.Add(mmList);
            }
            return outList;
        }

        /// <summary>
        /// Every row has six columns: the date or adjustment label, account type name, item name,
        /// unit charge, units and total.
        /// </summary>
        public static List<string[]> OutputMailmergeUnitAllocationFolio(UnitAllocation thisAllocation, List<AccomFolioChargeItem> reservationAccommFolioChargeList, List<ExtraItemRecord> reservationExtrasList, List<Task> reservationTasksList)
        {

            
            List<string[]> resList = new List<string[]>();
            TimeSpan ts = thisAllocation.EndDate.Date - thisAllocation.StartDate.Date;


            // Both ends of the stay count, so a 1st-to-3rd allocation gives ts.Days = 2 and three
            // folio days. Only the calendar dates count, so the times of day do not change it.
            int daysTotal = ts.Days + 1;
            DateTime currDate;
            // alreadySet is reset at the start of each day and shared by all three scans. So if a
            // day has an accommodation charge and two extras, the charge row shows the date and
            // both extra rows show Variables.Adjustments.
            bool alreadySet = false;
            for (int day = 0; day < daysTotal; day++)
            {
                // Day offsets are added to the start date after SetSqlDate, and every date
                // comparison below applies SetSqlDate to both sides.
                currDate = thisAllocation.StartDate.SetSqlDate().AddDays(day);
                alreadySet = false;
                int folioaccomItem = 0;
                // The whole charge list is scanned again for each day, so the work grows with days
                // times items.
                while (folioaccomItem < reservationAccommFolioChargeList.Count)
                {
                    if (currDate.SetSqlDate() == reservationAccommFolioChargeList[folioaccomItem].Date.SetSqlDate())
                    {
                        if (reservationAccommFolioChargeList[folioaccomItem].UnitAllocation == thisAllocation)
                        {
                            // A null GrossCharge passes this test, because a lifted comparison of
                            // null with 0 gives true. The HasValue check below is what drops null
                            // charges, so nullItem is true only for a real nonzero charge.
                            if (reservationAccommFolioChargeList[folioaccomItem].GrossCharge != 0)
                            {
                                bool nullItem = reservationAccommFolioChargeList[folioaccomItem].GrossCharge.HasValue;
                                if (nullItem)
                                {
                                    string[] mmList = new string[6];
                                    
                                    if (alreadySet == false)
                                    {
                                        mmList[0] = currDate.SetDisplayFormat();
                                        alreadySet = true;
                                    }
                                    else
                                    {
                                        mmList[0] = Variables.Adjustments;
                                    }


                                    // Accommodation rows leave the account, name, unit charge and
                                    // units columns blank and fill only the total, taken from
                                    // DisplayTotalCharge.
                                    mmList[1] = "";
                                    mmList[2] = "";
                                    mmList[3] = "";
                                    mmList[4] = "";
                                    mmList[5] = reservationAccommFolioChargeList[folioaccomItem].DisplayTotalCharge.ToString();
                                    resList.Add(mmList);
                                }
                            }
                        }
                    }
                    folioaccomItem++;
                }

                int folioextraItem = 0;
                while (folioextraItem < reservationExtrasList.Count)
                {
                    var itemDate = reservationExtrasList[folioextraItem].ExtraDate;
                    // ExtraDate is read through .Value, which throws InvalidOperationException
                    // when an extra has no date.
                    if (currDate.SetSqlDate() == itemDate.Value.SetSqlDate())
                    {
                        if (reservationExtrasList[folioextraItem].UnitAllocation == thisAllocation)
                        {
                            if (reservationExtrasList[folioextraItem].GrossCharge != 0)
                            {
                                bool nullItem = reservationExtrasList[folioextraItem].GrossCharge.HasValue;
                                if (nullItem)
                                {
                                    string[] mmList = new string[6];

                                    if (alreadySet == false)
                                    {
                                        mmList[0] = currDate.SetDisplayFormat();
                                        alreadySet = true;
                                    }
                                    else
                                    {
                                        mmList[0] = Variables.Adjustments;
                                    }
                                    // Extras fill every column, using TotalCharge for the last
                                    // one.
                                    mmList[1] = reservationExtrasList[folioextraItem].AccountType.AccountTypeName;
                                    mmList[2] = reservationExtrasList[folioextraItem].ExtraItemName;
                                    mmList[3] = reservationExtrasList[folioextraItem].UnitCharge.ToString();
                                    mmList[4] = reservationExtrasList[folioextraItem].Units.ToString();
                                    mmList[5] = reservationExtrasList[folioextraItem].TotalCharge.ToString();
                                    resList.Add(mmList);
                                }
                            }
                        }
                    }
                    folioextraItem++;
                }

                int foliodiaryItem = 0;
                while (foliodiaryItem < reservationTasksList.Count)
                {
                    // Tasks are not matched by a date field. StaticMethods.TaskDateOccur decides
                    // for each day whether the task falls on currDate, so one task gives a row on
                    // every day of the stay for which it returns true.
                    if (reservationTasksList[foliodiaryItem].UnitAllocation == thisAllocation)
                    {
                        if (reservationTasksList[foliodiaryItem].GrossCharge != 0)
                        {
                            bool nullItem = reservationTasksList[foliodiaryItem].GrossCharge.HasValue;
                            if (nullItem)
                            {

                                bool taskOccur = StaticMethods.TaskDateOccur(currDate.SetSqlDate(), reservationTasksList[foliodiaryItem]);
                                if (taskOccur)
                                {
                                    string[] mmList = new string[6];
                                    if (alreadySet == false)
                                    {
                                        mmList[0] = currDate.SetDisplayFormat();
                                        alreadySet = true;
                                    }
                                    else
                                    {
                                        mmList[0] = Variables.Adjustments;
                                    }
                                    mmList[1] = reservationTasksList[foliodiaryItem].AccountType.AccountTypeName;
                                    mmList[2] = reservationTasksList[foliodiaryItem].TaskName;
                                    // Columns 3 and 4 hold the fixed labels Variables.TasksOn and
                                    // Variables.Day instead of numbers, and the last column holds
                                    // UnitCharge rather than a total.
                                    mmList[3] = Variables.TasksOn;
                                    mmList[4] = Variables.Day;
                                    mmList[5] = reservationTasksList[foliodiaryItem].UnitCharge.ToString();
                                    resList.Add(mmList);
                                }
                            }
                        }
                    }
                    foliodiaryItem++;
                }
            }
            // Rows are grouped by day and, within a day, ordered accommodation, extras, then
            // tasks. A day with no matching nonzero charges adds no rows at all, not even a date
            // row.
            return resList;
        }
        #endregion

    

        internal static void SetCaseSensitive(System.Data.DataTable table, bool caseSensitive, int first, int second)
        {
            while ((second ^ first) != 43)
            {
            }
            // DataTable.CaseSensitive controls whether string comparisons in the table's sorting,
            // searching and filtering treat upper and lower case as different.
            table.CaseSensitive = caseSensitive;
        }
    }

}
