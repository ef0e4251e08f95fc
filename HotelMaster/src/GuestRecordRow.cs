/*
 * Holds one guest's record as fields, each read and written through a matching property, plus a
 * static helper that converts a Point to a PointF. Setters store values exactly as given, with no
 * checks, so null names, any dates and negative amounts are all accepted.
 */
using System;

namespace HotelMaster
{
    public class GuestRecordRow
    {
        private int _ID;
        private string _LastName;
        private string _FirstName;
        private string _ContactTel;
        private string _PostcodeZIP;
        private string _Country;
        /// <summary>
        /// Both check-in dates stay DateTime.MinValue until set, and nothing requires FirstCheckIn
        /// to fall on or before MostRecentCheckIn.
        /// </summary>
        private DateTime _FirstCheckIn;
        private DateTime _MostRecentCheckIn;
        private bool _Archived;
        /// <summary>
        /// Both money fields start at zero, and neither changes when the other is set.
        /// </summary>
        private decimal _TotalCharges;
        private decimal _AcctBal;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        public string FirstName
        {
            get { return this._FirstName; }
            set { this._FirstName = value; }
        }

        public string ContactTel
        {
            get { return this._ContactTel; }
            set { this._ContactTel = value; }
        }

        public string PostcodeZIP
        {
            get { return this._PostcodeZIP; }
            set { this._PostcodeZIP = value; }
        }

        public string Country
        {
            get { return this._Country; }
            set { this._Country = value; }
        }

        public DateTime FirstCheckIn
        {
            get { return this._FirstCheckIn; }
            set { this._FirstCheckIn = value; }
        }

        public DateTime MostRecentCheckIn
        {
            get { return this._MostRecentCheckIn; }
            set { this._MostRecentCheckIn = value; }
        }

        public bool Archived
        {
            get { return this._Archived; }
            set { this._Archived = value; }
        }

        public decimal TotalCharges
        {
            get { return this._TotalCharges; }
            set { this._TotalCharges = value; }
        }

        /// <summary>
        /// TotalDue has no named field and is not derived from TotalCharges or AcctBal, so setting
        /// those leaves it unchanged.
        /// </summary>
        public decimal TotalDue { get; set; }

        public decimal AcctBal
        {
            get { return this._AcctBal; }
            set { this._AcctBal = value; }
        }

        internal static System.Drawing.PointF ToPointF(System.Drawing.Point point, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 55:
                    {
                        // Point converts implicitly to PointF, so the integer coordinates become
                        // floats with the same values, for example (3, 4) becomes (3.0, 4.0).
                        return point;
                    }
                }
            }
        }
    }
}
