/*
 * Builds the data for a list report of reservations that carry a write-off, and fills the form's
 * filter combo boxes with months, days, departments, guests and charge accounts. The write-off
 * loader sets the title, a date subheading, seven column entries and one seven-cell string row per
 * qualifying reservation in _dataRows. Each combo filler clears its box and rebuilds the items
 * from _dataContext or the current date. Each one ends by setting _ignoreSelectionChanges to
 * false, so selection events are handled again once the list is complete. The department, guest
 * and charge account fillers also keep their sorted source lists in fields next to the items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    partial class ListReportForm
    {
        /// <summary>
        /// Reservation Collection
        /// </summary>
        private void LoadWriteOffReservations()
        {
            // The title is a fixed text, and the subheading is the short date text of what
            // SetupWizard.GetDate returns for the current time.
            _reportTitle = RateCodeRow.DecodeString(828702599, 5);
            DateTime today = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(407, 484);
            DateTime reportDate = SetupWizard.GetDate(ref today, 534, 604);
            _reportSubheading = UnitTypeDialog.ToShortDateString(ref reportDate, 637, 513);

            _dataColumns = new List<Ⴀ.Ⴓ>();
            // Seven entries are added in the same order as the seven cells filled for each row
            // below, so cell k of every row lines up with entry k.
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482193, 2), aup = 175 });
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599105012, 5), aup = 85 });
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = ManageExtrasTasksDialog.GetString(907526938, 8), aup = 120 });
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = UnitAllocationDialog.DecodeString(339815518, 3), aup = 130 });
            // These two headings sit over the gross total and write-off cells and are built with
            // Globals.CurrencySymbol as an argument, while the cells themselves hold bare numbers.
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = FeatureRow.Ⴓ(ReservationPopUp.DecryptString(96542234, 8), Globals.CurrencySymbol, 51, 48), aup = 130 });
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = FeatureRow.Ⴓ(StaticMethods.DecodeString(1276595348, 1), Globals.CurrencySymbol, 52, 55), aup = 130 });
            _dataColumns.Add(new Ⴀ.Ⴓ() { Ⴐ = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906980, 4), aup = 150 });

            _dataRows = new List<string[]>();
            var reservations = new List<Reservation>();
            // All reservations in _dataContext are gathered into a list first, so the loop can
            // index them by position.
            reservations.AddRange(_dataContext.Reservations);

            for (int i = 0; i < reservations.Count; i++)
            {
                // Only a positive WriteOffAmount produces a row, and zero or negative amounts are
                // skipped. If nothing qualifies, _dataRows stays empty but the title and columns
                // are still set.
                if (reservations[i].WriteOffAmount > 0)
                {
                    string[] row = new string[7];
                    row[0] = reservations[i].Guest.LastName;
                    row[1] = reservations[i].GuestID.ToString();

                    // A missing invoice number and an invoice number of 0 are handled alike: both
                    // fill the invoice and invoice date cells with the same pair of fixed texts.
                    if (reservations[i].InvoiceNumber == null)
                    {
                        row[2] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6);
                        row[3] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8);
                    }
                    else if (reservations[i].InvoiceNumber == 0)
                    {
                        row[2] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6);
                        row[3] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8);
                    }
                    else
                    {
                        row[2] = reservations[i].InvoiceNumber.ToString();
                        // With a real invoice number but no InvoiceDate, the date cell gets a
                        // third fixed text. For example, invoice 1042 without a date yields "1042"
                        // followed by that text.
                        if (reservations[i].InvoiceDate != null)
                        {
                            DateTime invoiceDate = reservations[i].InvoiceDate.Value;
                            row[3] = ReservationPopUp.FormatShortDate(ref invoiceDate, 321, 285);
                        }
                        else
                        {
                            row[3] = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
                        }
                    }

                    // Amounts use the default ToString, so they follow the current culture and
                    // carry no currency symbol; the write-off date uses the short date form.
                    row[4] = reservations[i].GrossTotal.ToString();
                    row[5] = reservations[i].WriteOffAmount.ToString();
                    row[6] = reservations[i].WriteOffDate.Value.ToShortDateString();
                    _dataRows.Add(row);
                }
            }
        }

        /// <summary>
        /// Month ComboBox items
        /// </summary>
        private void FillMonthComboBox()
        {
            // Clearing first means a repeated call replaces the items rather than appending to
            // them.
            _filterComboBox.Items.Clear();

            // The loop yields 13 entries, from the month in _currentMonth back twelve months. For example,
            // _currentMonth = 3 and _currentYear = 2024 give March 2024 down to March 2023.
            for (int i = 0; i < 13; i++)
            {
                if (_currentMonth - i > 0)
                {
                    // The MonthTypes value's text is joined with a fixed text and the year.
                    _filterComboBox.Items.Add((MonthTypes)(_currentMonth - i) + HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910019, 1) + _currentYear);
                }
                else
                {
                    // When _currentMonth - i is zero or negative, 12 is added to wrap to the previous year's
                    // month, and the year shown is _currentYear - 1. This assumes i never reaches back more
                    // than one year, which holds for i < 13 while _currentMonth is at least 1.
                    _filterComboBox.Items.Add((MonthTypes)(_currentMonth - i + 12) + HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910020, 6) + (_currentYear - 1).ToString());
                }
            }

            _ignoreSelectionChanges = false;
        }

        /// <summary>
        /// Upcoming days ComboBox items
        /// </summary>
        private void FillNextDaysComboBox()
        {
            _filterComboBox.Items.Clear();

            for (int i = 0; i < 31; i++)
            {
                // The current time is read on every pass. Since i runs from 0 to 30, the list
                // starts with today and ends 30 days ahead, for example 1 May through 31 May.
                DateTime today = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(348, 303);
                DateTime day = HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref today, i, 651, 729);
                _filterComboBox.Items.Add(UnitTypeDialog.ToShortDateString(ref day, 222, 162));
            }

            _ignoreSelectionChanges = false;
        }

        /// <summary>
        /// Past days ComboBox items
        /// </summary>
        private void FillPreviousDaysComboBox()
        {
            _filterComboBox.Items.Clear();

            for (int i = 0; i < 31; i++)
            {
                DateTime today = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(904, 1019);
                // This works like the upcoming list but passes -i, so entries run from today back
                // to 30 days ago, newest first.
                DateTime day = HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref today, -i, 252, 174);
                _filterComboBox.Items.Add(UnitTypeDialog.ToShortDateString(ref day, 648, 756));
            }

            _ignoreSelectionChanges = false;
        }

        /// <summary>
        /// Department ComboBox
        /// </summary>
        private void FillDepartmentComboBox()
        {
            // _ignoreSelectionChanges is set to true while the list is rebuilt and cleared at the end.
            _ignoreSelectionChanges = true;
            _departments = new List<Department>();

            _secondaryComboBox.Items.Clear();

            var departments = new List<Department>();
            departments.AddRange(_dataContext.Departments);

            // Departments are sorted by the key GetDeptName returns for each one, and the items
            // below are added in that sorted order.
            _departments = departments.OrderBy(GetDeptName).ToList();

            // A fixed first entry precedes the departments, so the combo index is one greater than
            // the index into _departments.
            _secondaryComboBox.Items.Add(ReservationPopUp.DecryptString(96537244, 0));

            for (int i = 0; i < _departments.Count; i++)
            {
                _secondaryComboBox.Items.Add(_departments[i].DeptName);
            }

            // Unlike the other fillers, this one also sets the flag itself at the start, so the
            // Clear and Add calls above run while changes are ignored.
            _ignoreSelectionChanges = false;
        }

        /// <summary>
        /// Guests ComboBox
        /// </summary>
        private void FillGuestComboBox()
        {
            _guests = new List<Guest>();
            // Guests are ordered by ID with no leading entry, so combo index i matches _guests[i].
            // Each text is the guest ID, a fixed text, then the last name.
            _guests = _dataContext.Guests.OrderBy(guest => guest.ID).ToList();
            _filterComboBox.Items.Clear();

            for (int i = 0; i < _guests.Count; i++)
            {
                _filterComboBox.Items.Add(_guests[i].ID + ManageExtrasTasksDialog.GetString(907526932, 8) + _guests[i].LastName);
            }

            _ignoreSelectionChanges = false;
        }

        /// <summary>
        /// Charge Accounts
        /// </summary>
        private void FillChargeAccountComboBox()
        {
            _chargeAccounts = new List<ChargeAccount>();
            // Charge accounts are ordered by ID, and each entry starts with the account ID
            // followed by a fixed text and the account name.
            _chargeAccounts = _dataContext.ChargeAccounts.OrderBy(account => account.ID).ToList();
            _filterComboBox.Items.Clear();

            var groupBooking = default(GroupBooking);

            for (int i = 0; i < _chargeAccounts.Count; i++)
            {
                // An account with a GroupID above 0 is hidden according to its group booking's
                // Archived flag, not its own.
                if(_chargeAccounts[i].GroupID > 0) //only if belongs to a group
                {
                    try
                    {
                        // Single throws when no booking or more than one booking has this ID. The
                        // catch then lists the account without any archived check.
                        groupBooking = _dataContext.GroupBookings.Single(booking => booking.ID == _chargeAccounts[i].GroupID);
                        if (!Globals.ShowArchivedData)
                        {
                            if (groupBooking.Archived == true)
                            {
                                // Skipping here means combo positions can drift from
                                // _chargeAccounts indices. For example, if _chargeAccounts[2] is
                                // skipped, combo item 2 shows _chargeAccounts[3].
                                continue;
                            }
                        }
                        _filterComboBox.Items.Add(_chargeAccounts[i].ID + ManageExtrasTasksDialog.GetString(907526937, 5) + _chargeAccounts[i].AccountName);
                    }
                    catch(Exception)
                    {
                        _filterComboBox.Items.Add(_chargeAccounts[i].ID + ManageExtrasTasksDialog.GetString(907526937, 5) + _chargeAccounts[i].AccountName);
                    }                    
                }
                else
                {
                    if (!Globals.ShowArchivedData)
                    {
                        // An ungrouped account is hidden by its own Archived flag, but only while
                        // Globals.ShowArchivedData is false.
                        if (_chargeAccounts[i].Archived == true)
                        {
                            continue;
                        }
                    }

                    _filterComboBox.Items.Add(_chargeAccounts[i].ID + ManageExtrasTasksDialog.GetString(907526942, 2) + _chargeAccounts[i].AccountName);
                }
                
            }

            _ignoreSelectionChanges = false;
        }
    }
}
