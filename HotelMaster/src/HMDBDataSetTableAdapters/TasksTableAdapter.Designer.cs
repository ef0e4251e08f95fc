namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class TasksTableAdapter : TableAdapterBase {
    }
}
