/*
 * Builds three one-day payment summaries for the list report. The sources are, in order, the
 * Payments, GuestAccountPayments and ChargeAccountPayments sets of _dataContext. Each method keeps
 * only records on the calendar day of _selectedDate, then walks every PaymentType except "CHARGE
 * ACCOUNT". For each type it nets payments against refunds into one row and adds that net to a
 * running grand total. All three overwrite the same form fields (_reportTitle, _reportSubheading,
 * _dataColumns, _dataRows, _totalsColumns), so the last method called decides what those fields
 * hold.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        private void createPaymentsByMethodReport()
        {
            _reportTitle = "PAYMENTS BY METHOD";
            // The subheading is the selected day as a short date string, so its format follows the
            // current culture.
            _reportSubheading = _selectedDate.ToShortDateString();
            // gather the data
            var pmtby = _dataContext.Payments.Where(c => c.PaymentDate.Date == _selectedDate.Date);
            // The filter compares only the .Date parts, so a payment at any time of that day
            // matches. ToList reads the filtered set once instead of re-running the query for
            // every payment type.
            List<Payment> pmtbm = pmtby.ToList();
            // prep the output container
            _dataColumns = new List<Ⴀ.Ⴓ>();
            // Each row array added below holds its values in this column order: name first, amount
            // second.
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "METHOD", aup = 150 });
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "PAYMENT", aup = 100 });
            // The total adds each type's unrounded net; only the displayed strings are rounded.
            decimal paymentsTotal = 0;
            _dataRows = new List<string[]>();
            List<PaymentType> ptypes = new List<PaymentType>();
            // Row order follows the order in which the context returns the payment types.
            ptypes.AddRange(_dataContext.PaymentTypes);

            for (int i = 0; i < ptypes.Count; i++)
            {
                // Skipping "CHARGE ACCOUNT" leaves it without a row, and its payments never reach
                // the total either.
                if (ptypes[i].TypeName != "CHARGE ACCOUNT")
                {
                    decimal thisType = 0;
                    for (int j = 0; j < pmtbm.Count; j++)
                    {
                        // A payment is matched to the current type with the == operator.
                        if (pmtbm[j].PaymentType == ptypes[i])
                        {
                            // Refunds subtract. For example, CASH payments of 50.00 and 30.00 plus
                            // a 20.00 refund net to 60.00.
                            if(pmtbm[j].PaymentNotRefund)
                                thisType = thisType + pmtbm[j].TotalPayment;
                            else
                                thisType = thisType - pmtbm[j].TotalPayment;
                        }
                    }

                    paymentsTotal = paymentsTotal + thisType;

                    // A type with no payments that day still gets a row, showing zero in currency
                    // format.
                    string[] values = { ptypes[i].TypeName, decimal.Round(thisType, 2).ToString("C2") };
                    _dataRows.Add(values);
                }

            }

            // set up the total
            _totalsColumns = new List<Ⴀ.Ⴓ>();
            _totalsColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "TOTAL", aup = 150 });
            // The grand total is the sum of the row nets, formatted the same way as the rows, for
            // example 60.00 + 15.50 giving 75.50.
            _totalsColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = paymentsTotal.ToString("C2"), aup = 100 });


        }

        /// <summary>
        /// Follows the same steps as the payments-by-method report but reads GuestAccountPayments;
        /// rows are still one per payment type, under a "USER" header.
        /// </summary>
        private void createPaymentsByUserReport()
        {
            _reportTitle = "PAYMENTS BY USER";
            _reportSubheading = _selectedDate.ToShortDateString();
            // gather the data
            var pby = _dataContext.GuestAccountPayments.Where(c => c.PaymentDate.Date == _selectedDate.Date);
            List<GuestAccountPayment> pbu = pby.ToList();

            // prep the output container
            _dataColumns = new List<Ⴀ.Ⴓ>();
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "USER", aup = 150 });
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "PAYMENTS", aup = 100 });
            decimal paymentsTotal = 0;
            _dataRows = new List<string[]>();
            List<PaymentType> ptypes = new List<PaymentType>();
            ptypes.AddRange(_dataContext.PaymentTypes);

            for (int i = 0; i < ptypes.Count; i++)
            {
                // Charge-account types are again left out of both the rows and the total.
                if (ptypes[i].TypeName != "CHARGE ACCOUNT")
                {
                    decimal thisType = 0;
                    for (int j = 0; j < pbu.Count; j++)
                    {
                        if (pbu[j].PaymentType == ptypes[i])
                        {
                            // As above, a refund record lowers its type's net by its TotalPayment.
                            if (pbu[j].PaymentNotRefund)
                                thisType = thisType + pbu[j].TotalPayment;
                            else
                                thisType = thisType - pbu[j].TotalPayment;

                        }
                    }

                    paymentsTotal = paymentsTotal + thisType;

                    string[] values = { ptypes[i].TypeName, decimal.Round(thisType, 2).ToString("C2") };
                    _dataRows.Add(values);
                }

            }

            // set up the total
            _totalsColumns = new List<Ⴀ.Ⴓ>();
            _totalsColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "TOTAL", aup = 150 });
            // The total row reuses the header and amount settings of the data columns.
            _totalsColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = paymentsTotal.ToString("C2"), aup = 100 });


        }

        /// <summary>
        /// Same per-type netting, here over ChargeAccountPayments for the selected day.
        /// </summary>
        private void createPaymentsByCheckInReport()
        {
            _reportTitle = "PAYMENTS BY CHECK IN";
            _reportSubheading = _selectedDate.ToShortDateString();
            // gather the data
            var pby = _dataContext.ChargeAccountPayments.Where(c => c.PaymentDate.Date == _selectedDate.Date);
            List<ChargeAccountPayment> pbu = pby.ToList();
            // prep the output container
            _dataColumns = new List<Ⴀ.Ⴓ>();
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "METHOD", aup = 150 });
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "PAYMENT", aup = 100 });
            decimal paymentsTotal = 0;
            _dataRows = new List<string[]>();

            List<PaymentType> ptypes = new List<PaymentType>();
            ptypes.AddRange(_dataContext.PaymentTypes);

            for (int i = 0; i < ptypes.Count; i++)
            {
                // Even in this report, records typed "CHARGE ACCOUNT" are neither listed nor
                // totalled.
                if (ptypes[i].TypeName != "CHARGE ACCOUNT")
                {
                    decimal thisType = 0;
                    for (int j = 0; j < pbu.Count; j++)
                    {
                        if (pbu[j].PaymentType == ptypes[i])
                        {
                            if (pbu[j].PaymentNotRefund)
                                thisType = thisType + pbu[j].TotalPayment;
                            else
                                thisType = thisType - pbu[j].TotalPayment;
                        }
                    }

                    paymentsTotal = paymentsTotal + thisType;

                    string[] values = { ptypes[i].TypeName, decimal.Round(thisType, 2).ToString("C2") };
                    _dataRows.Add(values);
                }

            }

            // set up the total
            _totalsColumns = new List<Ⴀ.Ⴓ>();
            _totalsColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = "TOTAL", aup = 150 });
            // The total is built only after every type has been added, so it covers all listed
            // rows.
            _totalsColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = paymentsTotal.ToString("C2"), aup = 100 });

        }
    }

}
