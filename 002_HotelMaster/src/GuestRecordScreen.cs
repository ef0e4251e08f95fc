using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class GuestRecordScreen : Form
    {
        internal static Point ႳႰ(Form form, int key1, int key2)
        {
            while ((key2 ^ key1) != 82)
            {
            }
            return form.Location;
        }
    }
}
