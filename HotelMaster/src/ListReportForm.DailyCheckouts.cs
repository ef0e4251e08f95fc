/*
 * Builds the daily checkouts report for the date in _selectedDate, filling the form's shared
 * report fields: _reportTitle and _reportSubheading, the column layout in _dataColumns, the
 * on-screen rows in _dataRows, the wider export rows in _exportRows and a single totals line in
 * _totalsColumns. Every reservation is loaded, then filtered to checked-out or cancelled stays and
 * sorted by guest surname. One pass over that list fills both row sets and keeps running sums for
 * the totals.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Windows.Forms;
using System.Net.Mail;

namespace HotelMaster 
{
	public partial class ListReportForm : System.Windows.Forms.Form
	{
      /// <summary>
      /// Replaces all five report fields on each call, so rows from an earlier run never remain.
      /// </summary>
      private void showTransactions()
      {
         _reportTitle = StaticMethods.DecodeString(1276595245, 6);
         _reportSubheading = _selectedDate.ToLongDateString();

         //Col (For Column Width etc.
         _dataColumns = new List<Column>();

         // The ten columns added here match, in order, the ten cells of each display row built
         // below (str[0] to str[9]). Adding or moving a column means changing both places.
         _dataColumns.Add(new Column() { Name = ManageExtrasTasksDialog.GetString(907527032, 2), Width = 85 });
         _dataColumns.Add(new Column() { Name = ManageExtrasTasksDialog.GetString(907530588, 7), Width = 160 });
         _dataColumns.Add(new Column() { Name = ManageExtrasTasksDialog.GetString(907533257, 8), Width = 60 });
         _dataColumns.Add(new Column() { Name = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488553, 8), Width = 110 });

         // Each tax heading uses the configured tax name, unless that name is null or equals the
         // decoded comparison string; then a fallback heading from DecodeString is used.
         if (Globals.SalesTax1Name != null && Globals.SalesTax1Name != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
            _dataColumns.Add(new Column() { Name = Globals.SalesTax1Name, Width = 80 });
         else
            _dataColumns.Add(new Column() { Name = RateCodeRow.DecodeString(828702486, 4), Width = 80 });

         if (Globals.SalesTax2Name != null && Globals.SalesTax2Name != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1))
            _dataColumns.Add(new Column() { Name = Globals.SalesTax2Name, Width = 80 });
         else
            _dataColumns.Add(new Column() { Name = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908618, 4), Width = 80 });

         if (Globals.SalesTax3Name != null && Globals.SalesTax3Name != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6))
            _dataColumns.Add(new Column() { Name = Globals.SalesTax3Name, Width = 80 });
         else
            _dataColumns.Add(new Column() { Name = ManageExtrasTasksDialog.GetString(907527105, 1), Width = 80 });
            
         _dataColumns.Add(new Column() { Name = UnitAllocationDialog.DecodeString(339815670, 5), Width = 80 });
         // The currency symbol is appended to these two headings.
         _dataColumns.Add(new Column() { Name = ReservationPopUp.DecryptString(96542224, 2) + Globals.CurrencySymbol, Width = 85 });
         _dataColumns.Add(new Column() { Name = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907051, 2) + Globals.CurrencySymbol, Width = 80 });

         // Every reservation is read into memory and then filtered in the loop below.
         List<Reservation> all = (from p in _dataContext.Reservations select p).ToList();
         List<Reservation> items = new List<Reservation>();
         for (int i = 0; i < all.Count; i++)
         {
            // Keeps reservations whose checkout date is on or before the selected day, not only on
            // it, and whose status text equals the CheckedOut or Cancelled enum name.
            if (all[i].CheckOutDate.Date <= _selectedDate.Date &&
               (all[i].Status == ReservationStatus.CheckedOut.ToString() ||
               all[i].Status == ReservationStatus.Cancelled.ToString()))
                  items.Add(all[i]);
         }


         List<Reservation> sorted = new List<Reservation>();
         // OrderBy is a stable sort, so guests with the same surname keep their load order. Each
         // reservation needs a Guest for this to succeed.
         sorted = items.OrderBy(p => p.Guest.LastName).ToList();

         // These running sums feed the totals line that is built after the loop.
         decimal totalSTax1 = 0, toatlSTax2 = 0, totalSTax3 = 0, totalSurcharge = 0, totalGross = 0, totalBalance = 0;
         _dataRows = new List<string[]>();

         _exportRows = new List<string[]>();

         for (int i = 0; i < sorted.Count; i++)
         {
            // str is the 10-cell display row. sr is the 13-cell export row, which also holds net
            // accommodation, net non-accommodation and net-of-tax amounts at indexes 4 to 6.
            // Because of these three cells, the tax, surcharge, gross and balance values sit three
            // places later in sr than in str.
            string[] str = new string[10];
            string[] sr = new string[13];

            str[0] = sorted[i].GuestID.ToString();
            sr[0] = sorted[i].GuestID.ToString();

            str[1] = sorted[i].Guest.LastName;
            sr[1] = sorted[i].Guest.LastName;
            str[2] = sorted[i].ID.ToString();
            sr[2] = sorted[i].ID.ToString();

            // FullAccountDiscTypePerc is read with .Value, so a null flag throws
            // InvalidOperationException. When the flag is true the percentage is shown with a
            // decoded suffix; otherwise the amount is formatted with a decoded format string.
            if (sorted[i].FullAccountDiscTypePerc.Value)
            {
               str[3] = sorted[i].FullAccountDiscountPerc.ToString() + RateCodeRow.DecodeString(828696956, 2);
               sr[3] = sorted[i].FullAccountDiscountPerc.ToString() + RateCodeRow.DecodeString(828696952, 6);
            }
            else
            {
               str[3] = ((decimal)sorted[i].FullAccountDiscountAmount).ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915364, 4));
               sr[3] = ((decimal)sorted[i].FullAccountDiscountAmount).ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915361, 1));
            }

            if (sorted[i].NetAccommCharges != null)
            {
               sr[4] = ((decimal)sorted[i].NetAccommCharges).ToString();
            }
            else
            {
               sr[4] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1);
            }
            if (sorted[i].NetNonAccommCharges != null)
            {
               sr[5] = ((decimal)sorted[i].NetNonAccommCharges).ToString();
            }
            else
            {
               sr[5] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6);
            }

            // sTax, sTax2 and sTax3 end up holding the reservation's own tax amount, or 0 when
            // that tax is null. This lets a missing tax count as zero in the net figure.
            decimal sTax;

            if (sorted[i].SalesTax1Total != null)
            {
               sTax = 0;
               str[4] = sorted[i].SalesTax1Total.ToString();
               sr[7] = sorted[i].SalesTax1Total.ToString();
               sTax += (decimal)sorted[i].SalesTax1Total;
               totalSTax1 += (decimal)sorted[i].SalesTax1Total;
            }
            else
            {
               sTax = 0;
               str[4] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1);
               sr[7] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1);
            }
            decimal sTax2;
            if (sorted[i].SalesTax2Total != null)
            {
               sTax2 = 0;
               str[5] = sorted[i].SalesTax2Total.ToString();
               sr[8] = sorted[i].SalesTax2Total.ToString();
               sTax2 += (decimal)sorted[i].SalesTax2Total;
               toatlSTax2 += (decimal)sorted[i].SalesTax2Total;
            }
            else
            {
               sTax2 = 0;
               str[5] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1);
               sr[8] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4);
            }

            decimal sTax3;

            if (sorted[i].Salestax3Total != null)
            {
               sTax3 = 0;
               str[6] = sorted[i].Salestax3Total.ToString();
               sr[9] = sorted[i].Salestax3Total.ToString();
               sTax3 += (decimal)sorted[i].Salestax3Total;
               totalSTax3 += (decimal)sorted[i].Salestax3Total;
            }
            else
            {
               sTax3 = 0;
               str[6] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101067, 5);
               sr[9] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6);
            }

            str[7] = sorted[i].PayMethSurcharge.ToString();
            sr[10] = sorted[i].PayMethSurcharge.ToString();
            totalSurcharge += (decimal)sorted[i].PayMethSurcharge;
            totalGross += (decimal)sorted[i].GrossTotal;
            str[8] = ((decimal)sorted[i].GrossTotal).ToString();
            sr[11] = ((decimal)sorted[i].GrossTotal).ToString();
            // Net is gross minus the three taxes. For example, a gross of 115 with taxes of 10, 5
            // and null gives 115 - (10 + 5 + 0) = 100.
            sr[6] = (sorted[i].GrossTotal - (sTax + sTax2 + sTax3)).ToString();
            str[9] = sorted[i].Balance.ToString();
            sr[12] = sorted[i].Balance.ToString();
            totalBalance += (decimal)sorted[i].Balance;
            // Both rows are added at the same point, so _dataRows and _exportRows keep the same
            // order and length.
            _dataRows.Add(str);
            _exportRows.Add(sr);
         }

         _totalsColumns = new List<Column>();
         // The width of 415 equals the first four data columns (85 + 160 + 60 + 110). This lets
         // each total below line up under its own column.
         _totalsColumns.Add(new Column() { Name = ReservationPopUp.DecryptString(96542458, 2), Width = 415 });
         // Each total is formatted with a format string from GetString; these are not all the same
         // call.
         _totalsColumns.Add(new Column() { Name = totalSTax1.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915368, 8)), Width = 80 });
         _totalsColumns.Add(new Column() { Name = toatlSTax2.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915362, 2)), Width = 80 });
         _totalsColumns.Add(new Column() { Name = totalSTax3.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915362, 2)), Width = 80 });
         _totalsColumns.Add(new Column() { Name = totalSurcharge.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915363, 3)), Width = 80 });
         _totalsColumns.Add(new Column() { Name = totalGross.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915364, 4)), Width = 85 });
         // No total is built for the discount column; the totals line covers tax, surcharge, gross
         // and balance only.
         _totalsColumns.Add(new Column() { Name = totalBalance.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915363, 3)), Width = 80 });
      }
   }
}
