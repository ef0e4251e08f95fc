using System;
using System.Collections;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class CalendarKey : Form
    {
        internal static DataTableMappingCollection ႠႨ(SqlDataAdapter adapter, int key1, int key2)
        {
            while ((key2 ^ key1) != 50)
            {
            }
            return adapter.TableMappings;
        }

        internal static void ႠႰ(OLVColumn column, bool fillsFreeSpace, int key1, int key2)
        {
            while ((key2 ^ key1) != 92)
            {
            }
            column.FillsFreeSpace = fillsFreeSpace;
        }

        internal static bool ႠႷ(ref Rectangle rectangle, Point point, int key1, int key2)
        {
            while ((key2 ^ key1) != 114)
            {
            }
            return rectangle.Contains(point);
        }

        internal static IList Ⴜ(ObjectListView listView, int key1, int key2)
        {
            while ((key2 ^ key1) != 117)
            {
            }
            return listView.SelectedObjects;
        }
    }
}
