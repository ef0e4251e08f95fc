/*
 * Keeps unit occupancy and housekeeping-required flags up to date on a LINQ to SQL context, checks
 * that the database can be reached, and builds the list of tasks due on a given date.
 * UpdateUnitsOccupied only changes tracked entities and leaves the submit to its caller, while
 * UpdateTodayHKDuringStayReqd sets its flags and then submits them itself. Every place that sets
 * HKReqd first checks that the unit's LastHK is not today, so a unit already serviced today is not
 * flagged again. CreateDateTaskSchedule filters tasks by reservation status and archive flags,
 * then keeps those for which TaskDateOccur matches the date.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;
namespace HotelMaster
{
   public static partial class StaticMethods
   {
      /// <summary>
      /// Loads every allocation into memory and changes only those whose Reservation compares equal
      /// to thisReservation; the changes stay pending in the context until the caller submits them.
      /// </summary>
      public static void UpdateUnitsOccupied(Reservation thisReservation, HMLinqSQLDataContext context)
      {
         List<UnitAllocation> allocations = new List<UnitAllocation>();
         allocations.AddRange(context.UnitAllocations);

         for (int i = 0; i < allocations.Count; i++)
         {
            if (allocations[i].Reservation == thisReservation)
            {
               if (allocations[i].Reservation.Status == ReservationStatus.CheckedIn.ToString())
               {
                  allocations[i].Unit.Occupied = true;
               }
               else
               {
                  if (Globals.HKEndStay && (allocations[i].Unit.LastHK == null || allocations[i].Unit.LastHK.Value.Date != DateTime.Today.Date) && allocations[i].Reservation.Status == ReservationStatus.CheckedOut.ToString() && allocations[i].Unit.Occupied.Value)
                  {
                     allocations[i].Unit.HKReqd = true;
                  }

                  // Runs for every status other than CheckedIn, for example Confirmed as well as
                  // CheckedOut.
                  allocations[i].Unit.Occupied = false;
               }
            }
         }
      }

      /// <summary>
      /// Does nothing unless HKDuringStay is set, and any exception from loading, flagging or
      /// submitting is discarded by the outer catch, so callers get no sign of failure.
      /// </summary>
      public static void UpdateTodayHKDuringStayReqd(HMLinqSQLDataContext context)
      {
         if (Globals.HKDuringStay)
         {
            try
            {
               List<UnitAllocation> allocations = new List<UnitAllocation>();
               allocations.AddRange(context.UnitAllocations);

               List<UnitAllocation> inHouseAllocations = new List<UnitAllocation>();

               for (int i = 0; i < allocations.Count; i++)
               {
                  if (allocations[i].Reservation.Status == ReservationStatus.CheckedIn.ToString())
                  {
                     // Leaves out allocations that start today, so a guest's arrival day never
                     // gets during-stay housekeeping.
                     if (allocations[i].StartDate.Date != DateTime.Today.Date)
                     {
                        inHouseAllocations.Add(allocations[i]);
                     }
                  }
               }

               allocations = inHouseAllocations;

               if (Globals.HKFreq)
               {
                  for (int i = 0; i < allocations.Count; i++)
                  {
                     // Days are counted from the reservation's CheckInDate, not from the
                     // allocation's StartDate. For example, with HKFreqValue 3 and check-in six
                     // days ago, 6 >= 3 and 6 % 3 == 0, so the unit is flagged; the next day 7 % 3
                     // is 1, so it is not.
                     double daysInStay = (DateTime.Today.Date - allocations[i].Reservation.CheckInDate.Date).TotalDays;
                     if (daysInStay >= Globals.HKFreqValue && daysInStay % Globals.HKFreqValue == 0)
                     {
                        if (allocations[i].Unit.LastHK == null || allocations[i].Unit.LastHK.Value.Date != DateTime.Today.Date)
                        {
                           allocations[i].Unit.HKReqd = true;
                        }
                     }
                  }
               }
               else
               {
                  #region FixedDays

                  if (Globals.HKFixedDays)
                  {
                     bool hkToday = false;

                     // Only the branch for today's weekday can match, so hkToday is true exactly
                     // when today's day is one of the enabled housekeeping days.
                     if (Globals.HKMon && DateTime.Today.DayOfWeek == DayOfWeek.Monday)
                     {
                        hkToday = true;
                     }
                     else if (Globals.HKTue && DateTime.Today.DayOfWeek == DayOfWeek.Tuesday)
                     {
                        hkToday = true;
                     }
                     else if (Globals.HKWed && DateTime.Today.DayOfWeek == DayOfWeek.Wednesday)
                     {
                        hkToday = true;
                     }
                     else if (Globals.HKThu && DateTime.Today.DayOfWeek == DayOfWeek.Thursday)
                     {
                        hkToday = true;
                     }
                     else if (Globals.HKFri && DateTime.Today.DayOfWeek == DayOfWeek.Friday)
                     {
                        hkToday = true;
                     }
                     else if (Globals.HKSat && DateTime.Today.DayOfWeek == DayOfWeek.Saturday)
                     {
                        hkToday = true;
                     }
                     else if (Globals.HKSun && DateTime.Today.DayOfWeek == DayOfWeek.Sunday)
                     {
                        hkToday = true;
                     }

                     if (hkToday)
                     {
                        for (int i = 0; i < allocations.Count; i++)
                        {
                           if (allocations[i].Unit.LastHK == null || allocations[i].Unit.LastHK.Value.Date != DateTime.Today.Date)
                           {
                              allocations[i].Unit.HKReqd = true;
                           }
                        }
                     }
                  }

                  #endregion
               }

               // On a change conflict, KeepChanges keeps this context's values and takes the other
               // columns from the database, then one retry is made. If the retry fails too, the
               // outer catch absorbs the error.
               try
               {
                  context.SubmitChanges();
               }
               catch (ChangeConflictException)
               {
                  foreach (var conflict in context.ChangeConflicts)
                  {
                     conflict.Resolve(RefreshMode.KeepChanges);
                  }
                  context.SubmitChanges(ConflictMode.FailOnFirstConflict);
               }
            }
            catch (Exception)
            {}
         }
      }

      #region getter


      #endregion

      #region checker

   /// <summary>
   /// Returns true on the first successful check. With shutdown set, it returns false after a
   /// single failed check, with no retries and no message. Otherwise it retries four times, 3
   /// seconds apart, blocking the calling thread for about 12 seconds. It then shows one of two
   /// warnings, chosen by NetworkClient, and returns false. Any exception gives false with no
   /// message.
   /// </summary>
   public static bool CheckDatabaseConnection(bool shutdown = false)
      {
         try
         {
            HMLinqSQLDataContext dc = new HMLinqSQLDataContext();
            if (dc.DatabaseExists())
            {
               return true;
            }
            if (shutdown)
            {
               return false;
            }

            for (int i = 0; i < 4; i++)
            {
               System.Threading.Thread.Sleep(3000);
               dc = new HMLinqSQLDataContext();
               if (dc.DatabaseExists())
               {
                  return true;
               }
            }
            if (Globals.NetworkClient)
            {
               MessageBox.Show(WebBookingAPIsTableAdapter.Security_no_connection + UnitAllocationsTableAdapter.Security_db_not_running + UnitTypesTableAdapter.Security_try_again_later, AccountTypesTableAdapter.Security_database_not_available_no_res, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
               return false;
            }
            MessageBox.Show(ManageExtrasTasksDialog.Security_contact_network_administrator_if_problem_persists, ReservationPopUp.Connection_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
         }
         catch (Exception)
         {
            return false;
         }         
      }

      #endregion

      #region create

      /// <summary>
      /// Loads every task into memory and follows each task's allocation to its unit, reservation
      /// and guest.
      /// </summary>
      public static List<Task> CreateDateTaskSchedule(DateTime selectedDate, HMLinqSQLDataContext context)
      {
         List<Task> alltasks = new List<Task>();
         alltasks.AddRange(context.Tasks);

         List<Task> tasks = new List<Task>();

         for (int i = 0; i < alltasks.Count; i++)
         {
            // Only tasks whose reservation is CheckedIn or Confirmed can appear in the schedule.
            if (alltasks[i].UnitAllocation.Reservation.Status != ReservationStatus.CheckedIn.ToString() && alltasks[i].UnitAllocation.Reservation.Status != ReservationStatus.Confirmed.ToString())
            {
               continue;
            }
            // Tasks are dropped if the unit or the guest is archived.
            if (alltasks[i].UnitAllocation.Unit.Archived.Value || alltasks[i].UnitAllocation.Reservation.Guest.Archived.Value)
            {
               continue;
            }
            tasks.Add(alltasks[i]);
         }

         List<Task> scheduled = new List<Task>();

         for (int i = 0; i < tasks.Count; i++)
         {
            if (TaskDateOccur(selectedDate.Date, tasks[i]))
            {
               scheduled.Add(tasks[i]);
            }
         }

         List<Task> sortedschedule = new List<Task>();
         var query = from t in scheduled orderby t.UnitAllocation.Unit.Name select t;
         sortedschedule = query.ToList();

         // The comparer decides the final order. List.Sort is not stable, so units the comparer
         // treats as equal may not keep the order given by the orderby above.
         sortedschedule.Sort(new TaskUnitNameComparer());

         return sortedschedule;
      }

      #endregion

      #region helpers

      /// <summary>
      /// Returns false for any date outside the task's StartDate to EndDate range, counting both
      /// ends and comparing dates only.
      /// </summary>
      public static bool TaskDateOccur(DateTime selectedDate, Task selectedTask)
      {
         TimeSpan interval = selectedTask.EndDate.Date - selectedTask.StartDate.Date;
         // Counts both ends of the range; for example, a task running from the 1st to the 10th
         // gives 10.
         int numberOfDays = interval.Days + 1;
         if (selectedDate.Date >= selectedTask.StartDate.Date && selectedDate.Date <= selectedTask.EndDate.Date)
         {
            string taskFrequency = selectedTask.Freq;
            switch (taskFrequency)
            {
               case TaskFrequency.Once:
                  if (selectedDate.Date == selectedTask.StartDate.Date)
                  {
                     return true;
                  }
                  return false;
               case TaskFrequency.EveryDay:
                  return true;
               case TaskFrequency.EveryPeriod:
                  int startDay = 0;
                  // Steps forward from StartDate in jumps of Period days. For example, with Period
                  // 3 from the 1st to the 10th, the task falls on the 1st, 4th, 7th and 10th.
                  for (int i = startDay; i < numberOfDays; i += (int)selectedTask.Period)
                  {
                     if (selectedDate.Date == selectedTask.StartDate.AddDays(i).Date)
                     {
                        return true;
                     }
                  }
                  return false;
               // A frequency value that matches none of the cases above never occurs on any date.
               default:
                  return false;
            }
         }
         return false;
      }

      #endregion
   }
}
