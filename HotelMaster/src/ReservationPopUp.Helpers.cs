using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace HotelMaster
{
	public partial class ReservationPopUp : Form
	{
		/// <summary>
		/// The slot index is read from the data array before anything else, so a string already
		/// decoded for that slot is returned from the cache without decoding it again.
		/// </summary>
		// The string table is not in the source, so these stay unset and each decode fails.
		private static char[] ႣႠ;
		private static string[] ႣႰ;
		private static char[] ႣႣ;

		// A hidden message like those; it has no text in the source either.
		internal static string Connection_Error => throw new InvalidOperationException();

		internal static string DecryptString(int token, int key)
		{
			int offset = token ^ 96537966 ^ key;
			char[] data = ႣႠ;
			int index = data[offset];
			string cached = ႣႰ[index];
			if (cached != null)
			{
				return cached;
			}
			int length = data[offset + 1];
			// The length spans two chars, with the high part shifted by 16. For example, a low
			// char of 5 and a high char of 1 give 65541.
			length = (data[offset + 2] << 16) + length;
			char[] chars = new char[length];
			char[] keyChars = ႣႣ;
			int keyLength = keyChars.Length;
			offset += 3;
			for (int i = 0; i < length; i++)
			{
				// Shifting the key position by the slot index means identical text in different
				// slots decodes with different key chars.
				chars[i] = (char)(data[offset + i] ^ keyChars[(i + index) % keyLength]);
			}
			string result = new string(chars);
			ႣႰ[index] = result;
			return result;
		}

		internal static bool CompareDates(DateTime first, DateTime second, int key, int check)
		{
			// The loop never ends unless check ^ key is 73 or 74, so callers must pass a pair that
			// gives one of them. The other helpers below work the same way with their own single
			// value.
			while (true)
			{
				switch (check ^ key)
				{
					case 73:
						return first < second;
					case 74:
						return first != second;
				}
			}
		}

		internal static string FormatShortDate(ref DateTime date, int key, int check)
		{
			while (true)
			{
				if ((check ^ key) == 92)
				{
					return date.ToShortDateString();
				}
			}
		}

		internal static string FormatText(string format, object[] args, int key, int check)
		{
			while (true)
			{
				if ((check ^ key) == 118)
				{
					return string.Format(format, args);
				}
			}
		}

		internal static DataRow GetRow(DataRowCollection rows, int index, int key, int check)
		{
			while (true)
			{
				if ((check ^ key) == 19)
				{
					return rows[index];
				}
			}
		}

		internal static void SetHideSelection(ListView listView, bool hideSelection, int key, int check)
		{
			while (true)
			{
				if ((check ^ key) == 92)
				{
					listView.HideSelection = hideSelection;
					return;
				}
			}
		}

		internal static long GetStreamLength(Stream stream, int key, int check)
		{
			while (true)
			{
				if ((check ^ key) == 51)
				{
					return stream.Length;
				}
			}
		}
	}
}
