namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class AccomFolioChargeItemsTableAdapter : TableAdapterBase {
        internal static global::System.Drawing.Color Ⴜ(int key1, int key2) {
            while (true) {
                switch (key2 ^ key1) {
                    case 58:
                        return global::System.Drawing.SystemColors.ControlText;
                    case 59:
                        return global::System.Drawing.SystemColors.Window;
                }
            }
        }

        internal static decimal RoundToTwoPlaces(decimal value, int key1, int key2) {
            while ((key2 ^ key1) != 109) {
            }
            return decimal.Round(value, 2);
        }

        internal static string Substring(string text, int startIndex, int length, int key1, int key2) {
            while ((key2 ^ key1) != 98) {
            }
            return text.Substring(startIndex, length);
        }
    }
}
