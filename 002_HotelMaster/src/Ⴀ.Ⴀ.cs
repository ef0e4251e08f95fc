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
