namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class TitlesTableAdapter : TableAdapterBase {
        internal static void Ⴓ(global::System.Windows.Forms.Control control, bool enabled, int key1, int key2) {
            while ((key2 ^ key1) != 29) {
            }
            control.Enabled = enabled;
        }

        internal static global::System.Configuration.KeyValueConfigurationElement GetSetting(global::System.Configuration.KeyValueConfigurationCollection settings, string key, int key1, int key2) {
            while ((key2 ^ key1) != 13) {
            }
            return settings[key];
        }
    }
}
