/*
 * Holds one task's values as plain get/set properties with no checks or derived values, so a
 * caller sets every field itself, including TotalCharge.
 */
using System;

namespace HotelMaster
{
    /// <summary>
    /// Summary description for TaskRow.
    /// </summary>
    public class TaskRow
    {
        /// <summary>
        /// Leaves every field at its language default: zero ID and counts, DateTime.MinValue dates,
        /// and null Unit and strings.
        /// </summary>
        public TaskRow()
        {
        }

        private int _id;
        public int ID
        {
            get { return _id;}
            set { _id = value;}
        }

        private DateTime _startDate;
        public DateTime StartDate
        {
            get { return _startDate;}
            set { _startDate = value;}
        }

        /// <summary>
        /// Nothing here keeps EndDate on or after StartDate; the two can be set in any order.
        /// </summary>
        private DateTime _endDate;
        public DateTime EndDate
        {
            get { return _endDate;}
            set { _endDate = value;}
        }

        private Unit _unit;
        public Unit Unit
        {
            get { return _unit;}
            set { _unit = value;}
        }

        private string _notes;
        public string Notes
        {
            get { return _notes;}
            set { _notes = value;}
        }

        private string _type;
        public string Type
        {
            get { return _type;}
            set { _type = value;}
        }

        private string _freq;
        public string Freq
        {
            get { return _freq;}
            set { _freq = value;}
        }

        private string _daySection;
        public string DaySection
        {
            get { return _daySection;}
            set { _daySection = value;}
        }

        /// <summary>
        /// Time is kept as text and never parsed, so any string, null included, is accepted.
        /// </summary>
        private string _time;
        public string Time
        {
            get { return _time;}
            set { _time = value;}
        }

        private Decimal _unitCharge;
        public Decimal UnitCharge
        {
            get { return _unitCharge;}
            set { _unitCharge = value;}
        }

        private int _occurences;
        public int Occurences
        {
            get { return this._occurences; }
            set { this._occurences = value; }
        }

        /// <summary>
        /// TotalCharge is not computed from UnitCharge and Occurences; changing either leaves it
        /// unchanged until it is set again.
        /// </summary>
        private Decimal _totalCharge;
        public Decimal TotalCharge
        {
            get { return _totalCharge;}
            set { _totalCharge = value;}
        }
    }
}
