/*
 * Builds two tabular reports: the reservations billed to the selected charge account, and the
 * payments and refunds of the selected guest. Each loader sets _reportTitle and, only when a
 * selection exists, fills _reportSubheading, _dataColumns, _dataRows and _totalsColumns. Each
 * entry in _dataRows is a string array whose positions follow the order of _dataColumns. These are
 * shared form fields, so whichever loader ran last decides what they hold. Both loaders copy every
 * Reservation or Payment from _dataContext into memory, then filter, sort and total there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Linq.Expressions;

using HotelMaster.HMDBDataSetTableAdapters;
using System.Data.SqlClient;


namespace HotelMaster
{
	public partial class ListReportForm : Form
	{
		/// <summary>
		/// Lists the selected charge account's reservations, latest check-in first, with sold and
		/// assigned totals and the balance still open on each.
		/// </summary>
		private void LoadChargeAccountReport()
		{
			_reportTitle = GenderTableAdapter.DecryptString(547907002, 5);
			// The early return sets only _reportTitle, so _dataColumns, _dataRows, _totalsColumns and _reportSubheading keep whatever the previous
			// report left in them.
			if (_selectedChargeAccount == null)
			{
				return;
			}
			_reportSubheading = AccountTypesTableAdapter.DecodeString(372488367, 1) + _selectedChargeAccount.ID + ReservationPopUp.DecryptString(96542415, 1) + _selectedChargeAccount.AccountName;
			
			// Every reservation is loaded, and the ChargeAcctID match is made in memory by the
			// loop below.
			IQueryable<Reservation> res = _dataContext.Reservations.Select(hma => hma);
            List<Reservation> HMReservations = res.ToList();
            List<Reservation> HMReservationsSelected = new List<Reservation>();
            for (int a = 0; a < HMReservations.Count; a++)
            {
                if (HMReservations[a].ChargeAcctID == _selectedChargeAccount.ID)
                {
                    HMReservationsSelected.Add(HMReservations[a]);
                }
            }
            List<Reservation> HMReservationsList = new List<Reservation>();
            
            // The query is deferred until ToList, and the descending order puts the most recent
            // check-in in the first row.
            var HMReservationsListlinq = from res1 in HMReservationsSelected
                                 orderby res1.CheckInDate descending
                                 select res1;
            
            HMReservationsList = HMReservationsListlinq.ToList();
            
            List<Payment> HMPaymentList = new List<Payment>();
            
            // The payments are copied once here and reused for every reservation row.
            HMPaymentList.AddRange(_dataContext.Payments);
            
			_dataColumns = new List<Ⴀ.Ⴓ>();
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = ManageExtrasTasksDialog.GetString(907533255, 6), aup=70});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = UnitAllocationsTableAdapter.GetString(1324908599, 2), aup=100});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = GenderTableAdapter.DecryptString(547906999, 6), aup=100});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = UnitAllocationsTableAdapter.GetString(1324913904, 5), aup=70});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = SpecialDietsTableAdapter.DecodeString(969486690, 3), aup=70});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = UnitAllocationDialog.DecodeString(339816909, 7), aup=100});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = ManageExtrasTasksDialog.GetString(907527142, 3) + Globals.CurrencySymbol, aup=80});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = RateCodeRow.DecodeString(828702688, 8) + Globals.CurrencySymbol, aup=100});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = UnitAllocationDialog.DecodeString(339815653, 2) + Globals.CurrencySymbol, aup=90});
            
            _dataRows = new List<string[]>();
            decimal sellAmount = 0;
            decimal assignAmount = 0;
            decimal paidAmount = 0;
           
            
            for (int i = 0; i < HMReservationsList.Count; i++)
            {
                DateTime checkIn = HMReservationsList[i].CheckInDate;
                DateTime checkOut = HMReservationsList[i].CheckOutDate;
                TimeSpan stay = SetupWizard.GetDate(ref checkOut, 705, 651) - SetupWizard.GetDate(ref checkIn, 576, 522);
            
                // Position 8 is left null because the remaining balance is only known after the
                // matching payments are subtracted below.
                string[] lis = { HMReservationsList[i].ID.ToString(),
                               ReservationPopUp.FormatShortDate(ref checkIn, 108, 48),
                               ReservationPopUp.FormatShortDate(ref checkOut, 199, 155),
                               HMReservationsList[i].NumRooms.ToString(),
                               RateCardDialog.GetDays(ref stay, 836, 833).ToString(),
                               HMReservationsList[i].Status, HMReservationsList[i].GrossTotal.GetValueOrDefault().ToString(),
                               HMReservationsList[i].AssignedGrossTotal.GetValueOrDefault().ToString(),
                               null};
                // GrossTotal and AssignedGrossTotal are nullable, and a null value counts
                // as zero.
                sellAmount = sellAmount + HMReservationsList[i].GrossTotal.GetValueOrDefault();
                assignAmount = assignAmount + HMReservationsList[i].AssignedGrossTotal.GetValueOrDefault();
                
                // This filter keeps payments whose type name and POSReceipt pass CompareStrings,
                // and the receipt test includes the account ID. It does not depend on the current
                // reservation, so it yields the same set on every pass; the per-reservation match
                // happens at the equality check further down.
                List<Payment> Paid = new List<Payment>();
                for (int x = 0; x < HMPaymentList.Count; x++)
                {
                    if (WalkupUnitRow.CompareStrings(HMPaymentList[x].PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531636, 4), 342, 325))
                    {
                        if (WalkupUnitRow.CompareStrings(HMPaymentList[x].POSReceipt, GenderTableAdapter.DecryptString(547910065, 1) + _selectedChargeAccount.ID, 265, 282))
                        {
                            Paid.Add(HMPaymentList[x]);
                        }
                    }
                }
                
                // Example: AssignedGrossTotal 500 with matched payments of 200 and a null
                // PayOffAmount gives 500 - 200 - 0 = 300.
                decimal remaining = HMReservationsList[i].AssignedGrossTotal.GetValueOrDefault();
                for (int y = 0; y < Paid.Count; y++)
                {
                    // Payments are tied to this row by comparing the payment's Reservation with
                    // the current Reservation object using ==.
                    if (Paid[y].Reservation == HMReservationsList[i])
                    {
                        // A null PayOffAmount counts as zero.
                        remaining = remaining - Paid[y].PayOffAmount.GetValueOrDefault();  
                    }
                }
                
                lis[8] = remaining.ToString();
                
                // This sums the remaining balances, not the amounts paid, so rows left at 300 and
                // 0 put 300 in the last totals entry.
                paidAmount = paidAmount + remaining;
                
                _dataRows.Add(lis);
                
            }
            // The first entry is a label, and the next three carry the same aup values as the last
            // three data columns (80, 100, 90), matching the sold, assigned and remaining totals
            // in that order.
            _totalsColumns = new List<Ⴀ.Ⴓ>();
            _totalsColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = ReservationPopUp.DecryptString(96542448, 8), aup=530});
            _totalsColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = sellAmount.ToString(), aup=80});
            _totalsColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = assignAmount.ToString(), aup=100});
            _totalsColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = paidAmount.ToString(), aup=90});
		}
		
		/// <summary>
		/// Lists the selected guest's payments and refunds across all their reservations, newest
		/// first, with a net total where refunds count against payments.
		/// </summary>
		private void LoadGuestPaymentReport()
		{
			_reportTitle = RateCodeRow.DecodeString(828702677, 1);
			if (_selectedGuest == null)
			{
				return;
			}
			_reportSubheading = UnitAllocationDialog.DecodeString(339815561, 8) + _selectedGuest.ID + ManageExtrasTasksDialog.GetString(907526918, 2) + _selectedGuest.LastName;

            List<Payment> HotelMasterPayments = new List<Payment>();
            HotelMasterPayments.AddRange(_dataContext.Payments);
            List<Payment> HMPaymentsSelected = new List<Payment>();
            for (int a = 0; a < HotelMasterPayments.Count; a++)
            {
                // The guest is reached through each payment's Reservation, and a payment is kept
                // only when AreDifferent is true for its type name against the fixed string.
                if (HotelMasterPayments[a].Reservation.GuestID == _selectedGuest.ID)
                {
                    if (SecurityRow.AreDifferent(HotelMasterPayments[a].PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531634, 2), 512, 543))
                    {
                        HMPaymentsSelected.Add(HotelMasterPayments[a]);
                    }
                }
            }
            List<Payment> HMPaymentList = new List<Payment>();
            
            var HMPaymentListlinq = from payment1 in HMPaymentsSelected
                                 orderby payment1.PaymentDate descending
                                 select payment1;
            
            HMPaymentList = HMPaymentListlinq.ToList();
            
            _dataColumns = new List<Ⴀ.Ⴓ>();
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = SpecialDietsTableAdapter.DecodeString(969486338, 7), aup=110});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = UnitAllocationDialog.DecodeString(339820223, 1), aup=80});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = UnitAllocationDialog.DecodeString(339815678, 3), aup=100});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = ManageExtrasTasksDialog.GetString(907533257, 8), aup=80});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = GenderTableAdapter.DecryptString(547906965, 2) + Globals.CurrencySymbol, aup=120});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = RateCodeRow.DecodeString(828702514, 3) + Globals.CurrencySymbol, aup=120});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = ManageExtrasTasksDialog.GetString(907532518, 0), aup=120});
            _dataColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = AccountTypesTableAdapter.DecodeString(372488382, 3), aup=140});


            decimal totalpayment = 0;
            _dataRows = new List<string[]>();
            for (int i = 0; i < HMPaymentList.Count; i++)
            {
                DateTime paymentDate = HMPaymentList[i].PaymentDate;

                // Positions 2 and 5 stay null until the payment-or-refund branch below fills them.
                string[] lis = { ReservationPopUp.FormatShortDate(ref paymentDate, 708, 664),
                               HMPaymentList[i].ID.ToString(), 
                               null,
                               HMPaymentList[i].ReservationID.ToString(), 
                               HMPaymentList[i].PayMethSurAmount.ToString(),
                               null,
                               HMPaymentList[i].PaymentType.TypeName, HMPaymentList[i].POSReceipt};

                // Any value other than true takes the refund branch, including null if this field
                // is nullable. Example: a payment of 100 and a refund of 30 leave totalpayment at
                // 70.
                if (HMPaymentList[i].PaymentNotRefund == true)
                {
                    lis[2] = ManageExtrasTasksDialog.GetString(907527149, 3);
                    totalpayment = totalpayment + HMPaymentList[i].TotalPayment;
                    lis[5] = HMPaymentList[i].TotalPayment.ToString();
                }
                else
                {
                    lis[2] = GenderTableAdapter.DecryptString(547907042, 2);
                    totalpayment = totalpayment - HMPaymentList[i].TotalPayment;
                    // Refund amounts are shown rounded by RoundToTwoPlaces, while payment amounts
                    // are shown as stored. In both branches the total uses the unrounded
                    // TotalPayment.
                    lis[5] = AccomFolioChargeItemsTableAdapter.RoundToTwoPlaces(HMPaymentList[i].TotalPayment, 418, 463).ToString();
                }
                _dataRows.Add(lis);
            
            }
            
            _totalsColumns = new List<Ⴀ.Ⴓ>();
            _totalsColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = RateCodeRow.DecodeString(828702525, 6), aup=490});
            // Only the net total is formatted with a format string; the row amounts use the
            // default decimal ToString.
            _totalsColumns.Add(new Ⴀ.Ⴓ(){ Ⴐ = totalpayment.ToString(UnitAllocationsTableAdapter.GetString(1324915366, 6)), aup=100});
		}
	}
}
