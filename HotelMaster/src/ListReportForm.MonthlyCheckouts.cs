/*
 * Builds a monthly checkout report from the reservations table. FetchData loads every reservation
 * and keeps those whose CheckOutDate month equals _AccountType, whose year equals _AccountStatus,
 * and whose status is CheckedOut or Cancelled. It sorts them by guest last name, then fills two
 * parallel row lists: a ten-cell list and a thirteen-cell payment list. While doing so it builds
 * running totals, which end up as the header texts of the _PaymentDataColumns list. The form reads
 * its header, footer, column and row fields, all of which this method replaces on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        private void FetchData()
        {
            _ReportFooterRow = ManageExtrasTasksDialog.GetString(907527105, 6);
            _ReportHeader = _AsAtDate.ToShortDateString();

            // The whole Reservations table is loaded into memory, and all filtering happens in the
            // loop below rather than in the query.
            var QueryResult = from ListDataLINQ in dc.Reservations select ListDataLINQ;
            List<Reservation> FullData = QueryResult.ToList<Reservation>();
            List<Reservation> FilteredData = new List<Reservation>();

            for (int i = 0; i < FullData.Count; i++)
            {

                // Both checks compare plain ints. Only a reservation whose CheckOutDate month
                // equals _AccountType and whose year equals _AccountStatus gets past these two
                // tests.
                if (FullData[i].CheckOutDate.Month == _AccountType)
                {
                    if (FullData[i].CheckOutDate.Year == _AccountStatus)
                    {
                        // Status is stored as text, so it is compared with the enum member's name.
                        // Any other status, or a difference in case, drops the reservation.
                        if (FullData[i].Status == ReservationStatus.CheckedOut.ToString())
                        {
                            FilteredData.Add(FullData[i]);
                        }
                        else if (FullData[i].Status == ReservationStatus.Cancelled.ToString())
                        {
                            FilteredData.Add(FullData[i]);
                        }
                    }
                }


            }


            List<Reservation> FilteredData1 = new List<Reservation>();

            
            // OrderBy dereferences Guest, so every kept reservation needs a Guest. Guests with the
            // same last name keep their earlier relative order, because LINQ ordering is stable.
            var OrderedByData = from FilteredDataLINQ in FilteredData orderby FilteredDataLINQ.Guest.LastName select FilteredDataLINQ;
            
            FilteredData1 = OrderedByData.ToList<Reservation>();







            // The ten headers line up by position with the ten cells of each AddRow. Note that
            // "Res No" sits over GuestID and "Account No" sits over the reservation ID.
            _FullDataColumns = new List<HMDataGridViewColumn>();
            _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "Res No", ColumnWidth = 85 });
            _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "Guest Name", ColumnWidth = 160 });
            _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "Account No", ColumnWidth = 60 });
            _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "Account Type", ColumnWidth = 110 });
            // A null or empty tax name falls back to a fixed header, so the column count stays at
            // ten either way.
            if (Globals.SalesTax1Name != null && Globals.SalesTax1Name != "")
            {
                _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = Globals.SalesTax1Name, ColumnWidth = 80 });
            }
            else
            {
                _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "RateCode", ColumnWidth = 80 });
            }
            if (Globals.SalesTax2Name != null && Globals.SalesTax2Name != "")
            {
                _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = Globals.SalesTax2Name, ColumnWidth = 80 });
            }
            else
            {
                _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "Unit No", ColumnWidth = 80 });
            }
            if (Globals.SalesTax3Name != null && Globals.SalesTax3Name != "")
            {
                _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = Globals.SalesTax3Name, ColumnWidth = 80 });
            }
            else
            {
                _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = ManageExtrasTasksDialog.GetString(907527105, 1), ColumnWidth = 80 });
            }
            _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "Pay Meth", ColumnWidth = 80 });
           

            _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "Currency " +  Globals.CurrencySymbol , ColumnWidth = 85 });
            _FullDataColumns.Add(new HMDataGridViewColumn() { HeaderText = "Curr " + Globals.CurrencySymbol , ColumnWidth = 80 });

            // These sums cover only the filtered rows. They are turned into header texts for
            // _PaymentDataColumns after the loop.
            decimal SalesTax1TotalTotal = 0;
            decimal SalesTax2TotalTotal = 0;
            decimal Salestax3TotalTotal = 0;
            decimal PayMethSurchargeTotal = 0;
            decimal GrossTotalTotal = 0;
            decimal BalanceTotal = 0;
            _FullDataRowsList = new List<string[]>();
            _PaymentDataRowsList = new List<string[]>();

            for (int i = 0; i < FilteredData1.Count; i++)
            {
                // AddRow goes to _FullDataRowsList. AddRow1 goes to _PaymentDataRowsList and
                // carries three more cells: net accommodation charges (4), net non-accommodation
                // charges (5) and net after tax (6).
                string[] AddRow = new string[10];
                string[] AddRow1 = new string[13];

                AddRow[0] = FilteredData1[i].GuestID.ToString();

                AddRow1[0] = FilteredData1[i].GuestID.ToString();

                AddRow[1] = FilteredData1[i].Guest.LastName;
                AddRow1[1] = FilteredData1[i].Guest.LastName;

                AddRow[2] = FilteredData1[i].ID.ToString();

                AddRow1[2] = FilteredData1[i].ID.ToString();

                // A percentage discount of 10 is shown as "10%". Otherwise
                // FullAccountDiscountAmount is read through .Value, which throws if it is null,
                // and formatted with a format string looked up at run time.
                if (FilteredData1[i].FullAccountDiscTypePerc == true)
                {
                    AddRow[3] = FilteredData1[i].FullAccountDiscountPerc.ToString() + "%";
                    AddRow1[3] = FilteredData1[i].FullAccountDiscountPerc.ToString() + "%";
                }
                else
                {
                    AddRow[3] = FilteredData1[i].FullAccountDiscountAmount.Value.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915367, 7));
                    AddRow1[3] = FilteredData1[i].FullAccountDiscountAmount.Value.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915363, 3));
                }

                // A null charge yields placeholder text instead of a number. The placeholder
                // differs between cells, so empty cells are not uniform.
                if (FilteredData1[i].NetAccommCharges != null)
                {
                    AddRow1[4] = FilteredData1[i].NetAccommCharges.Value.ToString();
                }
                else
                {
                    AddRow1[4] = "";
                }

                if (FilteredData1[i].NetNonAccommCharges != null)
                {
                    AddRow1[5] = FilteredData1[i].NetNonAccommCharges.Value.ToString();
                }
                else
                {
                    AddRow1[5] = "nothing";
                }

                // TaxTotal adds only the taxes present on this reservation; a null tax counts as
                // zero toward the net figure in AddRow1[6].
                decimal TaxTotal = 0;

                if (FilteredData1[i].SalesTax1Total != null)
                {
                    AddRow[4] = FilteredData1[i].SalesTax1Total.Value.ToString();
                    AddRow1[7] = FilteredData1[i].SalesTax1Total.Value.ToString();
                    TaxTotal = TaxTotal + FilteredData1[i].SalesTax1Total.Value;
                    SalesTax1TotalTotal = SalesTax1TotalTotal + FilteredData1[i].SalesTax1Total.Value;
                }
                else
                {
                    AddRow[4] = "nothing";
                    AddRow1[7] = "nothing";
                }

                if (FilteredData1[i].SalesTax2Total != null)
                {
                    AddRow[5] = FilteredData1[i].SalesTax2Total.ToString();
                    AddRow1[8] = FilteredData1[i].SalesTax2Total.ToString();
                    TaxTotal = TaxTotal + FilteredData1[i].SalesTax2Total.Value;
                    SalesTax2TotalTotal = SalesTax2TotalTotal + FilteredData1[i].SalesTax2Total.Value;
                }
                else
                {
                    AddRow[5] = "nothing";
                    AddRow1[8] = "";
                }

                if (FilteredData1[i].Salestax3Total != null)
                {
                    AddRow[6] = FilteredData1[i].Salestax3Total.ToString();
                    AddRow1[9] = FilteredData1[i].Salestax3Total.ToString();
                    TaxTotal = TaxTotal + FilteredData1[i].Salestax3Total.Value;
                    Salestax3TotalTotal = Salestax3TotalTotal + FilteredData1[i].Salestax3Total.Value;

                }
                else
                {
                    AddRow[6] = "";
                    AddRow1[9] = "nothing";
                }

                // PayMethSurcharge.Value throws if the surcharge is null. ToString on the nullable
                // itself would only give an empty string.
                AddRow[7] = FilteredData1[i].PayMethSurcharge.ToString();
                AddRow1[10] = FilteredData1[i].PayMethSurcharge.ToString();
                PayMethSurchargeTotal = PayMethSurchargeTotal + FilteredData1[i].PayMethSurcharge.Value;

                // GrossTotal must be non-null here, since .Value is read before the subtraction
                // further down.
                GrossTotalTotal = GrossTotalTotal + FilteredData1[i].GrossTotal.Value;
                AddRow[8] = FilteredData1[i].GrossTotal.Value + "";
                AddRow1[11] = FilteredData1[i].GrossTotal.Value + "";
                // Net is gross minus the summed taxes. For example, gross 110 with SalesTax1Total
                // 10 and the other two taxes null gives "100".
                AddRow1[6] = (FilteredData1[i].GrossTotal - TaxTotal).ToString();

                AddRow[9] = FilteredData1[i].Balance.ToString();
                AddRow1[12] = FilteredData1[i].Balance.ToString();
                // Balance.Value throws if the balance is null, which aborts the whole fetch
                // partway through filling the row lists.
                BalanceTotal = BalanceTotal + FilteredData1[i].Balance.Value;

                _FullDataRowsList.Add(AddRow);
                _PaymentDataRowsList.Add(AddRow1);
            }


            // The first column's width, 415, equals 85+160+60+110, so it spans the four identity
            // columns of the full-data layout. The six columns that follow match the widths of the
            // last six full-data columns: 80, 80, 80, 80, 85 and 80.
            _PaymentDataColumns = new List<HMDataGridViewColumn>();
            _PaymentDataColumns.Add(new HMDataGridViewColumn() { HeaderText = ReservationPopUp.DecryptString(96542457, 1), ColumnWidth = 415 });
            // Each header shows a grand total, formatted with a format string looked up at run
            // time. The formats requested differ from column to column.
            _PaymentDataColumns.Add(new HMDataGridViewColumn() { HeaderText = SalesTax1TotalTotal.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915364, 4)), ColumnWidth = 80 });
            _PaymentDataColumns.Add(new HMDataGridViewColumn() { HeaderText = SalesTax2TotalTotal.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915367, 7)), ColumnWidth = 80 });
            _PaymentDataColumns.Add(new HMDataGridViewColumn() { HeaderText = Salestax3TotalTotal.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915361, 1)), ColumnWidth = 80 });
            _PaymentDataColumns.Add(new HMDataGridViewColumn() { HeaderText = PayMethSurchargeTotal.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915363, 3)), ColumnWidth = 80 });
            _PaymentDataColumns.Add(new HMDataGridViewColumn() { HeaderText = GrossTotalTotal.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915365, 5)), ColumnWidth = 85 });
            _PaymentDataColumns.Add(new HMDataGridViewColumn() { HeaderText = BalanceTotal.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915362, 2)), ColumnWidth = 80 });
        }


    }
}
