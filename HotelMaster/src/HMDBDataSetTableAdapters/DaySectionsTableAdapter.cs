namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class DaySectionsTableAdapter : TableAdapterBase {
        internal static global::System.Drawing.Color ႨႳ(int key1, int key2) {
            while (true) {
                switch (key2 ^ key1) {
                    case 76:
                        return global::System.Drawing.SystemColors.ControlText;
                    case 77:
                        return global::System.Drawing.Color.Navy;
                }
            }
        }

        internal static void SetTextAlign(global::System.Windows.Forms.Label label, global::System.Drawing.ContentAlignment alignment, int key1, int key2) {
            while ((key2 ^ key1) != 94) {
            }
            label.TextAlign = alignment;
        }

        internal static void SetTextAlign(global::System.Windows.Forms.ButtonBase button, global::System.Drawing.ContentAlignment alignment, int key1, int key2) {
            while ((key2 ^ key1) != 94) {
            }
            button.TextAlign = alignment;
        }

        internal static void SetNoRecovery(global::Microsoft.SqlServer.Management.Smo.Restore restore, bool noRecovery, int key1, int key2) {
            while ((key2 ^ key1) != 57) {
            }
            restore.NoRecovery = noRecovery;
        }

        internal static global::System.Reflection.Assembly GetExecutingAssembly(int key1, int key2) {
            while ((key2 ^ key1) != 63) {
            }
            return global::System.Reflection.Assembly.GetExecutingAssembly();
        }
    }
}
