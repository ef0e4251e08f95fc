/*
 * Recalculates every money total on a reservation from its accommodation charges, unit
 * allocations, extras, tasks and payments. It writes the results back onto the Reservation and
 * returns one summary row per account type. Account type 1 is built from the accommodation folio
 * charges, with each allocation's percentage or fixed discount and deposit rule applied. Other
 * types are built from extras and tasks whose AccountType matches. A reservation-wide percentage
 * discount is then applied to each row, and the rows are summed into reservation totals before
 * payments, surcharges, charge-account assignment, balance, confirmation and payment status are
 * worked out. As side effects, charge items get DisplayTotalCharge and unit allocations get
 * GrossDepositReqd.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HotelMaster
{

	public static partial class StaticMethods
	{

		/// <summary>
		/// The rows are collected in a newly created list, so callers must use the return value
		/// rather than the list they passed in.
		/// </summary>
		public static List<TotalRow> RecalcResTotals(HMLinqSQLDataContext context, Reservation myReservation, List<AccomFolioChargeItem> reservationAccommFolioChargeList, List<UnitAllocation> unitAllocationList, List<ExtraItemRecord> reservationExtrasList, List<Task> reservationTasksList, List<Payment> resPaymentList, List<TotalRow> totalRowList)
		{
			// Every account type is loaded, with no ordering applied, and the loop visits them in
			// the order the query returns them.
			var q = from at in context.AccountTypes
				select at;

			List<AccountType> AccountTypes = q.ToList();
			totalRowList = new List<TotalRow>();
			myReservation.NetAccommCharges = 0;

			// These accumulate across all account types and are written to the reservation after
			// the loop.
			decimal GrossTotalAtTime = 0;
			decimal SalesTax1AtTime = 0;
			decimal SalesTax2AtTime = 0;
			decimal SalesTax3AtTime = 0;
			decimal TotalAtTime = 0;
			decimal TotalToDepAtTime = 0;
			decimal GrossDepReqAtTime = 0;

			decimal discAccomGross;

			decimal AccomDelta;

			decimal AccomSalesTax1;

			decimal AccomSalesTax2;

			decimal AccomSalesTax3;

			decimal AccomDiscAmount;

			decimal taxRate;


			for (int Index = 0; Index < AccountTypes.Count; Index++)
			{
				// Count records how many items fed this account type; a type with none produces no
				// row and adds nothing to the reservation totals.
				TotalRow totRow = new TotalRow();
				int Count = 0;
				// Throughout, GrossTotal accumulates net (pre-tax) amounts and ChargeTotal
				// accumulates gross, tax-inclusive amounts.
				decimal GrossTotal = 0;
				decimal SalesTax1Total = 0;
				decimal SalesTax2Total = 0;
				decimal SalesTax3Total = 0;
				decimal ChargeTotal = 0;

				// Account type 1 takes every accommodation folio charge without filtering by
				// AccountType, then applies the allocation-level discounts and deposits.
				if (AccountTypes[Index].ID == 1)
				{
					// Maps each unit allocation to the sum that its charges added to ChargeTotal,
					// which the advance-payment deposit below reads.
					Dictionary<UnitAllocation, decimal> allocCharges = new Dictionary<UnitAllocation, decimal>();
					for (int excount = 0; excount < reservationAccommFolioChargeList.Count; excount++)
					{
						Count = Count + 1;
						// Recorded so that the amount this one charge adds to ChargeTotal, after
						// any percentage discount, can be credited to its allocation.
						decimal chargeBefore = ChargeTotal;

						// The cast requires DiscTypePerc to be non-null; the percentage discount
						// is taken off each charge separately and rounded to cents.
						if ((bool)reservationAccommFolioChargeList[excount].UnitAllocation.DiscTypePerc)
						{
							if (Globals.AmountsInclSalesTax)
							{
								// Discount is taken off the gross and each tax by the same
								// percentage, and net drops by the remainder. For gross 110, tax1
								// 10 and 10%: delta 11, tax cut 1, ChargeTotal +99, tax1 +9, net
								// 100−(11−1)=90.
								discAccomGross = (decimal)reservationAccommFolioChargeList[excount].UnitAllocation.AccomDiscountPerc;
								AccomDelta = Math.Round((decimal)reservationAccommFolioChargeList[excount].GrossCharge * discAccomGross / 100, 2, MidpointRounding.AwayFromZero);
								ChargeTotal = ChargeTotal + ((decimal)reservationAccommFolioChargeList[excount].GrossCharge - AccomDelta);

								AccomSalesTax1 = Math.Round((decimal)reservationAccommFolioChargeList[excount].SalesTax1Amount * discAccomGross / 100, 2, MidpointRounding.AwayFromZero);
								SalesTax1Total = SalesTax1Total + ((decimal)reservationAccommFolioChargeList[excount].SalesTax1Amount - AccomSalesTax1);

								AccomSalesTax2 = Math.Round((decimal)reservationAccommFolioChargeList[excount].SalesTax2Amount * discAccomGross / 100, 2, MidpointRounding.AwayFromZero);
								SalesTax2Total = SalesTax2Total + ((decimal)reservationAccommFolioChargeList[excount].SalesTax2Amount - AccomSalesTax2);

								AccomSalesTax3 = Math.Round((decimal)reservationAccommFolioChargeList[excount].SalesTax3Amount * discAccomGross / 100, 2, MidpointRounding.AwayFromZero);
								SalesTax3Total = SalesTax3Total + ((decimal)reservationAccommFolioChargeList[excount].SalesTax3Amount - AccomSalesTax3);

								GrossTotal = GrossTotal + ((decimal)reservationAccommFolioChargeList[excount].NetCharge - (AccomDelta - AccomSalesTax1 - AccomSalesTax2 - AccomSalesTax3));
								reservationAccommFolioChargeList[excount].DisplayTotalCharge = (decimal)reservationAccommFolioChargeList[excount].GrossCharge - AccomDelta;
							}
							else
							{
								// Discount is taken off the net and each tax, and gross drops by
								// all of them. For net 100, tax1 10 and 10%: net +90, tax1 +9,
								// ChargeTotal 110−(10+1)=99, DisplayTotalCharge 90.
								discAccomGross = (decimal)reservationAccommFolioChargeList[excount].UnitAllocation.AccomDiscountPerc;
								AccomDelta = Math.Round((decimal)reservationAccommFolioChargeList[excount].NetCharge * discAccomGross / 100, 2, MidpointRounding.AwayFromZero);
								GrossTotal = GrossTotal + ((decimal)reservationAccommFolioChargeList[excount].NetCharge - AccomDelta);

								AccomSalesTax1 = Math.Round((decimal)reservationAccommFolioChargeList[excount].SalesTax1Amount * discAccomGross / 100, 2, MidpointRounding.AwayFromZero);
								SalesTax1Total = SalesTax1Total + ((decimal)reservationAccommFolioChargeList[excount].SalesTax1Amount - AccomSalesTax1);

								AccomSalesTax2 = Math.Round((decimal)reservationAccommFolioChargeList[excount].SalesTax2Amount * discAccomGross / 100, 2, MidpointRounding.AwayFromZero);
								SalesTax2Total = SalesTax2Total + ((decimal)reservationAccommFolioChargeList[excount].SalesTax2Amount - AccomSalesTax2);

								AccomSalesTax3 = Math.Round((decimal)reservationAccommFolioChargeList[excount].SalesTax3Amount * discAccomGross / 100, 2, MidpointRounding.AwayFromZero);
								SalesTax3Total = SalesTax3Total + ((decimal)reservationAccommFolioChargeList[excount].SalesTax3Amount - AccomSalesTax3);

								ChargeTotal = ChargeTotal + ((decimal)reservationAccommFolioChargeList[excount].GrossCharge - (AccomDelta + AccomSalesTax1 + AccomSalesTax2 + AccomSalesTax3));
								reservationAccommFolioChargeList[excount].DisplayTotalCharge = (decimal)reservationAccommFolioChargeList[excount].NetCharge - AccomDelta;
							}
						}
						else
						{
							// Without a percentage discount the charge is added as stored; a
							// fixed-amount discount, if any, is applied per allocation below.
							GrossTotal = GrossTotal + (decimal)reservationAccommFolioChargeList[excount].NetCharge;
							SalesTax1Total = SalesTax1Total + (decimal)reservationAccommFolioChargeList[excount].SalesTax1Amount;
							SalesTax2Total = SalesTax2Total + (decimal)reservationAccommFolioChargeList[excount].SalesTax2Amount;
							SalesTax3Total = SalesTax3Total + (decimal)reservationAccommFolioChargeList[excount].SalesTax3Amount;
							ChargeTotal = ChargeTotal + (decimal)reservationAccommFolioChargeList[excount].GrossCharge;
						}

						decimal allocPrev;
						// On the first charge for an allocation, TryGetValue leaves allocPrev at
						// zero.
						allocCharges.TryGetValue(reservationAccommFolioChargeList[excount].UnitAllocation, out allocPrev);
						allocCharges[reservationAccommFolioChargeList[excount].UnitAllocation] = allocPrev + (ChargeTotal - chargeBefore);
					}

					// Allocation discounts and deposits are only worked out when at least one
					// accommodation charge exists.
					if (Count > 0)
					{
						for (int excount = 0; excount < unitAllocationList.Count; excount++)
						{
							// Recorded so the fixed discount this allocation takes off ChargeTotal
							// can be added to its advance-payment deposit.
							decimal allocBefore = ChargeTotal;

							if ((bool)unitAllocationList[excount].DiscTypePerc == false)
							{
								// Combined tax percentage, used to split a tax-inclusive discount
								// back into its net and tax parts.
								taxRate = (decimal)unitAllocationList[excount].SalesTax1Perc + (decimal)unitAllocationList[excount].SalesTax2Perc + (decimal)unitAllocationList[excount].SalesTax3Perc;

								if (Globals.AmountsInclSalesTax)
								{
									// The discount is treated as tax-inclusive. For 22 off with
									// rates 10/0/0: tax1 cut 22/110×10=2, gross −22, net −20.
									AccomDiscAmount = (decimal)unitAllocationList[excount].AccomDiscountAmount;
									ChargeTotal = ChargeTotal - AccomDiscAmount;

									decimal perC = Math.Round((decimal)unitAllocationList[excount].AccomDiscountAmount / (100 + taxRate) * (decimal)unitAllocationList[excount].SalesTax1Perc, 2, MidpointRounding.AwayFromZero);
									SalesTax1Total = SalesTax1Total - perC;

									decimal p = Math.Round((decimal)unitAllocationList[excount].AccomDiscountAmount / (100 + taxRate) * (decimal)unitAllocationList[excount].SalesTax2Perc, 2, MidpointRounding.AwayFromZero);
									SalesTax2Total = SalesTax2Total - p;

									decimal p2 = Math.Round((decimal)unitAllocationList[excount].AccomDiscountAmount / (100 + taxRate) * (decimal)unitAllocationList[excount].SalesTax3Perc, 2, MidpointRounding.AwayFromZero);
									SalesTax3Total = SalesTax3Total - p2;

									GrossTotal = GrossTotal - (AccomDiscAmount - perC - p - p2);
								}
								else
								{
									// The discount is treated as net, with taxes added on top. For
									// 20 off at 10%: net −20, tax1 −2, gross −22.
									AccomDiscAmount = (decimal)unitAllocationList[excount].AccomDiscountAmount;
									GrossTotal = GrossTotal - AccomDiscAmount;

									decimal perC = Math.Round((decimal)unitAllocationList[excount].AccomDiscountAmount * (decimal)unitAllocationList[excount].SalesTax1Perc / 100, 2, MidpointRounding.AwayFromZero);
									SalesTax1Total = SalesTax1Total - perC;

									decimal p = Math.Round((decimal)unitAllocationList[excount].AccomDiscountAmount * (decimal)unitAllocationList[excount].SalesTax2Perc / 100, 2, MidpointRounding.AwayFromZero);
									SalesTax2Total = SalesTax2Total - p;

									decimal p2 = Math.Round((decimal)unitAllocationList[excount].AccomDiscountAmount * (decimal)unitAllocationList[excount].SalesTax3Perc / 100, 2, MidpointRounding.AwayFromZero);
									SalesTax3Total = SalesTax3Total - p2;

									ChargeTotal = ChargeTotal - (AccomDiscAmount + perC + p + p2);
								}
							}

							// Deposit rules are checked in order: advance payment, then fixed,
							// then percentage; if none is set, GrossDepositReqd keeps its existing
							// value.
							if ((bool)unitAllocationList[excount].advPaymentReqd)
							{
								// The deposit is this allocation's own accommodation charges after
								// its discounts.
								decimal allocShare;
								allocCharges.TryGetValue(unitAllocationList[excount], out allocShare);
								// ChargeTotal−allocBefore is this allocation's fixed discount as a
								// negative, or zero. For charges 300 and a fixed 22 off, the
								// deposit is 278.
								unitAllocationList[excount].GrossDepositReqd = allocShare + (ChargeTotal - allocBefore);
							}
							else
							{
								if ((bool)unitAllocationList[excount].fixedDepReqd)
								{
									unitAllocationList[excount].GrossDepositReqd = unitAllocationList[excount].fixedDepValue;
								}
								else
								{
									if ((bool)unitAllocationList[excount].percDepReqd)
									{

										// The base is ChargeTotal at this point: all accommodation
										// charges less the fixed discounts of this and earlier
										// allocations. For 500 at 30% the deposit is 150.
										decimal temp = Math.Round(ChargeTotal * (decimal)unitAllocationList[excount].percDepValue / 100, 2, MidpointRounding.AwayFromZero);
										unitAllocationList[excount].GrossDepositReqd = temp;

									}

								}

							}

							// Each allocation's deposit is added, including one left unchanged;
							// the cast requires a non-null value.
							GrossDepReqAtTime = GrossDepReqAtTime + (decimal)unitAllocationList[excount].GrossDepositReqd;
						}
					}
				}
				else
				{
					if (reservationExtrasList != null)
					{

						for (int excount = 0; excount <= reservationExtrasList.Count - 1; excount++)
						{

							// An extra counts toward this row only when its AccountType compares
							// equal with == to the loaded account type.
							if (reservationExtrasList[excount].AccountType == AccountTypes[Index])
							{
								Count = Count + 1;
								GrossTotal = GrossTotal + (decimal)reservationExtrasList[excount].NetCharge;
								SalesTax1Total = SalesTax1Total + (decimal)reservationExtrasList[excount].SalesTax1Amount;
								SalesTax2Total = SalesTax2Total + (decimal)reservationExtrasList[excount].SalesTax2Amount;
								SalesTax3Total = SalesTax3Total + (decimal)reservationExtrasList[excount].SalesTax3Amount;

								ChargeTotal = ChargeTotal + (decimal)reservationExtrasList[excount].GrossCharge;
							}
						}
					}

					// A cancelled reservation still counts extras but drops tasks from every
					// non-accommodation row.
					if (myReservation.Status != ReservationStatus.Cancelled.ToString())
					{
						if (reservationTasksList != null)
						{
							for (int excount = 0; excount <= reservationTasksList.Count - 1; excount++)
							{

								if (reservationTasksList[excount].AccountType == AccountTypes[Index])
								{
									Count = Count + 1;
									GrossTotal = GrossTotal + (decimal)reservationTasksList[excount].NetCharge;
									SalesTax1Total = SalesTax1Total + (decimal)reservationTasksList[excount].SalesTax1Amount;
									SalesTax2Total = SalesTax2Total + (decimal)reservationTasksList[excount].SalesTax2Amount;
									SalesTax3Total = SalesTax3Total + (decimal)reservationTasksList[excount].SalesTax3Amount;

									ChargeTotal = ChargeTotal + (decimal)reservationTasksList[excount].GrossCharge;
								}
							}
						}
					}
				}

				if (Count <= 0)
				{
					continue;
				}


				totRow.Type = AccountTypes[Index].AccountTypeName;

				// For a cancelled reservation the accommodation row is replaced. If the deposit is
				// kept, the row becomes the allocations' deposits; otherwise everything, including
				// the deposit requirement, is zeroed.
				if (myReservation.Status == ReservationStatus.Cancelled.ToString() && AccountTypes[Index].ID == 1)
				{
					if ((bool)myReservation.KeepDeposit)
					{
						decimal temp = 0;
						decimal tax1 = 0;
						decimal tax2 = 0;
						decimal tax3 = 0;
						decimal depTotal = 0;
						for (int excount = 0; excount < unitAllocationList.Count; excount++)
						{
							decimal t = (decimal)unitAllocationList[excount].SalesTax1Perc + (decimal)unitAllocationList[excount].SalesTax2Perc + (decimal)unitAllocationList[excount].SalesTax3Perc;
							// Each deposit is treated as tax-inclusive and split back out. For
							// deposit 110 with rates 10/0/0: tax1 10, net 100.
							decimal perC = Math.Round((decimal)unitAllocationList[excount].GrossDepositReqd / (100 + t) * (decimal)unitAllocationList[excount].SalesTax1Perc, 2, MidpointRounding.AwayFromZero);

							decimal p = Math.Round((decimal)unitAllocationList[excount].GrossDepositReqd / (100 + t) * (decimal)unitAllocationList[excount].SalesTax2Perc, 2, MidpointRounding.AwayFromZero);

							decimal p2 = Math.Round((decimal)unitAllocationList[excount].GrossDepositReqd / (100 + t) * (decimal)unitAllocationList[excount].SalesTax3Perc, 2, MidpointRounding.AwayFromZero);

							temp = temp + ((decimal)unitAllocationList[excount].GrossDepositReqd - perC - p - p2);
							tax1 = tax1 + perC;
							tax2 = tax2 + p;
							tax3 = tax3 + p2;
							depTotal = depTotal + (decimal)unitAllocationList[excount].GrossDepositReqd;
						}

						GrossTotal = temp;
						SalesTax1Total = tax1;
						SalesTax2Total = tax2;
						SalesTax3Total = tax3;
						ChargeTotal = depTotal;
					}
					else
					{
						ChargeTotal = 0;
						GrossTotal = 0;
						SalesTax1Total = 0;
						SalesTax2Total = 0;
						SalesTax3Total = 0;
						GrossDepReqAtTime = 0;
					}
				}

				// The reservation-wide percentage discount is applied to every row with the same
				// inclusive/exclusive split as the per-charge discount.
				if ((bool)myReservation.FullAccountDiscTypePerc)
				{
					decimal fullDiscPerc = (decimal)myReservation.FullAccountDiscountPerc;

					if (Globals.AmountsInclSalesTax)
					{
						decimal discGross = Math.Round(ChargeTotal * fullDiscPerc / 100, 2, MidpointRounding.AwayFromZero);
						totRow.GrossCharge = ChargeTotal - discGross;
						decimal discTax1 = Math.Round(SalesTax1Total * fullDiscPerc / 100, 2, MidpointRounding.AwayFromZero);
						totRow.SalesTax1Amount = SalesTax1Total - discTax1;
						decimal discTax2 = Math.Round(SalesTax2Total * fullDiscPerc / 100, 2, MidpointRounding.AwayFromZero);
						totRow.SalesTax2Amount = SalesTax2Total - discTax2;
						decimal discTax3 = Math.Round(SalesTax3Total * fullDiscPerc / 100, 2, MidpointRounding.AwayFromZero);
						totRow.SalesTax3Amount = SalesTax3Total - discTax3;
						totRow.NetCharge = GrossTotal - (discGross - discTax1 - discTax2 - discTax3);
					}
					else
					{
						decimal discNet = Math.Round(GrossTotal * fullDiscPerc / 100, 2, MidpointRounding.AwayFromZero);
						totRow.NetCharge = GrossTotal - discNet;
						decimal discTax1 = Math.Round(SalesTax1Total * fullDiscPerc / 100, 2, MidpointRounding.AwayFromZero);
						totRow.SalesTax1Amount = SalesTax1Total - discTax1;
						decimal discTax2 = Math.Round(SalesTax2Total * fullDiscPerc / 100, 2, MidpointRounding.AwayFromZero);
						totRow.SalesTax2Amount = SalesTax2Total - discTax2;
						decimal discTax3 = Math.Round(SalesTax3Total * fullDiscPerc / 100, 2, MidpointRounding.AwayFromZero);
						totRow.SalesTax3Amount = SalesTax3Total - discTax3;
						totRow.GrossCharge = ChargeTotal - (discNet + discTax1 + discTax2 + discTax3);
					}

					if (AccountTypes[Index].ID == 1)
					{
						// The deposit requirement is cut by the same percentage, for example 200
						// at 10% becomes 180. This runs only when the accommodation row was not
						// skipped.
						GrossDepReqAtTime = Math.Round(GrossDepReqAtTime * ((100 - fullDiscPerc) / 100), 2, MidpointRounding.AwayFromZero);
					}
				}
				else
				{
					totRow.NetCharge = GrossTotal;
					totRow.SalesTax1Amount = SalesTax1Total;
					totRow.SalesTax2Amount = SalesTax2Total;
					totRow.SalesTax3Amount = SalesTax3Total;
					totRow.GrossCharge = ChargeTotal;
				}

				// Every processed row adds to the reservation totals, even one left out of the
				// returned list below.
				GrossTotalAtTime = GrossTotalAtTime + totRow.NetCharge;
				SalesTax1AtTime = SalesTax1AtTime + totRow.SalesTax1Amount;
				SalesTax2AtTime = SalesTax2AtTime + totRow.SalesTax2Amount;
				SalesTax3AtTime = SalesTax3AtTime + totRow.SalesTax3Amount;

				TotalAtTime = TotalAtTime + totRow.GrossCharge;

				// Rows whose gross is zero or negative are not returned.
				if (totRow.GrossCharge > 0)
				{
					totalRowList.Add(totRow);
				}

				if (AccountTypes[Index].ID != 1)
				{
					// Non-accommodation gross is summed from every processed row of the other
					// types, returned or not.
					TotalToDepAtTime = TotalToDepAtTime + totRow.GrossCharge;
				}

				if (AccountTypes[Index].ID == 1)
				{
					// NetAccommCharges is only set when an accommodation row exists; otherwise it
					// stays at zero and NetNonAccommCharges is derived from that.
					myReservation.NetAccommCharges = totRow.NetCharge;

				}
			}

			myReservation.NetTotal = GrossTotalAtTime;
			// Net non-accommodation charges are the net total less the accommodation row's net.
			myReservation.NetNonAccommCharges = myReservation.NetTotal - myReservation.NetAccommCharges;
			myReservation.SalesTax1Total = SalesTax1AtTime;
			myReservation.SalesTax2Total = SalesTax2AtTime;
			myReservation.Salestax3Total = SalesTax3AtTime;
			// Gross total before payment-method surcharges, which are added after the payment
			// loop.
			myReservation.GrossTotal = TotalAtTime;
			myReservation.NonAccomGrossTotal = TotalToDepAtTime;
			myReservation.GrossDepositReqd = GrossDepReqAtTime;

			decimal AmtPaid = 0;
			decimal SalesTax = 0;

			if (resPaymentList != null)
			{

				for (int excount = 0; excount < resPaymentList.Count; excount++)
				{

					// When the reservation has a charge account, payments whose POSReceipt starts
					// with "TRfd" are skipped entirely, surcharge included.
					if (myReservation.ChargeAcctID > 0 && resPaymentList[excount].POSReceipt.StartsWith("TRfd"))
					{
						continue;
					}

					// Only PaymentNotRefund equal to true adds the payment; any other value
					// subtracts it.
					if (resPaymentList[excount].PaymentNotRefund == true)
					{
						AmtPaid = AmtPaid + resPaymentList[excount].TotalPayment;
					}
					else
					{
						AmtPaid = AmtPaid - resPaymentList[excount].TotalPayment;
					}

					// Surcharges from every counted payment, refunds included, are summed and then
					// added to the gross total.
					SalesTax = SalesTax + resPaymentList[excount].PayMethSurAmount;
				}
			}

			myReservation.PayMethSurcharge = SalesTax;
			myReservation.GrossTotal = myReservation.GrossTotal + SalesTax;
			myReservation.AmountPaid = AmtPaid;

			// The charge-account share is chosen from the first flag set, in order AssignDep,
			// AssignAccomm, AssignFull; with no charge account it is zero.
			if (myReservation.ChargeAcctID == 0)
			{
				myReservation.AssignedGrossTotal = 0;
			}
			else
			{
				if ((bool)myReservation.AssignDep)
				{
					myReservation.AssignedGrossTotal = myReservation.GrossDepositReqd;
				}
				else if ((bool)myReservation.AssignAccomm)
				{
					// Because GrossTotal already includes surcharges, they fall into the
					// accommodation share here.
					myReservation.AssignedGrossTotal = myReservation.GrossTotal - myReservation.NonAccomGrossTotal;  // amount that was assigned
				}
				else if ((bool)myReservation.AssignFull)
				{
					myReservation.AssignedGrossTotal = myReservation.GrossTotal;
				}
				else
				{
					myReservation.AssignedGrossTotal = 0;
				}

			}


			// For gross 500, paid 200, no write-off and nothing assigned, the balance is 300.
			myReservation.Balance = myReservation.GrossTotal - myReservation.AmountPaid - myReservation.WriteOffAmount - myReservation.AssignedGrossTotal;

			// Automatic confirmation only applies when nothing is assigned to a charge account.
			// When a deposit is needed to confirm, a zero deposit never confirms.
			if (myReservation.AssignedGrossTotal == 0)
			{
				if (Globals.DepositReqdToConfirm)
				{
					if (myReservation.GrossDepositReqd > 0)
					{
						if (myReservation.AmountPaid >= myReservation.GrossDepositReqd)
						{
							if (myReservation.Status == ReservationStatus.Unconfirmed.ToString())
							{
								myReservation.Status = ReservationStatus.Confirmed.ToString();
							}
						}
					}
				}
				else
				{
					if (myReservation.Status == ReservationStatus.Unconfirmed.ToString())
					{
						myReservation.Status = ReservationStatus.Confirmed.ToString();
					}
				}
			}


			// With a positive gross, a zero balance is Assigned, Void or Paid. A negative balance
			// is Overpaid. A positive balance is Pending, or Due once checked out or cancelled.
			if (myReservation.GrossTotal > 0)
			{
				if (myReservation.Balance == 0)
				{
					if (myReservation.AssignedGrossTotal == myReservation.GrossTotal)
					{
						myReservation.PaymentStatus = PaymentStatus.Assigned.ToString();
					}
					else if (myReservation.WriteOffAmount == myReservation.GrossTotal)
					{
						myReservation.PaymentStatus = PaymentStatus.Void.ToString();
					}
					else
					{
						myReservation.PaymentStatus = PaymentStatus.Paid.ToString();
					}
				}
				else if (myReservation.Balance < 0)
				{
					myReservation.PaymentStatus = PaymentStatus.Overpaid.ToString();
				}
				else
				{
					myReservation.PaymentStatus = PaymentStatus.Due.ToString();
					if (myReservation.Status != ReservationStatus.CheckedOut.ToString())
					{
						if (myReservation.Status != ReservationStatus.Cancelled.ToString())
						{
							myReservation.PaymentStatus = PaymentStatus.Pending.ToString();
						}
					}

				}
			}
			else
			{
				// With a gross of zero or less, a positive balance leaves PaymentStatus unchanged.
				if (myReservation.Balance == 0)
				{
					myReservation.PaymentStatus = PaymentStatus.Void.ToString();
				}
				else if (myReservation.Balance < 0)
				{
					myReservation.PaymentStatus = PaymentStatus.Overpaid.ToString();
				}
			}
			return totalRowList;
		}
	}
}
