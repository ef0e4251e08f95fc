/*
 * Holds one payment against a reservation: IDs, date, method, surcharge, receipt, type, amount and
 * an optional rebalance reservation ID, each kept in its own private field. Read-only properties
 * at the end expose the same data under other names, and Editable is derived from whether a
 * rebalance reference is set.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using HotelMaster.Properties;
using System.Data.Linq;
using BrightIdeasSoftware;

namespace HotelMaster
{
	public class PaymentRow	
	{
        private int iID;

        public int ID {
            get { return iID; }
            set { iID = value; }
        }
		
        private int iResID;

        public int ResID {
            get { return iResID; }
            set { iResID = value; }
        }

        private DateTime dPayDate;

        public DateTime Date {
            get { return dPayDate; }
            set { dPayDate = value; }
        } 

        private string sPayMethod;

        public string Method {
            get { return sPayMethod; }
            set { sPayMethod = value; }
        } 

        private decimal dcSurcharge;

        public decimal Surcharge {
            get { return dcSurcharge; }
            set { dcSurcharge = value; }
        }

        private string sPOSReceipt;

        public string POSReceipt {
            get { return sPOSReceipt; }
            set { sPOSReceipt = value; }
        
        } 


        private string sPayType;

        public string Type {
            get { return sPayType; }
            set { sPayType = value; }
        } 


        private decimal dcPayAmount;

        public decimal Amount {
            get { return dcPayAmount; }
            set { dcPayAmount = value; }
        } 

        private string sRebalResID;

        public string RebalanceResID {
            get { return sRebalResID; }
            set { sRebalResID = value; }
        }

        /// <summary>
        /// These computed properties store nothing of their own and read a stored property on every
        /// access, so setting Date, Method or POSReceipt changes them too.
        /// </summary>
        public DateTime DateTime { get { return Date; } }
        public object Object { get { return Method; } }
        public string TransactionReference { get { return POSReceipt; } }
        /// <summary>
        /// True only while RebalanceResID is null, so assigning any string to it makes the payment
        /// non-editable.
        /// </summary>
        public bool Editable { get { return RebalanceResID == null; } }
    }
}
