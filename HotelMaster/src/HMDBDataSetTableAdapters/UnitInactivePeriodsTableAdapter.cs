namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class UnitInactivePeriodsTableAdapter : TableAdapterBase {
        internal static global::System.Data.DataRow[] SelectRows(global::System.Data.DataTable table, string filterExpression, string sort, global::System.Data.DataViewRowState recordStates, int key1, int key2) {
            while ((key2 ^ key1) != 98) {
            }
            return table.Select(filterExpression, sort, recordStates);
        }

        internal static global::System.Data.DataRow NewRow(global::System.Data.DataTable table, int key1, int key2) {
            while ((key2 ^ key1) != 97) {
            }
            return table.NewRow();
        }
    }
}
