#pragma warning disable 1591

namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {

        public partial class GroupBookingsDataTable : global::System.Data.TypedTableBase<GroupBookingsRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GroupBookingsDataTable cln = ((GroupBookingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupBookingsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.bwi = base.Columns["GroupID"];
                this.Ⴓ = base.Columns["GroupName"];
                this.Ⴈ = base.Columns["ContactID"];
                this.Ⴍ = base.Columns["ResNoGenerator"];
                this.Ⴅ = base.Columns["CheckInDate"];
                this.bwj = base.Columns["CheckOutDate"];
                this.Ⴀ = base.Columns["EstArrivalTime"];
                this.Ⴐ = base.Columns["EstDepTime"];
                this.Ⴗ = base.Columns["Contact_Fullname"];
                this.Ⴜ = base.Columns["Contact_Gender"];
                this.ႳႤ = base.Columns["Contact_Notes"];
                this.ႳႳ = base.Columns["Contact_Title"];
                this.ႳႨ = base.Columns["Contact_DOB"];
                this.ႳႭ = base.Columns["Contact_PostalCode"];
                this.ႳႥ = base.Columns["Contact_Passport"];
                this.ႳႣ = base.Columns["Contact_Balance"];
                this.ႳႠ = base.Columns["Contact_Address"];
                this.ႳႰ = base.Columns["Contact_Home"];
                this.ႳႷ = base.Columns["Contact_Email"];
                this.ႳႼ = base.Columns["Contact_Mobile"];
                this.ႨႤ = base.Columns["Contact_Fax"];
                this.ႨႳ = base.Columns["Contact_PaymentMethod"];
                this.ႨႨ = base.Columns["Contact_SpecialDiet"];
                this.ႨႭ = base.Columns["GroupBookingPeriodID"];
                this.ႨႥ = base.Columns[ReservationPopUp.DecryptString(96544633, 8)];
                this.ႨႣ = base.Columns[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599109001, 0)];
                this.ႨႠ = base.Columns[StaticMethods.DecodeString(1276607379, 5)];
                this.ႨႰ = base.Columns[UnitAllocationDialog.DecodeString(339806532, 3)];
                this.ႨႷ = base.Columns[global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547901609, 2)];
                this.ႨႼ = base.Columns[ReservationPopUp.DecryptString(96544605, 4)];
                this.ႭႤ = base.Columns[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599109088, 3)];
            }
        }
    }
}

#pragma warning restore 1591
