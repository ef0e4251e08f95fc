using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class GuestSearchPopUp : Form
    {
        internal readonly TextBox idFilterTextBox = new TextBox(), nameFilterTextBox = new TextBox(), telFilterTextBox = new TextBox(), postcodeZIPFilterTextBox = new TextBox();
        internal readonly Button clearButton = new Button(), closeButton = new Button();

        public GuestSearchPopUp()
        {
            FormLayout.SearchPopUp(this, clearButton, closeButton, "ID", idFilterTextBox, "Name", nameFilterTextBox, "Telephone", telFilterTextBox, "Postcode / ZIP", postcodeZIPFilterTextBox);
        }

        internal static DateTime AddDays(ref DateTime value, double days, int key1, int key2)
        {
            while ((key2 ^ key1) != 115)
            {
            }
            return value.AddDays(days);
        }

        internal static int GetWidth(ref Rectangle rectangle, int key1, int key2)
        {
            while ((key2 ^ key1) != 30)
            {
            }
            return rectangle.Width;
        }
    }
}
