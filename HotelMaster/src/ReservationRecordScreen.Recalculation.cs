/*
 * Recalculates the sales-tax split on the charge records of allocation crm, rebuilds the night
 * charges and required deposit of each allocation of thisReservation before saving them, and shows
 * the extras of one allocation with their total. Tax runs in one of two directions, set by
 * Globals.AmountsInclSalesTax. Saving resolves write conflicts by keeping local edits, then
 * submits once more.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : System.Windows.Forms.Form
    {
        private void RecalculateAllocationChargeTaxes()
        {
         for (int i=0; i<crr.Count; i++)
       {
         // Only entries of crr whose UnitAllocation is crm are touched; all three crm percentages
         // must be non-null, or .Value throws.
         if (crr[i].UnitAllocation == crm)
         {
        if (Globals.AmountsInclSalesTax) {
           // Gross includes tax, so each tax is its share of 100 plus all rates: gross 118 with
           // 10% and 8% gives divisor 118, taxes 10.00 and 8.00, net 100.00.
           decimal divisor = 100 + crm.SalesTax1Perc.Value + crm.SalesTax2Perc.Value + crm.SalesTax3Perc.Value;

           crr[i].SalesTax1Perc = crm.SalesTax1Perc;
           crr[i].SalesTax2Perc = crm.SalesTax2Perc;
           crr[i].SalesTax3Perc = crm.SalesTax3Perc;

                 crr[i].SalesTax1Amount = Math.Round(crr[i].GrossCharge.Value / divisor * crr[i].SalesTax1Perc.Value, 2, MidpointRounding.AwayFromZero);

           crr[i].SalesTax2Amount = Math.Round(crr[i].GrossCharge.Value / divisor * crr[i].SalesTax2Perc.Value, 2, MidpointRounding.AwayFromZero);

           crr[i].SalesTax3Amount = Math.Round(crr[i].GrossCharge.Value / divisor * crr[i].SalesTax3Perc.Value, 2, MidpointRounding.AwayFromZero);

           // Net is gross minus the rounded taxes, so the parts always add back to the gross
           // exactly.
           crr[i].NetCharge = crr[i].GrossCharge - crr[i].SalesTax1Amount - crr[i].SalesTax2Amount - crr[i].SalesTax3Amount;

      }
        else
        {
           crr[i].SalesTax1Perc = crm.SalesTax1Perc;

               // Net is the base here: net 100 at 10% gives 10.00, and gross is rebuilt from net
               // plus the three rounded taxes.
               crr[i].SalesTax1Amount = Math.Round(crr[i].NetCharge.Value * crm.SalesTax1Perc.Value / 100, 2, MidpointRounding.AwayFromZero);

           crr[i].SalesTax2Perc = crm.SalesTax2Perc;

               crr[i].SalesTax2Amount = Math.Round(crr[i].NetCharge.Value * crm.SalesTax2Perc.Value / 100, 2, MidpointRounding.AwayFromZero);

           crr[i].SalesTax3Perc = crm.SalesTax3Perc;

               crr[i].SalesTax3Amount = Math.Round(crr[i].NetCharge.Value * crm.SalesTax3Perc.Value / 100, 2, MidpointRounding.AwayFromZero);

           crr[i].GrossCharge = crr[i].NetCharge + crr[i].SalesTax1Amount + crr[i].SalesTax2Amount + crr[i].SalesTax3Amount;
        }
        }
      }
        }

        private void RecalculateDepositsAndSave()
        {
            List<UnitAllocation> iuas = new List<UnitAllocation>();

            // Copies every allocation into a list first, so adding folio charges inside the loop
            // does not change what is being enumerated.
            iuas.AddRange(linqDataContext.UnitAllocations);

            for (int i=0; i<iuas.Count; i++)
            {
                // Only allocations of reservation thisReservation get their charges and deposit rebuilt.
                if (iuas[i].Reservation != thisReservation)
                    continue;

            decimal bookingDepTotal = 0;

            int rateCardID = iuas[i].RateCardID;
            DateTime startDate = iuas[i].Reservation.CheckInDate.Date;
            DateTime endDate = iuas[i].Reservation.CheckOutDate.Date;
            int adults = iuas[i].Adults.Value;
            int children = iuas[i].Children.Value;

            List<NightChargeItem> iucis = StaticMethods.CreateBookingRateCardChargeList(rateCardID, startDate, endDate, adults, children, linqDataContext); 

            for (int j=0; j<iucis.Count; j++)
            {
                // AddAccomFolioChargeItem records each night's charge and returns an amount, which
                // is summed into the deposit base.
                bookingDepTotal = bookingDepTotal + StaticMethods.AddAccomFolioChargeItem(linqDataContext, iuas[i], iucis[j]);
            }

            // The first true flag wins; if none is set, GrossDepositReqd keeps its old value.
            if (iuas[i].advPaymentReqd.Value)
            {
               iuas[i].GrossDepositReqd = bookingDepTotal;
            }
            else if (iuas[i].fixedDepReqd.Value)
            {
               iuas[i].GrossDepositReqd = iuas[i].fixedDepValue;
            }
            else if (iuas[i].percDepReqd.Value)
            {
               // Percentage of the night total: 250.00 at 20 gives 50.00.
               iuas[i].GrossDepositReqd = Math.Round(bookingDepTotal * iuas[i].percDepValue.Value / 100, 2, MidpointRounding.AwayFromZero);
            }
       }

       try
       {
       // ContinueOnConflict tries every change and gathers all conflicts before throwing, so they
       // can all be resolved in one pass.
       linqDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
       }

       catch (ChangeConflictException)
       {
        foreach (ObjectChangeConflict occ in linqDataContext.ChangeConflicts) 
		{

          try
          {
          // KeepChanges keeps this form's edited values and takes other members from the database.
          occ.Resolve(RefreshMode.KeepChanges);
          }

          catch (InvalidOperationException)
          {
            MessageBox.Show(HotelMaster.Properties.Resources.UnTyErSTABEMessageStr, HotelMaster.Properties.Resources.UnTyErSTABECaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Returns without the second submit, so unresolved changes stay pending in
            // linqDataContext.
            return;
          }
		}
       try
       {
       // The second submit stops at the first new conflict and reports it through the same
       // message.
       linqDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
       }
       catch (Exception)
       {
          MessageBox.Show(HotelMaster.Properties.Resources.UnTySOErrMessageStr, HotelMaster.Properties.Resources.UnTySOErrCaption, 				MessageBoxButtons.OK, MessageBoxIcon.Stop);
       }

       }
       catch (Exception)
       {
          // Catches any other failure of the first submit; ChangeConflictException is handled by
          // the catch above.
          MessageBox.Show(HotelMaster.Properties.Resources.UnTySOErrMessageStr, HotelMaster.Properties.Resources.UnTySOErrCaption, 				MessageBoxButtons.OK, MessageBoxIcon.Stop);
       }                   
        }

        private void ShowAllocationExtras(UnitAllocation unitAllocation)
        {
         // csw stays true while the list is rebuilt and is set false only at the end.
         csw = true;

         // cro is replaced, not cleared, and ends up holding only the crt entries of
         // unitAllocation.
         cro = new List<ExtraItemRecord>();
                   
         decimal total = 0;

       allocationExtrasTotalLabel.Text = total.ToString("N2");

       for (int i=0; i<crt.Count; i++)
       {
         if (crt[i].UnitAllocation == unitAllocation)
         {
           cro.Add(crt[i]);

           total = total + crt[i].TotalCharge.Value;
         }
       }

       // The list view gets a copy sorted by ExtraDate; cro itself keeps crt order.
       allocationExtrasListView.SetObjects(cro.OrderBy(item => item.ExtraDate).ToList());

     this.allocationExtrasTotalLabel.Text = total.ToString();

     csw = false;
        }
    }
}
