/*
 * Describes one unit allocation in a reservation: its ID, a temporary flag, the allocated Unit,
 * descriptive strings, a rate code, adult and child counts, and start and end dates, each held in
 * a private field with no validation. The reservation screen fills in thisUnit when it matches IDs
 * against its allocation lists. Three static helpers, each gated by the XOR of two integer keys,
 * read a screen's working area, assign a SqlCommand to a data adapter, and set a table mapping's
 * source table.
 */
using System;
using System.Windows.Forms;

namespace HotelMaster
{
	public class UnitAllocationRow	
	{
	    private int iID;
		
        public int ID {
            get { return iID; }
            set { iID = value; }
        }
        
    	private bool TemporaryAlloc;

        public bool Temp {
            get { return TemporaryAlloc; }
            set { TemporaryAlloc = value; }
        }

        private Unit thisUn;

        public Unit thisUnit {
            get { return thisUn; }
            set { thisUn = value; }
        }

        private string sMain;

        public string Main {
            get { return sMain; }
            set { sMain = value; }
        }

        private string sName;

        public string Name {
            get { return sName; }
            set { sName = value; }
        } 

        private string sXtn;

        public string Xtn {
            get { return sXtn; }
            set { sXtn = value; }
        } 

        private string sType;

        public string Type {
            get { return sType; }
            set { sType = value; }
        } 

        private string sZone;

        public string Zone {
            get { return sZone; }
            set { sZone = value; }
        } 

        private string sRateCode;

        public string RateCode {
            get { return sRateCode; }
            set { sRateCode = value; }
        } 

        private int iAdults;

        public int Adults {
            get { return iAdults; }
            set { iAdults = value; }
        } 

        private int iChildren;

        public int Children {
            get { return iChildren; }
            set { iChildren = value; }
        }

        /// <summary>
        /// Nothing ties StartDate to EndDate, so an EndDate earlier than StartDate is accepted as
        /// it is.
        /// </summary>
        private DateTime dFrom;
        
        public DateTime StartDate {
            get { return dFrom; }
            set { dFrom = value; }
        } 

        private DateTime dTo;
        
        public DateTime EndDate {
            get { return dTo; }
            set { dTo = value; }
        }
        /// <summary>
        /// Returns screen.WorkingArea, which is the screen's bounds minus taskbars and docked
        /// windows, only when key2 XOR key1 is 115, for example key1 = 112 and key2 = 3.
        /// </summary>
        internal static System.Drawing.Rectangle GetWorkingArea(System.Windows.Forms.Screen screen, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 115:
                    {
                        return screen.WorkingArea;
                    }
                }
            }
        }
        /// <summary>
        /// The key pair picks the target: an XOR of 60 sets adapter.DeleteCommand and 61 sets
        /// adapter.InsertCommand. With key1 = 60, key2 = 0 assigns the delete command and key2 = 1
        /// assigns the insert command; no other value leaves the loop.
        /// </summary>
        internal static void ႷႭ(System.Data.SqlClient.SqlDataAdapter adapter, System.Data.SqlClient.SqlCommand command, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 60:
                    {
                        adapter.DeleteCommand = command;
                        return;
                    }
                    case 61:
                    {
                        adapter.InsertCommand = command;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the mapping's SourceTable to name only when key2 XOR key1 is 43, for example key1 =
        /// 40 and key2 = 3.
        /// </summary>
        internal static void SetSourceTable(System.Data.Common.DataTableMapping tableMapping, string name, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 43:
                    {
                        tableMapping.SourceTable = name;
                        return;
                    }
                }
            }
        }
    }
}
