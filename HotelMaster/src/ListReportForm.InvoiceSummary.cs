/*
 * Builds an invoice report: it loads every reservation, keeps those with an invoice date on or
 * after _selectedDate, and sorts them newest invoice first. Each kept reservation becomes two
 * parallel string rows. One is a 12-cell row in _dataRows, shown under _dataColumns. The other is
 * a 15-cell row in _exportRows that adds net charges and a gross-plus-tax figure. Money amounts
 * are summed while the rows are built and written into _totalsColumns only after the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        /// <summary>
        /// Fills the summary rows, the bookkeeping rows, their column headers and a totals row,
        /// from reservations invoiced on or after the date in _selectedDate. Each pass rebuilds every list,
        /// so repeated calls never append to old data.
        /// </summary>
        private void FillList()
        {
            _reportTitle = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485576, 5);
            // _selectedDate must be set here, before the date filter below reads it.
            _reportSubheading = UnitTypeDialog.ToShortDateString(ref _selectedDate, 425, 469);

            // Nothing is filtered here, so the ToList below loads every reservation into memory
            // and the date test runs in memory.
            var qry = from r in _dataContext.Reservations
                      select r;

            List<Reservation> resPeriod = new List<Reservation>();
            // A reservation is kept only if it has an invoice date whose date part is not earlier
            // than _selectedDate. The invoice's time of day is dropped, so an invoice at any hour
            // of the selected day passes when _selectedDate has no time part.
            var res = from r in qry.ToList()
                      where r.InvoiceDate != null &&
                         r.InvoiceDate.Value.Date >= _selectedDate
                      select r;
            // If nothing matches, resPeriod stays empty, the report has no rows and every total
            // stays zero.
            foreach (var re in res)
            {
                resPeriod.Add(re);
            }
            List<Reservation> sList = new List<Reservation>();

            // LINQ to Objects ordering is stable, so reservations with identical invoice date and
            // time keep their order from resPeriod.
            var qry2 = from r in resPeriod.ToList()
                       orderby r.InvoiceDate descending
                       select r;
            sList = qry2.ToList();

            // There are twelve header columns, in the same order as row[0] to row[11] below.
            _dataColumns = new List<Column>();
            _dataColumns.Add(new Column { Title = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969486340, 1), width = 80 });
            _dataColumns.Add(new Column { Title = StaticMethods.DecodeString(1276595238, 7), width = 55 });
            _dataColumns.Add(new Column { Title = ManageExtrasTasksDialog.GetString(907527130, 2), width = 55 });
            _dataColumns.Add(new Column { Title = ManageExtrasTasksDialog.GetString(907530589, 6), width = 130 });
            _dataColumns.Add(new Column { Title = ManageExtrasTasksDialog.GetString(907533251, 2), width = 60 });
            _dataColumns.Add(new Column { Title = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488553, 8), width = 110 });
            // A tax column is titled with the configured tax name only when that name is non-null
            // and the AreDifferent call on it succeeds; otherwise it gets a fixed fallback title.
            // The column is added either way, so the header count stays at twelve.
            if (Globals.SalesTax1Name != null && SecurityRow.AreDifferent(Globals.SalesTax1Name, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7), 597, 586))
                _dataColumns.Add(new Column { Title = Globals.SalesTax1Name, width = 60 });
            else
                _dataColumns.Add(new Column { Title = RateCodeRow.DecodeString(828702487, 5), width = 60 });
            if (Globals.SalesTax2Name != null && SecurityRow.AreDifferent(Globals.SalesTax2Name, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101068, 2), 854, 841))
                _dataColumns.Add(new Column { Title = Globals.SalesTax2Name, width = 60 });
            else
                _dataColumns.Add(new Column { Title = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908616, 6), width = 60 });
            if (Globals.SalesTax3Name != null && SecurityRow.AreDifferent(Globals.SalesTax3Name, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8), 428, 435))
                _dataColumns.Add(new Column { Title = Globals.SalesTax3Name, width = 60 });
            else
                _dataColumns.Add(new Column { Title = ManageExtrasTasksDialog.GetString(907527109, 5), width = 60 });
            _dataColumns.Add(new Column { Title = UnitAllocationDialog.DecodeString(339815664, 3), width = 60 });
            // The currency symbol is appended to the last two titles, which head the gross total
            // and balance cells.
            _dataColumns.Add(new Column { Title = ReservationPopUp.DecryptString(96542225, 3) + Globals.CurrencySymbol, width = 85 });
            _dataColumns.Add(new Column { Title = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907049, 0) + Globals.CurrencySymbol, width = 80 });

            // These are the running sums for the totals row: col9Total holds tax 1, col11 tax 2,
            // col6Total tax 3, col7 the surcharge, col8 the gross total and col12 the balance.
            decimal col9Total = 0, col11 = 0;
            decimal col6Total = 0, col7 = 0, col8 = 0, col12 = 0;
            _dataRows = new List<String[]>();
            _exportRows = new List<String[]>();

            for (int t = 0; t < sList.Count; t++)
            {
                // rowbook repeats the first six cells of row. It then holds net accommodation and
                // non-accommodation charges at 6 and 7, gross plus tax at 8, the taxes at 9 to 11,
                // the surcharge at 12, gross at 13 and balance at 14.
                string[] row = new string[12];
                string[] rowbook = new string[15];
                row[0] = sList[t].InvoiceDate.Value.Date.ToShortDateString();
                rowbook[0] = sList[t].InvoiceDate.Value.Date.ToShortDateString();
                row[1] = sList[t].InvoiceNumber.ToString();
                rowbook[1] = sList[t].InvoiceNumber.ToString();
                row[2] = sList[t].GuestID.ToString();
                rowbook[2] = sList[t].GuestID.ToString();
                // Guest is read through the navigation property, so a reservation with a null
                // Guest throws here.
                row[3] = sList[t].Guest.LastName;
                rowbook[3] = sList[t].Guest.LastName;
                row[4] = sList[t].ID.ToString();
                rowbook[4] = sList[t].ID.ToString();
                // The discount cell shows a percentage with a suffix appended, or an amount
                // formatted with a format string. The flag, and in the else branch the amount, are
                // read with Value, so they must be non-null.
                if (sList[t].FullAccountDiscTypePerc.Value)
                {
                    row[5] = sList[t].FullAccountDiscountPerc.ToString() + RateCodeRow.DecodeString(828696953, 7);
                    rowbook[5] = sList[t].FullAccountDiscountPerc.ToString() + RateCodeRow.DecodeString(828696955, 5);
                }
                else
                {
                    row[5] = sList[t].FullAccountDiscountAmount.Value.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915367, 7));
                    rowbook[5] = sList[t].FullAccountDiscountAmount.Value.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915361, 1));
                }
                // Net charges appear only in the export row; a null value gets a fixed placeholder
                // string.
                if (sList[t].NetAccommCharges != null)
                    rowbook[6] = sList[t].NetAccommCharges.Value.ToString();
                else
                    rowbook[6] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3);

                if (sList[t].NetNonAccommCharges != null)
                    rowbook[7] = sList[t].NetNonAccommCharges.Value.ToString();
                else
                    rowbook[7] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101068, 2);
                // AddPrice is reset for each reservation, so tax amounts never carry over between
                // rows.
                decimal AddPrice = 0;
                // A present tax amount goes into both cells, into AddPrice and into its column
                // sum. A missing tax gets placeholder cells and stays out of both sums.
                if (sList[t].SalesTax1Total != null)
                {
                    row[6] = sList[t].SalesTax1Total.ToString();
                    rowbook[9] = sList[t].SalesTax1Total.ToString();
                    AddPrice = UnitAllocationWalkupDialog.AddDecimals(AddPrice, sList[t].SalesTax1Total.Value, 993, 942);
                    col9Total = UnitAllocationWalkupDialog.AddDecimals(col9Total, sList[t].SalesTax1Total.Value, 495, 416);
                }
                else
                {
                    row[6] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8);
                    rowbook[9] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6);
                }
                if (sList[t].SalesTax2Total != null)
                {
                    row[7] = sList[t].SalesTax2Total.ToString();
                    rowbook[10] = sList[t].SalesTax2Total.ToString();
                    AddPrice = UnitAllocationWalkupDialog.AddDecimals(AddPrice, sList[t].SalesTax2Total.Value, 569, 630);
                    col11 = UnitAllocationWalkupDialog.AddDecimals(col11, sList[t].SalesTax2Total.Value, 493, 418);
                }
                else
                {
                    row[7] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101070, 0);
                    rowbook[10] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101068, 2);
                }
                if (sList[t].Salestax3Total != null)
                {
                    row[8] = sList[t].Salestax3Total.ToString();
                    rowbook[11] = sList[t].Salestax3Total.ToString();
                    AddPrice = UnitAllocationWalkupDialog.AddDecimals(AddPrice, sList[t].Salestax3Total.Value, 198, 137);
                    col6Total = UnitAllocationWalkupDialog.AddDecimals(col6Total, sList[t].Salestax3Total.Value, 962, 909);
                }
                else
                {
                    row[8] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6);
                    rowbook[11] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1);
                }
                // The surcharge, gross total and balance are read with Value for the sums, so each
                // must be non-null for every listed reservation.
                row[9] = sList[t].PayMethSurcharge.ToString();
                rowbook[12] = sList[t].PayMethSurcharge.ToString();
                col7 = UnitAllocationWalkupDialog.AddDecimals(col7, sList[t].PayMethSurcharge.Value, 898, 973);
                col8 = UnitAllocationWalkupDialog.AddDecimals(col8, sList[t].GrossTotal.Value, 816, 895);
                row[10] = sList[t].GrossTotal.Value.ToString();
                rowbook[13] = sList[t].GrossTotal.Value.ToString();
                // This cell is computed from the gross total and AddPrice, so it must come after
                // all three tax checks.
                rowbook[8] = HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.AddDecimals(sList[t].GrossTotal.Value, AddPrice, 11, 51).ToString();
                row[11] = sList[t].Balance.ToString();
                rowbook[14] = sList[t].Balance.ToString();
                col12 = UnitAllocationWalkupDialog.AddDecimals(col12, sList[t].Balance.Value, 630, 569);
                // Both rows are added in the same pass, so _dataRows[i] and _exportRows[i] always
                // describe the same reservation.
                _dataRows.Add(row);
                _exportRows.Add(rowbook);
            }

            _totalsColumns = new List<Column>();
            // The first totals cell spans the first six header columns: 80 + 55 + 55 + 130 + 60 +
            // 110 = 490. The remaining widths repeat those of header columns seven to twelve, so
            // each total sits under its own column.
            _totalsColumns.Add(new Column { Title = ReservationPopUp.DecryptString(96542460, 4), width = 490 });
            // The totals use format strings, whereas the per-row tax, surcharge, gross and balance
            // cells use plain ToString.
            _totalsColumns.Add(new Column { Title = col9Total.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915366, 6)), width = 60 });
            _totalsColumns.Add(new Column { Title = col11.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915368, 8)), width = 60 });
            _totalsColumns.Add(new Column { Title = col6Total.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915363, 3)), width = 60 });
            _totalsColumns.Add(new Column { Title = col7.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915364, 4)), width = 60 });
            _totalsColumns.Add(new Column { Title = col8.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915360, 0)), width = 85 });
            _totalsColumns.Add(new Column { Title = col12.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915360, 0)), width = 80 });
        }
    }
}
