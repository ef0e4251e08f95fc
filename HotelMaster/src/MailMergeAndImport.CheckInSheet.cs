/*
 * Builds the mail-merge field values for a check-in sheet from one reservation and its guest,
 * keyed by merge-field name. The guest name joins an optional title looked up in the database, an
 * optional first name and the last name. Address, contact and reservation values are copied as
 * they are, with dates as short date strings.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        /// <summary>
        /// Each key is added once, and Add throws on a duplicate key, so any new field needs a key
        /// not already used here.
        /// </summary>
        public static Dictionary<string, string> OutputCheckInSheetMailmergeData(Reservation myReservation)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("HotelName", Globals.HotelName);

            HMLinqSQLDataContext dc = new HMLinqSQLDataContext();
            List<string> list = new List<string>();
            string text = "";

            //---  Title  ----
            try
            {
                // Title is nullable and 0 means no title. If Single finds no row or several rows,
                // the empty catch drops the title. For example, "Mr", "Ann" and "Lee" give "Mr Ann
                // Lee".
                if (myReservation.Guest.Title != null)
                {
                    if (myReservation.Guest.Title != 0)
                    {
                        text = text + dc.Titles.Single(t => t.ID == myReservation.Guest.Title.Value).TitleName + " ";
                    }
                }
            }
            catch { }
            //---  First name  ----
            if (myReservation.Guest.FirstName != null)
            {
                // An empty first name is skipped, so no extra space is added before the last name.
                if (myReservation.Guest.FirstName != "")
                {
                    text += myReservation.Guest.FirstName + " ";
                }
            }

            //---  Last name  ----
            text += myReservation.Guest.LastName;

            //---  Address  ----
            dict.Add("GuestName", text);
            dict.Add("Address1", myReservation.Guest.Address1);
            dict.Add("Address2", myReservation.Guest.Address2);
            dict.Add("Address3", myReservation.Guest.Address3);
            dict.Add("CityRegion", myReservation.Guest.CityRegion);
            dict.Add("PostcodeZIP", myReservation.Guest.PostcodeZIP);
            dict.Add("Country", myReservation.Guest.Country);
            dict.Add("GuestCode", myReservation.Guest.ID.ToString());
            dict.Add("ContactTelNumber", myReservation.Guest.ContactTelNumber);

            dict.Add("SecondaryTelNumber", myReservation.Guest.SecondaryTelNumber);

            dict.Add("Email", myReservation.Guest.Email);
            dict.Add("FaxNo", myReservation.Guest.FaxNo);

            dict.Add("WebContact", myReservation.Guest.WebContact);
            dict.Add("VehicleReg", myReservation.Guest.VehicleReg);
            // MergeField is always an empty string.
            dict.Add("MergeField", "");

            //---  Add the reservation checkin & checkout dates  ---
            dict.Add("CheckInDate", myReservation.CheckInDate.ToShortDateString());
            dict.Add("CheckOutDate", myReservation.CheckOutDate.ToShortDateString());

            //---  Add the reservation ID number  ---
            dict.Add("ReservationCode", myReservation.ID.ToString());

            return dict;
        }
    }
}
