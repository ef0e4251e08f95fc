/*
 * Rebuilds the guest accounts grid from the database. It loads every guest ordered by last name
 * and drops archived guests unless the archived checkbox is ticked. While the search pop-up is
 * open, it narrows that list by each non-empty filter box in turn. Each remaining guest becomes a
 * GuestRecordRow, with check-in dates and money totals gathered from that guest's reservations.
 * The method clears any current guest and reservation selection and empties the reservations view
 * first, and it ends by disabling the per-guest action buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using HMBLSQL;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GuestAccountsListScreen : Form
    {
        //declare method - dataGetActiveAccounts
        //retrieve all of hotel's active guest accounts from database
        private void dataGetActiveAccounts()
        {
            //initialize databound form controls and reset object values
            dataContext = new HMLinqSQLDataContext();
            // A new data context is created on every call, so the selected guest and reservation
            // are cleared rather than left pointing at objects loaded through the previous
            // context.
            selectedGuest = null;
            selectedReservation = null;
            guestRecordRows = new List<GuestRecordRow>();
            this.guests = new List<Guest>();
            guestReservations = new List<Reservation>();
            // Binding the emptied list clears any reservations still shown from an earlier
            // selection.
            reservationsListView.SetObjects(guestReservations);

            //create local data objects
            var guestQuery = from guest in dataContext.Guests orderby guest.LastName select guest;
            // This local list shadows the guests field, which is only assigned once all filtering
            // is done.
            List<Guest> guests = guestQuery.ToList();
            List<Guest> activeGuests = new List<Guest>();

            //exclude archived guest accounts unless they are to be shown
            if (showArchivedCheckBox.Checked)
            {
                // When archived guests are shown, the full list is used as is.
                activeGuests = guests;
            }
            else
            {
                for (int i = 0; i < guests.Count; i++)
                {
                    if (guests[i].Archived == false)
                    {
                        activeGuests.Add(guests[i]);
                    }
                }
            }
            guests = activeGuests;

            //apply local filters to list
            if (guestAccountSearchPopUp != null)
            {
                //reservations
                List<Reservation> reservations = new List<Reservation>();
                // Every reservation is loaded once here, for use by the invoice-number filter
                // below.
                reservations.AddRange(dataContext.Reservations);

                //guest ID
                if (guestAccountSearchPopUp.idFilterTextBox.Text != "")
                {
                    // The filters run one after another, each over the previous result, so they
                    // combine as an AND. Matching is by substring, so an ID filter of "12" keeps
                    // guests 12, 112 and 1203.
                    List<Guest> idMatches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        string guestID = guests[i].ID.ToString();
                        if (guestID.Contains(guestAccountSearchPopUp.idFilterTextBox.Text))
                        {
                            idMatches.Add(guests[i]);
                        }
                    }
                    guests = idMatches;
                }

                //reservation/invoice number
                if (guestAccountSearchPopUp.invRcptNumTextBox.Text != "")
                {
                    List<Guest> matches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        for (int j = 0; j < reservations.Count; j++)
                        {
                            // This match compares the reservation's Guest object with the guest,
                            // whereas the row-building loop below compares GuestID values.
                            if (reservations[j].Guest == guests[i])
                            {
                                if (reservations[j].InvoiceNumber != null)
                                {
                                    string invoiceNumber = reservations[j].InvoiceNumber.ToString();
                                    if (invoiceNumber.Contains(guestAccountSearchPopUp.invRcptNumTextBox.Text))
                                    {
                                        matches.Add(guests[i]);
                                        // Stops at the first matching reservation, so a guest is
                                        // added to the matches only once.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    guests = matches;
                }
                //guest last name
                if (guestAccountSearchPopUp.nameFilterTextBox.Text != "")
                {
                    List<Guest> matches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        // Both sides are lower-cased, so this last-name match ignores case.
                        if ((guests[i].LastName.ToLower().Contains(guestAccountSearchPopUp.nameFilterTextBox.Text.ToLower())))
                        {
                            matches.Add(guests[i]);
                        }
                    }
                    guests = matches;
                }

                //telephone number
                if (guestAccountSearchPopUp.telFilterTextBox.Text != "")
                {
                    List<Guest> matches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        // A guest with no number stored in a telephone field is not matched on
                        // that field.
                        if ((guests[i].ContactTelNumber != null && guests[i].ContactTelNumber.Contains(guestAccountSearchPopUp.telFilterTextBox.Text)) || (guests[i].SecondaryTelNumber != null && guests[i].SecondaryTelNumber.Contains(guestAccountSearchPopUp.telFilterTextBox.Text)))
                        {
                            // Telephone matching is a plain substring test on either stored
                            // number.
                            matches.Add(guests[i]);
                        }
                    }
                    guests = matches;
                }
                //postcode/zip
                if (guestAccountSearchPopUp.postcodeZIPFilterTextBox.Text != "")
                {
                    List<Guest> matches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        // Postcodes are matched ignoring case, and a guest with no postcode stored
                        // is never matched.
                        if ((guests[i].PostcodeZIP != null && guests[i].PostcodeZIP.ToLower().Contains(guestAccountSearchPopUp.postcodeZIPFilterTextBox.Text.ToLower())))
                        {
                            matches.Add(guests[i]);
                        }
                    }
                    guests = matches;
                }
            }

            //update global guest collection
            this.guests = guests;

            //create user-defined collection from select guest accounts
            reservations = new List<Reservation>();
            // This assigns the class-level reservations list, not the local one from the filter
            // block, and fills it with all reservations rather than only those of the listed
            // guests.
            reservations.AddRange(dataContext.Reservations);
            guestRecordRows = new List<GuestRecordRow>();

            for (int i = 0; i < guests.Count; i++)
            {
                GuestRecordRow row = new GuestRecordRow();
                row.ID = guests[i].ID;
                row.Archived = (bool)guests[i].Archived;
                row.LastName = guests[i].LastName;
                row.FirstName = guests[i].FirstName;
                row.PostcodeZIP = guests[i].PostcodeZIP;
                row.Country = guests[i].Country;
                row.ContactTel = guests[i].ContactTelNumber;
                // This local list shadows the guestReservations field, which stays as the empty
                // list bound at the start.
                List<Reservation> guestReservations = new List<Reservation>();
                for (int j = 0; j < reservations.Count; j++)
                {
                    if (reservations[j].GuestID == guests[i].ID)
                    {
                        guestReservations.Add(reservations[j]);
                    }
                }
                if (guestReservations.Count > 0)
                {
                    // Both dates are seeded from the first reservation and then updated by
                    // scanning all of them.
                    DateTime firstCheckIn = guestReservations[0].CheckInDate, mostRecentCheckIn = guestReservations[0].CheckInDate;
                    decimal totalCharges = 0, totalDue = 0;
                    for (int j = 0; j < guestReservations.Count; j++)
                    {
                        // The earliest check-in is compared by calendar date only, so a
                        // reservation on the same day never replaces it.
                        if (guestReservations[j].CheckInDate.Date < firstCheckIn.Date)
                        {
                            firstCheckIn = guestReservations[j].CheckInDate;
                        }
                        // The candidate's full timestamp is compared with the date part of the
                        // current latest check-in. For example, with the latest at 10 June 14:00,
                        // a later-scanned reservation at 10 June 09:00 still replaces it, because
                        // 09:00 is after 10 June 00:00.
                        if (guestReservations[j].CheckInDate > mostRecentCheckIn.Date)
                        {
                            mostRecentCheckIn = guestReservations[j].CheckInDate;
                        }
                        totalCharges += (decimal)guestReservations[j].GrossTotal;
                        // Only balances of reservations whose status string equals the Due or
                        // Overpaid enum name add to the total due. Gross totals are summed for
                        // every reservation.
                        if ((guestReservations[j].PaymentStatus == PaymentStatus.Due.ToString()) || (guestReservations[j].PaymentStatus == PaymentStatus.Overpaid.ToString()))
                        {
                            totalDue += (decimal)guestReservations[j].Balance;
                        }
                    }
                    row.FirstCheckIn = firstCheckIn;
                    row.MostRecentCheckIn = mostRecentCheckIn;
                    row.TotalCharges = totalCharges;
                    row.TotalDue = totalDue;
                }
                else
                {
                    // A guest with no reservations shows zero totals, and the check-in date fields
                    // are left unset.
                    row.TotalCharges = 0;
                    row.TotalDue = 0;
                }
                guestRecordRows.Add(row);
            }
            //set objects to form and refresh form controls
            guestsListView.SetObjects(guestRecordRows);
            // With no guest selected after the reload, the per-guest actions start out disabled.
            goToGuestPageButton.Enabled = false;
            overdueLetterButton.Enabled = false;
            statementButton.Enabled = false;
            guestPaymentsButton.Enabled = false;
            // The search pop-up button is enabled only when the pop-up is not already open and at
            // least one guest is listed.
            if ((guestAccountSearchPopUp == null) && (guests.Count > 0))
            {
                guestAccountSearchPopUpButton.Enabled = true;
            }
            else
            {
                guestAccountSearchPopUpButton.Enabled = false;
            }
        }
    }
}
