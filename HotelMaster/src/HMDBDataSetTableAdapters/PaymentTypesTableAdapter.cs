namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class PaymentTypesTableAdapter : TableAdapterBase {
        internal static global::System.Data.DataRow GetRow(global::System.Data.DataRowChangeEventArgs e, int key1, int key2) {
            while ((key2 ^ key1) != 31) {
            }
            return e.Row;
        }

        internal static void AddParameter(global::System.Data.SqlClient.SqlParameterCollection parameters, global::System.Data.SqlClient.SqlParameter parameter, int key1, int key2) {
            while ((key2 ^ key1) != 89) {
            }
            parameters.Add(parameter);
        }
    }
}
