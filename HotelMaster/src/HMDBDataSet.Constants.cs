namespace HotelMaster
{
    public partial class HMDBDataSet
    {
        public static readonly string ReservationStatus_Calendar = ReservationStatus.CheckedIn.ToString();
        public static readonly string ReservationStatus_CheckedOut = ReservationStatus.CheckedOut.ToString();

        // Texts the reservation screen shows for a missing group or account. Their values are not in
        // the first commit, so they stay null and the boxes are left empty.
        public static string GroupName_Default, GroupName_NotFound, AccountName_Default, AccountName_NotFound;
    }
}
