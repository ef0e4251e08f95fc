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
            aen = new HMLinqSQLDataContext();
            aek = null;
            aeo = null;
            aeg = new List<GuestRecordRow>();
            aef = new List<Guest>();
            aei = new List<Reservation>();
            // The reservation list is cleared first so it never shows stays for a guest selection
            // that no longer exists.
            adj.SetObjects(aei);

            //create local data objects
            var guestQuery = from guest in aen.Guests orderby guest.LastName select guest;
            List<Guest> guests = guestQuery.ToList();
            List<Guest> activeGuests = new List<Guest>();

            //exclude archived guest accounts unless they are to be shown
            if (aco.Checked)
            {
                // Archived guests are kept only when the show-archived box is ticked.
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
            if (aem != null)
            {
                //reservations
                List<Reservation> reservations = new List<Reservation>();
                // The full reservation set is loaded once here and scanned per guest, so the
                // invoice filter costs guests times reservations.
                reservations.AddRange(aen.Reservations);

                //guest ID
                if (aem.idFilterTextBox.Text != "")
                {
                    List<Guest> idMatches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        string guestID = guests[i].ID.ToString();
                        if (guestID.Contains(aem.idFilterTextBox.Text))
                        {
                            idMatches.Add(guests[i]);
                        }
                    }
                    guests = idMatches;
                }

                //reservation/invoice number
                if (aem.invRcptNumTextBox.Text != "")
                {
                    List<Guest> matches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        for (int j = 0; j < reservations.Count; j++)
                        {
                            // Reservations are matched to guests by entity reference from the same
                            // data context; the break keeps a guest from being added once per
                            // matching invoice.
                            if (reservations[j].Guest == guests[i])
                            {
                                if (reservations[j].InvoiceNumber != null)
                                {
                                    string invoiceNumber = reservations[j].InvoiceNumber.ToString();
                                    if (invoiceNumber.Contains(aem.invRcptNumTextBox.Text))
                                    {
                                        matches.Add(guests[i]);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    guests = matches;
                }
                //guest last name
                if (aem.nameFilterTextBox.Text != "")
                {
                    List<Guest> matches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        // Surname and postcode are compared case-insensitively; guest ID, invoice
                        // and telephone filters are plain substring matches.
                        if ((guests[i].LastName.ToLower().Contains(aem.nameFilterTextBox.Text.ToLower())))
                        {
                            matches.Add(guests[i]);
                        }
                    }
                    guests = matches;
                }

                //telephone number
                if (aem.telFilterTextBox.Text != "")
                {
                    List<Guest> matches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        // Throws if either telephone field is null, since both are checked for
                        // every guest.
                        if ((guests[i].ContactTelNumber.Contains(aem.telFilterTextBox.Text)) || (guests[i].SecondaryTelNumber.Contains(aem.telFilterTextBox.Text)))
                        {
                            matches.Add(guests[i]);
                        }
                    }
                    guests = matches;
                }
                //postcode/zip
                if (aem.postcodeZIPFilterTextBox.Text != "")
                {
                    List<Guest> matches = new List<Guest>();
                    for (int i = 0; i < guests.Count; i++)
                    {
                        if ((guests[i].PostcodeZIP.ToLower().Contains(aem.postcodeZIPFilterTextBox.Text.ToLower())))
                        {
                            matches.Add(guests[i]);
                        }
                    }
                    guests = matches;
                }
            }

            //update global guest collection
            aef = guests;

            //create user-defined collection from select guest accounts
            aeh = new List<Reservation>();
            aeh.AddRange(aen.Reservations);
            aeg = new List<GuestRecordRow>();

            for (int i = 0; i < aef.Count; i++)
            {
                GuestRecordRow row = new GuestRecordRow();
                row.ID = aef[i].ID;
                // The cast throws if Archived is null; the archive filter above compares with
                // false, so a null guest passes that filter and then fails here.
                row.Archived = (bool)aef[i].Archived;
                row.LastName = aef[i].LastName;
                row.FirstName = aef[i].FirstName;
                row.PostcodeZIP = aef[i].PostcodeZIP;
                row.Country = aef[i].Country;
                row.ContactTel = aef[i].ContactTelNumber;
                List<Reservation> guestReservations = new List<Reservation>();
                for (int j = 0; j < aeh.Count; j++)
                {
                    // Unlike the invoice filter, this matches on GuestID, covering all
                    // reservations of each listed guest.
                    if (aeh[j].GuestID == aef[i].ID)
                    {
                        guestReservations.Add(aeh[j]);
                    }
                }
                // A guest with no reservations keeps the row's default check-in dates and shows
                // zero charges and zero due.
                if (guestReservations.Count > 0)
                {
                    // Both dates start from the first reservation so the loop only has to move
                    // them outward.
                    DateTime firstCheckIn = guestReservations[0].CheckInDate, mostRecentCheckIn = guestReservations[0].CheckInDate;
                    decimal totalCharges = 0, totalDue = 0;
                    for (int j = 0; j < guestReservations.Count; j++)
                    {
                        if (guestReservations[j].CheckInDate.Date < firstCheckIn.Date)
                        {
                            firstCheckIn = guestReservations[j].CheckInDate;
                        }
                        // The running value is truncated to its date but the candidate is not, so
                        // a later time on the same day still replaces it; firstCheckIn compares
                        // dates on both sides, so only an earlier day replaces it.
                        if (guestReservations[j].CheckInDate > mostRecentCheckIn.Date)
                        {
                            mostRecentCheckIn = guestReservations[j].CheckInDate;
                        }
                        // The cast throws if GrossTotal is null, so every reservation of a listed
                        // guest needs a gross total.
                        totalCharges += (decimal)guestReservations[j].GrossTotal;
                        // Overpaid balances are summed along with due ones, so a negative Balance
                        // on an overpaid stay lowers the total; e.g. 50 due plus -20 overpaid
                        // gives 30.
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
                    row.TotalCharges = 0;
                    row.TotalDue = 0;
                }
                aeg.Add(row);
            }
            //set objects to form and refresh form controls
            acw.SetObjects(aeg);
            // No row is selected after the reload, so the row-dependent buttons start disabled.
            acj.Enabled = false;
            acs.Enabled = false;
            act.Enabled = false;
            acr.Enabled = false;
            // This button is enabled only when no filter object exists and at least one guest is
            // listed.
            if ((aem == null) && (aef.Count > 0))
            {
                adf.Enabled = true;
            }
            else
            {
                adf.Enabled = false;
            }
        }
    }
}
