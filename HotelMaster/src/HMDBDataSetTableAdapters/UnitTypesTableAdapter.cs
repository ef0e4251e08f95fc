namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class UnitTypesTableAdapter : TableAdapterBase {
        internal static global::System.Windows.Forms.DialogResult ShowMessageBox(string text, string caption, global::System.Windows.Forms.MessageBoxButtons buttons, global::System.Windows.Forms.MessageBoxIcon icon, int key1, int key2) {
            while ((key2 ^ key1) != 105) {
            }
            return global::System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
