/*
 * Builds the key/value table that a booking-confirmation mail merge fills in. Hotel details come
 * from Globals, and guest, stay and payment details come from the given Reservation. Hotel and
 * guest address fields are each filtered down to the non-empty ones and packed in order into fixed
 * slot keys, so a slot holds whichever value comes next rather than one set field. The guest title
 * is looked up through a LINQ to SQL data context. Money totals are rounded and group-formatted,
 * and the caller's confirmation number is added last.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Xsl;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        #region Mail Merge

        /// <summary>
        /// Output Booking Confirmation Mailmerge Data
        /// </summary>
        public static Dictionary<string, string> OutputBookingConfMailmergeData(Reservation myReservation, int newConfNum)
        {
            // Keys come from Localisation, apart from a few literal address-line keys.
            // Dictionary.Add throws on a repeated key, so every key added below must be distinct.
            Dictionary<string, string> MMDictionary = new Dictionary<string, string>();
            
            // Add main Hotel details
            MMDictionary.Add(Localisation.オテル, Globals.HotelName);

            // Hotel address processing
            HMLinqSQLDataContext hMLinqSQLDataContext = new HMLinqSQLDataContext();
            // Collects only the non-empty hotel fields, in a set order. There are nine candidate
            // fields and nine slots below, so every present value gets a slot.
            List<string> addStrings = new List<string>();

            // Add Address1 to AddStrings list if not null or empty
            if (Globals.Add1 != null)
            {
                if (Globals.Add1 != string.Empty)
                {
                    addStrings.Add(Globals.Add1);
                }
            }

            // Add Address2 to AddStrings list if not null or empty
            if (Globals.Add2 != null)
            {
                if (Globals.Add2 != string.Empty)
                {
                    addStrings.Add(Globals.Add2);
                }
            }

            // Add Town to AddStrings list if not null or empty
            if (Globals.Town != null)
            {
                if (Globals.Town != string.Empty)
                {
                    addStrings.Add(Globals.Town);
                }
            }

            // Add City / Region to AddStrings list if not null or empty
            if (Globals.CityRegion != null)
            {
                if (Globals.CityRegion != string.Empty)
                {
                    addStrings.Add(Globals.CityRegion);
                }
            }

            // Add Postcode / ZIP to AddStrings list if not null or empty
            if (Globals.PostcodeZIP != null)
            {
                if (Globals.PostcodeZIP != string.Empty)
                {
                    addStrings.Add(Globals.PostcodeZIP);
                }
            }

            // Add Country to AddStrings list if not null or empty
            if (Globals.Country != null)
            {
                if (Globals.Country != string.Empty)
                {
                    addStrings.Add(Globals.Country);
                }
            }

            // Add Telephone to AddStrings list if not null or empty
            if (Globals.TelNo != null)
            {
                if (Globals.TelNo != string.Empty)
                {
                    // Telephone and email carry a prefix label. Website and the address parts are
                    // added bare.
                    addStrings.Add("TEL" + ": " + Globals.TelNo);
                }
            }

            // Add Email to AddStrings list if not null or empty
            if (Globals.Email != null)
            {
                if (Globals.Email != string.Empty)
                {
                    addStrings.Add("E" + ": " + Globals.Email);
                }
            }

            // Add Website to AddStrings list if not null or empty
            if (Globals.Website != null)
            {
                if (Globals.Website != string.Empty)
                {
                    addStrings.Add(Globals.Website);
                }
            }

            // Output hotel address strings
            if (addStrings.Count > 0)
            {
                // The slots are filled by position, not by field. For example, if Add2 and Town
                // are empty, Add1 goes to Localisation.姓, CityRegion to Localisation.名, and
                // PostcodeZIP to Localisation.住所1. Slots beyond the count are simply not added.
                MMDictionary.Add(Localisation.姓, addStrings[0]);
            }
            
            if (addStrings.Count > 1)
            {
                MMDictionary.Add(Localisation.名, addStrings[1]);
            }
            
            if (addStrings.Count > 2)
            {
                MMDictionary.Add(Localisation.住所1, addStrings[2]);
            }
            
            if (addStrings.Count > 3)
            {
                MMDictionary.Add(Localisation.性別, addStrings[3]);
            }
            
            if (addStrings.Count > 4)
            {
                MMDictionary.Add(Localisation.市外局番, addStrings[4]);
            }
            
            if (addStrings.Count > 5)
            {
                MMDictionary.Add(Localisation.番号, addStrings[5]);
            }
            
            if (addStrings.Count > 6)
            {
                MMDictionary.Add(Localisation.メッセージ, addStrings[6]);
            }
            
            if (addStrings.Count > 7)
            {
                MMDictionary.Add(Localisation.予約番号, addStrings[7]);
            }
            
            if (addStrings.Count > 8)
            {
                MMDictionary.Add(Localisation.予約番号１, addStrings[8]);
            }

            // Build guest name
            string addressString = string.Empty;
            // A null Title or a Title of 0 means no title is added. Any failure in the lookup,
            // such as Single finding no matching row or more than one, is caught, and the name is
            // then built without a title.
            try
            {
                int? guestTitle = myReservation.Guest.Title;
                if (guestTitle.HasValue == true)
                {
                    int? id = myReservation.Guest.Title;
                    if (id != 0)
                    {
                        // Name parts are separated by the full-width ideographic space rather than
                        // an ASCII space.
                        addressString += hMLinqSQLDataContext.Titles.Single(m => m.ID == myReservation.Guest.Title.Value).TitleName + "　";
                    }
                }
            }
            catch
            { }

            // Guest is read here outside the try block, so myReservation and its Guest must be
            // non-null.
            if (myReservation.Guest.FirstName != null)
            {
                if (myReservation.Guest.FirstName != string.Empty)
                {
                    addressString += myReservation.Guest.FirstName + "　";
                }
            }
            // LastName is always appended. A null LastName adds nothing, because string
            // concatenation treats null as empty.
            addressString += myReservation.Guest.LastName;

            MMDictionary.Add(Localisation.顧客名, addressString);

            // Six candidate guest fields map onto six slots. As with the hotel list, empty fields
            // are skipped and later values move up.
            List<string> fixedAddStrings = new List<string>();

            // Add Address1 to FixedAddStrings list if not null or empty
            if (myReservation.Guest.Address1 != null)
            {
                if (myReservation.Guest.Address1 != string.Empty)
                {
                    fixedAddStrings.Add(myReservation.Guest.Address1);
                }
            }

            // Add Address2 to FixedAddStrings list if not null or empty
            if (myReservation.Guest.Address2 != null)
            {
                if (myReservation.Guest.Address2 != string.Empty)
                {
                    fixedAddStrings.Add(myReservation.Guest.Address2);
                }
            }

            // Add Address3 to FixedAddStrings list if not null or empty
            if (myReservation.Guest.Address3 != null)
            {
                if (myReservation.Guest.Address3 != string.Empty)
                {
                    fixedAddStrings.Add(myReservation.Guest.Address3);
                }
            }

            // Add CityRegion to FixedAddStrings list if not null or empty
            if (myReservation.Guest.CityRegion != null)
            {
                if (myReservation.Guest.CityRegion != string.Empty)
                {
                    fixedAddStrings.Add(myReservation.Guest.CityRegion);
                }
            }

            // Add PostcodeZIP to FixedAddStrings list if not null or empty
            if (myReservation.Guest.PostcodeZIP != null)
            {
                if (myReservation.Guest.PostcodeZIP != string.Empty)
                {
                    fixedAddStrings.Add(myReservation.Guest.PostcodeZIP);
                }
            }

            // Add Country to FixedAddStrings list if not null or empty
            if (myReservation.Guest.Country != null)
            {
                if (myReservation.Guest.Country != string.Empty)
                {
                    fixedAddStrings.Add(myReservation.Guest.Country);
                }
            }

            // Output guest address strings
            if (fixedAddStrings.Count > 0)
            {
                MMDictionary.Add(Localisation.住所, fixedAddStrings[0]);
            }

            if (fixedAddStrings.Count > 1)
            {
                // The second, fourth and sixth guest slots get a leading space, while the others
                // are stored as is. For example, with only Address1 and Country present, Country
                // lands here as " " plus the country.
                MMDictionary.Add(Localisation.住所３, " " + fixedAddStrings[1]);
            }

            if (fixedAddStrings.Count > 2)
            {
                MMDictionary.Add("AdressLine3", fixedAddStrings[2]);
            }

            if (fixedAddStrings.Count > 3)
            {
                MMDictionary.Add(Localisation.住所5, " " + fixedAddStrings[3]);
            }

            if (fixedAddStrings.Count > 4)
            {
                MMDictionary.Add("AddressLine5", fixedAddStrings[4]);
            }

            if (fixedAddStrings.Count > 5)
            {
                MMDictionary.Add("AddressLine6", " " + fixedAddStrings[5]);
            }

            // The guest ID is always added, while each contact field below is added only when it
            // is non-null. An empty string is still added as an empty value.
            MMDictionary.Add(Localisation.ユーザーID, myReservation.Guest.ID.ToString());

            if (myReservation.Guest.ContactTelNumber != null)
            {
                // Spaces are stripped from the number, so "01 23 45" is stored as "012345".
                MMDictionary.Add(Localisation.市内局番, myReservation.Guest.ContactTelNumber.Replace(" ", String.Empty));
            }

            if (myReservation.Guest.SecondaryTelNumber != null)
            {
                MMDictionary.Add(Localisation.buid, myReservation.Guest.SecondaryTelNumber.Replace(" ", String.Empty));
            }

            if (myReservation.Guest.Email != null)
            {
                MMDictionary.Add(Localisation.予約コード, myReservation.Guest.Email.Replace(" ", String.Empty));
            }

            // Long date strings follow the current culture, so the text depends on the machine's
            // regional settings.
            MMDictionary.Add(Localisation.日, myReservation.CheckInDate.ToLongDateString());
            MMDictionary.Add(Localisation.使用者, myReservation.CheckOutDate.ToLongDateString());
            MMDictionary.Add(Localisation.部屋数, myReservation.NumRooms.ToString());

            // The adult and child counts are stored as plain integers under these two keys.
            MMDictionary.Add(Localisation.客室タイプ, myReservation.Adults.ToString());
            MMDictionary.Add(Localisation.料金プラン, myReservation.Children.ToString());

            // GrossTotal, AmountPaid and Balance must have values, since .Value is read directly.
            // Rounding to 2 places happens first, then "#,###" drops the decimals and groups
            // digits. For example, 1234.56 becomes "1,235" where the group separator is a comma. A
            // zero amount formats to an empty string.
            MMDictionary.Add(Localisation.性別１, decimal.Round(myReservation.GrossTotal.Value, 2, MidpointRounding.AwayFromZero).ToString("#,###"));
            MMDictionary.Add(Localisation.食事内容, decimal.Round(myReservation.AmountPaid.Value, 2, MidpointRounding.AwayFromZero).ToString("#,###"));
            MMDictionary.Add(Localisation.アクセス, decimal.Round(myReservation.Balance.Value, 2, MidpointRounding.AwayFromZero).ToString("#,###"));

            // The Localisation.備考 text is prepended to the configured notes. BookingConfNotes must
            // be non-null, because Insert is called on it.
            string notes = Globals.BookingConfNotes.Insert(0, Localisation.備考);

            MMDictionary.Add(Localisation._0000, notes);

            // The confirmation number supplied by the caller is stored as given; it is not
            // generated here.
            MMDictionary.Add(Localisation.予約番号2, newConfNum.ToString());

            return MMDictionary;
        }

        #endregion Mail Merge
    }
}
