/*
 * Fills the form's report fields for the selected guest's reservations: title, subheading, column
 * headers with widths, one string array per row and, for the history report, a totals line. Each
 * loader reads every reservation through _dataContext into memory, keeps those whose Guest.ID
 * matches _selectedGuest.ID, and orders them by check-in date, newest first. The title is set
 * before the guest check, so with no guest selected only the title changes and the other report
 * fields keep whatever they held before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using HotelMaster.ManagementReports;
using HotelMaster.Properties;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        /// <summary>
        /// Lists only the guest's reservations whose Status string equals the CheckedIn enum name,
        /// with one row per reservation.
        /// </summary>
        void LoadCurrentReservations()
        {
            _reportTitle = "Guest Reservations";
            if (_selectedGuest == null)
                return;

            _reportSubheading = "Guest ID: " + _selectedGuest.ID + ", " + _selectedGuest.LastName;

            // The whole reservation set is materialized by ToList, so the guest and status filters
            // below run in memory, not in the query.
            IQueryable<Reservation> 
                any = _dataContext.Reservations.Select(reservation => reservation);
            List<Reservation>
                allReservations = any.ToList(),
                guestReservations = new List<Reservation>();

            for (int i = 0; i < allReservations.Count; i++)
            {
                // Both conditions must hold; the status is compared as a string against the enum
                // member's name.
                if (allReservations[i].Guest.ID == _selectedGuest.ID)
                    if (allReservations[i].Status == ReservationStatus.CheckedIn.ToString())
                        guestReservations.Add(allReservations[i]);
            }

            List<Reservation> sortedReservations = guestReservations.OrderByDescending(reservation => reservation.CheckInDate).ToList();
            
            // Six columns, matching the six values written into each row below.
            _dataColumns = new List<FormItem>();
            _dataColumns.Add(new FormItem(Resources.ID, 130));
            _dataColumns.Add(new FormItem(Resources.CheckIn, 110));
            _dataColumns.Add(new FormItem(Resources.Checkout, 110));
            _dataColumns.Add(new FormItem(Resources.UnitName, 130));
            _dataColumns.Add(new FormItem(col.Rooms, 130));
            _dataColumns.Add(new FormItem(Resources.Days, 80));

            _dataRows = new List<string[]>();

            for (int row = 0; row < sortedReservations.Count; row++)
            {
                string[] values = new string[6];
                values[0] = sortedReservations[row].ID.ToString();
                values[1] = sortedReservations[row].CheckInDate.ToShortDateString();
                values[2] = sortedReservations[row].CheckOutDate.ToShortDateString();

                // Looks up the reservation's main unit by ID; Single requires exactly one unit
                // with that ID.
                var unit = _dataContext.Units.Single(u => u.ID == sortedReservations[row].MainUnit);
                values[3] = unit.Name;

                values[4] = sortedReservations[row].NumRooms.ToString();
                // Dates are truncated before subtracting, so times of day are ignored: check-in on
                // the 3rd at 22:00 and checkout on the 5th at 09:00 give 2 days.
                values[5] = (sortedReservations[row].CheckOutDate.Date - sortedReservations[row].CheckInDate.Date).Days.ToString();

                _dataRows.Add(values);
            }
        }


        /// <summary>
        /// Lists every reservation of the guest regardless of status, with invoice and money
        /// columns and summed gross and balance totals.
        /// </summary>
        void LoadReservationHistory()
        {
            _reportTitle = "Guest Reservation History";
            if (_selectedGuest == null)
                return;

            _reportSubheading = "Guest ID: " + _selectedGuest.ID + ", " + _selectedGuest.LastName;

            IQueryable<Reservation> 
                any = _dataContext.Reservations.Select(reservation => reservation);
            List<Reservation>
                allReservations = any.ToList(),
                guestReservations = new List<Reservation>();

            for (int i=0; i <allReservations.Count; i ++)
            {
                if (allReservations[i].Guest.ID == _selectedGuest.ID)
                    guestReservations.Add(allReservations[i]);
            }

            List<Reservation> sortedReservations = new List<Reservation>();

            var ordered = guestReservations.OrderByDescending(reservation => reservation.CheckInDate);
            sortedReservations = ordered.ToList();

            // Eleven columns, matching the eleven values per row; the two money headers carry the
            // currency symbol from Globals.
            _dataColumns = new List<FormItem>();
            _dataColumns.Add(new FormItem(res.ID, 70));
            _dataColumns.Add(new FormItem(Resources.CheckIn, 100));
            _dataColumns.Add(new FormItem(Resources.Checkout, 100));
            _dataColumns.Add(new FormItem(col.Rooms, 70));
            _dataColumns.Add(new FormItem(Resources.NumberDays, 70));
            _dataColumns.Add(new FormItem("Status", 100));
            _dataColumns.Add(new FormItem("Payment Status", 100));
            _dataColumns.Add(new FormItem("Invoice", 80));
            _dataColumns.Add(new FormItem("Invoice Date", 110));
            _dataColumns.Add(new FormItem(Resources.GrossAmount + " (" + Globals.CurrencySymbol + ")", 80));
            _dataColumns.Add(new FormItem("Balance (" + Globals.CurrencySymbol + ")", 90));

            _dataRows = new List<string[]>();
            // Running sums for the totals line, built up as each row is written.
            decimal grossTotal = 0, balanceTotal=0;

            for (int row = 0; row < sortedReservations.Count; row++)
            {
                string[] values = new string[11];
                values[0] = sortedReservations[row].ID.ToString();
                values[1] = sortedReservations[row].CheckInDate.ToShortDateString();
                values[2] = sortedReservations[row].CheckOutDate.ToShortDateString();
                values[3] = sortedReservations[row].NumRooms.ToString();
                values[4] = (sortedReservations[row].CheckOutDate.Date - sortedReservations[row].CheckInDate.Date).Days.ToString();
                values[5] = sortedReservations[row].Status;
                values[6] = sortedReservations[row].PaymentStatus;

                // InvoiceDate is read only when an invoice number exists; otherwise both invoice
                // cells show the same placeholder text.
                if (sortedReservations[row].InvoiceNumber != null)
                {
                    values[7] = sortedReservations[row].InvoiceNumber.ToString();
                    values[8] = sortedReservations[row].InvoiceDate.Value.ToShortDateString();
                }
                else
                {
                    values[7] = str.InvoiceNA;
                    values[8] = str.InvoiceNA;
                }

                // GrossTotal and Balance are read through .Value, so each reservation is expected
                // to hold both amounts; each amount is both shown and added to its total.
                values[9] = sortedReservations[row].GrossTotal.Value.ToString();
                grossTotal += sortedReservations[row].GrossTotal.Value;

                values[10] = sortedReservations[row].Balance.Value.ToString();
                balanceTotal += sortedReservations[row].Balance.Value;

                _dataRows.Add(values);
            }

            // The totals line has three items: a wide 800 label cell followed by the gross and
            // balance sums, with widths 80 and 90 like the money columns above.
            _totalsColumns = new List<FormItem>();
            _totalsColumns.Add(new FormItem(res.Total, 800));
            _totalsColumns.Add(new FormItem(grossTotal.ToString(), 80));
            _totalsColumns.Add(new FormItem(balanceTotal.ToString(), 90));
        }
    }
}
