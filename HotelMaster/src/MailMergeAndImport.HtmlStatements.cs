/*
 * Builds two text statement headers by joining fragments from several static decoding helpers with
 * a party's name and the hotel details held in Globals. Both methods follow the same path: first a
 * name block for the guest or the charge account, then a fixed run of hotel fields, each added
 * only when it is set. Neither method keeps state of its own. They read Globals, the entity passed
 * in and, for grouped charge accounts, a data context the method opens itself.
 */
namespace HotelMaster
{
    #region

    using System;
    using System.Data.SqlClient;
    using System.Linq;

    using HotelMaster.HMDBDataSetTableAdapters;

    #endregion

    public static partial class MailMergeAndImport
    {
        /// <summary>
        /// Builds the guest's display name from title, first name and last name, and places it
        /// between decoded fragments. It then appends the hotel block. The caller's context is used
        /// only to look up the title name.
        /// </summary>
        public static string CreateHTMLGuestAccountStatement(
            Guest selectedGuest, HMLinqSQLDataContext context)
        {
            // statement and guestName both start from decoded fragments, and every later step
            // appends to them, so the order of the Concat calls below is the order of the output.
            var statement = WebBookingAPIsTableAdapter.DecodeString(599101071, 1);
            var guestName = WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
            try
            {
                // A null or zero Title adds nothing. Single throws if no Titles row, or more than
                // one, matches the ID. The empty catch swallows that and any other exception in
                // this block, so the name is built without a title instead of failing.
                if (selectedGuest.Title != null && selectedGuest.Title != 0)
                {
                    guestName = string.Concat(
                        guestName, 
                        context.Titles.Single(x => x.ID == selectedGuest.Title.Value).TitleName, 
                        GenderTableAdapter.DecryptString(547910016, 2));
                }
            }
            catch (Exception)
            {
            }

            // When FirstName is null or equals the decoded comparison value, neither the first
            // name nor the fragment that follows it is added.
            if (selectedGuest.FirstName != null
                && selectedGuest.FirstName != WebBookingAPIsTableAdapter.DecodeString(599101070, 0))
            {
                guestName = string.Concat(
                    guestName, selectedGuest.FirstName, GenderTableAdapter.DecryptString(547910020, 6));
            }

            // LastName is appended with no check. string.Concat treats null as an empty string, so
            // a missing last name adds nothing and throws no exception.
            guestName = string.Concat(guestName, selectedGuest.LastName);
            // The finished name is placed between two decoded fragments. The next two Concat calls
            // add fixed decoded fragments before the hotel name.
            statement = string.Concat(
                statement, 
                AccountTypesTableAdapter.DecodeString(372485796, 8), 
                guestName, 
                UnitAllocationsTableAdapter.GetString(1324915449, 3));
            statement = string.Concat(statement, RateCodeRow.DecodeString(828697339, 4));
            statement = string.Concat(statement, AccountTypesTableAdapter.DecodeString(372485795, 7));
            statement = string.Concat(
                statement, Globals.HotelName, SpecialDietsTableAdapter.DecodeString(969489175, 1));

            // Every hotel field from here on follows one rule: skip it when it is null or equal to
            // its decoded comparison value, otherwise append the value and a decoded trailing
            // fragment. For example, with Add1 set and Add2 null, only Add1 and its fragment are
            // added, and the output goes straight on to Town.
            if (Globals.Add1 != null
                && Globals.Add1 != WebBookingAPIsTableAdapter.DecodeString(599101068, 2))
            {
                statement = string.Concat(
                    statement, Globals.Add1, SpecialDietsTableAdapter.DecodeString(969489182, 8));
            }

            if (Globals.Add2 != null
                && Globals.Add2 != WebBookingAPIsTableAdapter.DecodeString(599101069, 3))
            {
                statement = string.Concat(
                    statement, Globals.Add2, SpecialDietsTableAdapter.DecodeString(969489172, 2));
            }

            if (Globals.Town != null
                && Globals.Town != WebBookingAPIsTableAdapter.DecodeString(599101064, 6))
            {
                statement = string.Concat(
                    statement, Globals.Town, SpecialDietsTableAdapter.DecodeString(969489172, 2));
            }

            if (Globals.CityRegion != null
                && Globals.CityRegion != WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
            {
                statement = string.Concat(
                    statement, Globals.CityRegion, SpecialDietsTableAdapter.DecodeString(969489173, 3));
            }

            if (Globals.PostcodeZIP != null
                && Globals.PostcodeZIP != WebBookingAPIsTableAdapter.DecodeString(599101068, 2))
            {
                statement = string.Concat(
                    statement, Globals.PostcodeZIP, SpecialDietsTableAdapter.DecodeString(969489175, 1));
            }

            if (Globals.Country != null
                && Globals.Country != WebBookingAPIsTableAdapter.DecodeString(599101062, 8))
            {
                statement = string.Concat(
                    statement, Globals.Country, UnitAllocationsTableAdapter.GetString(1324915450, 0));
            }

            // Unlike the other fields, the telephone number also gets a decoded fragment placed
            // before it.
            if (Globals.TelNo != null
                && Globals.TelNo != WebBookingAPIsTableAdapter.DecodeString(599101071, 1))
            {
                statement = string.Concat(
                    statement, 
                    GenderTableAdapter.DecryptString(547909892, 8), 
                    Globals.TelNo, 
                    SpecialDietsTableAdapter.DecodeString(969489172, 2));
            }

            // Website is the last field checked, and nothing else is appended before the string is
            // returned.
            if (Globals.Website != null
                && Globals.Website != WebBookingAPIsTableAdapter.DecodeString(599101067, 5))
            {
                statement = string.Concat(
                    statement, Globals.Website, SpecialDietsTableAdapter.DecodeString(969489169, 7));
            }

            return statement;
        }

        /// <summary>
        /// Builds the charge account statement header. A GroupID of zero or null uses the account's
        /// own name and contact. Any other value uses the linked group booking's name and contact.
        /// </summary>
        public static string CreateHTMLChargeAccountStatement(ChargeAccount selectedAccount)
        {
            var statement = WebBookingAPIsTableAdapter.DecodeString(599101064, 6);
            // contact keeps this decoded default unless the contact name in the chosen branch
            // differs from that branch's decoded comparison value.
            var contact = UnitAllocationsTableAdapter.GetString(1324915441, 6);
            if (selectedAccount.GroupID == null || selectedAccount.GroupID == 0)
            {
                statement = string.Concat(
                    GenderTableAdapter.DecryptString(547909726, 6), 
                    selectedAccount.AccountName, 
                    ManageExtrasTasksDialog.GetString(907531394, 7));
                if (selectedAccount.ContactName != WebBookingAPIsTableAdapter.DecodeString(599101062, 8))
                {
                    contact = selectedAccount.ContactName;
                }
            }
            else
            {
                // Grouped accounts open a new data context here instead of taking one from the
                // caller, so this lookup runs apart from any context the caller holds.
                var cxt = new HMLinqSQLDataContext();
                // This Single is not inside a try. If no GroupBookings row, or more than one, has
                // this ID, the exception reaches the caller and no statement is returned.
                var group = cxt.GroupBookings.Single(x => x.ID == selectedAccount.GroupID);
                statement = string.Concat(
                    GenderTableAdapter.DecryptString(547909727, 7), 
                    group.GroupName, 
                    ManageExtrasTasksDialog.GetString(907531392, 5));
                // Only the group's contact name is used. In this branch the account's own
                // ContactName is ignored.
                if (group.ContactName != WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
                {
                    contact = group.ContactName;
                }
            }

            // From here both branches share one path: the chosen contact between decoded
            // fragments, then the same sequence of hotel fields as the guest statement, but with
            // its own set of decoded fragments.
            statement = string.Concat(
                statement, 
                AccountTypesTableAdapter.DecodeString(372485805, 1), 
                contact, 
                UnitAllocationsTableAdapter.GetString(1324915448, 2));
            statement = string.Concat(statement, RateCodeRow.DecodeString(828697338, 5));
            statement = string.Concat(statement, AccountTypesTableAdapter.DecodeString(372485798, 2));
            statement = string.Concat(
                statement, Globals.HotelName, SpecialDietsTableAdapter.DecodeString(969489173, 3));

            // This uses the same skip-or-append rule as the guest statement. An unset field adds
            // nothing, so a run of unset fields leaves no trace in the output.
            if (Globals.Add1 != null
                && Globals.Add1 != WebBookingAPIsTableAdapter.DecodeString(599101070, 0))
            {
                statement = string.Concat(
                    statement, Globals.Add1, SpecialDietsTableAdapter.DecodeString(969489174, 0));
            }

            if (Globals.Add2 != null
                && Globals.Add2 != WebBookingAPIsTableAdapter.DecodeString(599101064, 6))
            {
                statement = string.Concat(
                    statement, Globals.Add2, SpecialDietsTableAdapter.DecodeString(969489169, 7));
            }

            if (Globals.Town != null
                && Globals.Town != WebBookingAPIsTableAdapter.DecodeString(599101067, 5))
            {
                statement = string.Concat(
                    statement, Globals.Town, SpecialDietsTableAdapter.DecodeString(969489171, 5));
            }

            if (Globals.CityRegion != null
                && Globals.CityRegion != WebBookingAPIsTableAdapter.DecodeString(599101070, 0))
            {
                statement = string.Concat(
                    statement, Globals.CityRegion, SpecialDietsTableAdapter.DecodeString(969489170, 4));
            }

            if (Globals.PostcodeZIP != null
                && Globals.PostcodeZIP != WebBookingAPIsTableAdapter.DecodeString(599101069, 3))
            {
                statement = string.Concat(
                    statement, Globals.PostcodeZIP, SpecialDietsTableAdapter.DecodeString(969489170, 4));
            }

            if (Globals.Country != null
                && Globals.Country != WebBookingAPIsTableAdapter.DecodeString(599101070, 0))
            {
                statement = string.Concat(
                    statement, Globals.Country, UnitAllocationsTableAdapter.GetString(1324915454, 4));
            }

            // As in the guest statement, the telephone number gets a leading decoded fragment as
            // well as a trailing one.
            if (Globals.TelNo != null
                && Globals.TelNo != WebBookingAPIsTableAdapter.DecodeString(599101065, 7))
            {
                statement = string.Concat(
                    statement, 
                    GenderTableAdapter.DecryptString(547909901, 1), 
                    Globals.TelNo, 
                    SpecialDietsTableAdapter.DecodeString(969489168, 6));
            }

            if (Globals.Website != null
                && Globals.Website != WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
            {
                statement = string.Concat(
                    statement, Globals.Website, SpecialDietsTableAdapter.DecodeString(969489172, 2));
            }

            // The result holds only the name, contact and hotel parts assembled above.
            return statement;
        }
    }
}
