using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class HousekeepingListScreen : Form
    {
        internal static string GetDirectoryName(string path, int key1, int key2)
        {
            while ((key2 ^ key1) != 117)
            {
            }
            return Path.GetDirectoryName(path);
        }

        internal static void ႥႥ(Panel panel, BorderStyle style, int key1, int key2)
        {
            while ((key2 ^ key1) != 119)
            {
            }
            panel.BorderStyle = style;
        }

        internal static bool ႥႨ(string text, int key1, int key2)
        {
            while ((key2 ^ key1) != 28)
            {
            }
            return string.IsNullOrEmpty(text);
        }

        internal static void ႥႷ(Graphics graphics, Brush brush, Rectangle rectangle, int key1, int key2)
        {
            while ((key2 ^ key1) != 26)
            {
            }
            graphics.FillRectangle(brush, rectangle);
        }
    }
}
