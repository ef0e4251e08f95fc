#pragma warning disable 1591

namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GroupBookingsDataTable : global::System.Data.TypedTableBase<GroupBookingsRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnArchived;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnDateCreated;
            
            private global::System.Data.DataColumn columnContactName;
            
            private global::System.Data.DataColumn columnCompanyOrg;
            
            private global::System.Data.DataColumn columnAddress1;
            
            private global::System.Data.DataColumn columnAddress2;
            
            private global::System.Data.DataColumn columnTownCity;
            
            private global::System.Data.DataColumn columnRegionState;
            
            private global::System.Data.DataColumn columnPostcodeZIP;
            
            private global::System.Data.DataColumn columnCountry;
            
            private global::System.Data.DataColumn columnContactEmail;
            
            private global::System.Data.DataColumn columnContactTelNumber;
            
            private global::System.Data.DataColumn columnContactFaxNo;
            
            private global::System.Data.DataColumn columnNotes;
            
            private global::System.Data.DataColumn columnAssocGuestID;
            
            private global::System.Data.DataColumn columnFirstCheckInDate;
            
            private global::System.Data.DataColumn columnLastCheckOutDate;
            
            private global::System.Data.DataColumn columnAdults;
            
            private global::System.Data.DataColumn columnChildren;
            
            private global::System.Data.DataColumn columnNumUnits;
            
            private global::System.Data.DataColumn columnNewResFullDiscPerc;
            
            private global::System.Data.DataColumn columnNewResAccomDiscPerc;
            
            private global::System.Data.DataColumn columnNewResDepositToCharge;
            
            private global::System.Data.DataColumn columnNewResAccomToCharge;
            
            private global::System.Data.DataColumn columnNewResFullToCharge;
            
            private global::System.Data.DataColumn columnBookingConfID;
            
            private global::System.Data.DataColumn columnBookingConfDate;
            
            private global::System.Data.DataColumn columnBookingAgent;
            
            private global::System.Data.DataColumn columnBookingAgentRef;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupBookingsDataTable() {
                this.TableName = global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480123, 4);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupBookingsDataTable(global::System.Data.DataTable table) {
                this.TableName = global::HotelMaster.HMDBDataSetTableAdapters.HousekeepingRecordsTableAdapter.GetTableName(table, 894, 894);
                if ((table.CaseSensitive != HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.IsCaseSensitive(global::HotelMaster.ReportsForm.GetDataSet(table, 599, 626), 8, 10))) {
                    global::HotelMaster.MailMergeAndImport.SetCaseSensitive(this, table.CaseSensitive, 576, 619);
                }
                if ((global::HotelMaster.AccountsListScreen.ObjectToString(global::HotelMaster.GraphForm.GetLocale(table, 881, 798), 252, 247) != global::HotelMaster.ReportsForm.GetDataSet(table, 470, 499).Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GroupBookingsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArchivedColumn {
                get {
                    return this.columnArchived;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateCreatedColumn {
                get {
                    return this.columnDateCreated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactNameColumn {
                get {
                    return this.columnContactName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyOrgColumn {
                get {
                    return this.columnCompanyOrg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Address1Column {
                get {
                    return this.columnAddress1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Address2Column {
                get {
                    return this.columnAddress2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TownCityColumn {
                get {
                    return this.columnTownCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegionStateColumn {
                get {
                    return this.columnRegionState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PostcodeZIPColumn {
                get {
                    return this.columnPostcodeZIP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactEmailColumn {
                get {
                    return this.columnContactEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactTelNumberColumn {
                get {
                    return this.columnContactTelNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactFaxNoColumn {
                get {
                    return this.columnContactFaxNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotesColumn {
                get {
                    return this.columnNotes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AssocGuestIDColumn {
                get {
                    return this.columnAssocGuestID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstCheckInDateColumn {
                get {
                    return this.columnFirstCheckInDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastCheckOutDateColumn {
                get {
                    return this.columnLastCheckOutDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdultsColumn {
                get {
                    return this.columnAdults;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChildrenColumn {
                get {
                    return this.columnChildren;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumUnitsColumn {
                get {
                    return this.columnNumUnits;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewResFullDiscPercColumn {
                get {
                    return this.columnNewResFullDiscPerc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewResAccomDiscPercColumn {
                get {
                    return this.columnNewResAccomDiscPerc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewResDepositToChargeColumn {
                get {
                    return this.columnNewResDepositToCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewResAccomToChargeColumn {
                get {
                    return this.columnNewResAccomToCharge;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewResFullToChargeColumn {
                get {
                    return this.columnNewResFullToCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BookingConfIDColumn {
                get {
                    return this.columnBookingConfID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BookingConfDateColumn {
                get {
                    return this.columnBookingConfDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BookingAgentColumn {
                get {
                    return this.columnBookingAgent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BookingAgentRefColumn {
                get {
                    return this.columnBookingAgentRef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return WalkupUnitRow.GetTableRows(this, 758, 680).Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupBookingsRow this[int index] {
                get {
                    return ((GroupBookingsRow)(WalkupUnitRow.GetTableRows(this, 358, 312)[index]));
                }
            }
            
            public event GroupBookingsRowChangeEventHandler GroupBookingsRowChanging;
            
            public event GroupBookingsRowChangeEventHandler GroupBookingsRowChanged;
            
            public event GroupBookingsRowChangeEventHandler GroupBookingsRowDeleting;
            
            public event GroupBookingsRowChangeEventHandler GroupBookingsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGroupBookingsRow(GroupBookingsRow row) {
                WalkupUnitRow.GetTableRows(this, 845, 787).Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupBookingsRow AddGroupBookingsRow(bool Archived, string GroupName, System.DateTime DateCreated, string ContactName, string CompanyOrg, string Address1, string Address2, string TownCity, string RegionState, string PostcodeZIP, string Country, string ContactEmail, string ContactTelNumber, string ContactFaxNo, string Notes, int AssocGuestID, System.DateTime FirstCheckInDate, System.DateTime LastCheckOutDate, int Adults, int Children, int NumUnits, decimal NewResFullDiscPerc, decimal NewResAccomDiscPerc, bool NewResDepositToCharge, bool NewResAccomToCharge, bool NewResFullToCharge, int BookingConfID, System.DateTime BookingConfDate, string BookingAgent, string BookingAgentRef) {
                GroupBookingsRow rowGroupBookingsRow = ((GroupBookingsRow)(HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.NewRow(this, 307, 338)));
                object[] columnValuesArray = new object[] {
                        null,
                        Archived,
                        GroupName,
                        DateCreated,
                        ContactName,
                        CompanyOrg,
                        Address1,
                        Address2,
                        TownCity,
                        RegionState,
                        PostcodeZIP,
                        Country,
                        ContactEmail,
                        ContactTelNumber,
                        ContactFaxNo,
                        Notes,
                        AssocGuestID,
                        FirstCheckInDate,
                        LastCheckOutDate,
                        Adults,
                        Children,
                        NumUnits,
                        NewResFullDiscPerc,
                        NewResAccomDiscPerc,
                        NewResDepositToCharge,
                        NewResAccomToCharge,
                        NewResFullToCharge,
                        BookingConfID,
                        BookingConfDate,
                        BookingAgent,
                        BookingAgentRef};
                HotelMaster.ChargeAccountSearchPopUp.SetItemArray(rowGroupBookingsRow, columnValuesArray, 86, 53);
                this.Rows.Add(rowGroupBookingsRow);
                return rowGroupBookingsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupBookingsRow FindByID(int ID) {
                return ((GroupBookingsRow)(WalkupUnitRow.GetTableRows(this, 1010, 940).Find(new object[] {
                            ID})));
            }
        }
        
        public partial class GlobalConstantsDataTable : global::System.Data.TypedTableBase<GlobalConstantsRow> {
            
            static GlobalConstantsDataTable() {
                HotelMaster.ReservationRow.ႣႭ();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GlobalConstantsRow NewGlobalConstantsRow() {
                return ((GlobalConstantsRow)(HotelMaster.HMDBDataSetTableAdapters.UnitInactivePeriodsTableAdapter.NewRow(this, 954, 987)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GlobalConstantsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GlobalConstantsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.bwf != null)) {
                    this.bwf(this, new GlobalConstantsRowChangeEvent(((GlobalConstantsRow)(HotelMaster.HMDBDataSetTableAdapters.PaymentTypesTableAdapter.GetRow(e, 152, 135))), HotelMaster.UnitHouseKeepingRecordListDialog.GetAction(e, 260, 349)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bwe != null)) {
                    this.bwe(this, new GlobalConstantsRowChangeEvent(((GlobalConstantsRow)(HotelMaster.HMDBDataSetTableAdapters.PaymentTypesTableAdapter.GetRow(e, 78, 81))), HotelMaster.UnitHouseKeepingRecordListDialog.GetAction(e, 787, 842)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bwh != null)) {
                    this.bwh(this, new GlobalConstantsRowChangeEvent(((GlobalConstantsRow)(HotelMaster.HMDBDataSetTableAdapters.PaymentTypesTableAdapter.GetRow(e, 535, 520))), HotelMaster.UnitHouseKeepingRecordListDialog.GetAction(e, 138, 211)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bwg != null)) {
                    this.bwg(this, new GlobalConstantsRowChangeEvent(((GlobalConstantsRow)(HotelMaster.HMDBDataSetTableAdapters.PaymentTypesTableAdapter.GetRow(e, 864, 895))), HotelMaster.UnitHouseKeepingRecordListDialog.GetAction(e, 1002, 947)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGlobalConstantsRow(GlobalConstantsRow row) {
                WalkupUnitRow.GetTableRows(this, 93, 3).Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                HMDBDataSet ds = new HMDBDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                HotelMaster.UnitAllocationWalkupDialog.SetNamespace(any1, HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480411, 0), 310, 292);
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetMinOccurs(any1, new decimal(0), 413, 472);
                HotelMaster.ReservationRow.SetMaxOccurs(any1, new decimal(-1, -1, -1, false, ((byte)(0))), 443, 392);
                HotelMaster.CheckInCheckOutScreen.SetProcessContents(any1, global::System.Xml.Schema.XmlSchemaContentProcessing.Lax, 654, 700);
                HotelMaster.UnitAllocationDialog.AddItem(HotelMaster.ReservationSearchPopUp.GetItems(sequence, 1002, 1023), any1, 740, 670);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                HotelMaster.UnitAllocationWalkupDialog.SetNamespace(any2, HotelMaster.ReservationPopUp.DecryptString(96539171, 7), 696, 682);
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetMinOccurs(any2, new decimal(1), 246, 179);
                HotelMaster.CheckInCheckOutScreen.SetProcessContents(any2, global::System.Xml.Schema.XmlSchemaContentProcessing.Lax, 783, 829);
                HotelMaster.UnitAllocationDialog.AddItem(HotelMaster.ReservationSearchPopUp.GetItems(sequence, 4, 17), any2, 23, 109);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                HotelMaster.AccountsListScreen.SetAttributeName(attribute1, HotelMaster.StaticMethods.DecodeString(1276594117, 1), 852, 856);
                HotelMaster.LoginDialog.SetFixedValue(attribute1, ds.Namespace, 173, 210);
                HotelMaster.UnitAllocationDialog.AddItem(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetAttributes(type, 81, 54), attribute1, 910, 1012);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                HotelMaster.AccountsListScreen.SetAttributeName(attribute2, HotelMaster.ReservationPopUp.DecryptString(96539152, 8), 914, 926);
                HotelMaster.LoginDialog.SetFixedValue(attribute2, HotelMaster.StaticMethods.DecodeString(1276607400, 0), 526, 625);
                HotelMaster.UnitAllocationDialog.AddItem(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetAttributes(type, 418, 453), attribute2, 903, 1021);
                HotelMaster.AddEditTasksDialog.SetParticle(type, sequence, 441, 465);
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (HotelMaster.RateCodeRow.SchemaSetContains(xs, HotelMaster.ChargeAccountSearchPopUp.GetTargetNamespace(dsSchema, 139, 155), 405, 478)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
