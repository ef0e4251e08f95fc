namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class PaymentsTableAdapter : TableAdapterBase {
        internal static global::System.DateTime GetNow(int key1, int key2) {
            while ((key2 ^ key1) != 115) {
            }
            return global::System.DateTime.Now;
        }

        internal static global::System.Drawing.Point GetLocation(global::System.Windows.Forms.Form form, int key1, int key2) {
            while ((key2 ^ key1) != 65) {
            }
            return form.Location;
        }

        internal static void SetMaxLength(global::System.Windows.Forms.TextBoxBase textBox, int maxLength, int key1, int key2) {
            while ((key2 ^ key1) != 51) {
            }
            textBox.MaxLength = maxLength;
        }

        internal static void SetDefaultExt(global::System.Windows.Forms.FileDialog dialog, string defaultExt, int key1, int key2) {
            while ((key2 ^ key1) != 123) {
            }
            dialog.DefaultExt = defaultExt;
        }
    }
}
