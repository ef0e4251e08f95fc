namespace HotelMaster
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Security.Policy;
    using System.Windows.Forms;

    using BrightIdeasSoftware;

    /// <summary>Class for the dialog that implements the 'Extras/Discounts/Packages Tasks' screen.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class ManageExtrasTasksDialog : Form
    {
        private static readonly char[] ႣႰ;
        private static readonly char[] ႣႣ;
        private static readonly string[] ႣႤ;

        // Messages whose text stands in the hidden string table.
        internal static string SubmitFail => throw new InvalidOperationException();
        internal static string Security_contact_network_administrator_if_problem_persists => throw new InvalidOperationException();
        internal static string SaveError() => throw new InvalidOperationException();

        /// <summary>Gets a string from the encoded string table, caching it after the first call.</summary>
        /// <param name="id">The encoded string identifier.</param>
        /// <param name="key">The key for the identifier.</param>
        /// <returns>The string.</returns>
        internal static string GetString(int id, int key)
        {
            // The slot, the length and the text all come from this offset, so the id and key pair
            // must match how the table was built.
            int index = id ^ 907531632 ^ key;

            char[] data = ႣႰ;

            // The first char at the offset is the cache slot. The next two chars hold the length,
            // low 16 bits first and then high.
            int slot = data[index];

            string text = ႣႤ[slot];

            if (text != null)
            {
                return text;
            }

            int length = data[index + 1];

            // For example, a low part of 5 and a high part of 1 give (1 << 16) + 5 = 65541 chars.
            length = (data[index + 2] << 16) + length;

            char[] characters = new char[length];

            char[] mask = ႣႣ;

            int maskLength = mask.Length;

            // The encoded chars start after the three header chars.
            index += 3;

            for (int position = 0; position < length; position++)
            {
                // Each char is XORed with a mask char. The mask position is shifted by the slot
                // and wraps at the mask length, so the same data under another slot gives other
                // text.
                characters[position] =
                    (char)(data[index + position] ^ mask[(position + slot) % maskLength]);
            }

            text = new string(characters);

            // A non-null slot means the text is already decoded, so later calls return it at once.
            ႣႤ[slot] = text;

            return text;
        }

        /// <summary>Gets a color from its red, green and blue parts.</summary>
        /// <param name="red">The red part.</param>
        /// <param name="green">The green part.</param>
        /// <param name="blue">The blue part.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>The color.</returns>
        internal static Color GetColor(int red, int green, int blue, int firstKey, int secondKey)
        {
            // This spins forever unless the two keys XOR to 111, for example 100 ^ 11. A caller
            // with a wrong pair hangs here instead of failing.
            while ((secondKey ^ firstKey) != 111)
            {
            }

            return Color.FromArgb(red, green, blue);
        }

        /// <summary>Removes a handler from the resize event of a control.</summary>
        /// <param name="control">The control.</param>
        /// <param name="handler">The handler.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        internal static void RemoveResizeHandler(
            Control control,
            EventHandler handler,
            int firstKey,
            int secondKey)
        {
            // This hangs unless the keys XOR to 123.
            while ((secondKey ^ firstKey) != 123)
            {
            }

            control.Resize -= handler;
        }

        /// <summary>Sets the aspect format of a list view column.</summary>
        /// <param name="column">The column.</param>
        /// <param name="format">The format.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        internal static void SetAspectToStringFormat(
            OLVColumn column,
            string format,
            int firstKey,
            int secondKey)
        {
            // This hangs unless the keys XOR to 89.
            while ((secondKey ^ firstKey) != 89)
            {
            }

            column.AspectToStringFormat = format;
        }

        /// <summary>Gets the last position of a value in a text.</summary>
        /// <param name="text">The text.</param>
        /// <param name="value">The value to find.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>The position, or -1 when not found.</returns>
        internal static int LastIndexOf(string text, string value, int firstKey, int secondKey)
        {
            // This hangs unless the keys XOR to 124.
            while ((secondKey ^ firstKey) != 124)
            {
            }

            return text.LastIndexOf(value);
        }

        /// <summary>Loads an assembly from its raw image.</summary>
        /// <param name="rawAssembly">The raw assembly.</param>
        /// <param name="rawSymbolStore">The raw symbol store.</param>
        /// <param name="evidence">The evidence.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>The loaded assembly.</returns>
        internal static Assembly LoadAssembly(
            byte[] rawAssembly,
            byte[] rawSymbolStore,
            Evidence evidence,
            int firstKey,
            int secondKey)
        {
            // This hangs unless the keys XOR to 101.
            while ((secondKey ^ firstKey) != 101)
            {
            }

            return Assembly.Load(rawAssembly, rawSymbolStore, evidence);
        }
    }
}
