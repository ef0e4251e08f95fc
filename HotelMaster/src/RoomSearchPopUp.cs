using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class RoomSearchPopUp : Form
    {
        internal readonly TextBox roomFilterTextBox = new TextBox(), nameFilterTextBox = new TextBox();
        internal readonly Button clearButton = new Button(), closeButton = new Button();

        public RoomSearchPopUp()
        {
            FormLayout.SearchPopUp(this, clearButton, closeButton, "Room", roomFilterTextBox, "Name", nameFilterTextBox);
        }

        internal static Brush GetDarkSlateGrayBrush(int key1, int key2)
        {
            while ((key2 ^ key1) != 37)
            {
            }
            return Brushes.DarkSlateGray;
        }
    }
}
