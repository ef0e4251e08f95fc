namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class ChargeAccountPaymentsTableAdapter : TableAdapterBase {
        internal static void SetVisible(global::System.Windows.Forms.Control control, bool visible, int key1, int key2) {
            while (true) {
                switch (key2 ^ key1) {
                    case 30:
                        control.Visible = visible;
                        return;
                    case 31:
                        control.Visible = visible;
                        return;
                }
            }
        }

        internal static global::System.TimeSpan Subtract(global::System.DateTime end, global::System.DateTime start, int key1, int key2) {
            while ((key2 ^ key1) != 114) {
            }
            return end - start;
        }

        internal static bool IsCaseSensitive(global::System.Data.DataSet dataSet, int key1, int key2) {
            while ((key2 ^ key1) != 2) {
            }
            return dataSet.CaseSensitive;
        }

        internal static bool DatabaseExists(global::System.Data.Linq.DataContext dataContext, int key1, int key2) {
            while ((key2 ^ key1) != 15) {
            }
            return dataContext.DatabaseExists();
        }

        internal static void SetHeaderFormatStyle(global::BrightIdeasSoftware.ObjectListView listView, global::BrightIdeasSoftware.HeaderFormatStyle style, int key1, int key2) {
            while ((key2 ^ key1) != 88) {
            }
            listView.HeaderFormatStyle = style;
        }

        internal static void SetMinOccurs(global::System.Xml.Schema.XmlSchemaParticle particle, decimal minOccurs, int key1, int key2) {
            while ((key2 ^ key1) != 69) {
            }
            particle.MinOccurs = minOccurs;
        }
    }
}
