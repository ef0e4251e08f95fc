namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class RateCardSeasonRatesTableAdapter : TableAdapterBase {
        internal static global::System.Drawing.Pen GetGrayPen(int key1, int key2) {
            while ((key2 ^ key1) != 16) {
            }
            return global::System.Drawing.Pens.Gray;
        }
    }
}
