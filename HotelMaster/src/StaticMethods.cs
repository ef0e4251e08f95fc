/*
 * Shared static helpers for a hotel application: they adjust font styles, probe the registry,
 * build date lists for temporary unit allocations, trim and reprice reservation tasks to a stay's
 * dates, queue nightly accommodation folio charges with sales taxes, check rate cards, and wrap a
 * few WinForms calls. The helpers share no state of their own; the database methods work through
 * the HMLinqSQLDataContext passed in. Globals.AmountsInclSalesTax chooses between tax-inclusive
 * and tax-exclusive pricing in both TrimReservationTaskList and AddAccomFolioChargeItem, so the
 * two compute taxes the same way. TrimReservationTaskList submits its own changes, while
 * AddAccomFolioChargeItem only queues an insert and leaves the submit to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using Microsoft.Win32;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        // The string table behind this class's hidden strings is not in the source, so each call fails.
        internal static string DecodeString(int key1, int key2)
        {
            throw new global::System.InvalidOperationException();
        }
        /// <summary>
        /// Returns the same instance when the font is null or already bold; otherwise it returns a
        /// new Font with Bold added to the existing style flags, so an Italic font comes back as
        /// Italic plus Bold.
        /// </summary>
        public static Font BoldFont(Font font)
        {
            if (font != null)
            {
                var fontStyle = font.Style;
                if ((fontStyle & FontStyle.Bold) == 0)
                {
                    fontStyle |= FontStyle.Bold;
                    font = new Font(font, fontStyle);
                }
            }

            return font;
        }

        /// <summary>
        /// A null font is returned as is; any other font always gets a new Font whose style is
        /// exactly Regular, which drops bold, italic and any other style flags.
        /// </summary>
        public static Font RegularFont(Font font)
        {
            if (font != null)
            {
                var fontStyle = font.Style;
                fontStyle = FontStyle.Regular;
                font = new Font(font, fontStyle);
            }

            return font;
        }

        /// <summary>
        /// Returns true only when the named product subkey exists under the machine-wide Uninstall
        /// key; both opened keys are disposed by the using blocks.
        /// </summary>
        public static bool is64bit()
        {
            const string regPath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
            using (var uninstallKey = Registry.LocalMachine.OpenSubKey(regPath))
            {
                using (var office = uninstallKey.OpenSubKey("{90160000-0021-07E9-0000-0000000FF1CE}"))
                    return office != null;
            }
        }

        /// <summary>
        /// Builds one ReturnObject per ID, in input order, with the ID in FirstInteger; an empty
        /// input gives an empty list.
        /// </summary>
        public static List<ReturnObject> CreateReturnObjectList(HMLinqSQLDataContext context, List<int> tempUnitAllocationList)
        {
            var returnObjectList = new List<ReturnObject>();
            if (tempUnitAllocationList.Count > 0)
            {
                for (int i = 0, loopTo = tempUnitAllocationList.Count - 1; i <= loopTo; i++)
                {
                    var newReturnObject = new ReturnObject();
                    newReturnObject.FirstInteger = tempUnitAllocationList[i];
                    try
                    {
                        // Single throws when no row or more than one row has the ID; the empty
                        // catch then leaves both dates at their defaults, but the object is still
                        // added.
                        var tempUnitAllocation = context.TemporaryUnitAllocations.Single(xx => xx.ID == tempUnitAllocationList[i]);
                        newReturnObject.FirstDate = tempUnitAllocation.StartDate;
                        newReturnObject.SecondDate = tempUnitAllocation.EndDate;
                    }
                    catch (Exception)
                    {
                    }

                    returnObjectList.Add(newReturnObject);
                }
            }

            return returnObjectList;
        }

        /// <summary>
        /// Deletes the reservation's tasks that fall outside the stay, clips the ones that overlap
        /// it, and recounts their occurrences and charges before submitting.
        /// </summary>
        public static void TrimReservationTaskList(HMLinqSQLDataContext context, Reservation thisReservation, UnitAllocation thisAllocation)
        {
            try
            {
                var tempList = new List<Task>();
                // Every task in the context is read into memory, and the loop then keeps only
                // those whose allocation belongs to thisReservation.
                tempList.AddRange(context.Tasks);
                var proximateTaskList = new List<Task>();
                var thisTaskList = new List<Task>();
                for (int i = 0, loopTo = tempList.Count - 1; i <= loopTo; i++)
                {
                    if (tempList[i].UnitAllocation.Reservation == thisReservation)
                        proximateTaskList.Add(tempList[i]);
                }

                DateTime start, end, newStart, newEnd;
                // With an allocation, the window is that allocation's dates and only its tasks are
                // kept; without one, the window is the reservation's check-in and check-out dates
                // over all of its tasks. Times of day are dropped in both cases.
                if (thisAllocation != null)
                {
                    start = thisAllocation.StartDate;
                    newStart = start.Date;
                    end = thisAllocation.EndDate;
                    newEnd = end.Date;
                    for (int j = 0, loopTo1 = proximateTaskList.Count - 1; j <= loopTo1; j++)
                    {
                        if (proximateTaskList[j].UnitAllocation == thisAllocation)
                            thisTaskList.Add(proximateTaskList[j]);
                    }

                    proximateTaskList = thisTaskList;
                }
                else
                {
                    start = thisReservation.CheckInDate;
                    newStart = start.Date;
                    end = thisReservation.CheckOutDate;
                    newEnd = end.Date;
                }

                if (proximateTaskList.Count() > 0)
                {
                    try
                    {
                        for (int i = 0, loopTo2 = proximateTaskList.Count() - 1; i <= loopTo2; i++)
                        {
                            var taskStart = proximateTaskList[i].StartDate;
                            // Whole days are compared, and the window's end day counts as outside.
                            // With a window of day 10 to day 14, a task from 14 to 16 and a task
                            // from 8 to 10 are deleted, a task from 12 to 18 ends on 14, and a
                            // task from 8 to 12 starts on 10.
                            if (DateTime.Compare(taskStart.Date, newEnd) >= 0)
                            {
                                context.Tasks.DeleteOnSubmit(proximateTaskList[i]);
                            }
                            else
                            {
                                var taskEnd = proximateTaskList[i].EndDate;
                                if (DateTime.Compare(taskEnd.Date, newStart) <= 0)
                                {
                                    context.Tasks.DeleteOnSubmit(proximateTaskList[i]);
                                }
                                else
                                {
                                    if (DateTime.Compare(taskEnd.Date, newEnd) > 0)
                                        proximateTaskList[i].EndDate = newEnd;
                                    if (DateTime.Compare(taskStart.Date, newStart) < 0)
                                        proximateTaskList[i].StartDate = newStart;
                                    // Occurrences are recounted from the clipped dates, so
                                    // TotalCharge becomes occurrences times UnitCharge; a null
                                    // Period throws here.
                                    var taskFrequency = proximateTaskList[i].StartDate;
                                    var taskEndDate = proximateTaskList[i].EndDate;
                                    var taskInterval = proximateTaskList[i].Freq;
                                    var taskPeriod = proximateTaskList[i].Period;
                                    int taskOccurrences = CalculateTaskOccurrences(taskFrequency, taskEndDate, taskInterval, taskPeriod.Value);
                                    proximateTaskList[i].Occurences = taskOccurrences;
                                    proximateTaskList[i].TotalCharge = proximateTaskList[i].Occurences * proximateTaskList[i].UnitCharge;
                                    // Inclusive mode treats the total as gross. Each tax is gross
                                    // divided by (100 plus the summed rates), times that tax's
                                    // rate, rounded to two places, and net takes any rounding
                                    // remainder. With a gross of 115 and rates of 10 and 5, taxes
                                    // are 10.00 and 5.00 and net is 100.00.
                                    if (Globals.AmountsInclSalesTax)
                                    {
                                        proximateTaskList[i].GrossCharge = proximateTaskList[i].TotalCharge;
                                        var st = proximateTaskList[i].SalesTax1Perc.Value + proximateTaskList[i].SalesTax2Perc.Value + proximateTaskList[i].SalesTax3Perc.Value;
                                        proximateTaskList[i].SalesTax1Amount = Math.Round(proximateTaskList[i].GrossCharge.Value / (100m + st) * proximateTaskList[i].SalesTax1Perc.Value, 2, MidpointRounding.AwayFromZero);
                                        proximateTaskList[i].SalesTax2Amount = Math.Round(proximateTaskList[i].GrossCharge.Value / (100m + st) * proximateTaskList[i].SalesTax2Perc.Value, 2, MidpointRounding.AwayFromZero);
                                        proximateTaskList[i].SalesTax3Amount = Math.Round(proximateTaskList[i].GrossCharge.Value / (100m + st) * proximateTaskList[i].SalesTax3Perc.Value, 2, MidpointRounding.AwayFromZero);
                                        proximateTaskList[i].NetCharge = proximateTaskList[i].GrossCharge - proximateTaskList[i].SalesTax1Amount - proximateTaskList[i].SalesTax2Amount - proximateTaskList[i].SalesTax3Amount;
                                    }
                                    else
                                    {
                                        // Exclusive mode treats the total as net, and each tax is
                                        // net times its rate over 100. With a net of 100 at 10
                                        // percent, the tax is 10.00 and gross is 110.00.
                                        proximateTaskList[i].NetCharge = proximateTaskList[i].TotalCharge;
                                        proximateTaskList[i].SalesTax1Amount = Math.Round((proximateTaskList[i].NetCharge.Value * proximateTaskList[i].SalesTax1Perc.Value) / 100m, 2, MidpointRounding.AwayFromZero);
                                        proximateTaskList[i].SalesTax2Amount = Math.Round((proximateTaskList[i].NetCharge.Value * proximateTaskList[i].SalesTax2Perc.Value) / 100m, 2, MidpointRounding.AwayFromZero);
                                        proximateTaskList[i].SalesTax3Amount = Math.Round((proximateTaskList[i].NetCharge.Value * proximateTaskList[i].SalesTax3Perc.Value) / 100m, 2, MidpointRounding.AwayFromZero);
                                        proximateTaskList[i].GrossCharge = proximateTaskList[i].NetCharge + proximateTaskList[i].SalesTax1Amount + proximateTaskList[i].SalesTax2Amount + proximateTaskList[i].SalesTax3Amount;
                                    }
                                }
                            }
                        }

                        // Deletions and edits are sent together. ContinueOnConflict tries every
                        // row and reports all conflicts at once; each conflict is then resolved
                        // with KeepChanges, which keeps this method's values over the database's,
                        // and the second submit stops at the first new conflict.
                        context.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch (ChangeConflictException)
                    {
                        foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                            occ.Resolve(RefreshMode.KeepChanges);
                        context.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                }
            }
            catch (Exception)
            {
                // A trim that fails part way is handed to the caller, which reports it.
                throw;
            }
        }
        /// <summary>
        /// Sets the value and returns when key2 XOR key1 is 48, for example key1 16 with key2 32.
        /// </summary>
        internal static void SetDecimalPlaces(System.Windows.Forms.NumericUpDown upDown, int decimalPlaces, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 48:
                    {
                        upDown.DecimalPlaces = decimalPlaces;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the message and returns when key2 XOR key1 is 27, for example key1 10 with key2 17.
        /// </summary>
        internal static void SetEmptyListMsg(BrightIdeasSoftware.ObjectListView listView, string message, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 27:
                    {
                        listView.EmptyListMsg = message;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Queues one night's accommodation charge of the allocation on its folio (account type 1,
        /// accommodation) with the allocation's sales taxes, and returns its gross amount.
        /// </summary>
        public static decimal AddAccomFolioChargeItem(HMLinqSQLDataContext context, UnitAllocation allocation, NightChargeItem nightCharge)
        {
            AccomFolioChargeItem item = new AccomFolioChargeItem();
            // The discount is taken off before tax, and the result is read as gross or net
            // according to Globals.AmountsInclSalesTax.
            decimal charge = nightCharge.Charge - nightCharge.Discount;
            // A null rate counts as zero, so an allocation without rates gets zero tax amounts and
            // equal net and gross.
            decimal tax1 = allocation.SalesTax1Perc ?? 0, tax2 = allocation.SalesTax2Perc ?? 0, tax3 = allocation.SalesTax3Perc ?? 0;
            item.UnitAllocation = allocation;
            item.Date = nightCharge.Night;
            item.AccountTypeID = 1;
            item.SalesTax1Perc = tax1;
            item.SalesTax2Perc = tax2;
            item.SalesTax3Perc = tax3;
            if (Globals.AmountsInclSalesTax)
            {
                // Dividing by 100 plus the rates gives the amount for one percentage point. With a
                // charge of 220 at 10 percent, that amount is 2, tax1 is 22.00 and net is 198.00.
                decimal baseAmount = charge / (100m + tax1 + tax2 + tax3);
                item.GrossCharge = charge;
                item.SalesTax1Amount = Math.Round(baseAmount * tax1, 2, MidpointRounding.AwayFromZero);
                item.SalesTax2Amount = Math.Round(baseAmount * tax2, 2, MidpointRounding.AwayFromZero);
                item.SalesTax3Amount = Math.Round(baseAmount * tax3, 2, MidpointRounding.AwayFromZero);
                item.NetCharge = charge - item.SalesTax1Amount - item.SalesTax2Amount - item.SalesTax3Amount;
                // The displayed total follows the entry basis: gross in inclusive mode, net in
                // exclusive mode.
                item.DisplayTotalCharge = item.GrossCharge;
            }
            else
            {
                item.NetCharge = charge;
                item.SalesTax1Amount = Math.Round(charge * tax1 / 100m, 2, MidpointRounding.AwayFromZero);
                item.SalesTax2Amount = Math.Round(charge * tax2 / 100m, 2, MidpointRounding.AwayFromZero);
                item.SalesTax3Amount = Math.Round(charge * tax3 / 100m, 2, MidpointRounding.AwayFromZero);
                item.GrossCharge = charge + item.SalesTax1Amount + item.SalesTax2Amount + item.SalesTax3Amount;
                item.DisplayTotalCharge = item.NetCharge;
            }
            // The insert is only queued, and the caller must SubmitChanges. The gross amount is
            // returned in both modes, so the caller's sums include tax.
            context.AccomFolioChargeItems.InsertOnSubmit(item);
            return item.GrossCharge.Value;
        }

        /// <summary>
        /// 0 when the rate card can price every night of the stay; 1 when the card or its charges
        /// cannot be read; 2 when a night of a seasonal card falls in none of its seasons.
        /// </summary>
        public static int BookingRateCardIntegrityCheck(int rateCardID, DateTime arrivalDate, DateTime departureDate, int numAdults, int numChildren, HMLinqSQLDataContext context)
        {
            try
            {
                // A missing card makes Single throw, which the catch turns into 1.
                RateCard rateCard = context.RateCards.Single(r => r.ID == rateCardID);
                // The charge list is built before the permanent-rate test, so a permanent card
                // whose charges cannot be built still returns 1.
                List<NightChargeItem> charges = CreateBookingRateCardChargeList(rateCardID, arrivalDate, departureDate, numAdults, numChildren, context);
                // Only a true value skips the season check.
                if (rateCard.RateCode.permanentRate == true)
                {
                    return 0;
                }
                List<RateCardSeasonRate> seasonRates = context.RateCardSeasonRates.Where(r => r.RateCardID == rateCardID).ToList();
                foreach (NightChargeItem night in charges)
                {
                    // Season bounds are inclusive whole days: for a season from the 1st to the
                    // 10th, a night on the 10th is covered and a night on the 11th returns 2. An
                    // empty charge list returns 0.
                    if (!seasonRates.Any(r => night.Night.Date >= r.Season.StartDate.Date && night.Night.Date <= r.Season.EndDate.Date))
                    {
                        return 2;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        public static string ConfirmDeleteLoc()
        {
            return "Confirm delete?";
        }

        public const string DuplicateReservatTypePartA = "This type name already exists. ";
        public const string DuplicateReservatTypePartB = "Please enter another name.";

        /// <summary>
        /// The preselected date of the payments report, today.
        /// </summary>
        public static DateTime paymentCode
        {
            // Each read takes the current local date and time again, time of day included.
            get { return DateTime.Now; }
        }

        /// <summary>
        /// A hidden caption; its string table is not in the first commit, so this fails as
        /// DecodeString does.
        /// </summary>
        public static string GetCaption(int key)
        {
            return DecodeString(key, 0);
        }

        /// <summary>
        /// Returns the button the user pressed to close the box.
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowMessageBox(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// Selects the row at index and scrolls it into view.
        /// </summary>
        public static void cursorZoneLocator(System.Windows.Forms.ListView listView, int index)
        {
            // An index outside Items throws. In a multi-select list, earlier selections stay
            // selected.
            listView.Items[index].Selected = true;
            listView.EnsureVisible(index);
        }
    }
}
