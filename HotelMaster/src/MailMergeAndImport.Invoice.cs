/*
 * Builds the values for an invoice mail merge and returns them as a dictionary from merge-field
 * keys to text. The values come from hotel settings in Globals, from the reservation and its
 * guest, and from the total rows passed in. Hotel contact lines and the guest address are first
 * collected into lists, skipping null fields and fields that SecurityRow.Contains rejects, and are
 * then spread across numbered keys in order. The greeting looks up the guest's title through a
 * LINQ to SQL data context, and amounts are rounded to two places before being turned into text.
 * Dictionary.Add throws on a repeated key, so each key is added at most once per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        /// <summary>
        /// A new dictionary is built on every call. Keys whose source is null or filtered out are
        /// left out rather than set to empty, except the three sales tax name and amount pairs and
        /// the payment status keys, which every path writes.
        /// </summary>
        public static Dictionary<string, string> OutputInvoiceMailmergeData(Reservation myReservation, Int32 newInvoiceNumber, List<TotalRow> totalRowList)
        {
            HMLinqSQLDataContext db = new HMLinqSQLDataContext();
            // Collects the hotel contact lines in a fixed order: two address lines, town, city or
            // region, postcode, country, telephone, email and website. Each one is added only when
            // it is non-null and SecurityRow.Contains accepts it, and telephone and email get a
            // label prefix.
            List<string> myGuestTitlesAndNumbers = new List<string>();
            Dictionary<string, string> mydb = new Dictionary<string, string>();
            mydb.Add("mal_NHotelName", Globals.HotelName);
            if (Globals.Add1 != null)
            {
                if (SecurityRow.Contains(Globals.Add1, "@ADD1", 12, 906))
                {
                    myGuestTitlesAndNumbers.Add(Globals.Add1);
                }
            }
            if (Globals.Add2 != null)
            {
                if (SecurityRow.Contains(Globals.Add2, "@ADD2", 18, 328))
                {
                    myGuestTitlesAndNumbers.Add(Globals.Add2);
                }
            }
            if (Globals.Town != null)
            {
                if (SecurityRow.Contains(Globals.Town, "F_TOWN", 44, 952))
                {
                    myGuestTitlesAndNumbers.Add(Globals.Town);
                }
            }
            if (Globals.CityRegion != null)
            {
                if (SecurityRow.Contains(Globals.CityRegion, "F_TOWN", 43, 590))
                {
                    myGuestTitlesAndNumbers.Add(Globals.CityRegion);
                }
            }
            if (Globals.PostcodeZIP != null)
            {
                if (SecurityRow.Contains(Globals.PostcodeZIP, "F_TOWN", 19, 268))
                {
                    myGuestTitlesAndNumbers.Add(Globals.PostcodeZIP);
                }
            }
            if (Globals.Country != null)
            {
                if (SecurityRow.Contains(Globals.Country, "F_TOWN", 49, 326))
                {
                    myGuestTitlesAndNumbers.Add(Globals.Country);
                }
            }
            if (Globals.TelNo != null)
            {
                if (SecurityRow.Contains(Globals.TelNo, "F_PHONE_TEL1", 0, 208))
                {
                    myGuestTitlesAndNumbers.Add("Tel: " + Globals.TelNo);
                }
            }
            if (Globals.Email != null)
            {
                if (SecurityRow.Contains(Globals.Email, "F_E_MAIL_1", 4, 751))
                {
                    myGuestTitlesAndNumbers.Add("eMail: " + Globals.Email);
                }
            }
            if (Globals.Website != null)
            {
                if (SecurityRow.Contains(Globals.Website, "@ADD1", 29, 776))
                {
                    myGuestTitlesAndNumbers.Add(Globals.Website);
                }
            }
            // The lines are packed with no gaps. If Add2 is null, Town lands in NL2 and NL9 stays
            // unset. There are only nine candidates, so NL1 to NL9 cover every possible count.
            if (myGuestTitlesAndNumbers.Count > 0)
            {
                mydb.Add("mal_AccountAddress_NL1", myGuestTitlesAndNumbers[0]);
            }
            if (myGuestTitlesAndNumbers.Count > 1)
            {
                mydb.Add("mal_AccountAddress_NL2", myGuestTitlesAndNumbers[1]);
            }
            if (myGuestTitlesAndNumbers.Count > 2)
            {
                mydb.Add("mal_AccountAddress_NL3", myGuestTitlesAndNumbers[2]);
            }
            if (myGuestTitlesAndNumbers.Count > 3)
            {
                mydb.Add("mal_AccountAddress_NL4", myGuestTitlesAndNumbers[3]);
            }
            if (myGuestTitlesAndNumbers.Count > 4)
            {
                mydb.Add("mal_AccountAddress_NL5", myGuestTitlesAndNumbers[4]);
            }
            if (myGuestTitlesAndNumbers.Count > 5)
            {
                mydb.Add("mal_AccountAddress_NL6", myGuestTitlesAndNumbers[5]);
            }
            if (myGuestTitlesAndNumbers.Count > 6)
            {
                mydb.Add("mal_AccountAddress_NL7", myGuestTitlesAndNumbers[6]);
            }
            if (myGuestTitlesAndNumbers.Count > 7)
            {
                mydb.Add("mal_AccountAddress_NL8", myGuestTitlesAndNumbers[7]);
            }
            if (myGuestTitlesAndNumbers.Count > 8)
            {
                mydb.Add("mal_AccountAddress_NL9", myGuestTitlesAndNumbers[8]);
            }
            // The greeting is "Dear " followed by an optional title, an optional first name and
            // the last name, with each optional part followed by a space.
            string myDearMr = "Dear ";
            // Single throws when the title ID matches no row or several. The empty catch then
            // leaves the greeting without a title, because += only assigns after the lookup
            // succeeds. A title of 0 is treated as no title.
            try
            {
                if (myReservation.Guest.Title != null)
                {
                    if ((int)myReservation.Guest.Title != 0)
                    {
                        myDearMr += (from x in db.Titles where x.ID == myReservation.Guest.Title.Value select x).Single().TitleName + " ";
                    }
                }
            }
            catch (Exception)
            {
            }
            if (myReservation.Guest.FirstName != null)
            {
                if (SecurityRow.Contains(myReservation.Guest.FirstName, "F_FIRSTNAME", 70, 31))
                {
                    myDearMr += myReservation.Guest.FirstName + " ";
                }
            }
            // For title Mr, first name John and last name Smith, the result is "Dear Mr John
            // Smith". A null LastName adds nothing, because string concatenation treats null as
            // empty.
            myDearMr += myReservation.Guest.LastName;
            mydb.Add("mal_DearMr,Mrs", myDearMr);
            // Collects the guest address in order: three address lines, city or region, postcode
            // and country, filtered the same way as the hotel lines.
            List<string> AddressBlockList = new List<string>();
            if (myReservation.Guest.Address1 != null)
            {
                if (SecurityRow.Contains(myReservation.Guest.Address1, "@ADD1", 54, 53))
                {
                    AddressBlockList.Add(myReservation.Guest.Address1);
                }
            }
            if (myReservation.Guest.Address2 != null)
            {
                if (SecurityRow.Contains(myReservation.Guest.Address2, "@ADD2", 56, 83))
                {
                    AddressBlockList.Add(myReservation.Guest.Address2);
                }
            }
            if (myReservation.Guest.Address3 != null)
            {
                if (SecurityRow.Contains(myReservation.Guest.Address3, "@ADD1", 67, 75))
                {
                    AddressBlockList.Add(myReservation.Guest.Address3);
                }
            }
            if (myReservation.Guest.CityRegion != null)
            {
                if (SecurityRow.Contains(myReservation.Guest.CityRegion, "F_TOWN", 55, 79))
                {
                    AddressBlockList.Add(myReservation.Guest.CityRegion);
                }
            }
            if (myReservation.Guest.PostcodeZIP != null)
            {
                if (SecurityRow.Contains(myReservation.Guest.PostcodeZIP, "@ADD1", 31, 275))
                {
                    AddressBlockList.Add(myReservation.Guest.PostcodeZIP);
                }
            }
            if (myReservation.Guest.Country != null)
            {
                if (SecurityRow.Contains(myReservation.Guest.Country, "@ADD1", 63, 351))
                {
                    AddressBlockList.Add(myReservation.Guest.Country);
                }
            }
            // There are at most six entries, matching NL1 to NL6. Even-numbered keys get a leading
            // ", ", so entries A, B and C give NL1 "A", NL2 ", B" and NL3 "C".
            if (AddressBlockList.Count > 0)
            {
                mydb.Add("mal_AddressBlock_NL1", AddressBlockList[0]);
            }
            if (AddressBlockList.Count > 1)
            {
                mydb.Add("mal_AddressBlock_NL2", ", " + AddressBlockList[1]);
            }
            if (AddressBlockList.Count > 2)
            {
                mydb.Add("mal_AddressBlock_NL3", AddressBlockList[2]);
            }
            if (AddressBlockList.Count > 3)
            {
                mydb.Add("mal_AddressBlock_NL4", ", " + AddressBlockList[3]);
            }
            if (AddressBlockList.Count > 4)
            {
                mydb.Add("mal_AddressBlock_NL5", AddressBlockList[4]);
            }
            if (AddressBlockList.Count > 5)
            {
                mydb.Add("mal_AddressBlock_NL6", ", " + AddressBlockList[5]);
            }
            // Holds the guest ID as text.
            mydb.Add("mal_ExchangeRate", myReservation.Guest.ID.ToString());
            // These guest contact keys are written only when the field is non-null, with no
            // SecurityRow check.
            if (myReservation.Guest.ContactTelNumber != null)
            {
                mydb.Add("mal_GuestPhone", myReservation.Guest.ContactTelNumber);
            }
            if (myReservation.Guest.SecondaryTelNumber != null)
            {
                mydb.Add("mal_GuestMobile", myReservation.Guest.SecondaryTelNumber);
            }
            if (myReservation.Guest.Email != null)
            {
                mydb.Add("mal_GuestEmail", myReservation.Guest.Email);
            }
            // Dates are formatted through CultureDateTime with the hotel's country code.
            mydb.Add("mal_InvoiceCheckInDate", myReservation.CheckInDate.CultureDateTime(Globals.CountryCode));
            mydb.Add("mal_InvoiceCheckOutDate", myReservation.CheckOutDate.CultureDateTime(Globals.CountryCode));
            // Each .Value needs the nullable field to be set; a null throws
            // InvalidOperationException and aborts the whole merge. Amounts are rounded to two
            // places before AmountRound makes them text, but the discount percentage uses plain
            // ToString instead.
            mydb.Add("mal_InvoiceAmtTotal", myReservation.PayMethSurcharge.Value.Round(2).AmountRound());
            mydb.Add("mal_InvoiceDiscount", myReservation.FullAccountDiscountPerc.Value.Round(2).ToString());
            mydb.Add("mal_InvoicePercentage", myReservation.GrossTotal.Value.Round(2).AmountRound());
            mydb.Add("mal_InvoiceDiscountAmount", myReservation.AssignedGrossTotal.Value.Round(2).AmountRound());
            mydb.Add("mal_InvoiceAmtPaid", myReservation.AmountPaid.Value.Round(2).AmountRound());
            mydb.Add("mal_InvoiceBalanceAmt", myReservation.Balance.Value.Round(2).AmountRound());
            mydb.Add("mal_InvoiceNo", newInvoiceNumber.ToString());
            mydb.Add("mal_BookingNo", myReservation.ID.ToString());
            // The sums start at zero, so an empty totalRowList gives zero for the net total and
            // for all three taxes.
            decimal TotalCharge = new decimal(0);
            decimal TotalSalesTax1 = new decimal(0);
            decimal TotalSalesTax2 = new decimal(0);
            decimal TotalSalesTax3 = new decimal(0);
            for (int i = 0; i < totalRowList.Count; i++)
            {
                TotalCharge += totalRowList[i].NetCharge;
                TotalSalesTax1 += totalRowList[i].SalesTax1Amount;
                TotalSalesTax2 += totalRowList[i].SalesTax2Amount;
                TotalSalesTax3 += totalRowList[i].SalesTax3Amount;
            }
            // The exclusive total is the sum of the net charges only, with the taxes reported
            // separately below.
            mydb.Add("mal_InvoiceTotalExclusive", decimal.Round(TotalCharge, 2).AmountRound());
            // When tax 1 is non-zero, its amount is always written, and its name only when
            // SecurityRow.Contains accepts it, otherwise an empty name. When it is zero, an
            // accepted name shows the rounded zero, and a rejected name gives an empty name with
            // the literal "0.00". For example, a total of 12.345 becomes the rounded 12.34 or
            // 12.35 depending on the rounding mode, never "0.00".
            if (TotalSalesTax1 != new decimal(0))
            {
                if (SecurityRow.Contains(Globals.SalesTax1Name, "@SET4", 32, 34))
                {
                    mydb.Add("mal_SalesTax1Name", Globals.SalesTax1Name);
                }
                else
                {
                    mydb.Add("mal_SalesTax1Name", "");
                }
                mydb.Add("mal_SalesTax1Amount", decimal.Round(TotalSalesTax1, 2).AmountRound());
            }
            else
            {
                if (SecurityRow.Contains(Globals.SalesTax1Name, "@SET4", 32, 34))
                {
                    mydb.Add("mal_SalesTax1Name", Globals.SalesTax1Name);
                    mydb.Add("mal_SalesTax1Amount", decimal.Round(TotalSalesTax1, 2).AmountRound());
                }
                else
                {
                    mydb.Add("mal_SalesTax1Name", "");
                    mydb.Add("mal_SalesTax1Amount", "0.00");
                }
            }
            // Tax 2 follows the same rules as tax 1, including the same SecurityRow arguments.
            if (TotalSalesTax2 != new decimal(0))
            {
                if (SecurityRow.Contains(Globals.SalesTax2Name, "@SET4", 32, 34))
                {
                    mydb.Add("mal_SalesTax2Name", Globals.SalesTax2Name);
                }
                else
                {
                    mydb.Add("mal_SalesTax2Name", "");
                }
                mydb.Add("mal_SalesTax2Amount", decimal.Round(TotalSalesTax2, 2).AmountRound());
            }
            else
            {
                if (SecurityRow.Contains(Globals.SalesTax2Name, "@SET4", 32, 34))
                {
                    mydb.Add("mal_SalesTax2Name", Globals.SalesTax2Name);
                    mydb.Add("mal_SalesTax2Amount", decimal.Round(TotalSalesTax2, 2).AmountRound());
                }
                else
                {
                    mydb.Add("mal_SalesTax2Name", "");
                    mydb.Add("mal_SalesTax2Amount", "0.00");
                }
            }
            // Tax 3 differs from taxes 1 and 2. It tests > 0 rather than != 0, so a negative total
            // takes the else branch. Its name is tested against "" instead of SecurityRow. A null
            // name is not equal to "", so it counts as present.
            if (TotalSalesTax3 > 0)
            {
                if (Globals.SalesTax3Name != "")
                {
                    mydb.Add("mal_SalesTax3Name", Globals.SalesTax3Name);
                }
                else
                {
                    mydb.Add("mal_SalesTax3Name", "");
                }
                mydb.Add("mal_SalesTax3Amount", decimal.Round(TotalSalesTax3, 2).AmountRound());
            }
            else
            {
                if (Globals.SalesTax3Name != "")
                {
                    mydb.Add("mal_SalesTax3Name", Globals.SalesTax3Name);
                    mydb.Add("mal_SalesTax3Amount", decimal.Round(TotalSalesTax3, 2).AmountRound());
                }
                else
                {
                    mydb.Add("mal_SalesTax3Name", "");
                    mydb.Add("mal_SalesTax3Amount", "0.00");
                }
            }
            // These are lifted comparisons on nullable values, so a null GrossTotal or Balance
            // makes the test false. For example, GrossTotal 120 with Balance 0 is paid in full,
            // while GrossTotal 0 or Balance 15 shows as due.
            if (myReservation.GrossTotal > 0 && myReservation.Balance == 0)
            {
                mydb.Add("mal_InvoicePayMethod", "0 - Payment Received in Full");
                mydb.Add("mal_PaySplitSummary2", "Payment received in full");
            }
            else
            {
                mydb.Add("mal_InvoicePayMethod", "1 - Payment Due");
                mydb.Add("mal_PaySplitSummary2", "Payment due");
            }
            // Insert at position 0 prefixes a heading line ending in a carriage return. A null
            // InvoiceNotes would throw NullReferenceException here.
            string myInvNotes = Globals.InvoiceNotes.Insert(0, "Invoice Notes:\r");
            mydb.Add("mal_AdditionalInformation", myInvNotes);
            // Nothing is written back to the database; the caller only receives the key-value
            // pairs.
            return mydb;
        }
    }
}
