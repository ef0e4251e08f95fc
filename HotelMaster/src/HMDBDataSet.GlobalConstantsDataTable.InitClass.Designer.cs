#pragma warning disable 1591

namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GlobalConstantsDataTable : global::System.Data.TypedTableBase<GlobalConstantsRow> {

            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn(global::HotelMaster.UnitAllocationDialog.DecodeString(339820214, 8), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.column2 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828680983, 2), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column2);
                this.column3 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475348, 4), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column3);
                this.column4 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480032, 4), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column4);
                this.column5 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907534525, 7), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column5);
                this.column6 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324921074, 0), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column6);
                this.column7 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906192, 4), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column7);
                this.column8 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907539652, 3), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column8);
                this.column9 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480044, 1), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column9);
                this.column10 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907534502, 7), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column10);
                this.columnreferrerType = new global::System.Data.DataColumn("referrerType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreferrerType);
                this.column12 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828680967, 5), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column12);
                this.columnrestriction = new global::System.Data.DataColumn("restriction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrestriction);
                this.column14 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480049, 4), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column14);
                this.column15 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907527642, 8), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column15);
                this.columnfloor = new global::System.Data.DataColumn("floor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfloor);
                this.columnshowOnCMS = new global::System.Data.DataColumn("showOnCMS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowOnCMS);
                this.columnsex = new global::System.Data.DataColumn("sex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsex);
                this.column19 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922986, 5), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column19);
                this.columnRateCodeColour = new global::System.Data.DataColumn("RateCodeColour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRateCodeColour);
                this.columnlastKnownRate = new global::System.Data.DataColumn("lastKnownRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastKnownRate);
                this.columnfeeType = new global::System.Data.DataColumn("feeType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfeeType);
                this.column23 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907539507, 7), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column23);
                this.column24 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480002, 4), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column24);
                this.columnshowDetailsFooterBand = new global::System.Data.DataColumn("showDetailsFooterBand", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowDetailsFooterBand);
                this.column26 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922659, 6), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column26);
                this.columnAccountType = new global::System.Data.DataColumn("AccountType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountType);
                this.column28 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475265, 8), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column28);
                this.column29 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480013, 4), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column29);
                this.column30 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907534464, 8), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column30);
                this.column31 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922675, 6), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column31);
                this.column32 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828681029, 7), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column32);
                this.column33 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475287, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column33);
                this.column34 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479969, 8), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column34);
                this.column35 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907535224, 5), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column35);
                this.column36 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922714, 6), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column36);
                this.column37 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828680887, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column37);
                this.column38 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475500, 7), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column38);
                this.column39 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479994, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column39);
                this.columnisRowan = new global::System.Data.DataColumn("isRowan", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisRowan);
                this.column41 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922706, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column41);
                this.column42 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828680869, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column42);
                this.column43 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475491, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column43);
                this.column44 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479938, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column44);
                this.columnlastModifiedDate = new global::System.Data.DataColumn("lastModifiedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastModifiedDate);
                this.column46 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922731, 1), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column46);
                this.column47 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828680876, 1), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column47);
                this.column48 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475515, 0), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column48);
                this.column49 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479948, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column49);
                this.columnAccountTypeColour = new global::System.Data.DataColumn("AccountTypeColour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountTypeColour);
                this.column51 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922744, 6), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column51);
                this.column52 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828680862, 4), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column52);
                this.column53 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475467, 7), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column53);
                this.column54 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479967, 4), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column54);
                this.column55 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907535158, 5), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column55);
                this.column56 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922765, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column56);
                this.column57 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828680844, 4), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column57);
                this.column58 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475474, 8), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column58);
                this.column59 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480187, 4), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column59);
                this.column60 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907535147, 0), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column60);
                this.column61 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922775, 7), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column61);
                this.column62 = new global::System.Data.DataColumn(global::HotelMaster.RateCodeRow.DecodeString(828680953, 4), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column62);
                this.column63 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372475433, 8), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column63);
                this.column64 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480139, 2), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column64);
                this.column65 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907535133, 1), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column65);
                this.column66 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922788, 6), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column66);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
                this.column2.MaxLength = 50;
                this.column3.MaxLength = 50;
                this.column4.MaxLength = 50;
                this.column5.MaxLength = 50;
                this.column6.MaxLength = 50;
                this.column7.MaxLength = 50;
                this.column8.MaxLength = 50;
                this.column9.MaxLength = 50;
                this.column10.MaxLength = 50;
                this.columnreferrerType.MaxLength = 50;
                this.column12.MaxLength = 50;
                this.columnrestriction.MaxLength = int.MaxValue;
                this.column14.MaxLength = int.MaxValue;
                this.columnsex.MaxLength = 50;
                this.columnRateCodeColour.MaxLength = 50;
                this.columnfeeType.MaxLength = 50;
                this.columnAccountType.MaxLength = 50;
                this.column47.MaxLength = 50;
                this.column49.MaxLength = 50;
                this.columnAccountTypeColour.MaxLength = 50;
                this.column63.MaxLength = 50;
                this.column64.MaxLength = 50;
            }
        }
    }
}

#pragma warning restore 1591
