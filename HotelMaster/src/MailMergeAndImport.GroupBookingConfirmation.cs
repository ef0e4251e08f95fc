/*
 * Builds the table of merge field names and values that fills a group booking confirmation. It
 * reads hotel settings from Globals, and reads group, guest, reservation, payment and charge
 * account rows through one data context. Hotel contact lines fill BILLTOADD1 onward. The recipient
 * address comes either from the group's associated guest or from the group's own contact fields.
 * Confirmed reservations give the room, adult and child counts and the stay span, while every
 * reservation of the group counts toward the total amount. Payments on those reservations, plus
 * payments on the group's charge account if one exists, give the paid amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HotelMaster {
    public static partial class MailMergeAndImport {

        /// <summary>
        /// Returns a new dictionary keyed by merge field name, and the caller's confirmation number
        /// is only formatted into CONFNO. Keys whose source values are null or empty are left out
        /// rather than added blank, so a template must cope with absent fields. Each key is added
        /// at most once, so Dictionary.Add never meets a duplicate here.
        /// </summary>
        public static Dictionary<string, string> OutputGroupBookingConfMailmergeData(GroupBooking thisGroupBooking, int newConfNum) {

            // Every query below goes through this one context instance.
            HMLinqSQLDataContext hm = new HMLinqSQLDataContext();
            List<string> tempAddresses;
            Guest tempGuest;
            List<Reservation> OriginalReservations;
            List<Reservation> Reservations;
            int rooms;
            int adults;
            int children;
            int tempRooms;
            int tempAdults;
            int tempChildren;
            DateTime earliestCInDate;
            DateTime latestCOutDate;
            DateTime tempDateStart;
            DateTime tempDateEnd;
            Dictionary<string, string> vlist = new Dictionary<string, string>();
            vlist.Add("HOTELNAME", Globals.HotelName);

            // Add hotel address and contact details
            tempAddresses = new List<string>();
            // Null and empty settings are skipped, so later values move up; with no Add2, Town
            // becomes the second entry. Phone and email get a label prefix, but the website does
            // not.
            if (Globals.Add1 != null && Globals.Add1 != "") {
                tempAddresses.Add(Globals.Add1);
            }
            if (Globals.Add2 != null && Globals.Add2 != "") {
                tempAddresses.Add(Globals.Add2);
            }
            if (Globals.Town != null && Globals.Town != "") {
                tempAddresses.Add(Globals.Town);
            }
            if (Globals.CityRegion != null && Globals.CityRegion != "") {
                tempAddresses.Add(Globals.CityRegion);
            }
            if (Globals.PostcodeZIP != null && Globals.PostcodeZIP != "") {
                tempAddresses.Add(Globals.PostcodeZIP);
            }
            if (Globals.Country != null && Globals.Country != "") {
                tempAddresses.Add(Globals.Country);
            }
            if (Globals.TelNo != null && Globals.TelNo != "") {
                tempAddresses.Add("Tel: " + Globals.TelNo);
            }
            if (Globals.Email != null && Globals.Email != "") {
                tempAddresses.Add("Email: " + Globals.Email);
            }
            if (Globals.Website != null && Globals.Website != "") {
                tempAddresses.Add(Globals.Website);
            }
            // At most nine hotel lines can be collected (six address parts, phone, email and
            // website), so BILLTOADD1 to BILLTOADD9 cover every case. For example, with only Add1,
            // Town and TelNo set, BILLTOADD1 is Add1, BILLTOADD2 is Town and BILLTOADD3 is "Tel: "
            // plus the number.
            if (tempAddresses.Count > 0) {
                vlist.Add("BILLTOADD1", tempAddresses[0]);
            }
            if (tempAddresses.Count > 1) {
                vlist.Add("BILLTOADD2", tempAddresses[1]);
            }
            if (tempAddresses.Count > 2) {
                vlist.Add("BILLTOADD3", tempAddresses[2]);
            }
            if (tempAddresses.Count > 3) {
                vlist.Add("BILLTOADD4", tempAddresses[3]);
            }
            if (tempAddresses.Count > 4) {
                vlist.Add("BILLTOADD5", tempAddresses[4]);
            }
            if (tempAddresses.Count > 5) {
                vlist.Add("BILLTOADD6", tempAddresses[5]);
            }
            if (tempAddresses.Count > 6) {
                vlist.Add("BILLTOADD7", tempAddresses[6]);
            }
            if (tempAddresses.Count > 7) {
                vlist.Add("BILLTOADD8", tempAddresses[7]);
            }
            if (tempAddresses.Count > 8) {
                vlist.Add("BILLTOADD9", tempAddresses[8]);
            }

            // A positive AssocGuestID selects the guest path, and zero or a negative value uses
            // the group's own contact details.
            if (thisGroupBooking.AssocGuestID > 0) {
                // Add associated guest's name and address
                try {
                    // Single throws when no guest or more than one guest matches, and the empty
                    // catch swallows it, so GUESTNAME is then not added.
                    tempGuest = (from g in hm.Guests
                                 where g.ID == thisGroupBooking.AssocGuestID
                                 select g).Single();
                    // Only the guest's last name goes into GUESTNAME.
                    vlist.Add("GUESTNAME", tempGuest.LastName);
                    // Replacing the list here drops the hotel lines gathered above before the
                    // guest's lines are collected.
                    tempAddresses = new List<string>();
                    if (tempGuest.Address1 != null && tempGuest.Address1 != "") {
                        tempAddresses.Add(tempGuest.Address1);
                    }
                    if (tempGuest.Address2 != null && tempGuest.Address2 != "") {
                        tempAddresses.Add(tempGuest.Address2);
                    }
                    if (tempGuest.Address3 != null && tempGuest.Address3 != "") {
                        tempAddresses.Add(tempGuest.Address3);
                    }
                    if (tempGuest.CityRegion != null && tempGuest.CityRegion != "") {
                        tempAddresses.Add(tempGuest.CityRegion);
                    }
                    if (tempGuest.PostcodeZIP != null && tempGuest.PostcodeZIP != "") {
                        tempAddresses.Add(tempGuest.PostcodeZIP);
                    }
                    if (tempGuest.Country != null && tempGuest.Country != "") {
                        tempAddresses.Add(tempGuest.Country);
                    }
                }
                catch (Exception) {

                }
            }
            else {
                // Add GroupBooking Contact's Address
                vlist.Add("AccountType", thisGroupBooking.ContactName);
                // ContactName goes under the AccountType key and CompanyOrg under Salutation, and
                // neither key is added on the guest path.
                vlist.Add("Salutation", thisGroupBooking.CompanyOrg);
                // A fresh list keeps the hotel lines collected earlier out of the recipient's
                // address. Up to six lines can result, matching ADDRESS1 through COUNTRY below.
                tempAddresses = new List<string>();
                if (thisGroupBooking.Address1 != null && thisGroupBooking.Address1 != "") {
                    tempAddresses.Add(thisGroupBooking.Address1);
                }
                if (thisGroupBooking.Address2 != null && thisGroupBooking.Address2 != "") {
                    tempAddresses.Add(thisGroupBooking.Address2);
                }
                if (thisGroupBooking.TownCity != null && thisGroupBooking.TownCity != "") {
                    tempAddresses.Add(thisGroupBooking.TownCity);
                }
                if (thisGroupBooking.RegionState != null && thisGroupBooking.RegionState != "") {
                    tempAddresses.Add(thisGroupBooking.RegionState);
                }
                if (thisGroupBooking.PostcodeZIP != null && thisGroupBooking.PostcodeZIP != "") {
                    tempAddresses.Add(thisGroupBooking.PostcodeZIP);
                }
                if (thisGroupBooking.Country != null && thisGroupBooking.Country != "") {
                    tempAddresses.Add(thisGroupBooking.Country);
                }
            }
            // Field names are assigned by position in the collected list, not by source field. For
            // example, a guest with no Address3 has their CityRegion written to ADDRESS3.
            if (tempAddresses.Count > 0) {
                vlist.Add("ADDRESS1", tempAddresses[0]);
            }
            if (tempAddresses.Count > 1) {
                vlist.Add("ADDRESS2", tempAddresses[1]);
            }
            if (tempAddresses.Count > 2) {
                vlist.Add("ADDRESS3", tempAddresses[2]);
            }
            if (tempAddresses.Count > 3) {
                vlist.Add("CITYREGION", tempAddresses[3]);
            }
            if (tempAddresses.Count > 4) {
                vlist.Add("POSTCODEZIP", tempAddresses[4]);
            }
            if (tempAddresses.Count > 5) {
                vlist.Add("COUNTRY", tempAddresses[5]);
            }
 
            // Collect the confirmed reservations of this group booking
            Reservations = new List<Reservation>();
            OriginalReservations = new List<Reservation>();
            // Every reservation row is copied into memory and filtered in the loop below rather
            // than in the query.
            Reservations.AddRange(hm.Reservations);
            for (int i = 0; i < Reservations.Count; i++) {
                if (Reservations[i].GroupBookingID != null) {
                    if (Reservations[i].GroupBookingID == thisGroupBooking.ID) {
                        // Status is compared as text against the name of
                        // ReservationStatus.Confirmed, so only reservations of this group stored
                        // with exactly that string are counted.
                        if (Reservations[i].Status == ReservationStatus.Confirmed.ToString()) {
                            OriginalReservations.Add(Reservations[i]);
                        }
                    }
                }
            }

            // Calculate Rooms, Guests, Children and Earliest Start Date / Latest End Date
            if (OriginalReservations.Count > 0) {
                // When the group has no confirmed reservations, ROOMS, GUESTS, CHILDREN, ARRIVE
                // and DEPART are all left out.
                rooms = 0;
                adults = 0;
                children = 0;

                // Seeding from the first reservation's own dates means the loop can only widen the
                // span, and Date drops the time of day. Example: stays from the 3rd to the 5th and
                // from the 4th to the 8th give ARRIVE the 3rd and DEPART the 8th.
                earliestCInDate = OriginalReservations[0].CheckInDate.Date;
                latestCOutDate = OriginalReservations[0].CheckOutDate.Date;
                for (int i = 0; i < OriginalReservations.Count; i++) {
                    tempRooms = (int)OriginalReservations[i].NumRooms;
                    tempAdults = (int)OriginalReservations[i].Adults;
                    tempChildren = (int)OriginalReservations[i].Children;
                    tempDateStart = OriginalReservations[i].CheckInDate.Date;
                    tempDateEnd = OriginalReservations[i].CheckOutDate.Date;
                    // Counts are summed across reservations, so GUESTS holds the total adults in
                    // all of the group's confirmed reservations.
                    rooms += tempRooms;
                    adults += tempAdults;
                    children += tempChildren;
                    if (tempDateStart < earliestCInDate) {
                        earliestCInDate = tempDateStart;
                    }
                    if (tempDateEnd > latestCOutDate) {
                        latestCOutDate = tempDateEnd;
                    }
                }
                vlist.Add("ROOMS", rooms.ToString());
                vlist.Add("GUESTS", adults.ToString());
                vlist.Add("CHILDREN", children.ToString());
                // The "d" format writes the short date pattern of the current culture.
                vlist.Add("ARRIVE", earliestCInDate.ToString("d"));
                vlist.Add("DEPART", latestCOutDate.ToString("d"));
            }
            // The group's name is written as the booking reference.
            vlist.Add("BOOKINGREF",thisGroupBooking.GroupName);
            vlist.Add("CONFNO",newConfNum.ToString());
            
            // Unlike the counts above, the total sums GrossTotal over every reservation of the
            // group, whatever its status.
            decimal total = 0;
            List<Reservation> tempReservationList = new List<Reservation>();
            tempReservationList.AddRange(hm.Reservations);
            List<Reservation> tempGroupReservationList = new List<Reservation>();
            for (int j = 0; j < tempReservationList.Count; j++) {
                if (tempReservationList[j].GroupBookingID == thisGroupBooking.ID) {
                    if (tempReservationList[j].GroupBookingID != null) {
                        tempGroupReservationList.Add(tempReservationList[j]);
                    }
                }
            }
            for (int k = 0; k < tempGroupReservationList.Count; k++) {
                total = total + (decimal)tempGroupReservationList[k].GrossTotal;
            }

            decimal TotalPaid = 0;

            List<Payment> payments = new List<Payment>();
            // All payment rows are loaded, and those whose type is named Refund are dropped before
            // matching against the group's reservations.
            payments.AddRange(hm.Payments);
            List<Payment> tempPayments = new List<Payment>();
            for (int i = 0; i < payments.Count; i++) {
                if (payments[i].PaymentType.TypeName != "Refund") {
                    // A payment is added once for each group reservation whose ID equals its
                    // ReservationID.
                    for (int j = 0; j < tempGroupReservationList.Count; j++) {
                        if (payments[i].ReservationID == tempGroupReservationList[j].ID) {
                            tempPayments.Add(payments[i]);
                        }
                    }
                }
            }

            for (int i = 0; i < tempPayments.Count; i++) {
                // Remaining payments add their amount when PaymentNotRefund is true and subtract
                // it otherwise. Example: payments of 100 and 30, the second flagged false, give
                // 70.
                if (tempPayments[i].PaymentNotRefund == true) {
                    TotalPaid = TotalPaid + tempPayments[i].TotalPayment;
                }
                else {
                    TotalPaid = TotalPaid - tempPayments[i].TotalPayment;
                }
            }

            // The lookup expects exactly one charge account for this group. With none or several,
            // Single throws, the catch leaves ac null, and no charge account payments are counted.
            ChargeAccount ac = null;
            try {
                ac = (from c in hm.ChargeAccounts
                      where c.GroupID == thisGroupBooking.ID
                      select c).Single();
            }
            catch (Exception) {

            }
            if (ac != null) {
                List<ChargeAccountPayment> tempChargeAccountPayment = new List<ChargeAccountPayment>();
                tempChargeAccountPayment.AddRange(hm.ChargeAccountPayments);
                List<ChargeAccountPayment> chargeAccountPayment = new List<ChargeAccountPayment>();
                for (int i = 0; i < tempChargeAccountPayment.Count; i++) {
                    // This applies the same filter as for reservation payments: types named Refund
                    // are skipped, and only payments on this account are kept.
                    if (tempChargeAccountPayment[i].PaymentType.TypeName != "Refund") {
                        if (tempChargeAccountPayment[i].ChargeAcctID == ac.ID) {
                            chargeAccountPayment.Add(tempChargeAccountPayment[i]);
                        }
                    }
                }

                // These payments add to or subtract from the same TotalPaid as the reservation
                // payments, so PAIDAMOUNT combines both sources.
                for (int i = 0; i < chargeAccountPayment.Count; i++) {
                    if (chargeAccountPayment[i].PaymentNotRefund == true) {
                        TotalPaid = TotalPaid + chargeAccountPayment[i].TotalPayment;
                    }
                    else {
                        TotalPaid = TotalPaid - chargeAccountPayment[i].TotalPayment;
                    }
                }

            }

            // Amounts are rounded to two places with midpoints away from zero and always show two
            // decimals, so 12.345 becomes "12.35" and 7 becomes "7.00". The decimal separator
            // follows the current culture.
            vlist.Add("TOTALAMT", decimal.Round(total, 2, MidpointRounding.AwayFromZero).ToString("0.00"));
            vlist.Add("PAIDAMOUNT", decimal.Round(TotalPaid, 2, MidpointRounding.AwayFromZero).ToString("0.00"));

            // A single space is put in front of the configured notes. Insert is called on
            // BookingConfNotes itself, so that setting must be non-null here.
            string tempbookingNotes = Globals.BookingConfNotes.Insert(0, " ");
            vlist.Add("NOTES", tempbookingNotes);

            return vlist;
        }
    }


}
