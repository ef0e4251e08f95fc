/*
 * Works out the money totals on this screen for chosen date ranges and handles its close,
 * return-home and graph buttons. Each date-picker handler reads both pickers of its pair and
 * passes them to a summing method. That method copies a whole table from db into a list, adds up
 * the amounts dated inside the inclusive range, and writes the formatted sum into a text control.
 * A reversed range goes to ZonesTableAdapter.Ⴀ instead, and no total is written. The two exit
 * paths hide the form, report back through masterFormCallBack, detach from the parent form and
 * dispose. The graph buttons open a GraphForm, stored in reportsGraphForm, as an MDI child of
 * Globals.AppParentForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    public partial class FinancialReportsScreen : Form
    {
        /// <summary>
        /// Returns true when the reservation has an invoice number and an invoice date in one of
        /// the twelve calendar months before the current one. The current month is never matched.
        /// The loop steps back from last month: in month 3, i=1 gives month 2 of this year, i=3
        /// gives 3-3+12=12 of last year, and i=12 gives month 3 of last year.
        /// </summary>
        private bool SkippsedCountedReservationsCharges(HotelMaster.Reservation anReservation)
        {
            int currentMonth = DateTime.Now.Month;
            int currentYear = DateTime.Now.Year;

            for (int i = 1; i < 13; i++)
            {
                int month;
                int year;
                // A result of zero or below means the step went back past January, so 12 is added
                // and the year is lowered by one.
                if (currentMonth - i <= 0)
                {
                    month = currentMonth - i + 12;
                    year = currentYear - 1;
                }
                else
                {
                    month = currentMonth - i;
                    year = currentYear;
                }

                // A reservation with no invoice number skips every pass and ends as false.
                // InvoiceDate is read only after this test passes.
                if (!anReservation.InvoiceNumber.HasValue)
                {
                    continue;
                }
                // The year is checked before the month, and the first match returns at once.
                if (anReservation.InvoiceDate.Value.Year != year)
                {
                    continue;
                }
                if (anReservation.InvoiceDate.Value.Month == month)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same twelve-month window as the method above, but keys it on CheckOutDate and
        /// also needs the status to be CheckedOut or Cancelled. The checkout date fixes a single
        /// month, so a reservation with any other status in that month gets false.
        /// </summary>
        private bool skippedCountedReservationsSales(HotelMaster.Reservation anReservation)
        {
            int currentMonth = DateTime.Now.Month;
            int currentYear = DateTime.Now.Year;

            for (int i = 1; i < 13; i++)
            {
                int month;
                int year;
                if (currentMonth - i <= 0)
                {
                    month = currentMonth - i + 12;
                    year = currentYear - 1;
                }
                else
                {
                    month = currentMonth - i;
                    year = currentYear;
                }

                if (anReservation.CheckOutDate.Year != year)
                {
                    continue;
                }
                if (anReservation.CheckOutDate.Month != month)
                {
                    continue;
                }
                // Status is held as text, so it is compared with the enum member's ToString()
                // name.
                if (anReservation.Status == ReservationStatus.CheckedOut.ToString())
                {
                    return true;
                }
                if (anReservation.Status == ReservationStatus.Cancelled.ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds GrossTotal for every reservation whose InvoiceDate falls from fromDate to toDate
        /// inclusive. Comparing .Date drops the time of day, so an invoice at 23:00 on the range's
        /// last day is still counted.
        /// </summary>
        private void countSalesMade(DateTime fromDate, DateTime toDate)
        {
            // A range that ends before it starts is rejected before any table is read, and ႠႼ.Text
            // keeps its earlier value.
            if (toDate.Date < fromDate.Date)
            {
                ZonesTableAdapter.Ⴀ(this.ႠႼ, AccountTypesTableAdapter.DecodeString(372488534, 1), 440, 472);
                return;
            }

            List<Reservation> SalesReservationList = new List<Reservation>();
            // The list holds the rows as they stood when this call began. The loop below walks it
            // by index.
            SalesReservationList.AddRange(this.db.Reservations);
            decimal returnSalesTotalAmount = new decimal(0);

            for (int j = 0; j < SalesReservationList.Count; j++)
            {
                DateTime? invoiceDate = SalesReservationList[j].InvoiceDate;
                // Reservations with no invoice date add nothing, whatever their status.
                if (!invoiceDate.HasValue)
                {
                    continue;
                }
                if (invoiceDate.Value.Date >= fromDate.Date && invoiceDate.Value.Date <= toDate.Date)
                {
                    returnSalesTotalAmount = returnSalesTotalAmount + SalesReservationList[j].GrossTotal.Value;
                }
            }

            // The sum is formatted with a format string taken from
            // UnitAllocationsTableAdapter.GetString.
            this.ႠႼ.Text = returnSalesTotalAmount.ToString(UnitAllocationsTableAdapter.GetString(1324915368, 8));
        }

        /// <summary>
        /// Adds GrossTotal for reservations that are checked out or cancelled and whose
        /// CheckOutDate falls in the inclusive range, then writes the sum to ႣႼ.Text. The invoice
        /// date plays no part here.
        /// </summary>
        private void checkRoomSalesChargeAmount(DateTime fromDate, DateTime toDate)
        {
            if (toDate.Date < fromDate.Date)
            {
                ZonesTableAdapter.Ⴀ(this.ႣႼ, AccountTypesTableAdapter.DecodeString(372488530, 5), 226, 130);
                return;
            }

            List<Reservation> SalesReservationList = new List<Reservation>();
            SalesReservationList.AddRange(this.db.Reservations);
            decimal returnSalesTotalAmount = new decimal(0);

            for (int j = 0; j < SalesReservationList.Count; j++)
            {
                Reservation reservation = SalesReservationList[j];
                // Any other status is skipped whatever its date, so open or future stays never add
                // to this total.
                if (reservation.Status != ReservationStatus.CheckedOut.ToString()
                    && reservation.Status != ReservationStatus.Cancelled.ToString())
                {
                    continue;
                }
                if (reservation.CheckOutDate.Date >= fromDate.Date && reservation.CheckOutDate.Date <= toDate.Date)
                {
                    returnSalesTotalAmount = returnSalesTotalAmount + reservation.GrossTotal.Value;
                }
            }

            this.ႣႼ.Text = returnSalesTotalAmount.ToString(UnitAllocationsTableAdapter.GetString(1324915361, 1));
        }

        /// <summary>
        /// Works out a net amount of money taken in over the range from three tables: Payments,
        /// GuestAccountPayments and ChargeAccountPayments. Each row in range adds its TotalPayment
        /// when PaymentNotRefund is true and takes it away when false. A 100 payment and a 30
        /// refund in range give 70, and more refunds than payments give a negative result.
        /// </summary>
        private void countTransactionMade(DateTime fromDate, DateTime toDate)
        {
            if (toDate.Date < fromDate.Date)
            {
                ZonesTableAdapter.Ⴀ(this.avz, AccountTypesTableAdapter.DecodeString(372488529, 6), 351, 319);
                return;
            }

            List<Payment> TransactionPaymentsTransactionList = new List<Payment>();
            TransactionPaymentsTransactionList.AddRange(this.db.Payments);
            List<GuestAccountPayment> TransactionMadeGuestAccountPaymentList = new List<GuestAccountPayment>();
            TransactionMadeGuestAccountPaymentList.AddRange(this.db.GuestAccountPayments);
            List<ChargeAccountPayment> TransactionChargeAccountPaymentList = new List<ChargeAccountPayment>();
            TransactionChargeAccountPaymentList.AddRange(this.db.ChargeAccountPayments);
            decimal returnTransactionMade = new decimal(0);

            // All three loops feed the same running total. The result is a plain sum, so the order
            // of the tables does not change it.
            for (int j = 0; j < TransactionPaymentsTransactionList.Count; j++)
            {
                Payment payment = TransactionPaymentsTransactionList[j];
                if (payment.PaymentDate.Date >= fromDate.Date && payment.PaymentDate.Date <= toDate.Date)
                {
                    if (payment.PaymentNotRefund)
                    {
                        returnTransactionMade = returnTransactionMade + payment.TotalPayment;
                    }
                    else
                    {
                        returnTransactionMade = returnTransactionMade - payment.TotalPayment;
                    }
                }
            }

            for (int x = 0; x < TransactionMadeGuestAccountPaymentList.Count; x++)
            {
                GuestAccountPayment payment = TransactionMadeGuestAccountPaymentList[x];
                if (payment.PaymentDate.Date >= fromDate.Date && payment.PaymentDate.Date <= toDate.Date)
                {
                    if (payment.PaymentNotRefund)
                    {
                        returnTransactionMade = returnTransactionMade + payment.TotalPayment;
                    }
                    else
                    {
                        returnTransactionMade = returnTransactionMade - payment.TotalPayment;
                    }
                }
            }

            // Charge-account rows follow the same add-or-subtract rule as the two tables above.
            for (int k = 0; k < TransactionChargeAccountPaymentList.Count; k++)
            {
                ChargeAccountPayment payment = TransactionChargeAccountPaymentList[k];
                if (payment.PaymentDate.Date >= fromDate.Date && payment.PaymentDate.Date <= toDate.Date)
                {
                    if (payment.PaymentNotRefund)
                    {
                        returnTransactionMade += payment.TotalPayment;
                    }
                    else
                    {
                        returnTransactionMade -= payment.TotalPayment;
                    }
                }
            }

            // The net amount is formatted with the same GetString arguments as the room sales
            // total.
            this.avz.Text = returnTransactionMade.ToString(UnitAllocationsTableAdapter.GetString(1324915361, 1));
        }

        /// <summary>
        /// The form is hidden and pending messages are processed before the master form is told,
        /// through masterFormCallBack, that this form is closing. Only then are the handlers on the
        /// parent removed and the form disposed.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 222, 193);
            WalkupUnitRow.DoEvents(1003, 945);
            this.masterFormCallBack.Invoke(ServantFormTypes.FinancialReportsForm, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101068, 2), null);
            ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new EventHandler(ResizeParentForm), 872, 787);
            // The parent's menu item outlives this form. Removing the handler before Dispose keeps
            // a later click from reaching a disposed form. Removing it with a new delegate works
            // because delegates compare equal when their target and method match.
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        /// <summary>
        /// Both pickers are read whichever one changed, so the total always reflects the current
        /// pair.
        /// </summary>
        private void salesDateFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime fromDate = this.avr.Value.Date;
                DateTime toDate = this.avq.Value.Date;
                this.countSalesMade(fromDate, toDate);
            }
            catch (Exception)
            {
                // If anything in the sum throws, the total shows fallback text instead of a
                // partial figure.
                this.ႠႼ.Text = AccountTypesTableAdapter.DecodeString(372488532, 3);
            }
        }

        /// <summary>
        /// Same work as the from-date handler. Only the arguments for the fallback text differ.
        /// </summary>
        private void salesDateTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime fromDate = this.avr.Value.Date;
                DateTime toDate = this.avq.Value.Date;
                countSalesMade(fromDate, toDate);
            }
            catch (Exception)
            {
                this.ႠႼ.Text = AccountTypesTableAdapter.DecodeString(372488535, 0);
            }
        }

        /// <summary>
        /// Transaction totals use the avo and avn picker pair, which is separate from the sales
        /// pair.
        /// </summary>
        private void transactionDateFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime fromDate = this.avo.Value.Date;
                DateTime toDate = this.avn.Value.Date;
                this.countTransactionMade(fromDate, toDate);
            }
            catch (Exception)
            {
                this.avz.Text = AccountTypesTableAdapter.DecodeString(372488533, 2);
            }
        }

        /// <summary>
        /// Same work as the from-date handler, with avo as the start and avn as the end.
        /// </summary>
        private void transactionDateTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime fromDate = this.avo.Value.Date;
                DateTime toDate = this.avn.Value.Date;
                countTransactionMade(fromDate, toDate);
            }
            catch (Exception)
            {
                this.avz.Text = AccountTypesTableAdapter.DecodeString(372488532, 3);
            }
        }

        /// <summary>
        /// When CheckDatabaseConnection(false) fails, no graph is opened and this form stays
        /// visible.
        /// </summary>
        private void createGraph2_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            try
            {
                ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 648, 663);
                WalkupUnitRow.DoEvents(429, 503);

                // The new window is kept in reportsGraphForm, replacing any earlier one, and gets a callback
                // for when it closes.
                this.reportsGraphForm = new GraphForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 4);
                StayCheckerDialog.SetMdiParent(this.reportsGraphForm, Globals.AppParentForm, 521, 627);
                // The graph form is placed at y -1000 before Show and moved to the parent's
                // child-form coordinates only after Show.
                RateCodeDialog.SetFormLocation(this.reportsGraphForm, new Point(0, -1000), 49, 113);
                WebBookingAPIsTableAdapter.ScaleControl(this.reportsGraphForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 345, 312);
                this.reportsGraphForm.Show();
                this.reportsGraphForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // Any failure while building or showing the graph goes to Ⴃ instead of escaping
                // the click handler.
                this.Ⴃ();
            }
        }

        /// <summary>
        /// Runs the same closing steps as closeButton_Click, but reports HomeButton to the master
        /// form, with its own decoded text.
        /// </summary>
        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 195, 220);
            WalkupUnitRow.DoEvents(90, 0);
            this.masterFormCallBack.Invoke(ServantFormTypes.HomeButton, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101062, 8), null);
            ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new EventHandler(ResizeParentForm), 735, 676);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            base.Dispose();
        }

        /// <summary>
        /// Works like createGraph2_Click but passes 5 to GraphForm instead of 4. It overwrites
        /// reportsGraphForm in the same way.
        /// </summary>
        private void createGraph3_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }
            try
            {
                ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 561, 558);
                WalkupUnitRow.DoEvents(442, 480);

                this.reportsGraphForm = new GraphForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 5);
                StayCheckerDialog.SetMdiParent(this.reportsGraphForm, Globals.AppParentForm, 351, 293);
                RateCodeDialog.SetFormLocation(this.reportsGraphForm, new Point(0, -1000), 759, 695);
                WebBookingAPIsTableAdapter.ScaleControl(this.reportsGraphForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 408, 505);
                this.reportsGraphForm.Show();
                this.reportsGraphForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }
    }
}
