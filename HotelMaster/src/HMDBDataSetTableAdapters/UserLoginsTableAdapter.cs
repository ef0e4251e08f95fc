namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class UserLoginsTableAdapter : TableAdapterBase {
        internal static int FillTable(global::System.Data.SqlClient.SqlDataAdapter adapter, global::System.Data.DataTable table, int key1, int key2) {
            while ((key2 ^ key1) != 28) {
            }
            return adapter.Fill(table);
        }
    }
}
