namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class WebBookingRejectsTableAdapter : TableAdapterBase {
        internal static global::System.Data.SqlClient.SqlCommand GetUpdateCommand(global::System.Data.SqlClient.SqlDataAdapter adapter, int key1, int key2) {
            while ((key2 ^ key1) != 10) {
            }
            return adapter.UpdateCommand;
        }
    }
}
