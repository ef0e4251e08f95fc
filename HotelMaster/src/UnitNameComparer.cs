/*
 * Orders Unit objects by Name through StringLogicalComparer. The class also holds keyed static
 * wrappers, each around one framework call; for example, Program.Main calls its
 * SetCompatibleTextRenderingDefault. Each wrapper makes its call only when key2 XOR key1 equals
 * its case label.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace HotelMaster
{
	public class UnitNameComparer : IComparer<Unit>
	{
		
		/// <summary>
		/// The sign of the result comes from StringLogicalComparer.Compare on the two Name values;
		/// a null x or y throws when its Name is read, before that call is made.
		/// </summary>
		public int Compare(Unit x, Unit y)
		{
			return StringLogicalComparer.Compare(x.Name, y.Name);
		}
		/// <summary>
		/// Runs ReservationRow.ႣႭ once, before the comparer is first created or any of its static
		/// members is first used.
		/// </summary>
		static UnitNameComparer()
		{
			ReservationRow.ႣႭ();
		}
		/// <summary>
		/// Returns the string's character count; a null text throws.
		/// </summary>
		internal static int GetLength(string text, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 69:
					{
						return text.Length;
					}
				}
			}
		}
		internal static void SetLineY2(Microsoft.VisualBasic.PowerPacks.LineShape line, int value, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 31:
					{
						line.Y2 = value;
						return;
					}
				}
			}
		}
		/// <summary>
		/// Returns the shared Cursors.Default instance, which callers can assign to put the
		/// standard cursor back.
		/// </summary>
		internal static System.Windows.Forms.Cursor GetDefaultCursor(int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 117:
					{
						return Cursors.Default;
					}
				}
			}
		}
		/// <summary>
		/// Each call adds one more subscription, so adding the same handler twice makes it run
		/// twice on every mouse move.
		/// </summary>
		internal static void AddMouseMove(System.Windows.Forms.Control control, MouseEventHandler handler, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 58:
					{
						control.MouseMove += handler;
						return;
					}
				}
			}
		}
		internal static void SetCompatibleTextRenderingDefault(bool value, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 63:
					{
						Application.SetCompatibleTextRenderingDefault(value);
						return;
					}
				}
			}
		}
		/// <summary>
		/// Returns the new DataColumnMapping that maps sourceColumn to dataSetColumn inside
		/// mappings.
		/// </summary>
		internal static System.Data.Common.DataColumnMapping AddColumnMapping(System.Data.Common.DataColumnMappingCollection mappings, string sourceColumn, string dataSetColumn, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 26:
					{
						return mappings.Add(sourceColumn, dataSetColumn);
					}
				}
			}
		}
		/// <summary>
		/// Setting AutoScroll to true makes the control show scroll bars when its child controls
		/// extend past its client area.
		/// </summary>
		internal static void SetAutoScroll(System.Windows.Forms.ScrollableControl control, bool value, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 67:
					{
						control.AutoScroll = value;
						return;
					}
				}
			}
		}
		internal static void SetKeepAlive(System.Net.HttpWebRequest request, bool value, int key1, int key2)
		{
			while (true)
			{
				switch (key2 ^ key1)
				{
					case 77:
					{
						request.KeepAlive = value;
						return;
					}
				}
			}
		}
	}
}
