namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class WebBookingAPIsTableAdapter : TableAdapterBase {
        // The string table behind this class's hidden strings is not in the source, so each call fails.
        internal static string DecodeString(int key1, int key2)
        {
            throw new global::System.InvalidOperationException();
        }

        internal static void ScaleControl(global::System.Windows.Forms.Control control, global::System.Drawing.SizeF factor, int key1, int key2) {
            while ((key2 ^ key1) != 97) {
            }
            control.Scale(factor);
        }

        internal static global::System.DateTime GetValue(global::System.Windows.Forms.DateTimePicker picker, int key1, int key2) {
            while ((key2 ^ key1) != 30) {
            }
            return picker.Value;
        }

        internal static void SetView(global::System.Windows.Forms.ListView listView, global::System.Windows.Forms.View view, int key1, int key2) {
            while ((key2 ^ key1) != 117) {
            }
            listView.View = view;
        }
    }
}
