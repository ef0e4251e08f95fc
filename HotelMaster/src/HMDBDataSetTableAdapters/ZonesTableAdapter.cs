namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class ZonesTableAdapter : TableAdapterBase {
        internal static void Ⴀ(global::System.Windows.Forms.Control control, string value, int key1, int key2) {
            while (true) {
                switch (key2 ^ key1) {
                    case 95:
                        control.Name = value;
                        return;
                    case 96:
                        control.Text = value;
                        return;
                }
            }
        }

        internal static void SetDatabase(global::Microsoft.SqlServer.Management.Smo.Restore restore, string database, int key1, int key2) {
            while ((key2 ^ key1) != 14) {
            }
            restore.Database = database;
        }
    }
}
