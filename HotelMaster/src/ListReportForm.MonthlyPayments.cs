/*
 * Fills ListReportForm's shared report fields (_reportTitle, _reportSubheading, _dataColumns,
 * _dataRows, _totalsColumns) from _dataContext for three payment listings: one payment type on
 * _selectedDate, and guest or account payments in _selectedMonth of _selectedYear. Each builder
 * copies a table into a list, filters it in one pass, defines the columns, then emits one string
 * row per kept record, with cells in column order, while feeding each TotalPayment into a running
 * total. Every builder overwrites all five fields, so whatever displays the report must read them
 * after the builder returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        /// <summary>
        /// Lists the payments of one type made on _selectedDate and returns true when at least one
        /// row was produced. The title, columns and totals are still set when the result is false.
        /// Precondition: paymentTypeId must match a type, because List.Find returns null otherwise
        /// and paymentType.TypeName on the title line then throws NullReferenceException.
        /// </summary>
        private bool BuildPaymentTypeDayReport(int paymentTypeId)
        {
            // The matcher's Ⴐ is set to paymentTypeId before its Ⴀ method is handed to List.Find
            // as the Predicate<PaymentType>, so the assignment must come first.
            ႤႳ typeMatcher = new ႤႳ();
            typeMatcher.Ⴐ = paymentTypeId;
            List<PaymentType> paymentTypes = new List<PaymentType>();
            paymentTypes.AddRange(_dataContext.PaymentTypes);
            PaymentType paymentType = paymentTypes.Find(typeMatcher.Ⴀ);

            _reportTitle = FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702531, 4), ManagePaymentTypesDialog.ToUpper(paymentType.TypeName, 520, 551), 121, 122);
            _reportSubheading = UnitTypeDialog.ToShortDateString(ref _selectedDate, 329, 309);

            List<Payment> allPayments = new List<Payment>();
            allPayments.AddRange(_dataContext.Payments);
            List<Payment> payments = new List<Payment>();
            for (int i = 0; i < allPayments.Count; i++)
            {
                // The date is copied into a local because the helper takes it by ref, and C#
                // cannot pass an entity property by ref.
                DateTime paymentDate = allPayments[i].PaymentDate;
                // Both the payment date and _selectedDate go through the same SetupWizard.GetDate
                // call before ReservationRow.AreEqual compares them, so whatever GetDate keeps
                // from a DateTime decides a match.
                if (!ReservationRow.AreEqual(SetupWizard.GetDate(ref paymentDate, 822, 892), SetupWizard.GetDate(ref _selectedDate, 162, 232), 742, 750))
                {
                    continue;
                }

                // Types are compared by reference, which holds because both sides come from the
                // same _dataContext context. A PaymentType object from another context would never match.
                if (allPayments[i].PaymentType == paymentType)
                {
                    payments.Add(allPayments[i]);
                }
            }

            // Eight column definitions, one for each cell of the row arrays built below; cell i is
            // shown under column i, so adding or reordering a column means changing the row
            // indexes too.
            _dataColumns = new List<Ⴀ.Ⴓ>();
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = UnitAllocationDialog.DecodeString(339820223, 1), aup = 100 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = RateCodeRow.DecodeString(828702377, 8), aup = 130 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907527036, 6), aup = 100 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = StaticMethods.DecodeString(1276595227, 6), aup = 180 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907533251, 2), aup = 100 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702513, 0), Globals.CurrencySymbol, 604, 607), aup = 120 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907532516, 2), aup = 100 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488570, 4), aup = 130 });

            decimal total = new decimal(0);
            // rowCount goes up once per kept payment, so it ends equal to payments.Count and is
            // only used for the return value.
            int rowCount = 0;
            _dataRows = new List<string[]>();
            for (int i = 0; i < payments.Count; i++)
            {
                rowCount++;
                string[] row = new string[8];
                row[0] = payments[i].ID.ToString();

                // PaymentNotRefund picks the cell text: one string for payments, another for
                // refunds.
                if (payments[i].PaymentNotRefund)
                {
                    row[1] = ManageExtrasTasksDialog.GetString(907527148, 2);
                }
                else
                {
                    row[1] = HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907041, 1);
                }

                // Guest data comes through the Reservation navigation, so every matched payment
                // needs a Reservation with a Guest loaded or this line throws.
                row[2] = payments[i].Reservation.GuestID.ToString();
                row[3] = payments[i].Reservation.Guest.LastName;
                row[4] = payments[i].ReservationID.ToString();
                // In this report refunds show the raw TotalPayment, while the monthly builders
                // pass refund amounts through Calculate with -1 first.
                row[5] = payments[i].TotalPayment.ToString();

                // Payments and refunds each send the current total and TotalPayment to a different
                // class's AddDecimals, and the result replaces total.
                if (payments[i].PaymentNotRefund)
                {
                    total = UnitAllocationWalkupDialog.AddDecimals(total, payments[i].TotalPayment, 768, 847);
                }
                else
                {
                    total = HotelMaster.HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.AddDecimals(total, payments[i].TotalPayment, 776, 816);
                }

                // The type name comes from the looked-up paymentType, which the reference filter
                // guarantees is the object on every kept payment.
                row[6] = paymentType.TypeName;
                row[7] = payments[i].POSReceipt;
                _dataRows.Add(row);
            }

            _totalsColumns = new List<Ⴀ.Ⴓ>();
            _totalsColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372484030, 4), aup = 610 });
            // The total is shown with a format string from GetString, beneath a label entry with
            // aup 610.
            _totalsColumns.Add(new Ⴀ.Ⴓ { Ⴐ = total.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915362, 2)), aup = 100 });

            return rowCount > 0;
        }

        /// <summary>
        /// Builds the monthly guest payment report. A payment is kept only when its year equals
        /// _selectedYear, its month equals _selectedMonth, and its type name passes the SecurityRow check.
        /// </summary>
        private void BuildMonthlyPaymentReport()
        {
            _reportTitle = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104238, 1);
            // The subheading joins the month name, made by casting _selectedMonth to MonthTypes, a
            // separator string and the year; _selectedMonth must map onto a MonthTypes value for a
            // readable name.
            _reportSubheading = UnitDialog.Concat(AccountsListScreen.ObjectToString((MonthTypes)_selectedMonth, 288, 299), HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910017, 3), _selectedYear.ToString(), 914, 957);

            List<Payment> allPayments = new List<Payment>();
            allPayments.AddRange(_dataContext.Payments);
            List<Payment> payments = new List<Payment>();
            for (int i = 0; i < allPayments.Count; i++)
            {
                DateTime paymentDate = allPayments[i].PaymentDate;
                // Year is checked before month, so a payment from another year is skipped without
                // the month call.
                if (GroupBookingScreen.GetDatePart(ref paymentDate, 798, 782) != _selectedYear)
                {
                    continue;
                }

                // The local is reloaded from the entity because the preceding ref call may have
                // changed it.
                paymentDate = allPayments[i].PaymentDate;
                if (StayCheckerDialog.GetMonth(ref paymentDate, 844, 775) != _selectedMonth)
                {
                    continue;
                }

                // Unlike the day report, payment types are filtered here by name rather than by
                // object reference, and PaymentType must be loaded on every payment in the month.
                if (SecurityRow.AreDifferent(allPayments[i].PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531637, 5), 0, 31))
                {
                    payments.Add(allPayments[i]);
                }
            }

            // Nine columns for the nine cells of each row; the first holds the payment date.
            _dataColumns = new List<Ⴀ.Ⴓ>();
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908673, 2), aup = 110 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906879, 0), aup = 80 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = UnitAllocationDialog.DecodeString(339815672, 5), aup = 80 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907527036, 6), aup = 80 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = StaticMethods.DecodeString(1276595226, 7), aup = 180 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907533250, 3), aup = 100 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907532517, 3), aup = 100 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488569, 7), aup = 150 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702518, 7), Globals.CurrencySymbol, 23, 20), aup = 100 });

            decimal total = new decimal(0);
            _dataRows = new List<string[]>();
            for (int i = 0; i < payments.Count; i++)
            {
                // Cells 0 to 7 are descriptive; cell 8 holds the amount, filled in the branch
                // below.
                string[] row = new string[9];
                DateTime paymentDate = payments[i].PaymentDate;
                row[0] = ReservationPopUp.FormatShortDate(ref paymentDate, 5, 89);
                row[1] = payments[i].ID.ToString();

                if (payments[i].PaymentNotRefund)
                {
                    row[2] = ManageExtrasTasksDialog.GetString(907527148, 2);
                }
                else
                {
                    row[2] = HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907046, 6);
                }

                row[3] = payments[i].Reservation.GuestID.ToString();
                row[4] = payments[i].Reservation.Guest.LastName;
                row[5] = payments[i].ReservationID.ToString();
                row[6] = payments[i].PaymentType.TypeName;
                row[7] = payments[i].POSReceipt;

                // Payments show TotalPayment as is; refunds show the result of Calculate with -1
                // and the amount, but the total is always fed the unmodified TotalPayment, through
                // a different AddDecimals class per branch.
                if (payments[i].PaymentNotRefund)
                {
                    row[8] = payments[i].TotalPayment.ToString();
                    total = UnitAllocationWalkupDialog.AddDecimals(total, payments[i].TotalPayment, 270, 321);
                }
                else
                {
                    row[8] = OutputFolderSetupDialog.Calculate(new decimal(-1), payments[i].TotalPayment, 42, 52).ToString();
                    total = HotelMaster.HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.AddDecimals(total, payments[i].TotalPayment, 812, 788);
                }

                _dataRows.Add(row);
            }

            _totalsColumns = new List<Ⴀ.Ⴓ>();
            // The label's aup of 880 equals the sum of the first eight column aup values
            // (110+80+80+80+180+100+100+150), with the total's 100 matching the ninth column.
            _totalsColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372484029, 7), aup = 880 });
            _totalsColumns.Add(new Ⴀ.Ⴓ { Ⴐ = total.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915365, 5)), aup = 100 });
        }

        /// <summary>
        /// Builds the same monthly listing from GuestAccountPayments, which link to the guest
        /// directly rather than through a reservation, so the reservation column is absent and each
        /// row has eight cells. No value is returned, so an empty month gives an empty _dataRows
        /// with columns and a zero total.
        /// </summary>
        private void BuildMonthlyAccountPaymentReport()
        {
            _reportTitle = HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485769, 6);
            _reportSubheading = UnitDialog.Concat(AccountsListScreen.ObjectToString((MonthTypes)_selectedMonth, 418, 425), HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910019, 1), _selectedYear.ToString(), 907, 932);

            List<GuestAccountPayment> allPayments = new List<GuestAccountPayment>();
            allPayments.AddRange(_dataContext.GuestAccountPayments);
            List<GuestAccountPayment> payments = new List<GuestAccountPayment>();
            for (int i = 0; i < allPayments.Count; i++)
            {
                DateTime paymentDate = allPayments[i].PaymentDate;
                if (GroupBookingScreen.GetDatePart(ref paymentDate, 535, 519) != _selectedYear)
                {
                    continue;
                }

                // The local is reloaded because the year check received it by ref and may have
                // changed it.
                paymentDate = allPayments[i].PaymentDate;
                if (StayCheckerDialog.GetMonth(ref paymentDate, 169, 226) != _selectedMonth)
                {
                    continue;
                }

                // The same name-based SecurityRow.AreDifferent filter as the guest report is
                // applied, against a string from its own GetString call.
                if (SecurityRow.AreDifferent(allPayments[i].PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531632, 0), 69, 90))
                {
                    payments.Add(allPayments[i]);
                }
            }

            _dataColumns = new List<Ⴀ.Ⴓ>();
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908672, 3), aup = 110 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = RateCodeRow.DecodeString(828702359, 5), aup = 80 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = UnitAllocationDialog.DecodeString(339815678, 3), aup = 80 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907527039, 5), aup = 80 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = StaticMethods.DecodeString(1276595231, 2), aup = 180 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907532516, 2), aup = 140 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488575, 1), aup = 150 });
            _dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702519, 6), Globals.CurrencySymbol, 189, 190), aup = 100 });

            decimal total = new decimal(0);
            _dataRows = new List<string[]>();
            for (int i = 0; i < payments.Count; i++)
            {
                string[] row = new string[8];
                DateTime paymentDate = payments[i].PaymentDate;
                row[0] = ReservationPopUp.FormatShortDate(ref paymentDate, 404, 456);
                row[1] = payments[i].ID.ToString();

                if (payments[i].PaymentNotRefund)
                {
                    row[2] = ManageExtrasTasksDialog.GetString(907527146, 4);
                }
                else
                {
                    row[2] = HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907044, 4);
                }

                // GuestID and Guest are read from the account payment itself, so Guest must be
                // loaded for each kept record.
                row[3] = payments[i].GuestID.ToString();
                row[4] = payments[i].Guest.LastName;
                row[5] = payments[i].PaymentType.TypeName;
                row[6] = payments[i].POSReceipt;

                // Refund amounts are shown through Calculate with -1 while the total receives the
                // plain TotalPayment in both branches, matching BuildMonthlyPaymentReport.
                if (payments[i].PaymentNotRefund)
                {
                    row[7] = payments[i].TotalPayment.ToString();
                    total = UnitAllocationWalkupDialog.AddDecimals(total, payments[i].TotalPayment, 4, 75);
                }
                else
                {
                    row[7] = OutputFolderSetupDialog.Calculate(new decimal(-1), payments[i].TotalPayment, 504, 486).ToString();
                    total = HotelMaster.HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.AddDecimals(total, payments[i].TotalPayment, 1009, 969);
                }

                _dataRows.Add(row);
            }

            _totalsColumns = new List<Ⴀ.Ⴓ>();
            // 820 is the sum of the first seven column aup values (110+80+80+80+180+140+150), so
            // the label's aup plus the total's 100 equals the eight columns' sum of 920.
            _totalsColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372484029, 7), aup = 820 });
            _totalsColumns.Add(new Ⴀ.Ⴓ { Ⴐ = total.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915363, 3)), aup = 100 });
        }
    }
}
