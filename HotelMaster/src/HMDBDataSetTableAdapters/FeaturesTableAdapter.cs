namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class FeaturesTableAdapter : TableAdapterBase {
        // The string table behind this class's hidden strings is not in the source, so each call fails.
        internal static string DecodeString(int key)
        {
            throw new global::System.InvalidOperationException();
        }
    }
}
