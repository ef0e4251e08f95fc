namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class TasksTableAdapter : global::System.ComponentModel.Component {
    }
}
