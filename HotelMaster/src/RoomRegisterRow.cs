/*
 * Holds one row of a room register: a unit and its status and allocation, a reservation ID, stay
 * dates, a guest name, and the HKReqd and LastHK values. All are read-write properties over
 * private fields, with no checks or derived values.
 */
using System;

namespace HotelMaster {
    public class RoomRegisterRow {
        #region Data Variables
        private Unit _thisUnit;
        private string _UnitStatus;
        private UnitAllocation _thisUnitAllocation;
        /// <summary>
        /// ResID is a string here while ReservationRow.ID is an int, so matching a register row to
        /// a reservation needs a conversion on one side.
        /// </summary>
        private string _ResID;
        /// <summary>
        /// CheckIn, CheckOut and LastHK stay at DateTime.MinValue until set, so without another
        /// flag an unset date looks like a real one.
        /// </summary>
        private DateTime _CheckIn;
        private DateTime _CheckOut;
        /// <summary>
        /// GuestName is a single string, whereas ReservationRow keeps LastName and FirstName apart;
        /// this class neither combines nor splits them.
        /// </summary>
        private string _GuestName;
        private string _HKReqd;
        private DateTime _LastHK;
        #endregion

        #region Properties

        public Unit thisUnit {
            set { _thisUnit = value; }
            get { return _thisUnit; }
        }

        public string UnitStatus {
            set { _UnitStatus = value; }
            get { return _UnitStatus; }
        }

        public UnitAllocation thisUnitAllocation {
            set { _thisUnitAllocation = value; }
            get { return _thisUnitAllocation; }
        }

        public string ResID {
            set { _ResID = value; }
            get { return _ResID; }
        }

        public DateTime CheckIn {
            set { _CheckIn = value; }
            get { return _CheckIn; }
        }

        public DateTime CheckOut {
            set { _CheckOut = value; }
            get { return _CheckOut; }
        }

        public string GuestName {
            set { _GuestName = value; }
            get { return _GuestName; }
        }

        public string HKReqd {
            set { _HKReqd = value; }
            get { return _HKReqd; }
        }

        public DateTime LastHK {
            set { _LastHK = value; }
            get { return _LastHK; }
        }
        #endregion
    }
}
