namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class GuestAccountPaymentsTableAdapter : TableAdapterBase {
        internal static decimal AddDecimals(decimal first, decimal second, int key1, int key2) {
            while ((key2 ^ key1) != 56) {
            }
            return first + second;
        }

        internal static bool AreEqual(string first, string second, int key1, int key2) {
            while ((key2 ^ key1) != 82) {
            }
            return first == second;
        }

        internal static void SetSelectedIndex(global::System.Windows.Forms.TabControl tabControl, int index, int key1, int key2) {
            while ((key2 ^ key1) != 33) {
            }
            tabControl.SelectedIndex = index;
        }
    }
}
