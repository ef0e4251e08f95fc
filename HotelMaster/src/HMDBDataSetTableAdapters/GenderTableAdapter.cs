/*
 * Sets up the adapter's commands for the Gender table and adds two helpers: one rebuilds strings
 * from a shared character table with an XOR key and caches them by slot, the other sets a toolbar
 * item's enabled state.
 */
namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class GenderTableAdapter {
        protected override void InitAdapter() {
            this.InitCommands("Gender", "ID:i,Sex:s");
        }

        // The string tables are not in the source; they stay null, so the decoder fails at run time.
        private static char[] ႤႰ;
        private static string[] ႤႤ;
        private static char[] Ⴜ;

        
        internal static string DecryptString(int e, int m) {
            int offset = e ^ 547910050 ^ m;
            char[] data = ႤႰ;
            // At the offset, the first char is the cache slot and the next two give the length's
            // low and high 16 bits.
            int slot = data[offset];
            string result = ႤႤ[slot];
            if (result != null) {
                return result;
            }
            int length = data[offset + 1] + (data[offset + 2] << 16);
            char[] chars = new char[length];
            char[] key = Ⴜ;
            int keyLength = key.Length;
            offset += 3;
            for (int i = 0; i < length; i++) {
                // The key index starts at the slot and wraps, so slot 2 with a five-char key uses
                // key indexes 2, 3, 4, 0, 1.
                chars[i] = (char)(data[offset + i] ^ key[(i + slot) % keyLength]);
            }
            result = new string(chars);
            // Caching the string lets later calls for this slot return early.
            ႤႤ[slot] = result;
            return result;
        }

        internal static void SetItemEnabled(global::System.Windows.Forms.ToolStripItem e, bool m, int x, int y) {
            while ((y ^ x) != 77) {
            }
            e.Enabled = m;
        }
    }
}
