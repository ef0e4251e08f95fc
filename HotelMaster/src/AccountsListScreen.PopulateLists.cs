/*
 * Rebuilds the guest list and the charge account list on this screen from a fresh data context.
 * Each half loads its records sorted by name and drops archived ones unless the show-archived box
 * is ticked. It then passes them through a chain of prefix filters read from the search tool's
 * text boxes, each stage taking the previous stage's output. The survivors become row objects,
 * with guest rows also gathering check-in dates and charge totals from reservations, and are
 * handed to the list views. Selections are cleared and the edit and remove buttons disabled, so a
 * row must be selected again after every refresh.
 */
namespace HotelMaster
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using HotelMaster.HMDBDataSetTableAdapters;

    public partial class AccountsListScreen : Form
    {
        /// <summary>
        /// Every call discards the previous row lists and selections and rebuilds both views from
        /// the database, so it can be run after any change to guests, reservations or accounts.
        /// </summary>
        private void PopulateLists()
        {
            // The guest button starts disabled and is turned back on further down only when more
            // than one guest row results.
            this.guestListButton.Enabled = false;
            this.accountListButton.Enabled = true;
            // A new data context is created on each call, so the queries below read current
            // database contents. The reference comparison in the invoice filter relies on guests
            // and reservations coming from this same context.
            this.db = new HMLinqSQLDataContext();
            this.selectedGuest = null;
            this.selectedAccount = null;
            this.allGuestsList = new List<Guest>();
            this.filteredGuestRecordsList = new List<GuestRecordRow>();
            this.allChargeAccountsList = new List<ChargeAccount>();
            this.filteredChargeAccountsList = new List<ChargeAccountRow>();

            // Guests are ordered by last name in the query, and every later stage only removes
            // entries in place. The final guest list therefore stays sorted by last name.
            IOrderedQueryable<Guest> guestQuery = this.db.Guests.OrderBy(o => o.LastName);
            List<Guest> allGuests = guestQuery.ToList();
            List<Guest> visibleGuests = new List<Guest>();
            if (this.showArchivedCheckBox.Checked)
            {
                // This assigns the same list object rather than a copy, which is enough because
                // visibleGuests is only read from here on.
                visibleGuests = allGuests;
            }
            else
            {
                for (int index = 0; index < allGuests.Count; index++)
                {
                    // Archived is unwrapped with Value, so every guest record needs a stored
                    // archived flag or this line throws.
                    if (!allGuests[index].Archived.Value)
                    {
                        visibleGuests.Add(allGuests[index]);
                    }
                }
            }

            // All reservations are pulled into memory once here because the invoice filter checks
            // each guest against every reservation.
            List<Reservation> invoiceReservations = new List<Reservation>();
            invoiceReservations.AddRange(this.db.Reservations);
            // With no search tool (ctaListSortSearch is null), no filters apply and every visible
            // guest is listed.
            if (this.ctaListSortSearch == null)
            {
                this.allGuestsList = visibleGuests;
            }
            else if ((this.ctaListSortSearch.invRcptNumTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101065, 7))
                && (this.ctaListSortSearch.idFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101070, 0))
                && (this.ctaListSortSearch.nameFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101062, 8))
                && (this.ctaListSortSearch.telFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101062, 8))
                && (this.ctaListSortSearch.postcodeZIPFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101067, 5)))
            {
                // When every search box holds the text it is compared against above, the filter
                // chain is skipped entirely.
                this.allGuestsList = visibleGuests;
            }
            else
            {
                // The stages run in a fixed order: ID, invoice number, last name, telephone, then
                // postcode. A stage whose box matches its skip value passes the previous list
                // through unchanged, so only the boxes that were filled narrow the result.
                List<Guest> byId = new List<Guest>();
                List<Guest> byInvoice = new List<Guest>();
                List<Guest> byName = new List<Guest>();
                List<Guest> byTel = new List<Guest>();
                List<Guest> byPostcode = new List<Guest>();

                if (this.ctaListSortSearch.idFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101067, 5))
                {
                    byId = visibleGuests;
                }
                else
                {
                    for (int index = 0; index < visibleGuests.Count; index++)
                    {
                        // The ID is matched as a text prefix, so typing 12 matches allGuestsList 12, 120
                        // and 1234.
                        if (visibleGuests[index].ID.ToString().StartsWith(this.ctaListSortSearch.idFilterTextBox.Text))
                        {
                            byId.Add(visibleGuests[index]);
                        }
                    }
                }

                if (this.ctaListSortSearch.invRcptNumTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101062, 8))
                {
                    byInvoice = byId;
                }
                else
                {
                    // For each guest, the inner loop scans the reservations until it finds one
                    // belonging to that guest whose invoice number starts with the typed text. The
                    // break stops the scan at the first hit, so a guest with invoices 1005 and
                    // 1010 is added once when 10 is typed. A guest with no invoiced reservation is
                    // dropped.
                    for (int guestIndex = 0; guestIndex < byId.Count; guestIndex++)
                    {
                        for (int reservationIndex = 0; reservationIndex < invoiceReservations.Count; reservationIndex++)
                        {
                            Reservation reservation = invoiceReservations[reservationIndex];
                            // The cast to object compares references, which works because the
                            // reservations and allGuestsList come from the same data context and
                            // therefore share guest instances.
                            if ((object)reservation.Guest == (object)byId[guestIndex]
                                && reservation.InvoiceNumber.HasValue
                                && reservation.InvoiceNumber.ToString().StartsWith(this.ctaListSortSearch.invRcptNumTextBox.Text))
                            {
                                byInvoice.Add(byId[guestIndex]);
                                break;
                            }
                        }
                    }
                }

                if (this.ctaListSortSearch.nameFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
                {
                    byName = byInvoice;
                }
                else
                {
                    // Both sides are lowered before the prefix test, so typing smi matches Smith
                    // and SMITHSON.
                    for (int index = 0; index < byInvoice.Count; index++)
                    {
                        if ((this.ctaListSortSearch.nameFilterTextBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
                            && byInvoice[index].LastName.ToLower().StartsWith(this.ctaListSortSearch.nameFilterTextBox.Text.ToLower()))
                        {
                            byName.Add(byInvoice[index]);
                        }
                    }
                }

                if (this.ctaListSortSearch.telFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101064, 6))
                {
                    byTel = byName;
                }
                else
                {
                    // Telephone numbers are compared exactly as stored, with no case or format
                    // change. The typed text must match the stored characters from the start.
                    for (int index = 0; index < byName.Count; index++)
                    {
                        if (this.ctaListSortSearch.telFilterTextBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101071, 1))
                        {
                            // A guest passes if either the contact or the secondary number starts
                            // with the typed text; a field with no number stored does not match.
                            if ((byName[index].ContactTelNumber != null && byName[index].ContactTelNumber.StartsWith(this.ctaListSortSearch.telFilterTextBox.Text))
                                || (byName[index].SecondaryTelNumber != null && byName[index].SecondaryTelNumber.StartsWith(this.ctaListSortSearch.telFilterTextBox.Text)))
                            {
                                byTel.Add(byName[index]);
                            }
                        }
                    }
                }

                if (this.ctaListSortSearch.postcodeZIPFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
                {
                    byPostcode = byTel;
                }
                else
                {
                    // The postcode match ignores case. Guests with no postcode stored are dropped
                    // whenever this filter is active.
                    for (int index = 0; index < byTel.Count; index++)
                    {
                        if ((this.ctaListSortSearch.postcodeZIPFilterTextBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101065, 7))
                            && byTel[index].PostcodeZIP != null && byTel[index].PostcodeZIP.ToLower().StartsWith(this.ctaListSortSearch.postcodeZIPFilterTextBox.Text.ToLower()))
                        {
                            byPostcode.Add(byTel[index]);
                        }
                    }
                }

                this.allGuestsList = byPostcode;
            }

            // Reservations are loaded again for building rows. Here they are matched to guests by
            // GuestID rather than by object reference.
            List<Reservation> reservations = new List<Reservation>();
            reservations.AddRange(this.db.Reservations);
            this.filteredGuestRecordsList = new List<GuestRecordRow>();
            for (int guestIndex = 0; guestIndex < this.allGuestsList.Count; guestIndex++)
            {
                // Archived and AccountBalance are unwrapped with Value, so each listed guest needs
                // both stored.
                GuestRecordRow item = new GuestRecordRow
                {
                    ID = this.allGuestsList[guestIndex].ID,
                    Archived = this.allGuestsList[guestIndex].Archived.Value
                };
                item.LastName = this.allGuestsList[guestIndex].LastName;
                item.FirstName = this.allGuestsList[guestIndex].FirstName;
                item.PostcodeZIP = this.allGuestsList[guestIndex].PostcodeZIP;
                item.Country = this.allGuestsList[guestIndex].Country;
                item.ContactTel = this.allGuestsList[guestIndex].ContactTelNumber;
                item.AcctBal = this.allGuestsList[guestIndex].AccountBalance.Value;

                // Each guest's reservations are collected by scanning the full reservation list.
                // The cost therefore grows with guests times reservations.
                List<Reservation> guestReservations = new List<Reservation>();
                for (int reservationIndex = 0; reservationIndex < reservations.Count; reservationIndex++)
                {
                    if (reservations[reservationIndex].GuestID == this.allGuestsList[guestIndex].ID)
                    {
                        guestReservations.Add(reservations[reservationIndex]);
                    }
                }

                // A guest with no reservations gets a zero total and leaves FirstCheckIn and
                // MostRecentCheckIn at whatever GuestRecordRow holds by default.
                if (guestReservations.Count > 0)
                {
                    // Both bounds start at the first reservation's check-in, and the loop widens
                    // them. With check-ins on the 5th, 1st and 9th of one month, the first becomes
                    // the 1st and the most recent the 9th.
                    DateTime firstCheckIn = guestReservations[0].CheckInDate;
                    DateTime lastCheckIn = guestReservations[0].CheckInDate;
                    decimal totalCharges = 0M;
                    for (int index = 0; index < guestReservations.Count; index++)
                    {
                        if (guestReservations[index].CheckInDate.Date < firstCheckIn.Date)
                        {
                            firstCheckIn = guestReservations[index].CheckInDate;
                        }
                        if (guestReservations[index].CheckInDate > lastCheckIn.Date)
                        {
                            lastCheckIn = guestReservations[index].CheckInDate;
                        }
                        // Charges add up the GrossTotal of every reservation of the guest, for
                        // example 120 plus 80.50 giving 200.50. Each reservation needs a
                        // GrossTotal stored, since Value is read.
                        totalCharges = totalCharges + guestReservations[index].GrossTotal.Value;
                    }
                    item.FirstCheckIn = firstCheckIn;
                    item.MostRecentCheckIn = lastCheckIn;
                    item.TotalCharges = totalCharges;
                }
                else
                {
                    item.TotalCharges = 0M;
                }
                this.filteredGuestRecordsList.Add(item);
            }

            // SetObjects replaces the view's contents with the newly built rows, so rows from the
            // previous call disappear.
            this.guestListView.SetObjects(this.filteredGuestRecordsList);
            if (this.filteredGuestRecordsList.Count > 1)
            {
                this.guestListButton.Enabled = true;
            }
            // Edit and remove stay off until a guest is selected again, because selectedGuest was
            // cleared at the start.
            this.guestEditButton.Enabled = false;
            this.guestRemoveButton.Enabled = false;

            // Accounts are ordered by AccountName, and the stages below keep that order.
            IOrderedQueryable<ChargeAccount> accountQuery = this.db.ChargeAccounts.OrderBy(o => o.AccountName);
            List<ChargeAccount> allAccounts = accountQuery.ToList();
            List<ChargeAccount> visibleAccounts = new List<ChargeAccount>();
            if (this.showArchivedCheckBox.Checked)
            {
                visibleAccounts = allAccounts;
            }
            else
            {
                for (int index = 0; index < allAccounts.Count; index++)
                {
                    // An account with GroupID above zero belongs to a group booking. It is shown
                    // only when both the account and its booking are not archived; other accounts
                    // only need their own flag clear.
                    if (allAccounts[index].GroupID > 0)
                    {
                        try
                        {
                            // Single throws when no booking, or more than one, has this ID. The
                            // catch then leaves the account out instead of stopping the refresh.
                            GroupBooking booking = this.db.GroupBookings.Single(o => o.ID == allAccounts[index].GroupID);
                            if (!allAccounts[index].Archived && !booking.Archived.Value)
                            {
                                visibleAccounts.Add(allAccounts[index]);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (!allAccounts[index].Archived)
                    {
                        visibleAccounts.Add(allAccounts[index]);
                    }
                }
            }

            // With no account search tool (ctaListSortSearchTool is null), every visible account
            // is listed.
            if (this.ctaListSortSearchTool == null)
            {
                this.allChargeAccountsList = visibleAccounts;
            }
            else if ((this.ctaListSortSearchTool.groupIDFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101067, 5))
                && (this.ctaListSortSearchTool.nameFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101065, 7))
                && (this.ctaListSortSearchTool.acctIDFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101068, 2)))
            {
                // When all three account search boxes hold the text they are compared against, the
                // filter chain is skipped.
                this.allChargeAccountsList = visibleAccounts;
            }
            else
            {
                // Account filters run in the order name, account ID, group ID, each stage reading
                // the previous stage's list.
                List<ChargeAccount> byName = new List<ChargeAccount>();
                List<ChargeAccount> byGroup = new List<ChargeAccount>();
                List<ChargeAccount> byAccountId = new List<ChargeAccount>();

                if (this.ctaListSortSearchTool.nameFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101062, 8))
                {
                    byName = visibleAccounts;
                }
                else
                {
                    for (int index = 0; index < visibleAccounts.Count; index++)
                    {
                        // Account names are matched case-insensitively as prefixes, so typing con
                        // matches Conference Hall.
                        if ((this.ctaListSortSearchTool.nameFilterTextBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101065, 7))
                            && visibleAccounts[index].AccountName.ToLower().StartsWith(this.ctaListSortSearchTool.nameFilterTextBox.Text.ToLower()))
                        {
                            byName.Add(visibleAccounts[index]);
                        }
                    }
                }

                if (this.ctaListSortSearchTool.acctIDFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101070, 0))
                {
                    byAccountId = byName;
                }
                else
                {
                    for (int index = 0; index < byName.Count; index++)
                    {
                        // Account IDs are matched as prefixes of their decimal text, so typing 3
                        // keeps accounts 3, 30 and 312.
                        if ((this.ctaListSortSearchTool.acctIDFilterTextBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101067, 5))
                            && byName[index].ID.ToString().StartsWith(this.ctaListSortSearchTool.acctIDFilterTextBox.Text.ToLower()))
                        {
                            byAccountId.Add(byName[index]);
                        }
                    }
                }

                if (this.ctaListSortSearchTool.groupIDFilterTextBox.Text == WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
                {
                    byGroup = byAccountId;
                }
                else
                {
                    for (int index = 0; index < byAccountId.Count; index++)
                    {
                        // Group IDs are matched as text prefixes in the same way, so typing 4
                        // keeps accounts in groups 4, 41 and 407.
                        if ((this.ctaListSortSearchTool.groupIDFilterTextBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101071, 1))
                            && byAccountId[index].GroupID.ToString().StartsWith(this.ctaListSortSearchTool.groupIDFilterTextBox.Text.ToLower()))
                        {
                            byGroup.Add(byAccountId[index]);
                        }
                    }
                }

                this.allChargeAccountsList = byGroup;
            }

            this.filteredChargeAccountsList = new List<ChargeAccountRow>();
            for (int index = 0; index < this.allChargeAccountsList.Count; index++)
            {
                ChargeAccountRow item = new ChargeAccountRow
                {
                    ID = this.allChargeAccountsList[index].ID,
                    Archived = this.allChargeAccountsList[index].Archived
                };
                item.AccountName = this.allChargeAccountsList[index].AccountName;
                // The type label is chosen by whether the account has a group booking. One string
                // is used for grouped accounts and the other for all remaining accounts.
                if (this.allChargeAccountsList[index].GroupID > 0)
                {
                    item.AccountType = WebBookingAPIsTableAdapter.DecodeString(599104806, 2);
                }
                else
                {
                    item.AccountType = UnitAllocationDialog.DecodeString(339816440, 4);
                }
                // The creation time is dropped so that only the calendar day is listed. Every
                // account needs DateCreated stored, since Value is read.
                item.DateCreated = this.allChargeAccountsList[index].DateCreated.Value.Date;
                item.TotalCharges = this.allChargeAccountsList[index].TotalCharges.Value;
                item.AcctBal = this.allChargeAccountsList[index].AccountBalance;
                // Accounts without a group leave GroupID unset, so their group column stays blank
                // rather than showing 0.
                if (this.allChargeAccountsList[index].GroupID > 0)
                {
                    item.GroupID = this.allChargeAccountsList[index].GroupID.ToString();
                }
                this.filteredChargeAccountsList.Add(item);
            }

            this.accountListView.SetObjects(this.filteredChargeAccountsList);
            // As for allGuestsList, the account list button stays enabled only when more than one row is
            // listed, on top of being enabled at the start.
            if (this.filteredChargeAccountsList.Count > 1)
            {
                this.accountListButton.Enabled = true;
            }
            // Editing stays off until an account is selected again, because selectedAccount was
            // cleared at the start.
            this.accountEditButton.Enabled = false;
        }
    }
}
