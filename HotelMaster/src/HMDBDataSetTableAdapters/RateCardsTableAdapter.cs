namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class RateCardsTableAdapter : TableAdapterBase {
        internal static void ReloadSettings(global::System.Configuration.ApplicationSettingsBase settings, int key1, int key2) {
            while ((key2 ^ key1) != 52) {
            }
            settings.Reload();
        }
    }
}
