using System.Windows.Forms;
using Microsoft.SqlServer.Management.Common;

namespace HotelMaster
{
    /// <summary>One feature and its count as the unit dialog's feature list shows it.</summary>
    public class FeatureRow
    {
        public int FeatureID { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }

        internal static string Ⴓ(string first, string second, int key1, int key2)
        {
            while ((key2 ^ key1) != 3)
            {
            }
            return first + second;
        }

        internal static void SetAcceptsReturn(TextBox textBox, bool acceptsReturn, int key1, int key2)
        {
            while ((key2 ^ key1) != 50)
            {
            }
            textBox.AcceptsReturn = acceptsReturn;
        }

        internal static bool IsOpen(ServerConnection connection, int key1, int key2)
        {
            while ((key2 ^ key1) != 82)
            {
            }
            return connection.IsOpen;
        }
    }
}
