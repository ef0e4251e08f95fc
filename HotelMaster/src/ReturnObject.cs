/*
 * Bundles a flag, two integers and two dates as plain read-write properties, each backed by its
 * own private field with no checks. Two static helpers forward a call to a Graphics object or an
 * SqlCommand, but only once their two integer keys XOR to a fixed value.
 */
using System;

namespace HotelMaster
{
    public class ReturnObject
    {
        #region Public Properties

        private bool booleanField;

        public bool Boolean
        {
            get { return booleanField; }
            set { booleanField = value; }
        }

        private int firstInteger;

        public int FirstInteger
        {
            get { return firstInteger; }
            set { firstInteger = value; }
        }

        private int secondInteger;

        public int SecondInteger
        {
            get { return secondInteger; }
            set { secondInteger = value; }
        }

        private DateTime firstDate;

        public DateTime FirstDate
        {
            get { return firstDate; }
            set { firstDate = value; }
        }

        private DateTime secondDate;

        public DateTime SecondDate
        {
            get { return secondDate; }
            set { secondDate = value; }
        }

        #endregion
        internal static void DrawString(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Brush brush, System.Drawing.PointF point, int key1, int key2)
        {
            while (true)
            {
                // The draw runs only when key2 XOR key1 is 51; for example, keys 48 and 3 give 48
                // ^ 3 = 51.
                switch (key2 ^ key1)
                {
                    case 51:
                    {
                        graphics.DrawString(text, font, brush, point);
                        return;
                    }
                }
            }
        }
        internal static void SetCommandType(System.Data.SqlClient.SqlCommand command, System.Data.CommandType type, int key1, int key2)
        {
            while (true)
            {
                // The command type is set only when key2 XOR key1 is 125; for example, keys 120
                // and 5 give 120 ^ 5 = 125.
                switch (key2 ^ key1)
                {
                    case 125:
                    {
                        command.CommandType = type;
                        return;
                    }
                }
            }
        }
    }
}
