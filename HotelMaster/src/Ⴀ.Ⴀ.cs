using System.Drawing;

namespace Ⴀ
{
    /// <summary>
    /// Stands in for the hidden image resources; each image is a blank placeholder.
    /// </summary>
    internal static class Ⴀ
    {
        static Bitmap Blank() { return new Bitmap(16, 16); }
        internal static Bitmap ႣႭ { get { return Blank(); } }
        internal static Bitmap ႤႤ { get { return Blank(); } }
        internal static Bitmap Ⴜ { get { return Blank(); } }
        internal static Bitmap Ⴃ { get { return Blank(); } }
    }
}

namespace Ⴀ
{
    internal static class Ⴍ
    {
        internal static void Ⴓ(System.Windows.Forms.TextBox textBox, System.Windows.Forms.ScrollBars scrollBars, int key1, int key2)
        {
            while ((key2 ^ key1) != 104)
            {
            }
            textBox.ScrollBars = scrollBars;
        }
    }
}
