namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class GuestsTableAdapter : global::System.ComponentModel.Component {
    }
}
