/*
 * Holds charge-account and login records as plain property bags, alongside small static helpers
 * that each wrap a single framework call on lists, points, controls, data tables, rows,
 * connections, dates or strings. Every helper except the marker check first loops until key2 XOR
 * key1 equals its own constant, and since neither key changes inside the loop, callers must pass a
 * matching pair or the call never returns. Both classes call ReservationRow.ႣႭ from their static
 * constructors.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public class ChargeAccountRow
    {
        private int id;
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        private string accountName;

        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }

        private string accountType;
        public string AccountType
        {
            get { return accountType; }
            set { accountType = value; }
        }

        private bool archived;
        public bool Archived
        {
            get { return archived; }
            set { archived = value; }
        }

        private DateTime dml;
        /// <summary>
        /// Reads and writes the field dml.
        /// </summary>
        public DateTime DateCreated
        {
            get { return dml; }
            set { dml = value; }
        }

        private string groupId;
        public string GroupID
        {
            get { return groupId; }
            set { groupId = value; }
        }

        private decimal totalCharges;
        public decimal TotalCharges
        {
            get { return totalCharges; }
            set { totalCharges = value; }
        }

        /// <summary>
        /// Set independently of TotalCharges; nothing here derives one from the other.
        /// </summary>
        private decimal acctBal;
        public decimal AcctBal
        {
            get { return acctBal; }
            set { acctBal = value; }
        }

        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// used, so ReservationRow.ႣႭ has run before any helper below.
        /// </summary>
        static ChargeAccountRow()
        {
            ReservationRow.ႣႭ();
        }

        internal static object GetItem(ArrayList list, int index, int key1, int key2)
        {
            // For example key1 = 10 and key2 = 17 give 10 ^ 17 = 27, so the loop exits at once;
            // the same pair with any other constant never exits.
            while ((key2 ^ key1) != 27)
            {
            }

            // Throws ArgumentOutOfRangeException when index is outside 0 to Count - 1.
            return list[index];
        }

        /// <summary>
        /// The point arrives by reference and is only read, never changed.
        /// </summary>
        internal static int GetY(ref Point point, int key1, int key2)
        {
            while ((key2 ^ key1) != 23)
            {
            }

            return point.Y;
        }

        internal static string GetHeaderText(ColumnHeader header, int key1, int key2)
        {
            while ((key2 ^ key1) != 64)
            {
            }

            return header.Text;
        }

        internal static void RefreshListObjects(BrightIdeasSoftware.ObjectListView listView, IList objects, int key1, int key2)
        {
            while ((key2 ^ key1) != 70)
            {
            }

            listView.RefreshObjects(objects);
        }

        internal static Control.ControlCollection GetControls(Control control, int key1, int key2)
        {
            while ((key2 ^ key1) != 50)
            {
            }

            return control.Controls;
        }

        internal static bool IsCaseSensitive(DataTable table, int key1, int key2)
        {
            while ((key2 ^ key1) != 32)
            {
            }

            return table.CaseSensitive;
        }

        /// <summary>
        /// Commits the row's current values as its originals, so a later adapter update sees no
        /// pending change for it.
        /// </summary>
        internal static void AcceptRowChanges(DataRow row, int key1, int key2)
        {
            while ((key2 ^ key1) != 115)
            {
            }

            row.AcceptChanges();
        }
    }

    public class SecurityRow
    {
        private int id;
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        private string login;

        public string Login
        {
            get { return login; }
            set { login = value; }
        }

        private string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private string perLevel;

        public string PerLevel
        {
            get { return perLevel; }
            set { perLevel = value; }
        }

        /// <summary>
        /// Runs once before SecurityRow is first used, as with ChargeAccountRow.
        /// </summary>
        static SecurityRow()
        {
            ReservationRow.ႣႭ();
        }

        internal static bool IsOnOrAfter(DateTime first, DateTime second, int key1, int key2)
        {
            while ((key2 ^ key1) != 13)
            {
            }

            // Also true when both values are equal, such as two identical timestamps.
            return first >= second;
        }

        internal static bool AreDifferent(string first, string second, int key1, int key2)
        {
            while ((key2 ^ key1) != 31)
            {
            }

            // Uses ordinal, case-sensitive comparison, so "A" and "a" differ while two nulls count
            // as equal.
            return first != second;
        }

        // The address and tax lines still holding their setup placeholder (such as "@ADD1") are
        // left out of the printed documents.
        internal static bool Contains(string value, string marker, int key1, int key2)
        {
            // Returns true when the marker is absent; key1 and key2 are not read here, and a null
            // value throws NullReferenceException.
            return !value.Contains(marker);
        }

        internal static System.Data.ConnectionState GetState(DbConnection connection, int key1, int key2)
        {
            while ((key2 ^ key1) != 125)
            {
            }

            // Returns the connection's current state without opening or closing it.
            return connection.State;
        }
    }
}
