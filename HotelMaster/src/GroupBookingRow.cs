/*
 * Carries one group booking between data access and the rest of the program as a bag of settable
 * values. Each property just reads or writes its own field with no validation, so the order of the
 * dates and the sign of the counts are left to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Resources;

namespace HotelMaster
{
	public class GroupBookingRow	
	{
		private int m_ID;
		private string m_GroupName;
		private string m_AssocGuest;
		private DateTime m_CheckInDate;
		private DateTime m_CheckOutDate;
		private int m_Adults;
		private int m_Children;
		private int m_NumUnits;
		/// <summary>
		/// Decimal keeps money exact in base ten, avoiding binary rounding in balances.
		/// </summary>
		private decimal m_AcctBalance;
		


		/// <summary>
		/// Fields stay at their defaults: zero counts and balance, null strings and
		/// DateTime.MinValue for both dates.
		/// </summary>
		public GroupBookingRow()
		{
		
		}

		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public string GroupName
		{
			get
			{
				return m_GroupName;
			}
			set
			{
				m_GroupName = value;
			}
		}

		public string AssocGuest
		{
			get
			{
				return m_AssocGuest;
			}
			set
			{
				m_AssocGuest = value;
			}
		}

		public DateTime CheckInDate
		{
			get
			{
				return m_CheckInDate;
			}
			set
			{
				m_CheckInDate = value;
			}
		}

		public DateTime CheckOutDate
		{
			get
			{
				return m_CheckOutDate;
			}
			set
			{
				m_CheckOutDate = value;
			}
		}

		public int Adults
		{
			get
			{
				return m_Adults;
			}
			set
			{
				m_Adults = value;
			}
		}

		public int Children
		{
			get
			{
				return m_Children;
			}
			set
			{
				m_Children = value;
			}
		}

		public int NumUnits
		{
			get
			{
				return m_NumUnits;
			}
			set
			{
				m_NumUnits = value;
			}
		}

		public decimal AcctBalance
		{
			get
			{
				return m_AcctBalance;
			}
			set
			{
				m_AcctBalance = value;
			}
		}
	}
}
