using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Linq;
using System.Linq.Expressions;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {


        /// <summary>
        /// Returns an HTML fragment of table rows, not a full document, so the caller must supply
        /// the enclosing table. The second and third rows are opened but never closed, and only one
        /// closing tag ends the fragment.
        /// </summary>
        public static string CreateHTMLChargeAccountOverdueLetter(ChargeAccount selectedAccount)
        {
            string message = "";
            string add = "<TR><TD width=735 height=200>"; //letter 1
            add += "To: " + selectedAccount.AccountName + "<br />"; //letter 1
            add += "Attention: "; //letter 1

            // Only a single space counts as no contact here; an empty or null ContactName is
            // written as it stands. In that case the closing greeting takes the contact's place
            // after "Attention:".
            if (selectedAccount.ContactName == " ")
            {
                message = "See you on your next visit.<br />"; //end message
            }
            else
            {
                message = selectedAccount.ContactName;
            }

            add += message + "<br />"; //letter 2
            add += "Re: An Overdue Balanced On Your Account<br />"; //letter 2
            add += "The balance on your account with us having been ignored, we now find it to be very urgent that it should receive your immediate attention.<br />"; //letter 3
            add += "It is very important that you maintain a good credit record both for your own purposes and for the benefit of other businesses like ours with whom you may wish to do business in the future.<br />"; //letter 4
            add += "Any trade reference we may be asked to supply in the future will have to disclose this overdue debt.<br />"; //letter 4
            // Balances owed appear to be held as negatives, so the sign is flipped to print a
            // positive sum. For example, a balance of -125.50 becomes 125.50. A positive balance
            // would print as a negative amount.
            decimal bln = Convert.ToDecimal(-1) * Convert.ToDecimal(selectedAccount.AccountBalance);
            // "{0:C}" formats with the current culture's currency symbol, the one the program keeps
            // as its currency. For example, 125.50 under a UK culture prints as "£125.50".
            add += "We shal be grateful to receive your cheque for the sum of " + String.Format("{0:C}", bln) + " so that this matter can be  closed.<br />"; //letter 5
            add += "If you have any reason for not paying this account would you please contact me urgently so that we may discuss the matter before further steps have to be taken.<br />"; //letter 6
            add += "Please send your cheque to:-<br />"; //letter 7

            add += "<TR><TD width=735 height=20>"; //letter 8

            add += "<TR><TD width=735 height=140>"; //letter 9
            add += Globals.HotelName + "<br />"; //letter 10

            // Each address field is skipped when it is null or exactly one space. Any other blank
            // value, such as an empty string, is still written on its own line.
            if (Globals.Add1 != null) //if add1 returns null just ignore
            {
                if (Globals.Add1 != " ") //if add1 is blank ignore
                {
                    add += Globals.Add1 + "<br />"; //add 2 //letter 11
                }
            }

            if (Globals.Add2 != null) //if add2 returns null ignore
            {
                if (Globals.Add2 != " ") //if add2 is not null advance 1 step
                {
                    add += Globals.Add2 + "<br />"; //letter 12
                }
            }

            if (Globals.Town != null) //if town returns null ignore
            {
                if (Globals.Town != " ") //if town is not null advance 1 step
                {
                    add += Globals.Town + "<br />"; //letter 13
                }
            }

            if (Globals.CityRegion != null) //if city returns null ignore
            {
                if (Globals.CityRegion != " ") //if city is not null advance 1 step
                {
                    add += Globals.CityRegion + "<br />"; //letter 14
                }
            }

            if (Globals.PostcodeZIP != null) //if postcode returns null ignore
            {
                if (Globals.PostcodeZIP != " ") //if postcode is not blank advance 1 step
                {
                    add += Globals.PostcodeZIP + "<br />"; //letter 16
                }
            }

            if (Globals.Country != null) //if country returns null ignore
            {
                // Country is left out only when it equals "England", with the case matching
                // exactly. Any other value, including an empty one, is printed.
                if (Globals.Country != "England") //if country is not the home country advance 1 step
                {
                    add += Globals.Country + "<br />"; //letter 17
                }
            }

            if (Globals.TelNo != null) //if tel no returns null ignore
            {
                if (Globals.TelNo != " ") //if tel no is not blank advance 1 step
                {
                    add += "Tel.No.: " + Globals.TelNo + "<br />"; //letter 18
                }
            }

            if (Globals.Website != null) //if website returns null ignore
            {
                // A website of exactly "www" is treated as not set and left out.
                if (Globals.Website != "www") //if website is not null advance 1 step
                {
                    add += Globals.Website + "<br />"; //letter 19
                }
            }

            add += "</TD></TR>"; //letter 20

            return add;
        }

        /// <summary>
        /// Builds the same letter as CreateHTMLChargeAccountOverdueLetter, but addressed to a guest
        /// by title, first name and last name. Here the amount is stated in the first paragraph
        /// rather than in the request for a cheque.
        /// </summary>
        public static string CreateHTMLGuestOverdueLetter(Guest selectedGuest, HMLinqSQLDataContext context)
        {
            int? id = null;

            string forename = "";

            try
            {
                // A Title of null or 0 means no title, so forename starts empty.
                id = selectedGuest.Title;

                if (id != null)
                {
                    if (id != 0)
                    {
                        // Single throws when no row matches or when more than one row matches the
                        // ID. The catch below swallows that, so the letter is still built without
                        // a title.
                        forename = context.Titles.Single(x => x.ID == selectedGuest.Title).TitleName + ' '; //title and forname and seperration space
                    }
                }
            }
            catch (Exception err)
            {

            }

            string add = "<TR><TD width=735 height=200>"; //letter 1
            add += "To: ";

            // The first name is skipped when it is null or a single space. A trailing space keeps
            // it separate from the last name.
            if (selectedGuest.FirstName != null) //if first name returns null ignore
            {
                if (selectedGuest.FirstName != " ") //if first name is not blank advance 1 step
                {
                    forename += selectedGuest.FirstName + ' '; //letter 2
                }
            }

            add += forename;
            // LastName is added with no check, so a null value adds nothing.
            add += selectedGuest.LastName + "<br />"; //letter 3
            add += "Attention: Office Manager<br />"; //letter 4
            add += "Re: An Overdue Balanced On Your Account<br />"; //letter 5
            // The same sign flip as for charge accounts applies: a negative stored balance prints
            // as the positive sum owed.
            decimal bln = Convert.ToDecimal(-1) * Convert.ToDecimal(selectedGuest.AccountBalance);
            add += "The balance on your account of " + String.Format("{0:C}", bln) + " with us having been ignored, we now find it to be very urgent that it should receive your immediate attention.<br />"; //letter 6
            add += "It is very important that you maintain a good credit record both for your own purposes and for the benefit of other businesses like ours with whom you may wish to do business in the future.<br />"; //letter 7
            add += "Any trade reference we may be asked to supply in the future will have to disclose this overdue debt.<br />"; //letter 8
            add += "We shal be grateful to receive your cheque for the above sum so that this matter can be  closed.<br />"; //letter 9
            add += "If you have any reason for not paying this account would you please contact me urgently so that we may discuss the matter before further steps have to be taken.<br />"; //letter 10
            add += "Please send your cheque to:-<br />"; //letter 11

            add += "<TR><TD width=735 height=20>"; //letter 12

            add += "<TR><TD width=735 height=140>"; //letter 13
            add += Globals.HotelName + "<br />"; //letter 14


            if (Globals.Add1 != null) //if add1 returns null just ignore
            {
                if (Globals.Add1 != " ") //if add1 is blank ignore
                {
                    add += Globals.Add1 + "<br />"; //add 2 //letter 15
                }
            }

            if (Globals.Add2 != null) //if add2 returns null ignore
            {
                if (Globals.Add2 != " ") //if add2 is not null advance 1 step
                {
                    add += Globals.Add2 + "<br />"; //letter 16
                }
            }

            if (Globals.Town != null) //if town returns null ignore
            {
                if (Globals.Town != " ") //if town is not null advance 1 step
                {
                    add += Globals.Town + "<br />"; //letter 17
                }
            }

            if (Globals.CityRegion != null) //if city returns null ignore
            {
                if (Globals.CityRegion != " ") //if city is not null advance 1 step
                {
                    add += Globals.CityRegion + "<br />"; //letter 18
                }
            }

            if (Globals.PostcodeZIP != null) //if postcode returns null ignore
            {
                if (Globals.PostcodeZIP != " ") //if postcode is not blank advance 1 step
                {
                    add += Globals.PostcodeZIP + "<br />"; //letter 20
                }
            }

            if (Globals.Country != null) //if country returns null ignore
            {
                if (Globals.Country != "England") //if country is not the home country advance 1 step
                {
                    add += Globals.Country + "<br />"; //letter 21
                }
            }

            if (Globals.TelNo != null) //if tel no returns null ignore
            {
                if (Globals.TelNo != " ") //if tel no is not blank advance 1 step
                {
                    add += "Tel.No.: " + Globals.TelNo + "<br />"; //letter 22
                }
            }

            if (Globals.Website != null) //if website returns null ignore
            {
                if (Globals.Website != "www") //if website is not null advance 1 step
                {
                    add += Globals.Website + "<br />"; //letter 23
                }
            }

            add += "</TD></TR>"; //letter 24

            return add;
        }
    }
}
