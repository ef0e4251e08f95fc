using System.Data;

namespace HotelMaster {
    public partial class HMDBDataSet {
        public partial class GroupBookingsDataTable {
            private DataColumn bwi { get { return this.columnID; } set { this.columnID = value; } }
            private DataColumn Ⴓ { get { return this.columnArchived; } set { this.columnArchived = value; } }
            private DataColumn Ⴈ { get { return this.columnGroupName; } set { this.columnGroupName = value; } }
            private DataColumn Ⴍ { get { return this.columnDateCreated; } set { this.columnDateCreated = value; } }
            private DataColumn Ⴅ { get { return this.columnContactName; } set { this.columnContactName = value; } }
            private DataColumn bwj { get { return this.columnCompanyOrg; } set { this.columnCompanyOrg = value; } }
            private DataColumn Ⴀ { get { return this.columnAddress1; } set { this.columnAddress1 = value; } }
            private DataColumn Ⴐ { get { return this.columnAddress2; } set { this.columnAddress2 = value; } }
            private DataColumn Ⴗ { get { return this.columnTownCity; } set { this.columnTownCity = value; } }
            private DataColumn Ⴜ { get { return this.columnRegionState; } set { this.columnRegionState = value; } }
            private DataColumn ႳႤ { get { return this.columnPostcodeZIP; } set { this.columnPostcodeZIP = value; } }
            private DataColumn ႳႳ { get { return this.columnCountry; } set { this.columnCountry = value; } }
            private DataColumn ႳႨ { get { return this.columnContactEmail; } set { this.columnContactEmail = value; } }
            private DataColumn ႳႭ { get { return this.columnContactTelNumber; } set { this.columnContactTelNumber = value; } }
            private DataColumn ႳႥ { get { return this.columnContactFaxNo; } set { this.columnContactFaxNo = value; } }
            private DataColumn ႳႣ { get { return this.columnNotes; } set { this.columnNotes = value; } }
            private DataColumn ႳႠ { get { return this.columnAssocGuestID; } set { this.columnAssocGuestID = value; } }
            private DataColumn ႳႰ { get { return this.columnFirstCheckInDate; } set { this.columnFirstCheckInDate = value; } }
            private DataColumn ႳႷ { get { return this.columnLastCheckOutDate; } set { this.columnLastCheckOutDate = value; } }
            private DataColumn ႳႼ { get { return this.columnAdults; } set { this.columnAdults = value; } }
            private DataColumn ႨႤ { get { return this.columnChildren; } set { this.columnChildren = value; } }
            private DataColumn ႨႳ { get { return this.columnNumUnits; } set { this.columnNumUnits = value; } }
            private DataColumn ႨႨ { get { return this.columnNewResFullDiscPerc; } set { this.columnNewResFullDiscPerc = value; } }
            private DataColumn ႨႭ { get { return this.columnNewResAccomDiscPerc; } set { this.columnNewResAccomDiscPerc = value; } }
            private DataColumn ႨႥ { get { return this.columnNewResDepositToCharge; } set { this.columnNewResDepositToCharge = value; } }
            private DataColumn ႨႣ { get { return this.columnNewResAccomToCharge; } set { this.columnNewResAccomToCharge = value; } }
            private DataColumn ႨႠ { get { return this.columnNewResFullToCharge; } set { this.columnNewResFullToCharge = value; } }
            private DataColumn ႨႰ { get { return this.columnBookingConfID; } set { this.columnBookingConfID = value; } }
            private DataColumn ႨႷ { get { return this.columnBookingConfDate; } set { this.columnBookingConfDate = value; } }
            private DataColumn ႨႼ { get { return this.columnBookingAgent; } set { this.columnBookingAgent = value; } }
            private DataColumn ႭႤ { get { return this.columnBookingAgentRef; } set { this.columnBookingAgentRef = value; } }

            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnArchived = new DataColumn("Archived", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnArchived);
                this.columnGroupName = new DataColumn("GroupName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnDateCreated = new DataColumn("DateCreated", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnDateCreated);
                this.columnContactName = new DataColumn("ContactName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnContactName);
                this.columnCompanyOrg = new DataColumn("CompanyOrg", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCompanyOrg);
                this.columnAddress1 = new DataColumn("Address1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress1);
                this.columnAddress2 = new DataColumn("Address2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress2);
                this.columnTownCity = new DataColumn("TownCity", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTownCity);
                this.columnRegionState = new DataColumn("RegionState", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRegionState);
                this.columnPostcodeZIP = new DataColumn("PostcodeZIP", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPostcodeZIP);
                this.columnCountry = new DataColumn("Country", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCountry);
                this.columnContactEmail = new DataColumn("ContactEmail", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnContactEmail);
                this.columnContactTelNumber = new DataColumn("ContactTelNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnContactTelNumber);
                this.columnContactFaxNo = new DataColumn("ContactFaxNo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnContactFaxNo);
                this.columnNotes = new DataColumn("Notes", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnAssocGuestID = new DataColumn("AssocGuestID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAssocGuestID);
                this.columnFirstCheckInDate = new DataColumn("FirstCheckInDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnFirstCheckInDate);
                this.columnLastCheckOutDate = new DataColumn("LastCheckOutDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLastCheckOutDate);
                this.columnAdults = new DataColumn("Adults", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAdults);
                this.columnChildren = new DataColumn("Children", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChildren);
                this.columnNumUnits = new DataColumn("NumUnits", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNumUnits);
                this.columnNewResFullDiscPerc = new DataColumn("NewResFullDiscPerc", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnNewResFullDiscPerc);
                this.columnNewResAccomDiscPerc = new DataColumn("NewResAccomDiscPerc", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnNewResAccomDiscPerc);
                this.columnNewResDepositToCharge = new DataColumn("NewResDepositToCharge", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNewResDepositToCharge);
                this.columnNewResAccomToCharge = new DataColumn("NewResAccomToCharge", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNewResAccomToCharge);
                this.columnNewResFullToCharge = new DataColumn("NewResFullToCharge", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNewResFullToCharge);
                this.columnBookingConfID = new DataColumn("BookingConfID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnBookingConfID);
                this.columnBookingConfDate = new DataColumn("BookingConfDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnBookingConfDate);
                this.columnBookingAgent = new DataColumn("BookingAgent", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBookingAgent);
                this.columnBookingAgentRef = new DataColumn("BookingAgentRef", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBookingAgentRef);
                SetIdentityKey(this, this.columnID);
                this.columnGroupName.AllowDBNull = false;
                this.columnGroupName.MaxLength = 50;
                this.columnContactName.MaxLength = 50;
                this.columnCompanyOrg.MaxLength = 50;
                this.columnAddress1.MaxLength = 50;
                this.columnAddress2.MaxLength = 50;
                this.columnTownCity.MaxLength = 50;
                this.columnRegionState.MaxLength = 50;
                this.columnPostcodeZIP.MaxLength = 50;
                this.columnCountry.MaxLength = 50;
                this.columnContactEmail.MaxLength = 50;
                this.columnContactTelNumber.MaxLength = 50;
                this.columnContactFaxNo.MaxLength = 50;
                this.columnNotes.MaxLength = int.MaxValue;
                this.columnBookingAgent.MaxLength = 50;
                this.columnBookingAgentRef.MaxLength = 50;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GroupBookingsRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(GroupBookingsRow); }
        }
    }
}
