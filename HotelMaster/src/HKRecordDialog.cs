using System.Data;
using BrightIdeasSoftware;

namespace HotelMaster
{
    internal static class HKRecordDialog
    {
        internal static void Ⴜ(ObjectListView listView, bool value, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 45:
                        listView.HeaderUsesThemes = value;
                        return;
                    case 46:
                        listView.ShowGroups = value;
                        return;
                }
            }
        }

        internal static void ClearTable(DataTable table, int key1, int key2)
        {
            while ((key2 ^ key1) != 108)
            {
            }
            table.Clear();
        }
    }
}
