/*
 * Builds a Word overdue-payment letter for one charge account by mail merge. It picks a template,
 * then fills a dictionary of merge-field keys with several groups of values: the hotel's address
 * lines, the account name, a contact name, company and address, and the account balance. The
 * contact details come from the account itself, its group booking or that group's associated
 * guest. Everything goes to MailMergeSingleWordDoc. When asked, it first creates the account
 * statement with CreateChargeAccountStatement and passes that file's path along in a list. It
 * returns the output path, or null after showing an error box if the merge throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        /// <summary>
        /// Returns the path of the merged letter, or null when the merge step throws. The
        /// letterHead flag chooses the template and is also passed on to the merge.
        /// </summary>
        public static string CreateWordAccountOverdueLetter(bool visible, string destinationFolder, bool letterHead, int chargeAccountID, bool accountStatementAttached)
        {
            // The only entry this list can hold is the statement path created below, and the list
            // is always passed to the merge call, even when empty.
            var files = new List<string>();

            if (accountStatementAttached)
            {            
                // The statement is produced before the letter. If the letter merge later fails,
                // this file is still left in destinationFolder.
                files.Add(CreateChargeAccountStatement(false, destinationFolder, letterHead, chargeAccountID));
            }

            var dc = new HMLinqSQLDataContext();               
            // Single throws if no account or more than one account has this ID. This lookup sits
            // outside any try, so that exception reaches the caller instead of the error box.
            var chargeAccount = dc.ChargeAccounts.Where(ca => ca.ID == chargeAccountID).Single() ;
            string template ;
            // Each branch tries the primary template name first and falls back to the alternate
            // one when that file is absent. The alternate's existence is not checked here.
            if (letterHead == true)
            {
                template = Globals.TemplateFolderPath + Globals.AccountOverdueNoteLetterheadTVR;
                if (!File.Exists(template))
                {
                    template = Globals.TemplateFolderPath + Globals.AccountOverdueNoteLetterheadAltTVR;
                }
            }
            else
            {
                template = Globals.TemplateFolderPath + Globals.AccountOverdueNoteTVR;
                if (!File.Exists(template))
                {
                    template = Globals.TemplateFolderPath + Globals.AccountOverdueNoteAltTVR;
                }
            }

            // Parts are joined with no path separator, so destinationFolder must already end with
            // one. For account 42 the name ends in " 42).docx", with the account ID placed after
            // UnbookedRoomNumbersXLT and a space.
            var outputFile = destinationFolder + Globals.AccountOverdueNoteTVR + " (" + Globals.UnbookedRoomNumbersXLT + " " + chargeAccount.ID + ")" + ".docx";

            // Dictionary.Add throws on a repeated key, so each merge key below must be added at
            // most once per letter.
            var dic = new Dictionary<string, string>();
            //Hotel Details
            dic.Add(Globals.PropertyNameMerge, Globals.HotelName);

            // Address
            var addr = new List<string>();            

            // Only non-null, non-empty hotel fields are collected, so blank ones leave no gaps.
            // With Add1 and Town set but Add2 empty, Town becomes the second line.
            if (Globals.Add1 != null && Globals.Add1 != "")
            {
                addr.Add(Globals.Add1);
            }
            if (Globals.Add2 != null && Globals.Add2 != "")
            {
                addr.Add(Globals.Add2);
            }
            if (Globals.Town != null && Globals.Town != "")
            {
                addr.Add(Globals.Town);
            }
            if (Globals.CityRegion  != null && Globals.CityRegion != "")
            {
                addr.Add(Globals.CityRegion);
            }
            if (Globals.PostcodeZIP != null && Globals.PostcodeZIP != "")
            {
                addr.Add(Globals.PostcodeZIP);
            }
            if (Globals.Country != null && Globals.Country != "")
            {
                addr.Add(Globals.Country);
            }
            if (Globals.TelNo != null && Globals.TelNo != "")
            {
                // Phone and email lines carry their label prefix, joined to the value with a
                // single space.
                addr.Add(Globals.MobilePc + " " + Globals.TelNo);
            }
            if (Globals.Email != null && Globals.Email != "")
            {
                addr.Add(Globals.EmailMc + " " + Globals.Email);
            }
            if (Globals.Website != null && Globals.Website != "")
            {
                addr.Add(Globals.Website);
            }
            // Nine hotel fields are checked, so addr holds at most nine lines, and each one gets
            // its own numbered key in order.
            if (addr.Count > 0)
            {
                dic.Add(Globals.AccReservationAddress1MergeXLT, addr[0]);

                if (addr.Count > 1)
                {
                    dic.Add(Globals.AccReservationAddress2MergeXLT, addr[1]);
                }
                if (addr.Count > 2)
                {
                    dic.Add(Globals.AccReservationAddress3MergeXLT, addr[2]);
                }
                if (addr.Count > 3)
                {
                    dic.Add(Globals.AccReservationAddress4MergeXLT, addr[3]);
                }
                if (addr.Count > 4)
                {
                    dic.Add(Globals.AccReservationAddress5MergeXLT, addr[4]);
                }
                if (addr.Count > 5)
                {
                    dic.Add(Globals.AccReservationAddress6MergeXLT, addr[5]);
                }
                if (addr.Count > 6)
                {
                    dic.Add(Globals.AccReservationAddress7MergeXLT, addr[6]);
                }
                if (addr.Count > 7)
                {
                    dic.Add(Globals.AccReservationAddress8MergeXLT, addr[7]);
                }
                if (addr.Count > 8)
                {
                    dic.Add(Globals.AccReservationAddress9MergeXLT, addr[8]);
                }
            }
            

            // Account details
            dic.Add(Globals.AccAccountNameMergeXLT, chargeAccount.AccountName);
            int? groupId = chargeAccount.GroupID;

            // GroupID 0 or null means the account's own contact details are used. A negative
            // GroupID matches neither branch, so addr still holds the hotel lines built above, and
            // those fill the contact address fields.
            if (groupId == null || groupId == 0)
            {
                // Only an empty string falls back to the default contact name. A null ContactName
                // is not equal to "" and is added as it is.
                if (chargeAccount.ContactName != "")
                {
                    dic.Add(Globals.AccReservationContactNameMergeXLT, chargeAccount.ContactName);
                }
                else
                {
                    dic.Add(Globals.AccReservationContactNameMergeXLT, Globals.AccDefaultContactNameXLT);
                }
                dic.Add(Globals.AccReservationCompanyMergeXLT, chargeAccount.CompanyOrg);
                // The hotel lines are discarded here, so from this point addr holds only the
                // account's own address parts, in the same packed order.
                addr = new List<string>();

                if (chargeAccount.Address1 != null && chargeAccount.Address1 != "")
                {
                    addr.Add(chargeAccount.Address1);
                }
                if (chargeAccount.Address2 != null && chargeAccount.Address2 != "")
                {
                    addr.Add(chargeAccount.Address2);
                }
                if (chargeAccount.TownCity != null && chargeAccount.TownCity != "")
                {
                    addr.Add(chargeAccount.TownCity);
                }
                if (chargeAccount.RegionState != null && chargeAccount.RegionState != "")
                {
                    addr.Add(chargeAccount.RegionState);
                }
                if (chargeAccount.PostcodeZIP != null && chargeAccount.PostcodeZIP != "")
                {
                    addr.Add(chargeAccount.PostcodeZIP);
                }
                if (chargeAccount.Country != null && chargeAccount.Country != "")
                {
                    addr.Add(chargeAccount.Country);
                }
            }
            else if (groupId != null && groupId > 0)
            {
                try
                {
                    // Single throws if the group booking is missing. The empty catch below then
                    // swallows it, leaving no contact name and the hotel lines still in addr.
                    var groupDets = dc.GroupBookings.Single(gb => gb.ID == chargeAccount.GroupID);
                   
                    int? assocGuestId = groupDets.AssocGuestID;

                    if (assocGuestId != null && assocGuestId > 0)
                    {
                        // A missing guest is also caught below, with the same result as a missing
                        // group: no contact name, and addr still holding the hotel lines.
                        var guestDets = dc.Guests.Single(g => g.ID == groupDets.AssocGuestID);
                     
                        // In the guest branch the contact name is the guest's LastName, and no
                        // company entry is added.
                        dic.Add(Globals.AccReservationContactNameMergeXLT, guestDets.LastName);

                        addr = new List<string>();

                        if (guestDets.Address1 != null && guestDets.Address1 != "")
                        {
                            addr.Add(guestDets.Address1);
                        }
                        if (guestDets.Address2 != null && guestDets.Address2 != "")
                        {
                            addr.Add(guestDets.Address2);
                        }
                        if (guestDets.Address3 != null && guestDets.Address3 != "")
                        {
                            addr.Add(guestDets.Address3);
                        }
                        if (guestDets.CityRegion != null && guestDets.CityRegion != "")
                        {
                            addr.Add(guestDets.CityRegion);
                        }
                        if (guestDets.PostcodeZIP != null && guestDets.PostcodeZIP != "")
                        {
                            addr.Add(guestDets.PostcodeZIP);
                        }
                        if (guestDets.Country != null && guestDets.Country != "")
                        {
                            addr.Add(guestDets.Country);
                        }
                    }
                    else
                    {
                        // Without an associated guest, the group's own contact, company and
                        // address are used, by the same empty-string rule as the account branch.
                        if (groupDets.ContactName != "")
                        {
                            dic.Add(Globals.AccReservationContactNameMergeXLT, groupDets.ContactName);
                        }
                        else
                        {
                            dic.Add(Globals.AccReservationContactNameMergeXLT, Globals.AccDefaultContactNameXLT);
                        }
                        dic.Add(Globals.AccReservationCompanyMergeXLT, groupDets.CompanyOrg);
                        addr = new List<string>();

                        if (groupDets.Address1 != null && groupDets.Address1 != "")
                        {
                            addr.Add(groupDets.Address1);
                        }
                        if (groupDets.Address2 != null && groupDets.Address2 != "")
                        {
                            addr.Add(groupDets.Address2);
                        }
                        if (groupDets.TownCity != null && groupDets.TownCity != "")
                        {
                            addr.Add(groupDets.TownCity);
                        }
                        if (groupDets.RegionState != null && groupDets.RegionState != "")
                        {
                            addr.Add(groupDets.RegionState);
                        }
                        if (groupDets.PostcodeZIP != null && groupDets.PostcodeZIP != "")
                        {
                            addr.Add(groupDets.PostcodeZIP);
                        }
                        if (groupDets.Country != null && groupDets.Country != "")
                        {
                            addr.Add(groupDets.Country);
                        }
                    }
                }
                catch
                {               
                }     
            }
               
            // Each address branch gathers at most six parts, so the six keys below can hold every
            // line gathered. Any branch left with more lines from the hotel list keeps only its
            // first six.
            if (addr.Count > 0)
            {
                dic.Add(Globals.AccReservationContactAddress1MergeXLT, addr[0]);
            }
            if (addr.Count > 1)
            {
                // The second contact line is prefixed with ContactAddressSeparatorXLT. The other
                // lines carry no such prefix, except the fourth.
                dic.Add(Globals.AccReservationContactAddress2MergeXLT, Globals.ContactAddressSeparatorXLT + addr[1]);
            }
            if (addr.Count > 2)
            {
                dic.Add(Globals.AccReservationContactAddress3MergeXLT, addr[2]);
            }
            if (addr.Count > 3)
            {
                // The TelNoVc prefix goes on whichever value lands fourth. An account with
                // Address1, TownCity, PostcodeZIP and Country set places Country there.
                dic.Add(Globals.AccReservationContactAddress4MergeXLT, Globals.TelNoVc + " " + addr[3]);
            }
            if (addr.Count > 4)
            {
                dic.Add(Globals.AccReservationContactAddress5MergeXLT, addr[4]);
            }
            if (addr.Count > 5)
            {
                // Whatever value sits sixth goes in as it is, whatever field it came from.
                dic.Add(Globals.AccReservationContactAddress6MergeXLT, addr[5]);
            }

            // The balance is negated before formatting, so a balance of -150.00 is written as
            // 150.00 under the TodaysDateRB0 key.
            dic.Add(Globals.TodaysDateRB0,((decimal)-1 * chargeAccount.AccountBalance).ToString(Globals.CurrencyFormat));

            try
            {
                // The merge receives the template, output path, filled dictionary, visibility and
                // letterhead flags, and the statement list. The remaining arguments are fixed
                // here.
                MailMergeSingleWordDoc(template, outputFile, dic, visible, letterHead, true, null, 0, files);

                return outputFile;
            }
            catch (Exception)
            {
                // Any exception from the merge is turned into a message box naming the output
                // file, and null is returned in place of a path.
                MessageBox.Show(Globals.ErrorCreatingDocumentRB0 + outputFile, Globals.MailMergeErrorTitleRB0, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }
    }
}
