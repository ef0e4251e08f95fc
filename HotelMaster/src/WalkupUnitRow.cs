/*
 * Holds display values for one unit: the Unit itself plus the strings ZoneName, UnitStatus, HKReqd
 * and LastHK. It also carries keyed static wrappers around framework calls. The key XOR picks
 * which call runs, and CompareStrings is the only wrapper with two cases.
 */
using System;
using System.Windows.Forms;

namespace HotelMaster
{
	
	public class WalkupUnitRow
	{
		public Unit thisUnit { get; set; }
		public string ZoneName { get; set; }
		public string UnitStatus { get; set; }
		public string HKReqd { get; set; }
		public string LastHK { get; set; }
		static WalkupUnitRow()
		{
			ReservationRow.ႣႭ();
		}
		/// <summary>
		/// key2 XOR key1 chooses the test: 19 checks ordinal equality with ==, and 20 checks for a
		/// substring with Contains, which throws if value is null.
		/// </summary>
		internal static bool CompareStrings(string text, string value, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 19:
					{
						return text == value;
					}
					case 20:
					{
						return text.Contains(value);
					}
				}
			}
		}
		/// <summary>
		/// Returns the day of the month, from 1 to 31; date is taken by ref but is not modified.
		/// </summary>
		internal static int GetDay(ref DateTime date, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 52:
					{
						return date.Day;
					}
				}
			}
		}
		/// <summary>
		/// Processes pending window messages on the calling thread, so other event handlers can run
		/// before this returns.
		/// </summary>
		internal static void DoEvents(int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 90:
					{
						Application.DoEvents();
						return;
					}
				}
			}
		}
		internal static DateTime GetRangeStart(DateRangeEventArgs args, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 69:
					{
						return args.Start;
					}
				}
			}
		}
		internal static System.Data.DataRowCollection GetTableRows(System.Data.DataTable table, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 94:
					{
						return table.Rows;
					}
				}
			}
		}
		/// <summary>
		/// Returns the number of bytes actually read; this can be fewer than count and is 0 at the
		/// end of the stream, so filling buffer takes repeated calls.
		/// </summary>
		internal static int ReadStream(System.IO.Stream stream, byte[] buffer, int offset, int count, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 44:
					{
						return stream.Read(buffer, offset, count);
					}
				}
			}
		}
	}
}
