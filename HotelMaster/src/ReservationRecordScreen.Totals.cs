/*
 * Refreshes the reservation screen's totals area. DisplayTotals first recalculates csc through
 * StaticMethods.RecalcResTotals from thisReservation, the crr, crj, crt and crw fields and
 * paymentList. It then reads its figures from thisReservation into labels and enables or disables
 * controls by amount paid, balance, status and user permissions. DisplayStayLength separately
 * turns a date range into night, week and month counts.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using BrightIdeasSoftware;


namespace HotelMaster
{
    public partial class ReservationRecordScreen
    {
        private void DisplayTotals()
        {
            try
            {
                // If recalculation throws, the previous csc is kept and the screen still shows the
                // last values held in thisReservation.
                csc = StaticMethods.RecalcResTotals(linqDataContext, thisReservation, crr, crj, crt, crw, paymentList, csc);
            }
            catch (Exception)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Runs after the try block, so the list view shows either the newly recalculated csc
            // or, if recalculation failed, the csc kept from before.
            totalsListView.SetObjects(csc);
            // Each total is read with .Value, so every one must be non-null or this line or a
            // later one throws InvalidOperationException.
            netTotalLabel.Text = thisReservation.NetTotal.Value.ToString();
            salesTax1TotalLabel.Text = thisReservation.SalesTax1Total.Value.ToString();
            salesTax2TotalLabel.Text = thisReservation.SalesTax2Total.Value.ToString();
            salesTax3TotalLabel.Text = thisReservation.Salestax3Total.Value.ToString();
            grossDepositReqdLabel.Text = thisReservation.GrossDepositReqd.Value.ToString();
            payMethSurchargeLabel.Text = thisReservation.PayMethSurcharge.Value.ToString();
            grossTotalLabel.Text = thisReservation.GrossTotal.Value.ToString();
            amountPaidLabel.Text = thisReservation.AmountPaid.Value.ToString();
            assignedGrossTotalLabel.Text = thisReservation.AssignedGrossTotal.Value.ToString();

            // A null AmountPaid compares as false, so it is disabled exactly like zero.
            if (thisReservation.AmountPaid > 0)
            {
                // With Globals.Security off no check is made. Otherwise a logged-in user needs
                // AdminLevel or SecSetPayRef, and a null user fails the check.
                if (!Globals.Security || (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetPayRef)))
                {
                    cxk.Enabled = true;
                    cyt.Enabled = true;
                }
                else
                {
                    cxk.Enabled = false;
                    cyt.Enabled = false;
                }
            }
            else
            {
                cxk.Enabled = false;
                cyt.Enabled = false;
            }

            cxf.Text = thisReservation.Balance.Value.ToString();
            cys.Text = thisReservation.Balance.Value.ToString("");

            // The same permission rule is used here, keyed on a positive Balance. A zero, negative
            // or null balance disables cyp and cxa.
            if (thisReservation.Balance > 0)
            {
                if (!Globals.Security || (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetPayRef)))
                {
                    cyp.Enabled = true;
                    cxa.Enabled = true;
                }
                else
                {
                    cyp.Enabled = false;
                    cxa.Enabled = false;
                }
            }
            else
            {
                cyp.Enabled = false;
                cxa.Enabled = false;
            }

            // cxc is only ever enabled here. For any other status its current Enabled state is
            // left as it was.
            if (thisReservation.Status == ReservationStatus.Confirmed.ToString())
            {
                cxc.Enabled = true;
            }

            statusTextBox.Text = thisReservation.Status;
            statusComboBox.Text = thisReservation.Status;
            paymentStatusTextBox.Text = thisReservation.PaymentStatus;

            // css and cxp are updated only for a positive GrossTotal. Otherwise cxp keeps its
            // earlier text.
            if (thisReservation.GrossTotal > 0)
            {
                if (thisReservation.Balance == 0)
                {
                    // For example, GrossTotal 500 with WriteOffAmount 100 and AssignedGrossTotal
                    // 400 takes the first branch. A null WriteOffAmount makes the lifted sum null
                    // and the comparison false.
                    if (thisReservation.WriteOffAmount + thisReservation.AssignedGrossTotal == thisReservation.GrossTotal)
                    {
                        css = "";
                    }
                    else
                    {
                        css = "";
                    }
                }
                else if (thisReservation.Balance < 0)
                {
                    css = "";
                }
                else
                {
                    css = "";
                }
                cxp.Text = "" + css;
            }

            // NumericUpDown.Value throws ArgumentOutOfRangeException when the percentage lies
            // outside the control's Minimum and Maximum.
            fullAccountDiscountNumericUpDown.Value = thisReservation.FullAccountDiscountPerc.Value;

            // A null or zero write-off lands in the else branch, which resets the amount to 0,
            // shows cwu and leaves the date picker untouched.
            if (thisReservation.WriteOffAmount.HasValue && thisReservation.WriteOffAmount > 0)
            {
                writeOffAmountNumericUpDown.Value = thisReservation.WriteOffAmount.Value;
                // A positive write-off must carry a WriteOffDate, since .Value on a null date
                // throws.
                writeOffDatePicker.Value = thisReservation.WriteOffDate.Value.Date;
                cwu.Visible = false;
            }
            else
            {
                cwu.Visible = true;
                writeOffAmountNumericUpDown.Value = 0m;
            }

            if (thisReservation.InvoiceNumber.HasValue)
            {
                dgd.Enabled = true;
                invoiceNumberLabel.Text = thisReservation.InvoiceNumber.ToString();
            }
            else
            {
                dgd.Enabled = false;
            }

            // The date labels are written only when a date exists, so a missing date leaves the
            // previous label text in place.
            if (thisReservation.InvoiceDate.HasValue)
            {
                invoiceDateLabel.Text = thisReservation.InvoiceDate.Value.ToShortDateString();
            }

            if (thisReservation.ConfNumber.HasValue)
            {
                confNumberLabel.Text = thisReservation.ConfNumber.ToString();
                dgh.Enabled = true;
            }
            else
            {
                dgh.Enabled = false;
            }

            if (thisReservation.ConfDate.HasValue)
            {
                confDateLabel.Text = thisReservation.ConfDate.Value.ToShortDateString();
            }
        }

        private void DisplayStayLength(DateTime startDate, DateTime endDate)
        {
            // Passing only the .Date parts means times of day on the inputs cannot change any of
            // the three counts.
            nightsLabel.Text = StaticMethods.CalculateNumNights(startDate.Date, endDate.Date).ToString();

            // FirstInteger fills the full-unit label and SecondInteger the matching
            // remaining-nights label, for weeks here and for months below.
            ReturnObject weeks = StaticMethods.CalculateNumFullWeeks(startDate.Date, endDate.Date);
            fullWeeksLabel.Text = weeks.FirstInteger.ToString();
            weeksRemainingNightsLabel.Text = weeks.SecondInteger.ToString();

            ReturnObject months = StaticMethods.CalculateNumFullMonths(startDate.Date, endDate.Date);
            fullMonthsLabel.Text = months.FirstInteger.ToString();
            monthsRemainingNightsLabel.Text = months.SecondInteger.ToString();
        }
    }
}
