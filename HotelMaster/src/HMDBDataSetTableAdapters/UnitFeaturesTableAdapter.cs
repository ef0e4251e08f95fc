namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class UnitFeaturesTableAdapter : TableAdapterBase {
        internal static void Ⴜ(global::System.Windows.Forms.TextBoxBase textBox, bool value, int key1, int key2) {
            while (true) {
                switch (key2 ^ key1) {
                    case 121:
                        textBox.ReadOnly = value;
                        return;
                    case 122:
                        textBox.Multiline = value;
                        return;
                }
            }
        }

        internal static void SetTabIndex(global::System.Windows.Forms.Control control, int tabIndex, int key1, int key2) {
            while ((key2 ^ key1) != 24) {
            }
            control.TabIndex = tabIndex;
        }

        internal static global::Microsoft.SqlServer.Management.Common.ServerConnection GetConnectionContext(global::Microsoft.SqlServer.Management.Smo.Server server, int key1, int key2) {
            while ((key2 ^ key1) != 104) {
            }
            return server.ConnectionContext;
        }

        internal static void SetInitialDirectory(global::System.Windows.Forms.FileDialog dialog, string initialDirectory, int key1, int key2) {
            while ((key2 ^ key1) != 4) {
            }
            dialog.InitialDirectory = initialDirectory;
        }
    }
}
