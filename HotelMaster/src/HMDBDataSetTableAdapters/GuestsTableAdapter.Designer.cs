namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class GuestsTableAdapter : TableAdapterBase {
    }
}
