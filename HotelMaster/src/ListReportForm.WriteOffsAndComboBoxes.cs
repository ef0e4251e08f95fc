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
            asr = RateCodeRow.DecodeString(828702599, 5);
            DateTime today = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(407, 484);
            DateTime reportDate = SetupWizard.GetDate(ref today, 534, 604);
            ass = UnitTypeDialog.ToShortDateString(ref reportDate, 637, 513);

            ash = new List<Ⴀ.Ⴓ>();
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482193, 2), aup = 175 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599105012, 5), aup = 85 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = ManageExtrasTasksDialog.GetString(907526938, 8), aup = 120 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = UnitAllocationDialog.DecodeString(339815518, 3), aup = 130 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = FeatureRow.Ⴓ(ReservationPopUp.DecryptString(96542234, 8), Globals.CurrencySymbol, 51, 48), aup = 130 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = FeatureRow.Ⴓ(StaticMethods.DecodeString(1276595348, 1), Globals.CurrencySymbol, 52, 55), aup = 130 });
            ash.Add(new Ⴀ.Ⴓ() { Ⴐ = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906980, 4), aup = 150 });

            asj = new List<string[]>();
            var reservations = new List<Reservation>();
            // The reservations are copied into a local list, so the loop iterates a snapshot
            // rather than the data context collection.
            reservations.AddRange(arz.Reservations);

            for (int i = 0; i < reservations.Count; i++)
            {
                // Only reservations with a positive write-off amount become rows. Zero or negative
                // amounts are skipped.
                if (reservations[i].WriteOffAmount > 0)
                {
                    // Column order: last name, guest ID, invoice number, invoice date, gross
                    // total, write-off amount, write-off date.
                    string[] row = new string[7];
                    row[0] = reservations[i].Guest.LastName;
                    row[1] = reservations[i].GuestID.ToString();

                    if (reservations[i].InvoiceNumber == null)
                    {
                        // A null invoice number and a zero invoice number both produce the same
                        // placeholder text in columns 2 and 3, so zero is treated as "no invoice".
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

                    row[4] = reservations[i].GrossTotal.ToString();
                    row[5] = reservations[i].WriteOffAmount.ToString();
                    // WriteOffDate is read with .Value, so any reservation with a positive
                    // write-off amount is expected to carry a write-off date. A null date here
                    // throws InvalidOperationException.
                    row[6] = reservations[i].WriteOffDate.Value.ToShortDateString();
                    asj.Add(row);
                }
            }
        }

        /// <summary>
        /// Month ComboBox items
        /// </summary>
        private void FillMonthComboBox()
        {
            atk.Items.Clear();

            // The loop yields 13 entries, from the month in asb back twelve months. For example,
            // asb = 3 and asc = 2024 give March 2024 down to March 2023.
            for (int i = 0; i < 13; i++)
            {
                if (asb - i > 0)
                {
                    atk.Items.Add((MonthTypes)(asb - i) + HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910019, 1) + asc);
                }
                else
                {
                    // When asb - i is zero or negative, 12 is added to wrap to the previous year's
                    // month, and the year shown is asc - 1. This assumes i never reaches back more
                    // than one year, which holds for i < 13 while asb is at least 1.
                    atk.Items.Add((MonthTypes)(asb - i + 12) + HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910020, 6) + (asc - 1).ToString());
                }
            }

            asw = false;
        }

        /// <summary>
        /// Upcoming days ComboBox items
        /// </summary>
        private void FillNextDaysComboBox()
        {
            atk.Items.Clear();

            // The loop produces 31 entries, today plus the next 30 days. Today is re-read on each
            // pass, so a run across midnight can shift later entries.
            for (int i = 0; i < 31; i++)
            {
                DateTime today = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(348, 303);
                DateTime day = HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref today, i, 651, 729);
                atk.Items.Add(UnitTypeDialog.ToShortDateString(ref day, 222, 162));
            }

            asw = false;
        }

        /// <summary>
        /// Past days ComboBox items
        /// </summary>
        private void FillPreviousDaysComboBox()
        {
            atk.Items.Clear();

            for (int i = 0; i < 31; i++)
            {
                DateTime today = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(904, 1019);
                // The negative offset lists today and the previous 30 days, newest first.
                DateTime day = HMDBDataSetTableAdapters.UnitsTableAdapter.AddDays(ref today, -i, 252, 174);
                atk.Items.Add(UnitTypeDialog.ToShortDateString(ref day, 648, 756));
            }

            asw = false;
        }

        /// <summary>
        /// Department ComboBox
        /// </summary>
        private void FillDepartmentComboBox()
        {
            // asw is set to true while the list is rebuilt and cleared at the end.
            asw = true;
            asy = new List<Department>();

            ato.Items.Clear();

            var departments = new List<Department>();
            departments.AddRange(arz.Departments);

            asy = departments.OrderBy(GetDeptName).ToList();

            // A fixed first entry precedes the departments, so the combo index is one greater than
            // the index into asy.
            ato.Items.Add(ReservationPopUp.DecryptString(96537244, 0));

            for (int i = 0; i < asy.Count; i++)
            {
                ato.Items.Add(asy[i].DeptName);
            }

            asw = false;
        }

        /// <summary>
        /// Guests ComboBox
        /// </summary>
        private void FillGuestComboBox()
        {
            aso = new List<Guest>();
            aso = arz.Guests.OrderBy(guest => guest.ID).ToList();
            atk.Items.Clear();

            for (int i = 0; i < aso.Count; i++)
            {
                atk.Items.Add(aso[i].ID + ManageExtrasTasksDialog.GetString(907526932, 8) + aso[i].LastName);
            }

            asw = false;
        }

        /// <summary>
        /// Charge Accounts
        /// </summary>
        private void FillChargeAccountComboBox()
        {
            ata = new List<ChargeAccount>();
            ata = arz.ChargeAccounts.OrderBy(account => account.ID).ToList();
            atk.Items.Clear();

            var groupBooking = default(GroupBooking);

            for (int i = 0; i < ata.Count; i++)
            {
                if(ata[i].GroupID > 0) //only if belongs to a group
                {
                    try
                    {
                        // Single throws when no group booking, or more than one, matches GroupID.
                        // The catch below then still adds the account, so the archive filter is
                        // skipped for such accounts.
                        groupBooking = arz.GroupBookings.Single(booking => booking.ID == ata[i].GroupID);
                        // For accounts that belong to a group, the group booking's Archived flag
                        // decides whether the account is hidden, not the account's own flag.
                        if (!Globals.ShowArchivedData)
                        {
                            if (groupBooking.Archived == true)
                            {
                                continue;
                            }
                        }
                        atk.Items.Add(ata[i].ID + ManageExtrasTasksDialog.GetString(907526937, 5) + ata[i].AccountName);
                    }
                    catch(Exception)
                    {
                        atk.Items.Add(ata[i].ID + ManageExtrasTasksDialog.GetString(907526937, 5) + ata[i].AccountName);
                    }                    
                }
                else
                {
                    if (!Globals.ShowArchivedData)
                    {
                        if (ata[i].Archived == true)
                        {
                            continue;
                        }
                    }

                    // Accounts without a group use a different separator string from group
                    // accounts.
                    atk.Items.Add(ata[i].ID + ManageExtrasTasksDialog.GetString(907526942, 2) + ata[i].AccountName);
                }
                
            }

            asw = false;
        }
    }
}
