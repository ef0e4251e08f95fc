namespace HotelMaster.HMDBDataSetTableAdapters {
    using System;
    using System.Data.SqlClient;
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class UnitAllocationsTableAdapter : TableAdapterBase {
        // The string tables are not in the source; they stay null, so the decoder fails at run time.
        private static char[] ႭႨ;
        private static string[] ႭႭ;
        private static char[] Ⴜ;

        internal static string GetString(int id, int key) {
            int offset = id ^ 1324915468 ^ key;
            char[] data = ႭႨ;
            int index = data[offset];
            string result = ႭႭ[index];
            if (result != null) {
                return result;
            }
            int length = data[offset + 1];
            length = (data[offset + 2] << 16) + length;
            char[] chars = new char[length];
            char[] mask = Ⴜ;
            int maskLength = mask.Length;
            offset += 3;
            for (int i = 0; i < length; i++) {
                chars[i] = (char)(data[offset + i] ^ mask[(i + index) % maskLength]);
            }
            result = new string(chars);
            ႭႭ[index] = result;
            return result;
        }
        internal static void DrawLine(System.Drawing.Graphics graphics, System.Drawing.Pen pen, System.Drawing.Point start, System.Drawing.Point end, int check, int key) {
            while ((key ^ check) != 58) {
            }
            graphics.DrawLine(pen, start, end);
        }
        internal static void SetDocument(System.Windows.Forms.PrintDialog dialog, System.Drawing.Printing.PrintDocument document, int check, int key) {
            while ((key ^ check) != 86) {
            }
            dialog.Document = document;
        }
        internal static void SetFormat(System.Windows.Forms.DateTimePicker picker, System.Windows.Forms.DateTimePickerFormat format, int check, int key) {
            while ((key ^ check) != 4) {
            }
            picker.Format = format;
        }
        internal static void SetHeaderTextAlign(BrightIdeasSoftware.OLVColumn column, System.Windows.Forms.HorizontalAlignment alignment, int check, int key) {
            while ((key ^ check) != 7) {
            }
            column.HeaderTextAlign = alignment;
        }
        internal static string ToLower(string text, int check, int key) {
            while ((key ^ check) != 123) {
            }
            return text.ToLower();
        }
        internal static void EnableVisualStyles(int check, int key) {
            while ((key ^ check) != 49) {
            }
            System.Windows.Forms.Application.EnableVisualStyles();
        }
        internal static System.Xml.Schema.XmlSchemaObjectCollection GetAttributes(System.Xml.Schema.XmlSchemaComplexType type, int check, int key) {
            while ((key ^ check) != 103) {
            }
            return type.Attributes;
        }
    }
}
