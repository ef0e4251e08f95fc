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
            asr = "PAYMENTS BY METHOD";
            ass = asg.ToShortDateString();
            // gather the data
            var pmtby = arz.Payments.Where(c => c.PaymentDate.Date == asg.Date);
            // The day's rows are loaded into memory once so that the nested loop over payment
            // types doesn't query the database again for each type.
            List<Payment> pmtbm = pmtby.ToList();
            // prep the output container
            ash = new List<Ⴀ.Ⴓ>();
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = "METHOD", aup = 150 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = "PAYMENT", aup = 100 });
            decimal paymentsTotal = 0;
            asj = new List<string[]>();
            List<PaymentType> ptypes = new List<PaymentType>();
            ptypes.AddRange(arz.PaymentTypes);

            // Every payment type except "CHARGE ACCOUNT" gets a row, even one with no payments
            // that day, which then shows zero.
            for (int i = 0; i < ptypes.Count; i++)
            {
                // The name test is exact and case-sensitive, so a type stored under any other
                // spelling is listed and counted.
                if (ptypes[i].TypeName != "CHARGE ACCOUNT")
                {
                    decimal thisType = 0;
                    for (int j = 0; j < pmtbm.Count; j++)
                    {
                        // Payments are matched to a type by reference equality, so each row sums
                        // only the payments whose type is that instance.
                        if (pmtbm[j].PaymentType == ptypes[i])
                        {
                            // Refunds are stored as positive amounts and subtracted here, so a
                            // type can net negative; for example, 100.00 paid and 30.00 refunded
                            // gives 70.00.
                            if(pmtbm[j].PaymentNotRefund)
                                thisType = thisType + pmtbm[j].TotalPayment;
                            else
                                thisType = thisType - pmtbm[j].TotalPayment;
                        }
                    }

                    // The grand total adds the unrounded per-type sums, so it can differ by a cent
                    // from the sum of the rounded row figures.
                    paymentsTotal = paymentsTotal + thisType;

                    // Each row is a name and amount pair matching the two header columns,
                    // formatted as currency in the current culture.
                    string[] values = { ptypes[i].TypeName, decimal.Round(thisType, 2).ToString("C2") };
                    asj.Add(values);
                }

            }

            // set up the total
            asi = new List<Ⴀ.Ⴓ>();
            // The total row uses the same column widths as the header so the columns line up.
            asi.Add(new Ⴀ.Ⴓ() { Ⴐ = "TOTAL", aup = 150 });
            asi.Add(new Ⴀ.Ⴓ() { Ⴐ = paymentsTotal.ToString("C2"), aup = 100 });


        }

        /// <summary>
        /// This has the same shape as the method report but reads GuestAccountPayments, and its
        /// rows are still grouped by payment type.
        /// </summary>
        private void createPaymentsByUserReport()
        {
            asr = "PAYMENTS BY USER";
            ass = asg.ToShortDateString();
            // gather the data
            var pby = arz.GuestAccountPayments.Where(c => c.PaymentDate.Date == asg.Date);
            List<GuestAccountPayment> pbu = pby.ToList();

            // prep the output container
            ash = new List<Ⴀ.Ⴓ>();
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = "USER", aup = 150 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = "PAYMENTS", aup = 100 });
            decimal paymentsTotal = 0;
            asj = new List<string[]>();
            List<PaymentType> ptypes = new List<PaymentType>();
            ptypes.AddRange(arz.PaymentTypes);

            for (int i = 0; i < ptypes.Count; i++)
            {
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
                    asj.Add(values);
                }

            }

            // set up the total
            asi = new List<Ⴀ.Ⴓ>();
            asi.Add(new Ⴀ.Ⴓ() { Ⴐ = "TOTAL", aup = 150 });
            asi.Add(new Ⴀ.Ⴓ() { Ⴐ = paymentsTotal.ToString("C2"), aup = 100 });


        }

        /// <summary>
        /// This reads ChargeAccountPayments but still leaves out the "CHARGE ACCOUNT" type row.
        /// </summary>
        private void createPaymentsByCheckInReport()
        {
            asr = "PAYMENTS BY CHECK IN";
            ass = asg.ToShortDateString();
            // gather the data
            var pby = arz.ChargeAccountPayments.Where(c => c.PaymentDate.Date == asg.Date);
            List<ChargeAccountPayment> pbu = pby.ToList();
            // prep the output container
            ash = new List<Ⴀ.Ⴓ>();
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = "METHOD", aup = 150 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = "PAYMENT", aup = 100 });
            decimal paymentsTotal = 0;
            asj = new List<string[]>();

            List<PaymentType> ptypes = new List<PaymentType>();
            ptypes.AddRange(arz.PaymentTypes);

            for (int i = 0; i < ptypes.Count; i++)
            {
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
                    asj.Add(values);
                }

            }

            // set up the total
            asi = new List<Ⴀ.Ⴓ>();
            asi.Add(new Ⴀ.Ⴓ() { Ⴐ = "TOTAL", aup = 150 });
            asi.Add(new Ⴀ.Ⴓ() { Ⴐ = paymentsTotal.ToString("C2"), aup = 100 });

        }
    }

}
