using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class WebBookingsScreen : Form
    {
        internal static ListView.SelectedIndexCollection ႠႣ(ListView listView, int key1, int key2)
        {
            while ((key2 ^ key1) != 47)
            {
            }
            return listView.SelectedIndices;
        }

        internal static void ႠႨ(Control control, Point location, int key1, int key2)
        {
            while ((key2 ^ key1) != 20)
            {
            }
            control.Location = location;
        }
    }
}
