/*
 * Holds one row of totals for a charge type: net charge, three separate sales tax amounts and
 * gross charge, all decimal and each set independently, so nothing here computes gross from net
 * and taxes. A static AddDevice helper adds a named backup device to an SMO backup device list
 * once its two keys combine to the expected value.
 */
using System;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;
using HotelMaster.Properties;

namespace HotelMaster
{
	public class TotalRow	
	{
		private string sType;
    	
    	public string Type
	    {
            get { return sType; }
            set { sType = value; }
        }

        private decimal dcNet;

        public decimal NetCharge
	    {
            get { return dcNet; }
            set { dcNet = value; }
        }
        
		private decimal dcSalesTax1;

		public decimal SalesTax1Amount
		{
			get { return dcSalesTax1; }
			set { dcSalesTax1 = value; }
		}
		
		private decimal dcSalesTax2;

		public decimal SalesTax2Amount
		{
			get { return dcSalesTax2; }
			set { dcSalesTax2 = value; }
		}

		private decimal dcSalesTax3;

		public decimal SalesTax3Amount
		{
			get { return dcSalesTax3; }
			set { dcSalesTax3 = value; }
		}

		private decimal dcGross;

		public decimal GrossCharge
		{
			get { return dcGross; }
			set { dcGross = value; }
		}
        /// <summary>
        /// Calls devices.AddDevice only when key2 XOR key1 is 119, for example key1 = 100 and key2
        /// = 19; that branch's return is the only way out of the loop.
        /// </summary>
        internal static void AddDevice(Microsoft.SqlServer.Management.Smo.BackupDeviceList devices, string name, Microsoft.SqlServer.Management.Smo.DeviceType type, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 119:
                    {
                        devices.AddDevice(name, type);
                        return;
                    }
                }
            }
        }
	}
}
