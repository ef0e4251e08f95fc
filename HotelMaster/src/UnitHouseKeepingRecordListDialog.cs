namespace HotelMaster
{
    internal static class UnitHouseKeepingRecordListDialog
    {
        internal static global::System.Data.DataRowAction GetAction(global::System.Data.DataRowChangeEventArgs e, int key1, int key2)
        {
            while ((key2 ^ key1) != 89)
            {
            }
            return e.Action;
        }
    }
}
