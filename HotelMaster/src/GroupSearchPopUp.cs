using System;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class GroupSearchPopUp : Form
    {
        internal readonly TextBox idFilterTextBox = new TextBox(), nameFilterTextBox = new TextBox(), checkInFilterTextBox = new TextBox();
        internal readonly Button clearButton = new Button(), closeButton = new Button();

        public GroupSearchPopUp()
        {
            FormLayout.SearchPopUp(this, clearButton, closeButton, "ID", idFilterTextBox, "Name", nameFilterTextBox, "Check-in", checkInFilterTextBox);
        }

        internal static Cursor Ⴗ(int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 109:
                        return Cursors.Hand;
                    case 111:
                        return Cursors.No;
                }
            }
        }
    }
}
