namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        public partial class GlobalConstantsDataTable : global::System.Data.TypedTableBase<GlobalConstantsRow> {

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.Ⴈ = this.Columns[UnitAllocationDialog.DecodeString(339820216, 6)];
                this.bwc = this.Columns[RateCodeRow.DecodeString(828680982, 3)];
                this.bwd = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475351, 7)];
                this.Ⴄ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480034, 6)];
                this.Ⴀ = this.Columns[ManageExtrasTasksDialog.GetString(907534527, 5)];
                this.Ⴍ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324921082, 8)];
                this.Ⴗ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906195, 7)];
                this.Ⴐ = this.Columns[ManageExtrasTasksDialog.GetString(907539650, 5)];
                this.Ⴅ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480046, 3)];
                this.Ⴜ = this.Columns[ManageExtrasTasksDialog.GetString(907534496, 1)];
                this.ႳႨ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922628, 3)];
                this.ႳႳ = this.Columns[RateCodeRow.DecodeString(828680963, 1)];
                this.ႳႣ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475297, 8)];
                this.ႳႤ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480053, 0)];
                this.ႳႠ = this.Columns[ManageExtrasTasksDialog.GetString(907527634, 0)];
                this.ႳႭ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922649, 6)];
                this.ႳႷ = this.Columns[RateCodeRow.DecodeString(828680971, 7)];
                this.ႳႰ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475321, 0)];
                this.ႳႥ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922989, 2)];
                this.ႳႼ = this.Columns[ManageExtrasTasksDialog.GetString(907534511, 6)];
                this.ႣႨ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372477253, 1)];
                this.ႣႳ = this.Columns[RateCodeRow.DecodeString(828681061, 6)];
                this.ႣႣ = this.Columns[ManageExtrasTasksDialog.GetString(907539506, 6)];
                this.ႣႤ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480003, 5)];
                this.ႣႠ = this.Columns[ManageExtrasTasksDialog.GetString(907534488, 1)];
                this.ႣႭ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922669, 8)];
                this.ႣႷ = this.Columns[RateCodeRow.DecodeString(828681046, 5)];
                this.ႣႰ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475275, 2)];
                this.ႣႥ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480001, 8)];
                this.ႣႼ = this.Columns[ManageExtrasTasksDialog.GetString(907534472, 0)];
                this.ႤႨ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922677, 0)];
                this.ႤႳ = this.Columns[RateCodeRow.DecodeString(828681031, 5)];
                this.ႤႣ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475286, 1)];
                this.ႤႤ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479983, 6)];
                this.ႤႠ = this.Columns[ManageExtrasTasksDialog.GetString(907535224, 5)];
                this.ႤႭ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922713, 5)];
                this.ႤႷ = this.Columns[RateCodeRow.DecodeString(828680880, 7)];
                this.ႤႰ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475500, 7)];
                this.ႤႥ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479999, 5)];
                this.ႤႼ = this.Columns[ManageExtrasTasksDialog.GetString(907535201, 7)];
                this.ႠႨ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922710, 4)];
                this.ႠႳ = this.Columns[RateCodeRow.DecodeString(828680871, 2)];
                this.ႠႣ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475490, 1)];
                this.ႠႤ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479939, 1)];
                this.ႠႠ = this.Columns[ManageExtrasTasksDialog.GetString(907535211, 5)];
                this.ႠႭ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922735, 5)];
                this.ႠႷ = this.Columns[RateCodeRow.DecodeString(828680869, 8)];
                this.ႠႰ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475519, 4)];
                this.ႠႥ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479945, 3)];
                this.ႠႼ = this.Columns[ManageExtrasTasksDialog.GetString(907535180, 8)];
                this.ႭႨ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922749, 3)];
                this.ႭႳ = this.Columns[RateCodeRow.DecodeString(828680862, 4)];
                this.ႭႣ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475464, 4)];
                this.ႭႤ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479961, 2)];
                this.ႭႠ = this.Columns[ManageExtrasTasksDialog.GetString(907535163, 8)];
                this.ႭႭ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922765, 0)];
                this.ႭႷ = this.Columns[RateCodeRow.DecodeString(828680846, 6)];
                this.ႭႰ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475483, 1)];
                this.ႭႥ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480187, 4)];
                this.ႭႼ = this.Columns[ManageExtrasTasksDialog.GetString(907535150, 5)];
                this.ႷႨ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922771, 3)];
                this.ႷႳ = this.Columns[RateCodeRow.DecodeString(828680952, 5)];
                this.ႷႣ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475428, 5)];
                this.ႷႤ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480138, 3)];
                this.ႷႠ = this.Columns[ManageExtrasTasksDialog.GetString(907535132, 0)];
                this.ႷႭ = this.Columns[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922788, 6)];
            }
        }
    }
}
