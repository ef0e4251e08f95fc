/*
 * Static helpers for GuestAccountScreen. Three of them return the ID of a Payment, a
 * GuestAccountPayment or a Reservation. Two keyed wrappers set a mail message body or return the
 * table that owns a DataRow. Each keyed wrapper acts only when key2 XOR key1 equals its one case
 * label.
 */
using System.Data;
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.VisualBasic;

namespace HotelMaster
{
	public partial class GuestAccountScreen : System.Windows.Forms.Form
	{
		private static int GetPaymentId(Payment payment)
		{
			return payment.ID;
		}
		private static int GetGuestAccountPaymentId(GuestAccountPayment payment)
		{
			return payment.ID;
		}
		private static int GetReservationId(Reservation reservation)
		{
			return reservation.ID;
		}
		/// <summary>
		/// Runs ReservationRow.ႣႭ once, before the form's first instance or static member is used.
		/// </summary>
		static GuestAccountScreen()
		{
			ReservationRow.ႣႭ();
		}
		internal static void SetMailBody(System.Net.Mail.MailMessage message, string body, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 49:
					{
						message.Body = body;
						return;
					}
				}
			}
		}
		internal static System.Data.DataTable GetRowTable(System.Data.DataRow row, int key1, int key2)
		{
			while (true)
			{
				// Subtracting zero leaves the XOR as it is, so equal keys (XOR 0) are needed to
				// reach row.Table.
				switch ((key2 ^ key1) - 0)
				{
					case 0:
					{
						return row.Table;
					}
				}
			}
		}
	}
}
