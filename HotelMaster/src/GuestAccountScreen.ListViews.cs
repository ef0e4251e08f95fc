/*
 * Loads a guest's reservations, reservation payments and guest account payments into
 * ObjectListView grids and sets the total boxes and button states that depend on them. Each loader
 * copies entity rows into PaymentRow or ReservationRow objects, sums amounts while it goes, then
 * hands the list to SetObjects on its grid. Shared form fields such as GuestID, gaCtx,
 * PaymentsList, curRes and curPayment tie these methods to the rest of the form.
 * UpdateAccountBalance shows the guest's account balance and enables checkout preview when that
 * balance is above zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GuestAccountScreen : Form
    {
        /// <summary>
        /// Nothing is filled when GuestID is null, so the grid and the payment amount box keep
        /// whatever they showed before.
        /// </summary>
        private void FillPaymentsFastOLV()
        {
            if (GuestID != null)
            {
                // PaymentsList is read only after GetReservationPayments has been called.
                GetReservationPayments();
                PayRowsList = new List<PaymentRow>();

                decimal totalpayments = new decimal();
                //Added to get all payments of a reservation.
                for (int i = 0; i < PaymentsList.Count; i++)
                {
                    PaymentRow Row = new PaymentRow();
                    Row.ID = PaymentsList[i].ID;
                    Row.Method = PaymentsList[i].PaymentType.TypeName;
                    Row.Date = PaymentsList[i].PaymentDate;
                    Row.ResID = PaymentsList[i].ReservationID;
                    Row.Surcharge = PaymentsList[i].PayMethSurAmount;
                    Row.POSReceipt = PaymentsList[i].POSReceipt;
                    Row.Amount = PaymentsList[i].TotalPayment;
                    if (PaymentsList[i].PaymentNotRefund)
                        Row.Type = Resources.Payment;
                    else
                        Row.Type = Resources.Refund;

                    // The total skips credit card payments and uses PayOffAmount rather than
                    // TotalPayment. For every other method, PayOffAmount must have a value, or
                    // .Value throws.
                    if (PaymentsList[i].PaymentType.TypeName != Resources.CreditCard)
                    {
                        if (PaymentsList[i].PaymentNotRefund)
                            totalpayments += PaymentsList[i].PayOffAmount.Value;
                        else
                            totalpayments -= PaymentsList[i].PayOffAmount.Value;
                    }

                    PayRowsList.Add(Row);
                }

                PayOffaReservationOLV.SetObjects(PayRowsList);

                PaymentAmountTB.Text = totalpayments.ToString(Resources.C2);
            }
        }

        private void GetGuestAccountViewFastOLV()
        {
            // The selected payment is cleared first, because the rows it came from are about to be
            // replaced.
            curPayment = null;
            GuestPaymentsList = new List<GuestAccountPayment>();

            List<GuestAccountPayment> allPayments = new List<GuestAccountPayment>();
            List<GuestAccountPayment> matches = new List<GuestAccountPayment>();
            List<PaymentRow> rows = new List<PaymentRow>();
            // Every guest account payment in the context is copied, then filtered here by
            // comparing GuestID.ID with each payment's GuestID.
            allPayments.AddRange(gaCtx.GuestAccountPayments);
            for (int i = 0; i < allPayments.Count; i++)
            {
                //if its made by this guest, add it to the list.
                if (allPayments[i].GuestID == GuestID.ID)
                {
                    matches.Add(allPayments[i]);
                }
            }

            //Arrange from latest to earliest
            var x = matches.OrderByDescending(c => c.ID);
            GuestPaymentsList = x.ToList();

            decimal totalpayments = 0;
            decimal totalsurcharge = 0;
            decimal serviceChargeAmt = 0;

            // With no payments, the method returns before the grid, total box, account button text
            // and receipt button are touched, so they keep their earlier state.
            if (GuestPaymentsList.Count() <= 0)
                return;

            //Added to get all payments of a reservation.
            for (int i = 0; i < GuestPaymentsList.Count; i++)
            {
                PaymentRow Row = new PaymentRow();
                Row.ID = GuestPaymentsList[i].ID;
                Row.Method = GuestPaymentsList[i].PaymentType.TypeName;
                Row.Date = GuestPaymentsList[i].PaymentDate;
                Row.Surcharge = GuestPaymentsList[i].PayMethSurAmount;
                Row.POSReceipt = GuestPaymentsList[i].POSReceipt; ;
                Row.Amount = GuestPaymentsList[i].TotalPayment;
                if (GuestPaymentsList[i].PaymentNotRefund)
                {
                    Row.Type = Resources.Payment;
                }
                else
                {
                    Row.Type = Resources.Refund;
                }

                // The rebalance reservation is shown only for a positive ID, so null and zero both
                // leave the column empty.
                if (GuestPaymentsList[i].RebalanceResID.HasValue && GuestPaymentsList[i].RebalanceResID.Value > 0)
                {
                    Row.RebalanceResID = GuestPaymentsList[i].RebalanceResID.ToString();
                }
                // Payments of type AdminSecEmp are kept out of the payment total and go into
                // serviceChargeAmt with the sign reversed. A payment of that type lowers
                // serviceChargeAmt, and a refund of it raises it.
                if (GuestPaymentsList[i].PaymentType.TypeName != Resources.AdminSecEmp)
                {
                    if (GuestPaymentsList[i].PaymentNotRefund)
                    {
                        totalpayments = totalpayments + GuestPaymentsList[i].TotalPayment;
                        totalsurcharge = totalsurcharge + GuestPaymentsList[i].PayMethSurAmount;
                    }
                    else
                    {
                        totalpayments = totalpayments - GuestPaymentsList[i].TotalPayment;
                    }
                }
                else
                {
                    if (GuestPaymentsList[i].PaymentNotRefund)
                    {
                        serviceChargeAmt = serviceChargeAmt - GuestPaymentsList[i].TotalPayment;
                    }
                    else
                    {
                        serviceChargeAmt = serviceChargeAmt + GuestPaymentsList[i].TotalPayment;
                    }
                }

                rows.Add(Row);
            }

            // As an example, take a 100 payment with a 3 surcharge, a 20 refund and a 10
            // AdminSecEmp payment. That gives totalpayments 80, totalsurcharge 3 and
            // serviceChargeAmt -10, so the difference is 87 and the account shows as open.
            decimal difference = totalpayments - totalsurcharge - serviceChargeAmt;
            if (difference == 0)
                AccountRefBtn.Text = Resources.AccountRefTextSettled;
            else
                AccountRefBtn.Text = Resources.AccountRefTextOpen;

            GuestAccountsLOV.SetObjects(rows);
            GuestPaymentsTotalTB.Text = totalpayments.ToString(Resources.C2);

            // When security is on, a missing user or a non-admin without SecSetPayRef disables the
            // receipt button and returns before the total check below.
            if (Globals.Security == true)
            {
                if (Globals.LoggedInUser == null || (Globals.LoggedInUser.AdminLevel == false && Globals.SecSetPayRef == false))
                {
                    PaymentReceiptBtn.Enabled = false;
                    return;
                }
            }

            // The receipt button stays enabled only while payments minus refunds, not counting
            // AdminSecEmp, are above zero.
            if (totalpayments > 0)
            {
                PaymentReceiptBtn.Enabled = true;
            }
            else
            {
                PaymentReceiptBtn.Enabled = false;
            }
        }

        /// <summary>
        /// This clears curRes and rebuilds the Reservations, GuestReservations and ResList fields
        /// on every call.
        /// </summary>
        private void GetReservationsFastOLV()
        {
            //Nullify the reservation object
            curRes = null;

            //Make the reservation list
            Reservations = new List<Reservation>();
            //Add the total reservations from the database to the list.
            Reservations.AddRange(gaCtx.Reservations);

            //Make arrays for reservations for this guest and rows
            GuestReservations = new List<Reservation>();
            ResList = new List<ReservationRow>();
            // If GuestID is null, an empty list still reaches the grid and the buttons below are
            // disabled.
            if (GuestID != null)
            {
                // This outer catch abandons the whole build if it is reached. Rows already added
                // are still shown.
                try
                {
                    //Add the reservations for this guest
                    for (int i = 0; i < Reservations.Count; i++)
                    {
                        // Reservations are matched by comparing their Guest object with GuestID
                        // using ==, not by ID as the payment filter does.
                        if (Reservations[i].Guest == GuestID)
                        {
                            GuestReservations.Add(Reservations[i]);
                        }
                    }

                    ReservationRow Row;

                    //Put the the reservations in the rows to go into the OLV
                    for (int i = 0; i < GuestReservations.Count; i++)
                    {
                        // An exception on any one reservation skips only that row. A null
                        // NumRooms, GrossTotal, AssignedGrossTotal or Balance would make .Value
                        // throw here.
                        try
                        {
                            Row = new ReservationRow();
                            Row.ID = GuestReservations[i].ID;
                            Row.LastName = GuestReservations[i].Guest.LastName;
                            Row.FirstName = GuestReservations[i].Guest.FirstName;
                            Row.CheckInDate = GuestReservations[i].CheckInDate;
                            Row.CheckOutDate = GuestReservations[i].CheckOutDate;
                            // Only the dates are subtracted, so times of day are ignored. Check-in
                            // at 15:00 and checkout at 10:00 two days later gives 2 nights.
                            Row.NumNights = (GuestReservations[i].CheckOutDate.Date - GuestReservations[i].CheckInDate.Date).Days;
                            // If Single finds zero or several units, or MainUnit is null, the
                            // exception is swallowed and the row keeps no unit name.
                            try
                            {
                                //Find the unit name
                                Row.MainUnit = (gaCtx.Units.Single(u => u.ID == (int)GuestReservations[i].MainUnit).Name);
                            }
                            catch (Exception)
                            {
                            }
                            //Add other rows
                            Row.NumUnits = (GuestReservations[i].NumRooms.Value);
                            Row.PaymentStatus = (GuestReservations[i].PaymentStatus);
                            Row.TotalCharge = (GuestReservations[i].GrossTotal.Value);
                            Row.AssignedGrossTotal = (GuestReservations[i].AssignedGrossTotal.Value);
                            Row.Balance = (GuestReservations[i].Balance.Value);
                            // An invoice number and date are shown only when the number is
                            // non-null and non-zero. InvoiceDate must then have a value.
                            if (GuestReservations[i].InvoiceNumber != null)
                            {
                                if (GuestReservations[i].InvoiceNumber != 0)
                                {
                                    //Add the Invoice Numbers and Dates
                                    Row.InvRcpt = (GuestReservations[i].InvoiceNumber.ToString());
                                    Row.InvRcptDate = (GuestReservations[i].InvoiceDate.Value.ToShortDateString());
                                }
                            }
                            ResList.Add(Row);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            //Fill in the OLV for general reservation details
            ResDetailsOLV.SetObjects(ResList);

            // These three buttons are disabled on every reload, which matches curRes having been
            // cleared.
            ReservationActionBtn3.Enabled = false;
            ReservationActionBtn1.Enabled = false;
            ReservationActionBtn2.Enabled = false;

            // The account reference and details buttons need at least one matched reservation.
            if (GuestReservations.Count <= 0)
            {
                AccountRefBtn.Enabled = false;
                ReservationDetailsBtn.Enabled = false;
                return;
            }

            AccountRefBtn.Enabled = true;
            // With security on, this overrides the enable above. Only a logged-in admin, or any
            // logged-in user while SecSetPayRef is set, keeps the button enabled.
            if (Globals.Security == true)
            {
                //Only admins or users allowed the payment reference may use it.
                AccountRefBtn.Enabled = false;
                if (Globals.LoggedInUser != null)
                {
                    if (Globals.LoggedInUser.AdminLevel == true || Globals.SecSetPayRef == true)
                    {
                        AccountRefBtn.Enabled = true;
                    }
                }
            }
            ReservationDetailsBtn.Enabled = true;
        }

        private void UpdateAccountBalance()
        {
            // GuestID.AccountBalance is read only after this call runs with the context and guest
            // ID. A null balance would make .Value throw.
            StaticMethods.UpdateGuestAccountBalance(gaCtx, GuestID.ID);
            decimal total = GuestID.AccountBalance.Value;
            // The standard "C2" format shows the balance as currency with two decimal places.
            PaymentBalanceTBfin.Text = total.ToString("C2");

            // Checkout preview is enabled only for a positive balance. A zero or negative balance
            // disables it.
            if (GuestID.AccountBalance > 0)
            {
                CheckoutPreviewBtn.Enabled = true;
            }
            else
                CheckoutPreviewBtn.Enabled = false;
        }
    }
}
