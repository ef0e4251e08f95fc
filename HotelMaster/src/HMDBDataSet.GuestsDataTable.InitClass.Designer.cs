namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GuestsDataTable : global::System.Data.TypedTableBase<GuestsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGuestID = new global::System.Data.DataColumn(global::HotelMaster.UnitAllocationDialog.DecodeString(339820217, 7), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuestID);
                this.columnFlag1 = new global::System.Data.DataColumn(global::HotelMaster.ReservationPopUp.DecryptString(96538623, 8), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag1);
                this.columnAddress = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482199, 4), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnFirstName = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482402, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnMobile = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902154, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobile);
                this.columnNumber1 = new global::System.Data.DataColumn(RateCodeRow.DecodeString(828698025, 8), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber1);
                this.columnText1 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599108382, 8), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText1);
                this.columnNumber2 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479822, 1), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber2);
                this.columnText2 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907539674, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText2);
                this.columnText3 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324923067, 0), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText3);
                this.columnText4 = new global::System.Data.DataColumn(global::HotelMaster.ReservationPopUp.DecryptString(96552732, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText4);
                this.columnText5 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324921076, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText5);
                this.columnText6 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906194, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText6);
                this.columnText7 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907539652, 3), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText7);
                this.columnText8 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324922630, 1), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText8);
                this.columnText9 = new global::System.Data.DataColumn(RateCodeRow.DecodeString(828688244, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText9);
                this.columnNumber3 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599108453, 6), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber3);
                this.columnText10 = new global::System.Data.DataColumn(global::HotelMaster.StaticMethods.DecodeString(1276607895, 7), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText10);
                this.columnNumber4 = new global::System.Data.DataColumn(global::HotelMaster.UnitAllocationDialog.DecodeString(339807672, 1), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber4);
                this.columnWebContact = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547901985, 3), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebContact);
                this.columnText11 = new global::System.Data.DataColumn(global::HotelMaster.ManageExtrasTasksDialog.GetString(907534498, 3), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText11);
                this.columnFlag2 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599108465, 1), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag2);
                this.columnText12 = new global::System.Data.DataColumn(global::HotelMaster.StaticMethods.DecodeString(1276607842, 7), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText12);
                this.columnText13 = new global::System.Data.DataColumn(global::HotelMaster.UnitAllocationDialog.DecodeString(339807623, 1), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText13);
                this.columnFlag3 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547913418, 7), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag3);
                this.columnNotes1 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969486826, 1), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes1);
                this.columnImage = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599108416, 4), typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage);
                this.columnText14 = new global::System.Data.DataColumn(global::HotelMaster.StaticMethods.DecodeString(1276607862, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText14);
                this.columnNumber5 = new global::System.Data.DataColumn(global::HotelMaster.UnitAllocationDialog.DecodeString(339807645, 4), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber5);
                this.columnAllergies = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547901997, 2), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllergies);
                this.columnNotes2 = new global::System.Data.DataColumn(global::HotelMaster.ReservationPopUp.DecryptString(96552722, 3), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes2);
                this.columnNotes3 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599108429, 1), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes3);
                this.columnNumber6 = new global::System.Data.DataColumn(global::HotelMaster.StaticMethods.DecodeString(1276607814, 8), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber6);
                this.columnText15 = new global::System.Data.DataColumn(global::HotelMaster.UnitAllocationDialog.DecodeString(339807721, 2), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText15);
                this.columnOtherName = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902011, 0), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherName);
                this.columnNumber7 = new global::System.Data.DataColumn(global::HotelMaster.ReservationPopUp.DecryptString(96552935, 7), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber7);
                this.columnNumber8 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599108440, 1), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber8);
                this.columnNumber9 = new global::System.Data.DataColumn(global::HotelMaster.StaticMethods.DecodeString(1276607826, 5), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber9);
                this.columnNumber10 = new global::System.Data.DataColumn(global::HotelMaster.UnitAllocationDialog.DecodeString(339807714, 0), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber10);
                this.columnSurname = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547901958, 0), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurname);
                this.columnText16 = new global::System.Data.DataColumn(global::HotelMaster.ReservationPopUp.DecryptString(96552945, 5), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText16);
                this.columnFlag4 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599107749, 2), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag4);
                this.columnText17 = new global::System.Data.DataColumn(global::HotelMaster.StaticMethods.DecodeString(1276607788, 6), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText17);
                this.columnNumber11 = new global::System.Data.DataColumn(global::HotelMaster.UnitAllocationDialog.DecodeString(339807729, 1), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber11);
                this.columnText18 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547901962, 7), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText18);
                this.columnFlag5 = new global::System.Data.DataColumn(global::HotelMaster.ReservationPopUp.DecryptString(96552910, 4), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlag5);
                this.columnAmount1 = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599107763, 4), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount1);
                this.columnAmount2 = new global::System.Data.DataColumn(global::HotelMaster.StaticMethods.DecodeString(1276607800, 1), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount2);
                this.columnDocumentID = new global::System.Data.DataColumn(global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324923100, 1), typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::HotelMaster.ManageExtrasTasksDialog.GetString(907539489, 5), new global::System.Data.DataColumn[] {
                                this.columnGuestID}, true));

                this.columnGuestID.AutoIncrement = true;
                this.columnGuestID.AutoIncrementSeed = -1;
                this.columnGuestID.AutoIncrementStep = -1;
                this.columnGuestID.AllowDBNull = false;
                this.columnGuestID.ReadOnly = true;
                this.columnGuestID.Unique = true;
                this.columnAddress.AllowDBNull = false;
                this.columnAddress.MaxLength = 50;
                this.columnFirstName.MaxLength = 50;
                this.columnMobile.MaxLength = 50;
                this.columnText1.MaxLength = 50;
                this.columnText2.MaxLength = 50;
                this.columnText3.MaxLength = 50;
                this.columnText4.MaxLength = 50;
                this.columnText5.MaxLength = 50;
                this.columnText6.MaxLength = 50;
                this.columnText7.MaxLength = 50;
                this.columnText8.MaxLength = 50;
                this.columnText9.MaxLength = 50;
                this.columnText10.MaxLength = 50;
                this.columnWebContact.MaxLength = 50;
                this.columnText11.MaxLength = 50;
                this.columnText12.MaxLength = 50;
                this.columnText13.MaxLength = 50;
                this.columnNotes1.MaxLength = int.MaxValue;
                this.columnText14.MaxLength = 50;
                this.columnAllergies.MaxLength = 50;
                this.columnNotes2.MaxLength = int.MaxValue;
                this.columnNotes3.MaxLength = int.MaxValue;
                this.columnText15.MaxLength = 50;
                this.columnOtherName.MaxLength = 50;
                this.columnSurname.MaxLength = 50;
                this.columnText16.MaxLength = 50;
                this.columnText17.MaxLength = 50;
                this.columnText18.MaxLength = 50;
            }
        }

    }
}
