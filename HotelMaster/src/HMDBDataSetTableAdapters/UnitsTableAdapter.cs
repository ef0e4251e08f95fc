namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class UnitsTableAdapter : TableAdapterBase {
        internal static global::System.Drawing.Color Ⴗ(int key1, int key2) {
            while (true) {
                switch (key2 ^ key1) {
                    case 41:
                        return global::System.Drawing.SystemColors.WindowText;
                    case 42:
                        return global::System.Drawing.Color.White;
                }
            }
        }

        internal static global::System.DateTime AddDays(ref global::System.DateTime date, double days, int key1, int key2) {
            while ((key2 ^ key1) != 82) {
            }
            return date.AddDays(days);
        }
    }
}
