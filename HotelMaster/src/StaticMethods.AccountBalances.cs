/*
 * Recomputes stored guest and charge account balances from the data context. Each method loads
 * every reservation and payment row into memory, filters them to one account, and lowers the
 * balance by amounts still owed. Account payments also adjust it: those with PaymentNotRefund
 * false lower the balance and the rest raise it. The result is written onto the account entity,
 * submitted, and returned, so callers can show it without reloading. Both methods submit with
 * ContinueOnConflict, keep local values on each conflict, then resubmit, failing on the first
 * conflict. An account ID that finds no single row returns 0 and writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        /// <summary>
        /// Computes the guest's balance from Due or Overpaid reservations and guest account
        /// payments. Example: a Due reservation with GrossTotal 100, AmountPaid 30, WriteOffAmount
        /// 0 and AssignedGrossTotal 0 gives -70. A payment of 20 with PaymentNotRefund false then
        /// makes the balance -90.
        /// </summary>
        public static decimal UpdateGuestAccountBalance(HMLinqSQLDataContext context, int guestID)
        {
            List<Reservation> reservations;
            List<Reservation> dueReservations;

            List<GuestAccountPayment> guestPayments;
            List<GuestAccountPayment> dueGuestPayments;

            decimal guestAccountBalance = 0;

            Guest guest = new Guest();
            try
            {
                // Single throws when no guest or more than one guest has this ID; either case
                // returns 0 with nothing changed.
                guest = context.Guests.Single(g => g.ID == guestID);
            }
            catch (Exception ex)
            {
                return 0;
            }

            if (guest.ID == guestID)
            {
                reservations = new List<Reservation>();
                dueReservations = new List<Reservation>();

                // The whole Reservations table is copied into memory, so the guest filter below
                // runs client-side.
                dueReservations.AddRange(context.Reservations);

                for (int i = 0; i < dueReservations.Count; i++)
                {
                    if (dueReservations[i].GuestID != guestID) continue;
                    if (dueReservations[i].GrossTotal == null) continue;

                    reservations.Add(dueReservations[i]);
                }

                if (reservations.Count() > 0)
                {
                    for (int i = 0; i < reservations.Count; i++)
                    {
                        if (reservations[i].GrossTotal != null)
                        {
                            try
                            {
                                // Only these two statuses count, compared by enum name, so the
                                // stored text must match the name exactly. An Overpaid reservation
                                // has a negative outstanding amount, so subtracting it raises the
                                // balance.
                                if (reservations[i].PaymentStatus == PaymentStatus.Due.ToString() ||
                                    reservations[i].PaymentStatus == PaymentStatus.Overpaid.ToString())
                                {
                                    // The outstanding amount is rounded to two decimals with
                                    // halves away from zero, so 10.005 becomes 10.01. A null
                                    // AmountPaid, WriteOffAmount or AssignedGrossTotal makes
                                    // .Value throw, and the catch below skips that reservation.
                                    guestAccountBalance -= Math.Round(reservations[i].GrossTotal.Value - reservations[i].AmountPaid.Value - reservations[i].WriteOffAmount.Value - reservations[i].AssignedGrossTotal.Value, 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            catch (Exception ex)
                            {
                                continue;
                            }
                        }
                    }
                }


                guestPayments = new List<GuestAccountPayment>();
                dueGuestPayments = new List<GuestAccountPayment>();

                dueGuestPayments.AddRange(context.GuestAccountPayments);

                for (int i = 0; i < dueGuestPayments.Count; i++)
                {
                    if (dueGuestPayments[i].GuestID != guestID) continue;

                    guestPayments.Add(dueGuestPayments[i]);
                }

                if (guestPayments.Count() > 0)
                {
                    for (int i = 0; i < guestPayments.Count; i++)
                    {
                        // A payment with PaymentNotRefund false lowers the balance; any other
                        // entry raises it by PayOffAmount.
                        if (guestPayments[i].PaymentNotRefund == false)
                            guestAccountBalance -= guestPayments[i].PayOffAmount;
                        else
                            guestAccountBalance += guestPayments[i].PayOffAmount;
                    }
                }

                guest.AccountBalance = guestAccountBalance;

                try
                {
                    // ContinueOnConflict attempts every pending update and reports all conflicts
                    // together rather than stopping at the first.
                    context.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException cex)
                {
                    foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                    {
                        try
                        {
                            // KeepChanges keeps the values set in this method, such as the new
                            // balance, over the database values, so the resubmit writes them. A
                            // conflict that throws here is skipped.
                            occ.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (System.InvalidOperationException ioe)
                        {
                            continue;
                        }
                    }

                    // This retry uses FailOnFirstConflict, so a new conflict now propagates to the
                    // caller.
                    context.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception ex)
                {
                    throw;
                }

                return guestAccountBalance;
            }

            return 0;
        }

        /// <summary>
        /// Recomputes a charge account's balance from its due reservations and its account
        /// payments, and recomputes TotalCharges from the same reservations. Both values are saved,
        /// and the balance is returned. Unlike the guest method, no rounding is applied.
        /// </summary>
        public static decimal UpdateChargeAccountBalanceAndChargesTotal(HMLinqSQLDataContext context, int chargeAccountID)
        {
            List<Reservation> reservations;
            List<Reservation> dueReservations;

            List<Payment> payments;
            List<Payment> duePayments;

            decimal chargeAccountBalance = 0;

            ChargeAccount cAccount = new ChargeAccount();

            try
            {
                cAccount = context.ChargeAccounts.Single(ca => ca.ID == chargeAccountID);
            }
            catch (Exception ex)
            { 
                return 0;
            }

            reservations = new List<Reservation>();
            dueReservations = new List<Reservation>();

            dueReservations.AddRange(context.Reservations);
            payments = new List<Payment>();
            duePayments = new List<Payment>();

            duePayments.AddRange(context.Payments);
            for (int i = 0; i < duePayments.Count; i++)
            {
                // Only payments whose type name is STAFF are kept as possible charges against
                // reservations.
                if (duePayments[i].PaymentType.TypeName != "STAFF")
                    continue;

                payments.Add(duePayments[i]);
            }

            // A group account gathers due reservations by group booking. A GroupID of zero or null
            // uses the account's own reservations instead, and a negative GroupID matches neither branch.
            if (cAccount.GroupID > 0)
            {
                for (int i = 0; i < dueReservations.Count; i++)
                {
                    if (dueReservations[i].GroupBookingID == cAccount.GroupID)
                    {
                        if (CheckChargeAccountResIsDue(dueReservations[i]))
                        {
                            reservations.Add(dueReservations[i]);
                        }
                    }
                }
            }

            // An account with no group uses reservations linked directly through ChargeAcctID.
            // Each must still pass CheckChargeAccountResIsDue.
            if (cAccount.GroupID == null || cAccount.GroupID == 0)
            {
                for (int i = 0; i < dueReservations.Count; i++)
                {
                    if (dueReservations[i].ChargeAcctID == cAccount.ID)
                    {
                        if (CheckChargeAccountResIsDue(dueReservations[i]))
                        {
                            reservations.Add(dueReservations[i]);
                        }
                    }
                }
            }

            // TotalCharges is reset before summing, so repeated calls do not add to an old total.
            cAccount.TotalCharges = 0;

            if (reservations.Count() > 0)
            {
                for (int i = 0; i < reservations.Count; i++)
                {
                    decimal chargeForReservation = 0;

                    for (int j = 0; j < payments.Count; j++)
                    {
                        if (payments[j].ReservationID != reservations[i].ID)
                            continue;

                        // A payment counts only when its POSReceipt equals the fixed prefix
                        // followed by this account's ID. Payments on the same reservation tied to
                        // other accounts are ignored.
                        if (payments[j].POSReceipt != new Guid("00000000-0000-0000-0000-000000000000").ToString() + cAccount.ID)
                            continue;

                        chargeForReservation += payments[j].TotalPayment;
                    }

                    // Example: an AssignedGrossTotal of 200 with matched STAFF payments of 50
                    // lowers the balance by 150.
                    chargeAccountBalance -= reservations[i].AssignedGrossTotal.Value - chargeForReservation;
                    cAccount.TotalCharges += reservations[i].GrossTotal;
                }
            }

            List<ChargeAccountPayment> chargeAccountPayments;
            List<ChargeAccountPayment> duechargeAccountPayments;

            chargeAccountPayments = new List<ChargeAccountPayment>();
            duechargeAccountPayments = new List<ChargeAccountPayment>();

            // The whole ChargeAccountPayments table is loaded and filtered to this account. The
            // same sign rule as for guest payments then applies.
            duechargeAccountPayments.AddRange(context.ChargeAccountPayments);

            for (int i = 0; i < duechargeAccountPayments.Count; i++)
            {
                if (duechargeAccountPayments[i].ChargeAcctID != chargeAccountID)
                    continue;

                chargeAccountPayments.Add(duechargeAccountPayments[i]);
            }

            if (chargeAccountPayments.Count() > 0)
            {
                for (int i = 0; i < chargeAccountPayments.Count; i++)
                {
                    if (chargeAccountPayments[i].PaymentNotRefund == false)
                        chargeAccountBalance -= chargeAccountPayments[i].PayOffAmount;
                    else
                        chargeAccountBalance += chargeAccountPayments[i].PayOffAmount;
                }
            }

            cAccount.AccountBalance = chargeAccountBalance;

            try
            {
                context.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException cfcex)
            {
                // Conflict handling matches the guest method: keep local values on each conflict,
                // then resubmit once, failing on the first new conflict.
                foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                {
                    try
                    {
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (System.InvalidOperationException ioe)
                    {
                        continue;
                    }
                }

                context.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception ex)
            {
                throw;
            }

            return chargeAccountBalance;
        }
    }
}
