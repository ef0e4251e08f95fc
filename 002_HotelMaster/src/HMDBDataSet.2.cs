namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RateCodesDataTable : global::System.Data.TypedTableBase<RateCodesRow> {

            /// <summary>
            /// Points each typed column field at the column of the same name in the table's current
            /// column collection. It must run again whenever that collection is loaded or rebuilt,
            /// or the typed accessors keep pointing at columns the table no longer holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The string indexer returns null rather than throwing when no column has that
                // name, so a renamed column leaves its field null until a typed accessor uses it.
                this.columnID = base.Columns["ID"];
                this.columnRateCode = base.Columns["RateCode"];
                this.columnMonRack = base.Columns["MonRack"];
                this.columnTueRack = base.Columns["TueRack"];
                this.columnWedRack = base.Columns["WedRack"];
                this.columnThuRack = base.Columns["ThuRack"];
                this.columnFriRack = base.Columns["FriRack"];
                this.columnSatRack = base.Columns["SatRack"];
                // Each column is found by name, not position, so the order of these assignments
                // does not matter.
                this.columnDesc = base.Columns["Desc"];
                this.columnSunRack = base.Columns["SunRack"];
                this.columnMonYield = base.Columns["MonYield"];
                this.columnTueYield = base.Columns["TueYield"];
                this.columnWedYield = base.Columns["WedYield"];
                this.columnThuYield = base.Columns["ThuYield"];
                this.columnFriYield = base.Columns["FriYield"];
                this.columnSatYield = base.Columns["SatYield"];
                this.columnSunYield = base.Columns["SunYield"];
                this.columnDepartmentPackage1 = base.Columns["DepartmentPackage1"];
                this.columnDepartmentPackage2 = base.Columns["DepartmentPackage2"];
                this.columnDepartmentPackage3 = base.Columns["DepartmentPackage3"];
                this.columnFoodPackage1 = base.Columns["FoodPackage1"];
                this.columnFoodPackage2 = base.Columns["FoodPackage2"];
                this.columnFoodPackage3 = base.Columns["FoodPackage3"];
                this.columnRoomRate = base.Columns["RoomRate"];
                this.columnExtraAdultRate = base.Columns["ExtraAdultRate"];
                this.columnExtraChildrenRate = base.Columns["ExtraChildrenRate"];
                // The default flag is looked up by name like the price columns.
                this.columnIsDefault = base.Columns["IsDefault"];
                this.columnMonSingle = base.Columns["MonSingle"];
                this.columnTueSingle = base.Columns["TueSingle"];
                this.columnWedSingle = base.Columns["WedSingle"];
                this.columnThuSingle = base.Columns["ThuSingle"];
                this.columnFriSingle = base.Columns["FriSingle"];
                this.columnSatSingle = base.Columns["SatSingle"];
                this.columnSunSingle = base.Columns["SunSingle"];
                this.columnMonDouble = base.Columns["MonDouble"];
                this.columnTueDouble = base.Columns["TueDouble"];
                this.columnWedDouble = base.Columns["WedDouble"];
                this.columnThuDouble = base.Columns["ThuDouble"];
                this.columnFriDouble = base.Columns["FriDouble"];
                this.columnSatDouble = base.Columns["SatDouble"];
                this.columnSunDouble = base.Columns["SunDouble"];
            }
        }
    }
}
