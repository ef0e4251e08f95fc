using System;
using System.Windows.Forms;
using System.Xml.Schema;

namespace HotelMaster
{
    public partial class ReservationSearchPopUp : Form
    {
        internal readonly TextBox idFilterTextBox = new TextBox(), confNumTextBox = new TextBox(), nameFilterTextBox = new TextBox(), checkInFilterTextBox = new TextBox(), unitFilterTextBox = new TextBox();
        internal readonly Button clearButton = new Button(), closeButton = new Button();

        public ReservationSearchPopUp()
        {
            FormLayout.SearchPopUp(this, clearButton, closeButton, "ID", idFilterTextBox, "Confirmation no.", confNumTextBox, "Name", nameFilterTextBox, "Check-in", checkInFilterTextBox, "Unit", unitFilterTextBox);
        }

        internal static void SelectTab(TabControl tabControl, TabPage page, int key1, int key2)
        {
            while ((key2 ^ key1) != 83)
            {
            }
            tabControl.SelectedTab = page;
        }

        internal static void SyncControls(Label label, Panel panel, int key1, int key2)
        {
            while ((key2 ^ key1) != 83)
            {
            }
            panel.Controls.Add(label);
        }

        internal static bool IsAfter(DateTime first, DateTime second, int key1, int key2)
        {
            while ((key2 ^ key1) != 29)
            {
            }
            return first > second;
        }

        internal static XmlSchemaObjectCollection GetItems(XmlSchemaSequence sequence, int key1, int key2)
        {
            while ((key2 ^ key1) != 21)
            {
            }
            return sequence.Items;
        }
    }
}
