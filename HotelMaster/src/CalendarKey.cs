using System;
using System.Collections;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    /// <summary>
    /// The reservation calendar's colour key: each block fill with its status, as the calendar
    /// paints them.
    /// </summary>
    public partial class CalendarKey : Form
    {
        public CalendarKey()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            object[] key = { Color.BlanchedAlmond, "GI", Color.AntiqueWhite, "BK", Color.Turquoise, "OK", Color.MintCream, "Reservation", Color.PaleGreen, "Housekeeping" };
            for (int i = 0; i < key.Length; i += 2)
            {
                int y = 12 + i * 14;
                this.Controls.Add(new Panel { BackColor = (Color)key[i], BorderStyle = BorderStyle.FixedSingle, Bounds = new Rectangle(12, y, 40, 20) });
                this.Controls.Add(new Label { Text = (string)key[i + 1], Location = new Point(60, y + 3), AutoSize = true });
            }
            this.ClientSize = new Size(180, 12 + key.Length * 14);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Name = "CalendarKey";
        }

        internal static DataTableMappingCollection GetTableMappings(SqlDataAdapter adapter, int key1, int key2)
        {
            while ((key2 ^ key1) != 50)
            {
            }
            return adapter.TableMappings;
        }

        internal static void SetFillsFreeSpace(OLVColumn column, bool fillsFreeSpace, int key1, int key2)
        {
            while ((key2 ^ key1) != 92)
            {
            }
            column.FillsFreeSpace = fillsFreeSpace;
        }

        internal static bool ContainsPoint(ref Rectangle rectangle, Point point, int key1, int key2)
        {
            while ((key2 ^ key1) != 114)
            {
            }
            return rectangle.Contains(point);
        }

        internal static IList GetSelectedObjects(ObjectListView listView, int key1, int key2)
        {
            while ((key2 ^ key1) != 117)
            {
            }
            return listView.SelectedObjects;
        }
    }
}
