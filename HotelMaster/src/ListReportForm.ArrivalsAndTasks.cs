/*
 * Builds two row sets for a list report and stores them in form fields shared with the rest of the
 * class. One set is a day's arrivals and departures; the other is a date's task schedule. Each
 * method sets the header strings `dietaryType` and `genderType`, replaces `columnList` with a
 * fresh set of empty-titled columns, and appends one string array per row to `dataList`. Row
 * arrays are as long as the column list: six for arrivals, seven for tasks. Neither method clears
 * `dataList`, so the caller decides whether rows from earlier calls remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        private void ListGuestsToArrive()
        {
            dietaryType = "";
            // The day name and short date are joined with nothing between them, and the date used
            // is `filterDateEnd`, not `filterDate`.
            genderType = filterDateEnd.DayOfWeek + "" + filterDateEnd.ToShortDateString();

            columnList = new List<OLVColumn>();
            columnList.Add(new OLVColumn { Text = "", Width = 120 });
            columnList.Add(new OLVColumn { Text = "", Width = 150 });
            columnList.Add(new OLVColumn { Text = "", Width = 80 });
            columnList.Add(new OLVColumn { Text = "", Width = 160 });
            columnList.Add(new OLVColumn { Text = "", Width = 130 });
            columnList.Add(new OLVColumn { Text = "", Width = 120 });

            List<Reservation> reservationList = new List<Reservation>(),
                 reservationListLargeBookings = new List<Reservation>(),
                  reservationListLargeBookingsDepart = new List<Reservation>();

            // The reservations are copied into a list so they can be indexed in the loop below.
            reservationList.AddRange(dba.Reservations);

            for (int i = 0; i < reservationList.Count; i++)
            {
                // Status is stored as text, so cancellation is tested against the enum member's
                // name.
                if (reservationList[i].Status == ReservationStatus.Cancelled.ToString())
                {
                    continue;
                }
                // Only the `.Date` parts are compared, so check-in and check-out times are
                // ignored. A reservation whose check-in and check-out both fall on `filterDateEnd`
                // goes into both lists.
                if (reservationList[i].CheckInDate.Date == filterDateEnd.Date)
                {
                    reservationListLargeBookings.Add(reservationList[i]);
                }

                if (reservationList[i].Status == ReservationStatus.Cancelled.ToString())
                {
                    continue;
                }

                if (reservationList[i].CheckOutDate.Date == filterDateEnd.Date)
                {
                    reservationListLargeBookingsDepart.Add(reservationList[i]);
                }
            }

            // This query is deferred; it is enumerated once by `ToList` here and again as the
            // source of the arrival-time sort.
            var largeBook = from r in reservationListLargeBookings orderby r.Guest.LastName select r;

            List<Reservation> arrivalsToDisplay = largeBook.ToList<Reservation>();

            try
            {
                // `OrderBy` is stable, so guests with the same arrival time stay in last-name
                // order. If any arrival has no `ArrivalTime`, `.Value` throws while `ToList` runs,
                // and the catch keeps the plain last-name list.
                var sortByArrivalTime = from r in largeBook orderby r.ArrivalTime.Value.TimeOfDay select r;
                arrivalsToDisplay = sortByArrivalTime.ToList<Reservation>();
            }
            catch (Exception)
            {
            }

            for (int y = 0; y < arrivalsToDisplay.Count; y++)
            {
                string[] arrayList = new string[6];
                arrayList[0] = "";
                // `Single` throws unless exactly one unit has the reservation's `MainUnit` ID.
                arrayList[1] = dba.Units.Single(t => t.ID == arrivalsToDisplay[y].MainUnit).Name;
                arrayList[2] = arrivalsToDisplay[y].ID.ToString();
                arrayList[3] = arrivalsToDisplay[y].Guest.LastName;

                try
                {
                    arrayList[4] = arrivalsToDisplay[y].ArrivalTime.Value.ToShortTimeString();
                }
                catch (Exception)
                {
                    // A reservation without an arrival time shows "~" in the time column.
                    arrayList[4] = "~";//if it can't be done don't do it"
                }

                arrayList[5] = arrivalsToDisplay[y].Status;

                dataList.Add(arrayList);
            }

            // The "~" separator row is added only when there is at least one arrival and at least
            // one departure.
            if (reservationListLargeBookings.Count > 0)
            {
                if (reservationListLargeBookingsDepart.Count > 0)
                {
                    dataList.Add(new string[] { "~", "", "", "", "", "" });
                }
            }

            // Departures are ordered by last name only, with no time sort.
            var sortedTasks = from r in reservationListLargeBookingsDepart orderby r.Guest.LastName select r;

            reservationListLargeBookingsDepart = sortedTasks.ToList<Reservation>();

            for (int i = 0; i < reservationListLargeBookingsDepart.Count; i++)
            {
                string[] arrayList = new string[6];
                arrayList[0] = "";
                arrayList[1] = dba.Units.Single(t => t.ID == reservationListLargeBookingsDepart[i].MainUnit).Name;
                arrayList[2] = reservationListLargeBookingsDepart[i].ID.ToString();
                arrayList[3] = reservationListLargeBookingsDepart[i].Guest.LastName;
                // Departure rows leave the time column blank.
                arrayList[4] = "";
                arrayList[5] = reservationListLargeBookingsDepart[i].Status;

                dataList.Add(arrayList);
            }
        }

        private void ListDateTasks()
        {
            dietaryType = "";
            // For a past or future date the header is the day name plus date; for today it is the
            // date plus the current clock time.
            if (filterDate.Date != DateTime.Today)
            {
                genderType = filterDate.DayOfWeek + "" + filterDate.ToShortDateString();
            }
            else
            {
                genderType = DateTime.Today.ToShortDateString() + "" + DateTime.Now.ToShortTimeString();
            }

            columnList = new List<OLVColumn>();
            columnList.Add(new OLVColumn { Text = "", Width = 120 });
            columnList.Add(new OLVColumn { Text = "", Width = 120 });
            columnList.Add(new OLVColumn { Text = "", Width = 170 });
            columnList.Add(new OLVColumn { Text = "", Width = 200 });
            columnList.Add(new OLVColumn { Text = "", Width = 120 });
            columnList.Add(new OLVColumn { Text = "", Width = 60 });
            columnList.Add(new OLVColumn { Text = "", Width = 220 });

            // The rows keep the order in which `CreateDateTaskSchedule` returns the tasks.
            List<Task> groupTasks = StaticMethods.CreateDateTaskSchedule(filterDate, dba);

            for (int i = 0; i < groupTasks.Count; i++)
            {
                string[] rowData = new string[7];

                // Unit, zone, reservation and guest are reached through each task's
                // `UnitAllocation`.
                rowData[0] = groupTasks[i].UnitAllocation.Unit.Name;
                rowData[1] = groupTasks[i].UnitAllocation.Unit.Zone.Name;
                rowData[2] = groupTasks[i].UnitAllocation.Reservation.Guest.LastName;
                rowData[3] = groupTasks[i].TaskName;

                // A task with no day section gets an empty string, not null, in column 4.
                if (groupTasks[i].DaySection == null)
                {
                    rowData[4] = "";
                }
                else
                {
                    rowData[4] = groupTasks[i].DaySection.SectionName;
                }

                if (groupTasks[i].SpecifyTime == true)
                {
                    // If building the time text throws, `rowData[5]` stays null for that row.
                    try
                    {
                        string hour = "";
                        if (groupTasks[i].hours < 10)
                        {
                            hour = "" + groupTasks[i].hours;
                        }
                        else
                        {
                            hour = groupTasks[i].hours.ToString();
                        }

                        string minutes = "";
                        if (groupTasks[i].minutes < 10)
                        {
                            minutes = "" + groupTasks[i].minutes;
                        }
                        else
                        {
                            minutes = groupTasks[i].minutes.ToString();
                        }

                        // The hour and minute strings are joined with nothing between them.
                        rowData[5] = hour + "" + minutes;
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // Tasks without a specified time show an empty time column.
                    rowData[5] = "";
                }

                rowData[6] = groupTasks[i].Notes;

                // Task rows are appended to the same `dataList` the arrivals report uses.
                dataList.Add(rowData);
            }
        }
    }
}
