/*
 * Builds a Word mail-merge statement for one charge account and returns the path of the document
 * it writes, or null if it could not. It picks a letterhead or plain template and stops early if
 * that template file is missing. It then fills a dictionary of merge fields from the hotel's
 * global settings and from the account's addressee, who may come from the account itself, its
 * group booking, or the group's associated guest. Checked-out reservations on the account that
 * still owe money become rows of a single table. The fields and the table go to
 * MailMergeSingleWordDoc, and any merge failure is reported to the user instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Word;
using System.Data.Linq;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        #region CreateChargeAccountStatement(bool visible, string destinationFolder, bool letterHead, int chargeAcctID)
        //#################### CREATING STATEMENT FOR CHARGE ACCOUNT #####################################
        public static string CreateChargeAccountStatement(bool visible, string destinationFolder, bool letterHead, int chargeAcctID)
        {
            // The letterHead flag only chooses which template is used; both templates are expected
            // in Globals.TemplateFolderPath.
            string mailMergeDoc;
            if (letterHead == true)
                mailMergeDoc = Globals.TemplateFolderPath + @"\ChargeAccountMailMergeLetterhead.doc";
            else
                mailMergeDoc = Globals.TemplateFolderPath + @"\ChargeAccountMailMergePlain.doc";
            
            // Without the template no merge can run, so the user is told and the caller gets null
            // in place of a path.
            if (!File.Exists(mailMergeDoc))
            {
                MessageBox.Show("The Charge Account Statement document template is missing from the hotel operator data folder.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            
            // For example, destinationFolder "C:\Out" and chargeAcctID 42 give
            // "C:\Out\Statement42.doc".
            string outputDoc = destinationFolder + @"\" + "Statement" + chargeAcctID.ToString() + ".doc";

            // Keys are the template's merge field names. Dictionary.Add throws on a duplicate key,
            // so each key must be added at most once on any path through this method.
            Dictionary<string, string> hotelDetails = new Dictionary<string, string>();
            hotelDetails.Add("Hotelname", Globals.HotelName);
            List<string> hotelAddress = new List<string>();
            // Each hotel field is skipped when it is null or still holds the configuration
            // placeholder text. Lines that remain are packed in order with no gaps: with Add1 set,
            // Add2 null and Town set, Town becomes Hoteladdress2.
            if (Globals.Add1 != null)
                if (Globals.Add1 != "Please configure in administration") hotelAddress.Add(Globals.Add1);
            if (Globals.Add2 != null)
                if (Globals.Add2 != "Please configure in administration") hotelAddress.Add(Globals.Add2);
            if (Globals.Town != null)
                if (Globals.Town != "Please configure in administration") hotelAddress.Add(Globals.Town);
            if (Globals.CityRegion != null)
                if (Globals.CityRegion != "Please configure in administration") hotelAddress.Add(Globals.CityRegion);
            if (Globals.PostcodeZIP != null)
                if (Globals.PostcodeZIP != "Please configure in administration") hotelAddress.Add(Globals.PostcodeZIP);
            if (Globals.Country != null)
                if (Globals.Country != "Please configure in administration") hotelAddress.Add(Globals.Country);
            // Telephone and email are the only hotel lines that get a label prefix.
            if (Globals.TelNo != null)
                if (Globals.TelNo != "Please configure in administration") hotelAddress.Add("Tel:" + Globals.TelNo);
            if (Globals.Email != null)
                if (Globals.Email != "Please configure in administration") hotelAddress.Add("Email:" + Globals.Email);
            if (Globals.Website != null)
                if (Globals.Website != "Please configure in administration") hotelAddress.Add(Globals.Website);
            
            // Nine hotel fields are checked, so the list never holds more than nine lines.
            // Numbered fields past the list's count are left out of the dictionary entirely.
            if (hotelAddress.Count > 0) hotelDetails.Add("Hoteladdress1", hotelAddress[0]);
            if (hotelAddress.Count > 1) hotelDetails.Add("Hoteladdress2", hotelAddress[1]);
            if (hotelAddress.Count > 2) hotelDetails.Add("Hoteladdress3", hotelAddress[2]);
            if (hotelAddress.Count > 3) hotelDetails.Add("Hoteladdress4", hotelAddress[3]);
            if (hotelAddress.Count > 4) hotelDetails.Add("Hoteladdress5", hotelAddress[4]);
            if (hotelAddress.Count > 5) hotelDetails.Add("Hoteladdress6", hotelAddress[5]);
            if (hotelAddress.Count > 6) hotelDetails.Add("Hoteladdress7", hotelAddress[6]);
            if (hotelAddress.Count > 7) hotelDetails.Add("Hoteladdress8", hotelAddress[7]);
            if (hotelAddress.Count > 8) hotelDetails.Add("Hoteladdress9", hotelAddress[8]);


            HMLinqSQLDataContext db = new HMLinqSQLDataContext();
            // Single throws if no account has this ID. That exception is not caught here, so it
            // reaches the caller.
            var chargeAcct = db.ChargeAccounts.Single(p => p.ID == chargeAcctID);

            //the address list is reused for the account holder's address
            if (chargeAcct.GroupID == null || chargeAcct.GroupID == 0)
            {//not a group account...
                // An account with no group, or a group ID of 0, is addressed to its own contact
                // and company.
                hotelDetails.Add("Guestname", chargeAcct.ContactName);
                hotelDetails.Add("Companyname", chargeAcct.CompanyOrg);
                // A new list replaces the hotel lines, so the account's address starts again at
                // Guestaddress1.
                hotelAddress = new List<string>();
                if (chargeAcct.Address1 != null)
                    if (chargeAcct.Address1 != "Please configure in administration") hotelAddress.Add(chargeAcct.Address1);
                if (chargeAcct.Address2 != null)
                    if (chargeAcct.Address2 != "Please configure in administration") hotelAddress.Add(chargeAcct.Address2);
                if (chargeAcct.TownCity != null)
                    if (chargeAcct.TownCity != "Please configure in administration") hotelAddress.Add(chargeAcct.TownCity);
                if (chargeAcct.RegionState != null)
                    if (chargeAcct.RegionState != "Please configure in administration") hotelAddress.Add(chargeAcct.RegionState);
                if (chargeAcct.PostcodeZIP != null)
                    if (chargeAcct.PostcodeZIP != "Please configure in administration") hotelAddress.Add(chargeAcct.PostcodeZIP);
                if (chargeAcct.Country != null)
                    if (chargeAcct.Country != "Please configure in administration") hotelAddress.Add(chargeAcct.Country);
            }
            else if (chargeAcct.GroupID > 0)
            {//this is a group charge account...
                // A failed lookup of the group booking or its guest is swallowed. The statement is
                // still produced, but without the Guestname field from this branch.
                try
                {
                    var groupBooking = db.GroupBookings.Single(p => p.ID == chargeAcct.GroupID);
                    // An associated guest takes precedence over the group booking's contact. Only
                    // the guest's last name is used, and no Companyname field is added.
                    if (groupBooking.AssocGuestID > 0)
                    {
                        var guest = db.Guests.Single(p => p.ID == groupBooking.AssocGuestID);
                        hotelDetails.Add("Guestname", guest.LastName);
                        hotelAddress = new List<string>();
                        if (guest.Address1 != null)
                            if (guest.Address1 != "Please configure in administration") hotelAddress.Add(guest.Address1);
                        if (guest.Address2 != null)
                            if (guest.Address2 != "Please configure in administration") hotelAddress.Add(guest.Address2);
                        if (guest.Address3 != null)
                            if (guest.Address3 != "Please configure in administration") hotelAddress.Add(guest.Address3);
                        if (guest.CityRegion != null)
                            if (guest.CityRegion != "Please configure in administration") hotelAddress.Add(guest.CityRegion);
                        if (guest.PostcodeZIP != null)
                            if (guest.PostcodeZIP != "Please configure in administration") hotelAddress.Add(guest.PostcodeZIP);
                        if (guest.Country != null)
                            if (guest.Country != "Please configure in administration") hotelAddress.Add(guest.Country);
                    }
                    else
                    {
                        // With no associated guest, the group booking's own contact, company and
                        // address are used.
                        hotelDetails.Add("Guestname", groupBooking.ContactName);
                        hotelDetails.Add("Companyname", groupBooking.CompanyOrg);
                        hotelAddress = new List<string>();
                        if (groupBooking.Address1 != null)
                            if (groupBooking.Address1 != "Please configure in administration") hotelAddress.Add(groupBooking.Address1);
                        if (groupBooking.Address2 != null)
                            if (groupBooking.Address2 != "Please configure in administration") hotelAddress.Add(groupBooking.Address2);
                        if (groupBooking.TownCity != null)
                            if (groupBooking.TownCity != "Please configure in administration") hotelAddress.Add(groupBooking.TownCity);
                        if (groupBooking.RegionState != null)
                            if (groupBooking.RegionState != "Please configure in administration") hotelAddress.Add(groupBooking.RegionState);
                        if (groupBooking.PostcodeZIP != null)
                            if (groupBooking.PostcodeZIP != "Please configure in administration") hotelAddress.Add(groupBooking.PostcodeZIP);
                        if (groupBooking.Country != null)
                            if (groupBooking.Country != "Please configure in administration") hotelAddress.Add(groupBooking.Country);
                    }
                }
                catch (Exception)
                {
                }
            }

            if (hotelAddress.Count > 0) hotelDetails.Add("Guestaddress1", hotelAddress[0]);
            if (hotelAddress.Count > 1) hotelDetails.Add("Guestaddress2", " " + hotelAddress[1]);
            if (hotelAddress.Count > 2) hotelDetails.Add("Guestaddress3", hotelAddress[2]);
            if (hotelAddress.Count > 3) hotelDetails.Add("Guestaddress4", " " + hotelAddress[3]);
            if (hotelAddress.Count > 4) hotelDetails.Add("Guestaddress5", hotelAddress[4]);
            if (hotelAddress.Count > 5) hotelDetails.Add("Guestaddress6", " " + hotelAddress[5]);
            hotelDetails.Add("Accountname", chargeAcct.AccountName);

            // Every reservation and every payment is loaded into memory. The filtering by account
            // and reservation is done in the loops below, not in the query.
            var reservations = new List<Reservation>();
            reservations.AddRange(db.Reservations);

            List<string[]> data = new List<string[]>();
            List<Payment> allPayments = new List<Payment>(); 
            allPayments.AddRange(db.Payments);
    
            // Payments of type "Room Charge" are dropped before any totals are worked out. Reading
            // PaymentType on each payment means that type must be present for every row.
            List<Payment> payments = new List<Payment>();
            for(int paymentCnt=0;paymentCnt<allPayments.Count;paymentCnt++)
            {
                //#### NEW - REMOVE CERTAIN PAYMENT TYPES
                if (allPayments[paymentCnt].PaymentType.TypeName == "Room Charge")
                    continue;
                
                payments.Add(allPayments[paymentCnt]);
            }

            for (int resCount = 0; resCount < reservations.Count; resCount++)
            {
                if (reservations[resCount].ChargeAcctID == chargeAcctID)
                {
                    //calculate payments
                    decimal internalTotalPayment = -reservations[resCount].AssignedGrossTotal.GetValueOrDefault();
                    // The balance starts at minus the gross total. A payment is added only if it
                    // belongs to this reservation and its POSReceipt equals "ChargeAccount"
                    // followed by the account ID. For example, a gross of 250.00 and one matching
                    // payment of 100.00 give -150.00.
                    for(int paymentCount=0;paymentCount<payments.Count;paymentCount++)
                    {
                        if (payments[paymentCount].ReservationID != reservations[resCount].ID)
                            continue;

                        if (payments[paymentCount].POSReceipt != "ChargeAccount" + chargeAcct.ID)
                            continue;

                        internalTotalPayment = internalTotalPayment + payments[paymentCount].TotalPayment;
                    }
                    
                    // A balance of zero or more means nothing is owed, so the reservation gets no
                    // row.
                    if (internalTotalPayment >= 0)
                        continue;

                    if (reservations[resCount].Status != ReservationStatus.CheckedOut.ToString()) continue; //only display CHECKED OUT balances...

                    //add new booking to the reservation list
                    var bookingRow = new string[6];
                    // Each row has six columns: reservation ID, guest last name, check-in short
                    // date, invoice number or a placeholder text, gross total, and the outstanding
                    // amount, which stays negative.
                    bookingRow[0] = reservations[resCount].ID.ToString();
                    bookingRow[1] = reservations[resCount].Guest.LastName;
                    bookingRow[2] = reservations[resCount].CheckInDate.ToShortDateString();
                    
                    if (reservations[resCount].InvoiceNumber == null)
                        bookingRow[3] = "invoice not yet created";
                    else
                        bookingRow[3] = reservations[resCount].InvoiceNumber.ToString();

                    // The gross total is read with Value here, while the balance above used
                    // GetValueOrDefault.
                    bookingRow[4] = reservations[resCount].AssignedGrossTotal.Value.ToString("0.00");

                    bookingRow[5] = internalTotalPayment.ToString("0.00");
                    data.Add(bookingRow);
                }
            }
            
            //account summary...
            decimal summaryPayment = new decimal(0.00);
            // The summary shows what the account owes as a positive figure. A balance of -320.5
            // gives "320.50", and any balance of zero or more gives "0.00".
            if (chargeAcct.AccountBalance < 0)
                summaryPayment = new decimal(-1.00) * chargeAcct.AccountBalance;
            hotelDetails.Add("Accountsummary", summaryPayment.ToString("0.00"));


            // The merge takes an array of tables. This statement has only one, at index 0.
            List<string[]>[] chListsData = new List<string[]>[1];
            chListsData[0] = data; 

            try
            {
                // The output path is returned only after the merge call comes back without an
                // exception.
                MailMergeSingleWordDoc(mailMergeDoc, outputDoc, hotelDetails, visible, letterHead, false, chListsData, 0, null);
                
                return outputDoc;
            }
            catch (Exception)
            {
                // Any exception from the merge, such as the output file being locked, is shown
                // along with the output path, and the caller gets null.
                MessageBox.Show("An error was encountered when creating the Charge Account Statement. Please ensure the destination file is closed in MS Word.\n" + outputDoc, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }
        #endregion

    }
}
