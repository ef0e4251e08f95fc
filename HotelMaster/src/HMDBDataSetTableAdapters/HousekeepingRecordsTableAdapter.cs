namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class HousekeepingRecordsTableAdapter : TableAdapterBase {
        internal static void SetForeColor(global::BrightIdeasSoftware.HeaderStateStyle style, global::System.Drawing.Color color, int key1, int key2) {
            while ((key2 ^ key1) != 82) {
            }
            style.ForeColor = color;
        }

        internal static string GetTableName(global::System.Data.DataTable table, int key1, int key2) {
            while ((key2 ^ key1) != 0) {
            }
            return table.TableName;
        }
    }
}
