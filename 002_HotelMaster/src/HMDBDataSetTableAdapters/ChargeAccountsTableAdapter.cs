namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class ChargeAccountsTableAdapter : TableAdapterBase {
        internal static void Ⴐ(global::System.Windows.Forms.ListView listView, int index, int key1, int key2) {
            while ((key2 ^ key1) != 112) {
            }
            listView.EnsureVisible(index);
        }

        internal static global::System.Windows.Forms.FormWindowState Ⴈ(global::System.Windows.Forms.Form form, int key1, int key2) {
            while (true) {
                switch (key2 ^ key1) {
                    case 86:
                        return form.WindowState;
                    case 87:
                        return form.WindowState;
                }
            }
        }
    }
}
