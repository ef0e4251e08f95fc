namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class SeasonsTableAdapter : TableAdapterBase {
        internal static global::System.Windows.Forms.Control.ControlCollection GetControls(global::System.Windows.Forms.Control control, int key1, int key2) {
            while ((key2 ^ key1) != 69) {
            }
            return control.Controls;
        }

        internal static global::System.Data.SqlClient.SqlParameterCollection GetParameters(global::System.Data.SqlClient.SqlCommand command, int key1, int key2) {
            while ((key2 ^ key1) != 109) {
            }
            return command.Parameters;
        }

        internal static void Disconnect(global::Microsoft.SqlServer.Management.Common.ServerConnection connection, int key1, int key2) {
            while ((key2 ^ key1) != 1) {
            }
            connection.Disconnect();
        }
    }
}
