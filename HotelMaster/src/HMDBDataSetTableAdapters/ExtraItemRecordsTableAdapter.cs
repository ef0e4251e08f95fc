namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class ExtraItemRecordsTableAdapter : TableAdapterBase {
        internal static global::System.Windows.Forms.ListView.ColumnHeaderCollection GetColumns(global::System.Windows.Forms.ListView listView, int key1, int key2) {
            while ((key2 ^ key1) != 2) {
            }
            return listView.Columns;
        }

        internal static string GetAssemblyLocation(global::System.Reflection.Assembly assembly, int key1, int key2) {
            while ((key2 ^ key1) != 67) {
            }
            return assembly.Location;
        }
    }
}
