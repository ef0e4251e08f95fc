namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class ExtraItemTaskTypesTableAdapter : TableAdapterBase {
        internal static void InvalidateControl(global::System.Windows.Forms.Control control, int key1, int key2) {
            while ((key2 ^ key1) != 106) {
            }
            control.Invalidate();
        }
    }
}
