/*
 * Collects guests and charge accounts whose balance is above zero into the overdueGuests and
 * overdueChargeAccounts fields, and lists each one as "ID : name" in the awo and aww list boxes.
 * Any exception silently ends a fill, which can leave a list partly filled.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace HotelMaster
{
	public partial class FinancialReportsScreen : Form
	{
		
		private void GetUnpaidGuestAccounts()
		{
			try
			{
				// The field is replaced before loading, so a failure below leaves it partly filled
				// rather than holding earlier results.
				overdueGuests = new List<Guest>();
				List<Guest> guestAccounts = new List<Guest>();
				guestAccounts.AddRange(db.Guests);
				for (int i = 0; i < guestAccounts.Count; i++)
				{
					if (guestAccounts[i].AccountBalance > 0) overdueGuests.Add(guestAccounts[i]);
				}
				awo.Items.Clear();
				foreach (Guest guest in overdueGuests)
				{
					this.awo.Items.Add(guest.ID + " : " + guest.LastName);
				}
			}
			catch (Exception)
			{
			}
		}
		
		private void GetAllChargeAccountUnpaidBalances()
		{
			try
			{
				List<ChargeAccount> accounts = new List<ChargeAccount>();
				
				overdueChargeAccounts = new List<ChargeAccount>();
				
				accounts.AddRange(db.ChargeAccounts);
				
				for (int i = 0; i < accounts.Count; i++)
				{
					if (accounts[i].AccountBalance > 0)
					{
						// Accounts linked to a group booking use that booking's archived flag
						// instead of their own.
						if (accounts[i].GroupID != null && accounts[i].GroupID > 0)
						{
							try
							{
								// Single throws when zero or several bookings match, and the catch
								// below then includes the account anyway.
								var groupBooking = db.GroupBookings.Single(
									r => r.ID == accounts[i].GroupID);
								if (Globals.ShowArchivedData)
								{
									overdueChargeAccounts.Add(accounts[i]);
								}
								else
								{
									if (groupBooking.Archived == false) overdueChargeAccounts.Add(accounts[i]);
								}
							}
							catch
							{
								overdueChargeAccounts.Add(accounts[i]);
							}
						}else 
						{
							if (Globals.ShowArchivedData)
							{
								overdueChargeAccounts.Add(accounts[i]);
							}
							else
							{
								if (accounts[i].Archived == false) overdueChargeAccounts.Add(accounts[i]);
							}
						}
					}
				}
				// Cleared first so that repeated calls don't add the same entries twice.
				aww.Items.Clear();
				foreach (ChargeAccount account in overdueChargeAccounts)
				{
					this.aww.Items.Add(account.ID + " : " + account.AccountName);
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
