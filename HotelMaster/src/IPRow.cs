using System;

namespace HotelMaster
{
    /// <summary>One inactive period as the inactive periods list shows it.</summary>
    public class IPRow
    {
        public int ipID { get; set; }
        public string UnitName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int NumNights { get; set; }
    }
}
