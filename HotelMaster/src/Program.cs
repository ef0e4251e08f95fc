/*
 * Starts the application and holds keyed wrappers that each make one framework call. Main runs
 * ReservationRow.ႣႭ, then visual-style and text-rendering setup, and then runs a ParentForm as the
 * main window. The text-rendering default must be set before any window is created, so this order
 * matters. Each wrapper makes its call only when key2 XOR key1 equals its single case label.
 */
using System;
using System.Windows.Forms;

namespace HotelMaster
{
	internal static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for the clipboard,
		/// drag-and-drop and common dialogs.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			ReservationRow.ႣႭ();
			HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.EnableVisualStyles(569, 520);
			// 236 XOR 211 is 63, which is the case label that makes the wrapper call
			// Application.SetCompatibleTextRenderingDefault(false).
			UnitNameComparer.SetCompatibleTextRenderingDefault(false, 236, 211);
			Application.Run(new ParentForm());
		}
		internal static System.Drawing.Graphics GetGraphics(System.Drawing.Printing.PrintPageEventArgs args, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 63:
					{
						return args.Graphics;
					}
				}
			}
		}
		internal static void SetCharacterCasing(System.Windows.Forms.TextBox textBox, System.Windows.Forms.CharacterCasing casing, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 35:
					{
						textBox.CharacterCasing = casing;
						return;
					}
				}
			}
		}
		internal static void SetScrollBars(System.Windows.Forms.TextBox textBox, ScrollBars scrollBars, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 104:
					{
						textBox.ScrollBars = scrollBars;
						return;
					}
				}
			}
		}
		internal static string ConcatStrings(string[] values, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 11:
					{
						return string.Concat(values);
					}
				}
			}
		}
		/// <summary>
		/// Returns a new string and leaves text unchanged; string.Replace throws if oldValue is
		/// null or empty.
		/// </summary>
		internal static string ReplaceText(string text, string oldValue, string newValue, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 23:
					{
						return text.Replace(oldValue, newValue);
					}
				}
			}
		}
		/// <summary>
		/// Opening the request stream starts sending the request, so properties such as KeepAlive
		/// must be set before this call.
		/// </summary>
		internal static System.IO.Stream GetRequestStream(System.Net.WebRequest request, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 16:
					{
						return request.GetRequestStream();
					}
				}
			}
		}
	}
}
