/*
 * Holds one folio charge as a plain record of ID, date, type, subtype, description and charge
 * amount, with each property reading and writing its own private field and doing no checks. A
 * static SetLocation helper, separate from the record's data, moves a Windows Forms control by
 * setting its Location once its two integer keys combine to the expected value.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Mail;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using HotelMaster.Properties;
using HotelMaster.Reports;
using BrightIdeasSoftware;

namespace HotelMaster
{	
	public class FolioChargeRow
	{
    	private int tmpFolioID;
    	
		public int ID
	    {
            get { return tmpFolioID; }
            set { tmpFolioID = value; }
        }
        
    	private DateTime tmpFolioDate;
    	
		public DateTime Date
	    {
            get { return this.tmpFolioDate; }
            set { this.tmpFolioDate = value; }
        }
        
    	private string tmpFolioType;
    	
		public string Type
	    {
            get { return tmpFolioType; }
            set { tmpFolioType = value; }
        }
        
    	private string tmpFolioSubType;
    	
		public string SubType
	    {
            get { return tmpFolioSubType; }
            set { tmpFolioSubType = value; }
        }
        
    	private string tmpFolioDescription;
    	
		public string Description
	    {
            get { return tmpFolioDescription; }
            set { tmpFolioDescription = value; }
        }
        
    	/// <summary>
    	/// Stored as a double, so a value such as 0.1 is held as the nearest binary fraction rather
    	/// than exactly.
    	/// </summary>
    	private double tmpFolioCharge;
    	
		public double Charge
	    {
            get { return tmpFolioCharge; }
            set { tmpFolioCharge = value; }
        }
        /// <summary>
        /// Assigns location to the control only when key2 XOR key1 is 22, for example key1 = 20 and
        /// key2 = 2; that branch's return is the only way out of the loop.
        /// </summary>
        internal static void SetLocation(System.Windows.Forms.Control control, System.Drawing.Point location, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 22:
                    {
                        control.Location = location;
                        return;
                    }
                }
            }
        }
    }
}
//Namespace HotelMaster
//End of File
