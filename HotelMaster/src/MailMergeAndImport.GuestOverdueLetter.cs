/*
 * Produces one guest's overdue-payment letter as a Word document by mail merge. If requested, it
 * first generates the guest's account statement so it can be attached. It then loads the guest row
 * through the LINQ data context and picks a template file. Next it fills a dictionary of
 * merge-field names and values from the hotel-wide Globals settings and the guest's record.
 * MailMergeSingleWordDoc receives the template, destination, fields and attachments, and the
 * method returns the destination path, or null after showing an error box if that call throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        public static string CreateWordGuestOverdueLetter(bool visible, string destinationFolder, bool letterHead, int guestID, bool accountStatementAttached)
        {
            string wordTemplate;
            string wordDestination;
            Dictionary<string, string> mergeWordFields;
            // Stays empty unless accountStatementAttached is true; it is always passed as the
            // final argument to MailMergeSingleWordDoc.
            List<string> wordAttachments = new List<string>();
            string word;

            if (accountStatementAttached == true)
            {
                // The statement is built before the letter, hidden (visible false), for the same
                // folder, letterhead choice and guest, and whatever it returns is added as the
                // attachment.
                wordAttachments.Add(CreateGuestAccountStatement(false, destinationFolder, letterHead, guestID));
            }

            HMLinqSQLDataContext guestTable = new HMLinqSQLDataContext();
            IQueryable<Guest> guestQuery =
                 from wb in guestTable.Guests
                 where wb.ID == guestID
                 select wb;

            // Single throws if no guest, or more than one, has this ID; nothing here catches that,
            // so the exception reaches the caller before any merge is attempted.
            Guest gest = guestQuery.Single();

            // letterHead true prefers the transparent template and falls back to the plain one,
            // while false does the reverse; the fallback path is used without checking that it
            // exists.
            if (letterHead == true)
            {
                wordTemplate = Globals.TemplateFolderPath + @"\GuestOverdueTransparent.docx";
                if (File.Exists(wordTemplate) == false)
                {
                    wordTemplate = Globals.TemplateFolderPath + @"\GuestOverdue.docx";
                }
                // Both branches name the output the same way, so guest 42 gives
                // destinationFolder\Overdue_42.docx.
                wordDestination = destinationFolder + @"\Overdue_" + gest.ID.ToString() + ".docx";
            }

            else
            {
                wordTemplate = Globals.TemplateFolderPath + @"\GuestOverdue.docx";
                if (File.Exists(wordTemplate) == false)
                {
                    wordTemplate = Globals.TemplateFolderPath + @"\GuestOverdueTransparent.docx";
                }
                wordDestination = destinationFolder + @"\Overdue_" + gest.ID.ToString() + ".docx";
            }

            mergeWordFields = new Dictionary<string, string>();
            mergeWordFields.Add("CompanyName", Globals.HotelName);

            // Hotel details are collected in a fixed order, skipping null or empty values, so the
            // merge fields fill without gaps; with Add2 and Town empty, CompDetails1 is Add1 and
            // CompDetails2 is CityRegion.
            List<string> hotelProfileWordFields = new List<string>();

            if (Globals.Add1 != null)
            {
                if (Globals.Add1 != "")
                    hotelProfileWordFields.Add(Globals.Add1);
            }
            if (Globals.Add2 != null)
            {
                if (Globals.Add2 != "")
                    hotelProfileWordFields.Add(Globals.Add2);
            }
            if (Globals.Town != null)
            {
                if (Globals.Town != "")
                    hotelProfileWordFields.Add(Globals.Town);
            }
            if (Globals.CityRegion != null)
            {
                if (Globals.CityRegion != "")
                    hotelProfileWordFields.Add(Globals.CityRegion);
            }
            if (Globals.PostcodeZIP != null)
            {
                if (Globals.PostcodeZIP != "")
                    hotelProfileWordFields.Add(Globals.PostcodeZIP);
            }
            if (Globals.Country != null)
            {
                if (Globals.Country != "")
                    hotelProfileWordFields.Add(Globals.Country);
            }
            if (Globals.TelNo != null)
            {
                if (Globals.TelNo != "")
                    hotelProfileWordFields.Add("Tel. " + Globals.TelNo);
            }
            if (Globals.Email != null)
            {
                if (Globals.Email != "")
                    hotelProfileWordFields.Add("Email. " + Globals.Email);
            }
            if (Globals.Website != null)
            {
                if (Globals.Website != "")
                    hotelProfileWordFields.Add(Globals.Website);
            }

            // Only as many CompDetails keys are added as there are collected values; with nine
            // possible sources the list never exceeds the nine keys checked here.
            if (hotelProfileWordFields.Count > 0)
            {
                mergeWordFields.Add("CompDetails1", hotelProfileWordFields[0]);
            }

            if (hotelProfileWordFields.Count > 1)
            {
                mergeWordFields.Add("CompDetails2", hotelProfileWordFields[1]);
            }
            if (hotelProfileWordFields.Count > 2)
            {
                mergeWordFields.Add("CompDetails3", hotelProfileWordFields[2]);
            }
            if (hotelProfileWordFields.Count > 3)
            {
                mergeWordFields.Add("CompDetails4", hotelProfileWordFields[3]);
            }
            if (hotelProfileWordFields.Count > 4)
            {
                mergeWordFields.Add("CompDetails5", hotelProfileWordFields[4]);
            }
            if (hotelProfileWordFields.Count > 5)
            {
                mergeWordFields.Add("CompDetails6", hotelProfileWordFields[5]);
            }

            if (hotelProfileWordFields.Count > 6)
            {
                mergeWordFields.Add("CompDetails7", hotelProfileWordFields[6]);
            }
            if (hotelProfileWordFields.Count > 7)
            {
                mergeWordFields.Add("CompDetails8", hotelProfileWordFields[7]);
            }
            if (hotelProfileWordFields.Count > 8)
            {
                mergeWordFields.Add("CompDetails9", hotelProfileWordFields[8]);
            }

            // The greeting becomes "Title First Last", with a space only after parts that are
            // present; a guest with no title or first name is greeted by last name alone.
            string greeting = "";

            // A Title of 0 counts as no title, and the empty catch means a failed title lookup
            // leaves the title out instead of stopping the letter.
            try
            {
                if (gest.Title != null)
                {
                    if (gest.Title != 0)
                        greeting = greeting + guestTable.Titles.Single(t => t.ID == gest.Title.Value).TitleName + " ";
                }
            }
            catch
            {
            }

            if (gest.FirstName != null)
            {
                if (gest.FirstName != "")
                    greeting = greeting + gest.FirstName + " ";
            }

            // The last name is appended unconditionally; a null value concatenates as an empty
            // string.
            greeting = greeting + gest.LastName;

            mergeWordFields.Add("Greeting", greeting);

            // The guest address is packed the same gap-free way, from at most six sources into
            // InvoiceDetails1 to InvoiceDetails6.
            List<string> invoicePayeeDetails = new List<string>();

            if (gest.Address1 != null)
            {
                if (gest.Address1 != "")
                    invoicePayeeDetails.Add(gest.Address1);
            }
            if (gest.Address2 != null)
            {
                if (gest.Address2 != "")
                    invoicePayeeDetails.Add(gest.Address2);
            }
            if (gest.Address3 != null)
            {
                if (gest.Address3 != "")
                    invoicePayeeDetails.Add(gest.Address3);
            }
            if (gest.CityRegion != null)
            {
                if (gest.CityRegion != "")
                    invoicePayeeDetails.Add(gest.CityRegion);
            }
            if (gest.PostcodeZIP != null)
            {
                if (gest.PostcodeZIP != "")
                    invoicePayeeDetails.Add(gest.PostcodeZIP);
            }
            if (gest.Country != null)
            {
                if (gest.Country != "") invoicePayeeDetails.Add(gest.Country);
            }



            if (invoicePayeeDetails.Count > 0)
            {
                mergeWordFields.Add("InvoiceDetails1", invoicePayeeDetails[0]);
            }

            if (invoicePayeeDetails.Count > 1)
            {
                mergeWordFields.Add("InvoiceDetails2", invoicePayeeDetails[1]);
            }
            if (invoicePayeeDetails.Count > 2)
            {
                mergeWordFields.Add("InvoiceDetails3", invoicePayeeDetails[2]);
            }
            if (invoicePayeeDetails.Count > 3)
            {
                mergeWordFields.Add("InvoiceDetails4", invoicePayeeDetails[3]);
            }
            if (invoicePayeeDetails.Count > 4)
            {
                mergeWordFields.Add("InvoiceDetails5", invoicePayeeDetails[4]);
            }
            if (invoicePayeeDetails.Count > 5)
            {
                mergeWordFields.Add("InvoiceDetails6", invoicePayeeDetails[5]);
            }

            // The balance is negated so an amount owed, stored as negative, prints as positive:
            // -150.5 becomes 150.5, formatted as currency with two decimals in the current
            // culture. AccountBalance must have a value here.
            mergeWordFields.Add("AmountDue", (-1 * gest.AccountBalance).Value.ToString("C2"));

            try
            {
                // Any exception from the merge, such as the destination already being open in
                // Word, is caught below and reported in a message box instead of being rethrown.
                MailMergeSingleWordDoc(wordTemplate, wordDestination, mergeWordFields, visible, letterHead, true, null, 0, wordAttachments);

                word = wordDestination;
            }
            catch
            {
                MessageBox.Show("Could not create document, check if it is already open ... WORD doc path is: " + wordDestination, "Cannot create Doc", MessageBoxButtons.OK, MessageBoxIcon.Error);

                word = null;
            }

            // The caller gets the written document's path, or null when the merge failed.
            return word;
        }
    }
}
