namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class GuestAccountPaymentsTableAdapter : TableAdapterBase {
        internal static decimal Ⴃ(decimal first, decimal second, int key1, int key2) {
            while ((key2 ^ key1) != 56) {
            }
            return first + second;
        }

        internal static bool ႨႠ(string first, string second, int key1, int key2) {
            while ((key2 ^ key1) != 82) {
            }
            return first == second;
        }

        internal static void ႨႨ(global::System.Windows.Forms.TabControl tabControl, int index, int key1, int key2) {
            while ((key2 ^ key1) != 33) {
            }
            tabControl.SelectedIndex = index;
        }
    }
}
