/*
 * Spreads the money paid into a charge account across that account's reservations, earliest
 * check-in first, by recording matching reservation and account rebalance payments.
 * BeginActivities totals the account's payments net of refunds. When the account prioritises
 * deposits, it first covers each reservation's outstanding deposit. In every case it then covers
 * the outstanding gross totals of due reservations with whatever is left. Each allocation is
 * written through CreateResChargeRebalancePayment, which inserts and submits at once, and may
 * confirm a reservation through UpdateResStatusToConfirmed; both share the database context and
 * keep local changes when a submit hits a concurrency conflict.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
public partial class ChargeAccountScreen : Form
	{
        #region Logic

    //for chargeAccount activities
		private void BeginActivities()
		{
			// Running pool of money to allocate: payments add to it and refunds subtract, so 500
			// paid and 100 refunded leaves 400.
			decimal totalChargeAccountPayments;
					
				totalChargeAccountPayments = 0.00m;
				
				// The chargeAccountPayments field is replaced by a new list on every call, so
				// entries from earlier runs are not carried over.
				chargeAccountPayments = new List<ChargeAccountPayment>();
				
				List<ChargeAccountPayment> allChargeAccountPaymentsList;
				
				allChargeAccountPaymentsList = new List<ChargeAccountPayment>();
				
				allChargeAccountPaymentsList.AddRange(database.ChargeAccountPayments);
				
				for (int i = 0; i < allChargeAccountPaymentsList.Count; i++)
				{
					#region Charge Account Payments Setup
                    // Keeps only payments whose ChargeAcctID matches the current charge account.
                    if (allChargeAccountPaymentsList[i].ChargeAcctID == chargeAccount.ID)
					chargeAccountPayments.Add(allChargeAccountPaymentsList[i]);
					#endregion
				}
				
				for (int x = 0; x < chargeAccountPayments.Count; x++)
				{
					if (!chargeAccountPayments[x].PaymentNotRefund)
						totalChargeAccountPayments = totalChargeAccountPayments - chargeAccountPayments[x].PayOffAmount;
					else
						totalChargeAccountPayments = totalChargeAccountPayments + chargeAccountPayments[x].PayOffAmount;
				}
				
				List<Reservation> allResList = new List<Reservation>();
				
				// Ordering by CheckInDate makes the earliest stays receive money first when the
				// pool runs short.
				allResList = tempResInChargeAccount.OrderBy(r => r.CheckInDate).ToList();

			// Value throws if PrioritiseDepositPayment is null; when true, deposits are settled
			// before the gross-total pass below, which then works with whatever remains of the
			// pool.
			if (chargeAccount.PrioritiseDepositPayment.Value)
			{

				#region Old Account Activities

				List<Payment> depositResPayList = new List<Payment>();
				
				List<Payment> allDepositPayList = new List<Payment>();
				
				allDepositPayList.AddRange(database.Payments);
				
				#region Payment List Setup

				for (int v = 0; v < allDepositPayList.Count; v++)
				{
					// Only payments of the rebalance type count as money already applied to a
					// reservation; the second pass applies the same filter.
					if (allDepositPayList[v].PaymentType.TypeName == "Res Charge Re-balance")
					{
						depositResPayList.Add(allDepositPayList[v]);
					}
				}

				#endregion

				for (int x = 0; x < allResList.Count; x++)
				{
					decimal resChargePayments = 0.00m;
					
					for (int y = 0; y < depositResPayList.Count; y++)
					{
						if (depositResPayList[y].ReservationID == allResList[x].ID)
						{
							// Of those, only payments whose POSReceipt passes the AreEqual check
							// against the string from GetString are summed as already applied to
							// this reservation.
							if (GuestAccountPaymentsTableAdapter.AreEqual(depositResPayList[y].POSReceipt, UnitAllocationsTableAdapter.GetString(1324915560, 0), 975, 925))
							{
								resChargePayments = resChargePayments + depositResPayList[y].TotalPayment;
							}
						}
					}
					
					// Once the pool reaches zero, the remaining reservations are skipped, though
					// the loop still visits them.
					if (totalChargeAccountPayments > 0.00m)
					{
						if (allResList[x].AssignedGrossTotal > 0m && allResList[x].GrossDepositReqd > 0m)
						{
							// Outstanding deposit, e.g. a deposit of 200 with 50 already applied
							// leaves 150.
							decimal payOffResCharge = allResList[x].GrossDepositReqd.Value - resChargePayments;

							if (payOffResCharge > 0.00m)
							{
								// With a pool of 300, the 150 is paid in full and 150 remains; a
								// later reservation owing 400 would then take the partial branch
								// and get the last 150.
								if (totalChargeAccountPayments >= payOffResCharge)
								{
									CreateResChargeRebalancePayment(allResList[x], payOffResCharge);

									// Each reservation payment is mirrored by an account entry of
									// the negated amount, keyed by reservation ID.
									CreateAccountRebalancePayment(allResList[x].ID, -payOffResCharge);

									totalChargeAccountPayments = totalChargeAccountPayments - payOffResCharge;

									if (Globals.DepositReqdToConfirm)
										UpdateResStatusToConfirmed(allResList[x]);
								}
								else
								{
									// Partial cover spends the whole pool and, unlike the full
									// branch, does not confirm the reservation here.
									CreateResChargeRebalancePayment(allResList[x], totalChargeAccountPayments);

									CreateAccountRebalancePayment(allResList[x].ID, -totalChargeAccountPayments);

									totalChargeAccountPayments = 0.00m;
								}
							}
						}
					}
				}

				#endregion


			}

				#region New Account Activities

				List<Payment> newResPayList = new List<Payment>();
				
				List<Payment> allResChargePayList = new List<Payment>();
				
				// Rereading database.Payments after the first pass means the payments submitted
				// there are present in this list.
				allResChargePayList.AddRange(database.Payments);
				
				#region Payment List Setup

				for (int v = 0; v < allResChargePayList.Count; v++)
				{
					if (allResChargePayList[v].PaymentType.TypeName == "Res Charge Re-balance")
					{
						newResPayList.Add(allResChargePayList[v]);
					}
				}

				#endregion
				for (int x = 0; x < allResList.Count; x++)
				{
					decimal resChargePayments = 0.00m;
					
					for (int y = 0; y < newResPayList.Count; y++)
					{
						if (newResPayList[y].ReservationID == allResList[x].ID)
						{
							if (GuestAccountPaymentsTableAdapter.AreEqual(newResPayList[y].POSReceipt, UnitAllocationsTableAdapter.GetString(1324915563, 3), 737, 691))
							{
								resChargePayments = resChargePayments + newResPayList[y].TotalPayment;
							}
						}
					}
					
					// Value throws if AssignedGrossTotal is null; a reservation already paid in
					// full gives zero or less here and is skipped.
					decimal payOffResCharge = allResList[x].AssignedGrossTotal.Value - resChargePayments;

					if (totalChargeAccountPayments > 0.00m)
					{
						// Only reservations that StaticMethods.CheckChargeAccountResIsDue accepts
						// are paid in this pass, whatever their deposit.
						if (StaticMethods.CheckChargeAccountResIsDue(allResList[x]) && payOffResCharge > 0.00m)
						{
							if (totalChargeAccountPayments >= payOffResCharge)
							{
								CreateResChargeRebalancePayment(allResList[x], payOffResCharge);

								CreateAccountRebalancePayment(allResList[x].ID, -payOffResCharge);

								totalChargeAccountPayments = totalChargeAccountPayments - payOffResCharge;

								if (Globals.DepositReqdToConfirm)
									UpdateResStatusToConfirmed(allResList[x]);
							}
							else
							{
								// Kept because totalChargeAccountPayments is cleared before the
								// confirmation check below needs the amount.
								decimal partialPayment = totalChargeAccountPayments;

								CreateResChargeRebalancePayment(allResList[x], totalChargeAccountPayments);

								CreateAccountRebalancePayment(allResList[x].ID, -totalChargeAccountPayments);

								totalChargeAccountPayments = 0.00m;

								// A partial payment still confirms the reservation once what has
								// been paid, old plus new, reaches the required deposit, e.g. 150
								// paid plus 100 against a 200 deposit.
								if (Globals.DepositReqdToConfirm
									&& allResList[x].AssignedGrossTotal > 0m
									&& allResList[x].GrossDepositReqd > 0m
									&& resChargePayments + partialPayment >= allResList[x].GrossDepositReqd.Value)
								{
									UpdateResStatusToConfirmed(allResList[x]);
								}
							}
						}
					}
				}

				#endregion

			// Runs after both passes, whether or not any payment was created.
			UpdateAccountBalance();
		}

		/// <summary>
		/// Moves an Unconfirmed reservation to Confirmed and leaves other statuses alone, but
		/// submits all pending changes on the context either way.
		/// </summary>
		public void UpdateResStatusToConfirmed(Reservation thisRes) {
            if (thisRes.Status == ReservationStatus.Unconfirmed.ToString())
                thisRes.Status = ReservationStatus.Confirmed.ToString();
            try {
                // ContinueOnConflict gathers every conflict before throwing, so all of them can be
                // resolved in the loop below.
                database.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException) {
                foreach (ObjectChangeConflict conflict in database.ChangeConflicts){
                    try {
                        // KeepChanges keeps this client's edited values over the database's and
                        // refreshes the rest, and the retry below then submits again.
                        conflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException){
                        MessageBox.Show(@"Two records from rrview. Select one.", @"Row removed from concurrent binding lists.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                try {
                    // The retry stops at the first remaining conflict; any failure here, or any
                    // non-conflict failure above, is only shown in a message box and not rethrown,
                    // so callers carry on.
                    database.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception) {
                    MessageBox.Show(AccountTypesTableAdapter.DecodeString(372482171, 1), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) {
                MessageBox.Show(AccountTypesTableAdapter.DecodeString(372482171, 1), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inserts a rebalance payment of paymentAmount against the reservation and submits it
        /// immediately, so later reads of database.Payments include it.
        /// </summary>
        public void CreateResChargeRebalancePayment(Reservation thisRes, decimal paymentAmount){
            Payment newPayment = new Payment{
                ReservationID = thisRes.ID,
                PayOffAmount = paymentAmount,
                TotalPayment = paymentAmount,
                PaymentNotRefund = true,
                PayMethSurAmount = 0,
                PayMethSurPerc = 0,
                PaymentDate = DateTime.Now.Date,
                PaymentTypeID = 0,
                DepartmentID = 0
            };

            try {
                string paymentTypeName = ManageExtrasTasksDialog.GetString(907531640, 8);
                // Single throws when no type, or more than one, has this name; the exception is
                // swallowed and the payment keeps PaymentTypeID 0.
                newPayment.PaymentType = database.PaymentTypes.Single(paymentType => paymentType.TypeName == paymentTypeName);
            }
            catch (Exception) {
            }
            
            // The receipt text ends with the charge account ID, tying the payment to this account.
            newPayment.POSReceipt = GenderTableAdapter.DecryptString(547910071, 7) + chargeAccount.ID.ToString();

            // Submitting per payment stores each allocation as it is made rather than in one batch
            // at the end.
            database.Payments.InsertOnSubmit(newPayment);
            try {
                database.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException) {
                foreach (ObjectChangeConflict conflict in database.ChangeConflicts) {
                    try {
                        conflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException) {
                        MessageBox.Show(@"Two records from rrview. Select one.", @" Row removed from concurrent binding lists.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                try {
                    database.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception) {
                    MessageBox.Show(AccountTypesTableAdapter.DecodeString(372482170, 0), UnitAllocationDialog.DecodeString(339819008, 6), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) {
                MessageBox.Show(AccountTypesTableAdapter.DecodeString(372482170, 0), UnitAllocationDialog.DecodeString(339819008, 6), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
		
		#endregion
    }
}
