/*
 * Builds a Word account statement for one guest from a template and returns the path of the
 * document it produced. It looks up the guest and picks a template and output name according to
 * the letterhead flag. It then fills a dictionary of merge fields with the hotel's contact
 * details, the guest's name and address, and the amount owed. Reservations that are due or
 * overpaid become the rows of a single table. The template, fields and table go to
 * MailMergeSingleWordDoc, and any failure there shows a message box and yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;
using System.Data.OleDb;
using System.IO;


namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        /// <summary>
        /// Returns the generated document path, or null when the merge throws. Exceptions raised
        /// before the merge, such as from the guest lookup or the reservation rows, are not caught
        /// here and reach the caller.
        /// </summary>
        public static String CreateGuestAccountStatement(bool visible, String destinationFolder, bool letterHead, int guestID)
        {
                HMLinqSQLDataContext hmDataContext = new HMLinqSQLDataContext();

                // Single throws InvalidOperationException unless exactly one guest has this ID.
                var guest = hmDataContext.Guests.Single(a => a.ID == guestID);

                String template;
                String filename;

                if (letterHead)
                {
                    template = String.Format(Globals.TemplateFolderPath + HotelMaster.HMDBDataSet.GuestAccountStatementLetterHeadTemplateFile);

                    // Falls back to the default template when the customised one is missing; the
                    // default file's existence is not checked.
                    if (!File.Exists(template))
                    {
                        template = String.Format(Globals.TemplateFolderPath + HotelMaster.HMDBDataSet.GuestAccountStatementDefaultLetterHeadTemplateFile);
                    }

                    // The folder is joined by plain concatenation, so destinationFolder must
                    // already end with a path separator. For guest 42 the name is folder + prefix
                    // + "42" + extension.
                    filename = String.Format(destinationFolder + HotelMaster.HMDBDataSet.GuestAccountStatementLetterHeadDocumentPrefix + guest.ID.ToString() + HotelMaster.HMDBDataSet.GuestAccountStatementLetterHeadDocumentExtension);
                }
                else
                {
                    template = String.Format(Globals.TemplateFolderPath + HotelMaster.HMDBDataSet.GuestAccountStatementTemplateFile);

                    if (!File.Exists(template))
                    {
                        template = String.Format(Globals.TemplateFolderPath + HotelMaster.HMDBDataSet.GuestAccountStatementDefaultTemplateFile);
                    }

                    filename = String.Format(destinationFolder + HotelMaster.HMDBDataSet.GuestAccountStatementDocumentPrefix + guest.ID.ToString() + HotelMaster.HMDBDataSet.GuestAccountStatementDocumentExtension);
                }


                // Dictionary.Add throws ArgumentException on a repeated key, so each merge field
                // may be added only once.
                Dictionary<String, String> fieldDictionary = new Dictionary<String, String>();

                fieldDictionary.Add(HotelMaster.HMDBDataSet.HotelNameField, Globals.HotelName);

                // Hotel contact parts are gathered in a fixed order, and null or empty ones are
                // skipped, so later parts move up. If Add2 is empty and Town is set, Town fills
                // Address2Field.
                List<String> addressBits = new List<String>();
                if (Globals.Add1 != null)
                {
                    if (Globals.Add1.Length > 0)
                    {
                        addressBits.Add(Globals.Add1);
                    }
                }

                if (Globals.Add2 != null)
                {
                    if (Globals.Add2.Length > 0)
                    {
                        addressBits.Add(Globals.Add2);
                    }
                }

                if (Globals.Town != null)
                {
                    if (Globals.Town.Length > 0)
                    {
                        addressBits.Add(Globals.Town);
                    }
                }

                if (Globals.CityRegion != null)
                {
                    if (Globals.CityRegion.Length > 0)
                    {
                        addressBits.Add(Globals.CityRegion);
                    }
                }

                if (Globals.PostcodeZIP != null)
                {
                    if (Globals.PostcodeZIP.Length > 0)
                    {
                        addressBits.Add(Globals.PostcodeZIP);
                    }
                }

                if (Globals.Country != null)
                {
                    if (Globals.Country.Length > 0)
                    {
                        addressBits.Add(Globals.Country);
                    }
                }

                if (Globals.TelNo != null)
                {
                    if (Globals.TelNo.Length > 0)
                    {
                        // Phone and email get an abbreviation prefix; the website is added without
                        // one.
                        addressBits.Add(HotelMaster.HMDBDataSet.PhoneAbbreviation + Globals.TelNo);
                    }
                }

                if (Globals.Email != null)
                {
                    if (Globals.Email.Length > 0)
                    {
                        addressBits.Add(HotelMaster.HMDBDataSet.EmailAddressAbbreviation + Globals.Email);
                    }
                }

                if (Globals.Website != null)
                {
                    if (Globals.Website.Length > 0)
                    {
                        addressBits.Add(Globals.Website);
                    }
                }

                // The list holds at most nine items, one per hotel property checked above, so
                // Address1Field to Address9Field cover every case. Fields with no matching item
                // are never added to the dictionary.
                if (addressBits.Count > 0)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address1Field, addressBits[0]);
                }

                if (addressBits.Count > 1)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address2Field, addressBits[1]);
                }

                if (addressBits.Count > 2)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address3Field, addressBits[2]);
                }

                if (addressBits.Count > 3)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address4Field, addressBits[3]);
                }

                if (addressBits.Count > 4)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address5Field, addressBits[4]);
                }

                if (addressBits.Count > 5)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address6Field, addressBits[5]);
                }

                if (addressBits.Count > 6)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address7Field, addressBits[6]);
                }

                if (addressBits.Count > 7)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address8Field, addressBits[7]);
                }

                if (addressBits.Count > 8)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.Address9Field, addressBits[8]);
                }

                // Builds the one-line name as title, first name and last name, each followed by
                // NameSeparator except the last name.
                String key = String.Empty;

                // Any exception from the title lookup, such as a title ID with no Titles row, is
                // swallowed. Single throws before key is changed, so the name is simply built
                // without a title.
                try
                {
                    // A null or zero title ID means the guest has no title.
                    if (guest.Title != null && guest.Title.Value != 0)
                    {
                        var title = hmDataContext.Titles.Single(a => a.ID == guest.Title.Value);
                        key = key + title.TitleName + HotelMaster.HMDBDataSet.NameSeparator;
                    }
                }
                catch (Exception)
                {
                }

                if (guest.FirstName != null)
                {
                    if (guest.FirstName.Length > 0)
                    {
                        key = key + guest.FirstName + HotelMaster.HMDBDataSet.NameSeparator;
                    }
                }

                // The last name is always appended. A null LastName adds nothing, because string
                // concatenation treats null as empty.
                key = key + guest.LastName;

                fieldDictionary.Add(HotelMaster.HMDBDataSet.OneLineName, key);

                // The list is reused for the guest's address, with up to six parts in a fixed
                // order, compacted the same way as the hotel address.
                addressBits = new List<string>();

                if (guest.Address1 != null)
                {
                    if (guest.Address1.Length > 0)
                    {
                        addressBits.Add(guest.Address1);
                    }
                }

                 if (guest.Address2 != null)
                {
                    if (guest.Address2.Length > 0)
                    {
                        addressBits.Add(guest.Address2);
                    }
                }

                 if (guest.Address3 != null)
                {
                    if (guest.Address3.Length > 0)
                    {
                        addressBits.Add(guest.Address3);
                    }
                }

                 if (guest.CityRegion != null)
                {
                    if (guest.CityRegion.Length > 0)
                    {
                        addressBits.Add(guest.CityRegion);
                    }
                }

                 if (guest.PostcodeZIP != null)
                {
                    if (guest.PostcodeZIP.Length > 0)
                    {
                        addressBits.Add(guest.PostcodeZIP);
                    }
                }

                 if (guest.Country != null)
                 {
                     if (guest.Country.Length > 0)
                     {
                         addressBits.Add(guest.Country);
                     }
                 }

                // Parts are placed in order. Fields 2, 4 and 6 get AddressSeparator as a prefix,
                // but fields 1, 3 and 5 do not. If Address1 and Address3 are set and Address2 is
                // empty, GuestAddress2Field becomes the separator followed by Address3.
                if (addressBits.Count > 0)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.GuestAddress1Field, addressBits[0]);
                }

                if (addressBits.Count > 1)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.GuestAddress2Field, HotelMaster.HMDBDataSet.AddressSeparator + addressBits[1]);
                }

                if (addressBits.Count > 2)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.GuestAddress3Field, addressBits[2]);
                }

                if (addressBits.Count > 3)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.GuestAddress4Field, HotelMaster.HMDBDataSet.AddressSeparator + addressBits[3]);
                }

                if (addressBits.Count > 4)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.GuestAddress5Field, addressBits[4]);
                }

                if (addressBits.Count > 5)
                {
                    fieldDictionary.Add(HotelMaster.HMDBDataSet.GuestAddress6Field, HotelMaster.HMDBDataSet.AddressSeparator + addressBits[5]);
                }

                // Every reservation in the database is loaded into memory, then filtered in code
                // by guest and payment status.
                List<Reservation> allReservations = new List<Reservation>();
                allReservations.AddRange(hmDataContext.Reservations);
                List<Reservation> outstandingReservations = new List<Reservation>();

                for (int reservationIndex = 0; reservationIndex < allReservations.Count; reservationIndex++)
                {
                    if (allReservations[reservationIndex].GuestID == guestID)
                    {
                        // PaymentStatus is stored as text and compared with the enum names. Only
                        // Due and Overpaid reservations appear on the statement.
                        if (allReservations[reservationIndex].PaymentStatus == PaymentStatus.Due.ToString() || allReservations[reservationIndex].PaymentStatus == PaymentStatus.Overpaid.ToString())
                        {
                            outstandingReservations.Add(allReservations[reservationIndex]);
                        }
                    }
                }

                List<String[]> statementRows = new List<String[]>();

                // Each row has five columns: date, invoice number, reservation ID, gross total and
                // balance. Rows keep the order in which the reservations were enumerated.
                for (int rowIndex = 0; rowIndex < outstandingReservations.Count; rowIndex++)
                {
                    String[] row = new String[5];

                    // Invoiced reservations show the invoice date and number. InvoiceDate must
                    // have a value whenever InvoiceNumber is set, or .Value throws
                    // InvalidOperationException.
                    if (outstandingReservations[rowIndex].InvoiceNumber != null)
                    {
                        row[0] = outstandingReservations[rowIndex].InvoiceDate.Value.ToShortDateString();
                        row[1] = outstandingReservations[rowIndex].InvoiceNumber.ToString();
                    }
                    else
                    {
                        // Reservations without an invoice use the checkout date and a blank
                        // invoice number.
                        row[0] = outstandingReservations[rowIndex].CheckOutDate.ToShortDateString();
                        row[1] = String.Empty;
                    }

                    row[2] = outstandingReservations[rowIndex].ID.ToString();
                    row[3] = outstandingReservations[rowIndex].GrossTotal.ToString();
                    // Balance must not be null here, because .Value throws on a missing balance.
                    row[4] = outstandingReservations[rowIndex].Balance.Value.ToString();

                    statementRows.Add(row);
                }

                // A negative account balance means the guest owes money, and it is shown as a
                // positive amount. A balance of -125.50 gives 125.50. A zero, positive or null
                // balance gives 0, because a lifted comparison with null is false.
                decimal amountOwed = 0;

                if (guest.AccountBalance < 0)
                {
                    amountOwed = -1 * guest.AccountBalance.Value;
                }

                fieldDictionary.Add(HotelMaster.HMDBDataSet.AccountBalanceField, amountOwed.ToString(HotelMaster.HMDBDataSet.AccountBalanceFormat));

                // The merge takes an array of tables; the statement rows are its only element.
                List<String[]>[] tables = new List<String[]>[] { statementRows };

                String result;

                try
                {
                    // The output path is returned only if this call finishes without throwing.
                    MailMergeSingleWordDoc(template, filename, fieldDictionary, visible, letterHead, false, tables, 0, null);
                    result = filename;
                }
                catch (Exception)
                {
                    // Any exception from the merge is caught. The user sees the intended file name
                    // and the method returns null instead of rethrowing.
                    MessageBox.Show(HotelMaster.HMDBDataSet.StatementNotCreatedMessage + filename, HotelMaster.HMDBDataSet.NoStatementErrorMMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    result = null;
                }

                return result;
        }
    }
}
