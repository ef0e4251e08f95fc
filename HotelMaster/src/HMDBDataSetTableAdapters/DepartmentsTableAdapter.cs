namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class DepartmentsTableAdapter : TableAdapterBase {
        internal static global::System.Configuration.AppSettingsSection GetAppSettings(global::System.Configuration.Configuration config, int key1, int key2) {
            while ((key2 ^ key1) != 91) {
            }
            return config.AppSettings;
        }
    }
}
