/*
 * Builds two daily sales tables for ListReportForm from the payments dated on selectedDate, and
 * writes them into the shared reportTitle, reportDate, Columns, rolls and otherSummary fields.
 * PrepareSalesSummary totals payments per department, leaving out the "Paid Out" type, and adds a
 * separate row for payments whose DepartmentID is 0. PrepareSalesSummaryCredits totals payments
 * per payment type, optionally limited to departmentSelected. In both methods a payment adds its
 * TotalPayment when PaymentNotRefund is true and subtracts it otherwise, and the grand total goes
 * into otherSummary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Drawing.Printing;
using HotelMaster.HMDBDataSetTableAdapters;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;




namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        void PrepareSalesSummary()
        {
            reportTitle = "Sales Summary";
            reportDate = selectedDate.ToLongDateString();

            // Only the Date parts are compared, so a payment at any time on the selected day
            // matches. The SortOrder ordering affects scan order only, because the rows below
            // follow department order.
            var pts =
                from p in hmDB.Payments
                where
                    p.PaymentDate.Date == selectedDate.Date
                    && p.PaymentType.TypeName != "Paid Out"
                orderby p.PaymentType.SortOrder
                select p;

            List<Payment> paymentsList = pts.ToList();

            Columns = new List<ColumnData>();
            Columns.Add(new ColumnData("", 150));
            Columns.Add(new ColumnData("Amount", 100));

            rolls = new List<string[]>();
            List<Department> deptList = new List<Department>();
            deptList.AddRange(hmDB.Departments);
            decimal totalRevenue = 0;
            decimal depSum;

            // Every department gets a row, even with no payments, and shows 0.00. For example, a
            // 50 payment and a 20 refund in the same department give a row of 30.00.
            int d = 0;
            while (d < deptList.Count)
            {
                depSum = 0;

                int i = 0;
                while (i < paymentsList.Count)
                {
                    // Payments without a department are skipped here.
                    if (paymentsList[i].DepartmentID != null && paymentsList[i].DepartmentID == deptList[d].ID)
                    {
                        if (paymentsList[i].PaymentNotRefund)
                            depSum = depSum + paymentsList[i].TotalPayment;
                        else
                            depSum = depSum - paymentsList[i].TotalPayment;
                    }
                    i = i + 1;
                }

                string[] s = new string[2];
                s[0] = deptList[d].DeptName;
                // The "n2" format uses the current culture, so in an en-US culture 1234.5 shows as
                // "1,234.50".
                s[1] = decimal.Round(depSum, 2).ToString("n2");
                rolls.Add(s);

                // The unrounded sum is added, so the total can differ slightly from the sum of the
                // displayed rows.
                totalRevenue = totalRevenue + depSum;

                d = d + 1;
            }

            decimal totalGuestPayment = new decimal(0);
            bool anyCreditRefunds = false;
            int i2 = 0;
            while (i2 < paymentsList.Count)
            {
                // Payments with DepartmentID 0 are kept out of the department rows unless some
                // department has ID 0, so they are reported separately here.
                if (paymentsList[i2].DepartmentID == 0)
                {
                    anyCreditRefunds = true;
                    if (paymentsList[i2].PaymentNotRefund)
                    {
                        totalGuestPayment = totalGuestPayment + paymentsList[i2].TotalPayment;
                    }
                    else
                    {
                        totalGuestPayment = totalGuestPayment - paymentsList[i2].TotalPayment;
                    }
                }

                i2 = i2 + 1;
            }

            // The row appears whenever any DepartmentID 0 payment exists, even if the payments net
            // to zero.
            if (anyCreditRefunds)
            {
                rolls.Add(new string[]{"Credit Card Refunds (See below)",decimal.Round(totalGuestPayment, 2).ToString("n2")});
            }

            // The grand total includes both the department rows and the net of the DepartmentID 0
            // payments.
            totalRevenue = totalGuestPayment + totalRevenue;

            otherSummary = new List<ColumnData>();
            otherSummary.Add(new ColumnData("Total Revenue:", 150));
            otherSummary.Add(new ColumnData(totalRevenue.ToString("n2"), 100));
        }


        void PrepareSalesSummaryCredits()
        {
            // If Single throws because no department, or more than one, has the selected ID, the
            // title falls back to this text.
            string departmentName = "All Departments";
            if (departmentSelected != 0)
            {
                try
                {
                    departmentName = hmDB.Departments.Single(dep => dep.ID == departmentSelected).DeptName;
                }
                catch (Exception)
                {
                }
            }

            reportTitle = "Sales Summary (" + departmentName + ")";
            reportDate = selectedDate.ToLongDateString();

            // Unlike the department summary, "Paid Out" payments are not excluded here, so they
            // count under their own type row.
            var pts =
            from p in hmDB.Payments
            where
                p.PaymentDate.Date == selectedDate.Date
            orderby p.PaymentType.SortOrder
            select p;

            List<Payment> paymentsList = pts.ToList();

            Columns = new List<ColumnData>();
            Columns.Add(new ColumnData("", 150));
            Columns.Add(new ColumnData("Amount", 100));

            rolls = new List<string[]>();

            List<PaymentType> PTList = new List<PaymentType>();

            PTList.AddRange(hmDB.PaymentTypes);

            decimal totalRevenue = 0;
            decimal depSum;

            int i = 0;
            // Each payment type except "Booking Charge" gets a row, shown as 0.00 when unused.
            // Payments of the excluded type never reach the total.
            while (i < PTList.Count)
            {
                if (PTList[i].TypeName != "Booking Charge")
                {
                    depSum = new decimal(0);
                    int i2 = 0;
                    while (i2 < paymentsList.Count)
                    {
                        if (paymentsList[i2].PaymentType == PTList[i])
                        {
                            // With 0 selected every payment is counted; otherwise the payment's
                            // department must equal departmentSelected exactly.
                            if (departmentSelected == 0 || paymentsList[i2].DepartmentID == departmentSelected)
                            {
                                if (paymentsList[i2].PaymentNotRefund)
                                {
                                    depSum = depSum + paymentsList[i2].TotalPayment;
                                }
                                else
                                {
                                    depSum = depSum - paymentsList[i2].TotalPayment;
                                }
                            }
                        }
                        i2 = i2 + 1;
                    }

                    string[] s = new string[2];
                    s[0] = PTList[i].TypeName;
                    s[1] = decimal.Round(depSum, 2).ToString("n2");
                    rolls.Add(s);

                    // As in the department summary, unrounded sums are added, so rounding can make
                    // the total differ from the displayed rows.
                    totalRevenue = totalRevenue + depSum;
                }

                i++;
            }


            otherSummary = new List<ColumnData>();
            otherSummary.Add(new ColumnData("Total:", 150));
            otherSummary.Add(new ColumnData(totalRevenue.ToString("n2"), 100));

        }
    }
}
