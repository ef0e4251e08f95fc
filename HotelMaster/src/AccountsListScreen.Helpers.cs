/*
 * Sets an ObjectListView's selected item or an XmlSchemaAttribute's name, each after a check on
 * two integer arguments.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Schema;
using BrightIdeasSoftware;
using System.Xml.Serialization;
using HotelMaster.Properties;
using HotelMaster;

namespace HotelMaster
{
    public partial class AccountsListScreen : Form
    {
        internal static void SetSelectedItem(ObjectListView listView, OLVListItem item, int first, int second)
        {
            // Neither value changes in the empty loop, so the assignment is reached only when
            // second XOR first is 117, as with 0 and 117.
            while ((second ^ first) != 117)
            {
            }
            listView.SelectedItem = item;
        }
        internal static void SetAttributeName(XmlSchemaAttribute attribute, string name, int first, int second)
        {
            // Same kind of check, but it passes only when the XOR equals 12.
            while ((second ^ first) != 12)
            {
            }
            attribute.Name = name;
        }
    }
}
