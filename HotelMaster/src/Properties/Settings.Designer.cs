namespace HotelMaster.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "" +
        "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance;

        static Settings() {
            global::HotelMaster.ReservationRow.ႣႭ();
            defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        }

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NetworkClient {
            get {
                return ((bool)(this[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969488957, 7)]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NetworkServerName {
            get {
                return ((string)(this[global::HotelMaster.StaticMethods.DecodeString(1276598405, 4)]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserFolderPath {
            get {
                return ((string)(this[global::HotelMaster.ReservationPopUp.DecryptString(96537364, 0)]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;Initial Catalog=HMDB;Integrated Security=True;Connect Timeout=5")]
        public string HMDBConnectString {
            get {
                return ((string)(this[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372484827, 0)]));
            }
        }
    }
}
