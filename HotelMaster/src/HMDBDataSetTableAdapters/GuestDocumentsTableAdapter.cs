namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class GuestDocumentsTableAdapter : TableAdapterBase {
        internal static global::System.Data.SqlClient.SqlCommand GetDeleteCommand(global::System.Data.SqlClient.SqlDataAdapter adapter, int key1, int key2) {
            while ((key2 ^ key1) != 81) {
            }
            return adapter.DeleteCommand;
        }
    }
}
