/*
 * Holds one reservation's data as read-write properties, each backed by a private field with no
 * validation or derived values, so whatever is assigned is returned unchanged. The class also has
 * static helpers: three empty initialization methods, and three methods that each do one operation
 * only when the XOR of two integer keys equals a fixed value. Those operations are setting a data
 * adapter's select command, setting a schema particle's maximum occurrence count, and comparing
 * two dates.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace HotelMaster {
    /// <summary>
    /// Fields start at their type defaults until a caller assigns them: zero for numbers,
    /// DateTime.MinValue for dates and null for strings.
    /// </summary>
    public class ReservationRow {
        #region Data Variables
        private int _ID;
        private DateTime _CreationDate;
        private string _LastName;
        private string _FirstName;
        private DateTime _CheckInDate;
        /// <summary>
        /// Check-in time is kept as a string apart from CheckInDate, and this class does not
        /// reconcile it with any time part of that date.
        /// </summary>
        private string _CheckInTime;
        private DateTime _CheckOutDate;
        /// <summary>
        /// NumNights is stored on its own; nothing here computes it from CheckInDate and
        /// CheckOutDate, so callers must keep the three consistent.
        /// </summary>
        private int _NumNights;
        private string _MainUnit;
        private int _NumUnits;
        private string _Status;
        private string _PaymentStatus;
        private string _InvRcpt;
        /// <summary>
        /// InvRcptDate is a string rather than a DateTime, so no date parsing or checking happens
        /// when it is assigned.
        /// </summary>
        private string _InvRcptDate;
        /// <summary>
        /// The money fields use decimal, so amounts are held in base ten without binary rounding,
        /// and none of them is derived from another here.
        /// </summary>
        private decimal _TotalCharge;
        private decimal _Balance;
        private decimal _AssignedGrossTotal;
        private decimal _AssignedDeposit;
        private decimal _AssignedBalance;
        private decimal _Received;
        #endregion

        #region Properties

        public int ID {
            set { _ID = value; }
            get { return _ID; }
        }

        public DateTime CreationDate {
            set { _CreationDate = value; }
            get { return _CreationDate; }
        }

        public string LastName {
            set { _LastName = value; }
            get { return _LastName; }
        }

        public string FirstName {
            set { _FirstName = value; }
            get { return _FirstName; }
        }

        public DateTime CheckInDate {
            set { _CheckInDate = value; }
            get { return _CheckInDate; }
        }

        public string CheckInTime {
            set { _CheckInTime = value; }
            get { return _CheckInTime; }
        }

        public DateTime CheckOutDate {
            set { _CheckOutDate = value; }
            get { return _CheckOutDate; }
        }

        public int NumNights {
            set { _NumNights = value; }
            get { return _NumNights; }
        }

        public string MainUnit {
            set { _MainUnit = value; }
            get { return _MainUnit; }
        }

        public int NumUnits {
            set { _NumUnits = value; }
            get { return _NumUnits; }
        }

        public string Status {
            set { _Status = value; }
            get { return _Status; }
        }

        public string PaymentStatus {
            set { _PaymentStatus = value; }
            get { return _PaymentStatus; }
        }

        public string InvRcpt {
            set { _InvRcpt = value; }
            get { return _InvRcpt; }
        }

        public string InvRcptDate {
            set { _InvRcptDate = value; }
            get { return _InvRcptDate; }
        }

        public decimal TotalCharge {
            set { _TotalCharge = value; }
            get { return _TotalCharge; }
        }

        public decimal Balance {
            set { _Balance = value; }
            get { return _Balance; }
        }

        public decimal AssignedGrossTotal {
            set { _AssignedGrossTotal = value; }
            get { return _AssignedGrossTotal; }
        }

        public decimal AssignedDeposit {
            set { _AssignedDeposit = value; }
            get { return _AssignedDeposit; }
        }

        public decimal AssignedBalance {
            set { _AssignedBalance = value; }
            get { return _AssignedBalance; }
        }

        public decimal Received {
            set { _Received = value; }
            get { return _Received; }
        }
        #endregion
        /// <summary>
        /// Would load the hidden string tables; they are not in the first commit, so it does
        /// nothing.
        /// </summary>
        internal static void ႣႭ()
        {
        }
        /// <summary>
        /// Initialize, InitializeModule and InitializeRuntime have empty bodies, so calling them in
        /// any order has no effect.
        /// </summary>
        internal static void Initialize()
        {
        }
        internal static void InitializeModule()
        {
        }
        internal static void InitializeRuntime()
        {
        }
        /// <summary>
        /// Assigns command to the adapter's SelectCommand only when key2 XOR key1 is 32. For
        /// example, key1 = 1 and key2 = 33 give 0b000001 ^ 0b100001 = 0b100000 = 32.
        /// </summary>
        internal static void SetSelectCommand(System.Data.SqlClient.SqlDataAdapter adapter, SqlCommand command, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 32:
                    {
                        adapter.SelectCommand = command;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the particle's MaxOccurs to value in the same way, here requiring key2 XOR key1 to
        /// be 51. For example, key1 = 3 and key2 = 48 give 0b000011 ^ 0b110000 = 0b110011 = 51.
        /// </summary>
        internal static void SetMaxOccurs(System.Xml.Schema.XmlSchemaParticle particle, decimal value, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 51:
                    {
                        particle.MaxOccurs = value;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Once key2 XOR key1 is 8, returns whether the two dates are equal under ==, which
        /// compares tick counts and ignores Kind. For example, key1 = 2 and key2 = 10 give 2 ^ 10 =
        /// 8.
        /// </summary>
        internal static bool AreEqual(DateTime first, DateTime second, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 8:
                    {
                        return first == second;
                    }
                }
            }
        }
    }
}
