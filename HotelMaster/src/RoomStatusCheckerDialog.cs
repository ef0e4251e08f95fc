using System.Drawing;
using System.IO;

namespace HotelMaster
{
    internal static class RoomStatusCheckerDialog
    {
        internal static bool FileExists(string path, int key1, int key2)
        {
            while ((key2 ^ key1) != 85)
            {
            }
            return File.Exists(path);
        }

        internal static Pen Ⴜ(int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 68:
                        return Pens.Gray;
                    case 69:
                        return Pens.Black;
                }
            }
        }
    }
}
