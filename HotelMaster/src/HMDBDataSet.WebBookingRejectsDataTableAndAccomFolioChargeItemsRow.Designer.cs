namespace HotelMaster {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class WebBookingRejectsDataTable : global::System.Data.TypedTableBase<WebBookingRejectsRow> {
            
            public event WebBookingRejectsRowChangeEventHandler WebBookingRejectsRowChanged {
                add {
                    this.cbe = ((WebBookingRejectsRowChangeEventHandler)(global::System.Delegate.Combine(this.cbe, value)));
                }
                remove {
                    this.cbe = ((WebBookingRejectsRowChangeEventHandler)(global::System.Delegate.Remove(this.cbe, value)));
                }
            }
            
            public event WebBookingRejectsRowChangeEventHandler WebBookingRejectsRowDeleting {
                add {
                    this.cbf = ((WebBookingRejectsRowChangeEventHandler)(global::System.Delegate.Combine(this.cbf, value)));
                }
                remove {
                    this.cbf = ((WebBookingRejectsRowChangeEventHandler)(global::System.Delegate.Remove(this.cbf, value)));
                }
            }

            public event WebBookingRejectsRowChangeEventHandler WebBookingRejectsRowDeleted {
                add {
                    this.cbg = ((WebBookingRejectsRowChangeEventHandler)(global::System.Delegate.Combine(this.cbg, value)));
                }
                remove {
                    this.cbg = ((WebBookingRejectsRowChangeEventHandler)(global::System.Delegate.Remove(this.cbg, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddWebBookingRejectsRow(WebBookingRejectsRow row) {
                this.Rows.Add(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebBookingRejectsRow AddWebBookingRejectsRow(System.DateTime DateTaken, string LastName, System.DateTime CheckInDate, int Nights, int NumRooms, string ResDetail) {
                WebBookingRejectsRow rowWebBookingRejectsRow = ((WebBookingRejectsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        DateTaken,
                        LastName,
                        CheckInDate,
                        Nights,
                        NumRooms,
                        ResDetail};
                rowWebBookingRejectsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowWebBookingRejectsRow);
                return rowWebBookingRejectsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebBookingRejectsRow FindByID(int ID) {
                object[] objWebBookingRejectsPK = new object[] {
                        ID};
                return ((WebBookingRejectsRow)(this.Rows.Find(objWebBookingRejectsPK)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WebBookingRejectsDataTable cln = ((WebBookingRejectsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WebBookingRejectsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.cbd = this.Columns[UnitAllocationDialog.DecodeString(339820222, 0)];
                this.Ⴀ = this.Columns[ManageExtrasTasksDialog.GetString(907537509, 2)];
                this.Ⴓ = this.Columns[HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482193, 2)];
                this.Ⴅ = this.Columns[UnitAllocationDialog.DecodeString(339816952, 0)];
                this.Ⴃ = this.Columns[HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969486695, 6)];
                this.Ⴄ = this.Columns[HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372504662, 5)];
                this.Ⴈ = this.Columns[HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902108, 4)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.cbd = new global::System.Data.DataColumn(UnitAllocationDialog.DecodeString(339820216, 6), typeof(int), null, global::System.Data.MappingType.Element);
                this.Columns.Add(this.cbd);
                this.Ⴀ = new global::System.Data.DataColumn(ManageExtrasTasksDialog.GetString(907537519, 8), typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                this.Columns.Add(this.Ⴀ);
                this.Ⴓ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482194, 1), typeof(string), null, global::System.Data.MappingType.Element);
                this.Columns.Add(this.Ⴓ);
                this.Ⴅ = new global::System.Data.DataColumn(UnitAllocationDialog.DecodeString(339816958, 6), typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                this.Columns.Add(this.Ⴅ);
                this.Ⴃ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969486691, 2), typeof(int), null, global::System.Data.MappingType.Element);
                this.Columns.Add(this.Ⴃ);
                this.Ⴄ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372504656, 3), typeof(int), null, global::System.Data.MappingType.Element);
                this.Columns.Add(this.Ⴄ);
                this.Ⴈ = new global::System.Data.DataColumn(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547902109, 5), typeof(string), null, global::System.Data.MappingType.Element);
                this.Columns.Add(this.Ⴈ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(ManageExtrasTasksDialog.GetString(907539500, 8), new global::System.Data.DataColumn[] {
                                this.cbd}, true));
                this.cbd.AutoIncrement = true;
                this.cbd.AutoIncrementSeed = -1;
                this.cbd.AutoIncrementStep = -1;
                this.cbd.AllowDBNull = false;
                this.cbd.ReadOnly = true;
                this.cbd.Unique = true;
                this.Ⴓ.MaxLength = int.MaxValue;
                this.Ⴈ.MaxLength = int.MaxValue;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebBookingRejectsRow NewWebBookingRejectsRow() {
                return ((WebBookingRejectsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WebBookingRejectsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WebBookingRejectsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.cbe != null)) {
                    this.cbe(this, new WebBookingRejectsRowChangeEvent(((WebBookingRejectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Ⴍ != null)) {
                    this.Ⴍ(this, new WebBookingRejectsRowChangeEvent(((WebBookingRejectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.cbg != null)) {
                    this.cbg(this, new WebBookingRejectsRowChangeEvent(((WebBookingRejectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.cbf != null)) {
                    this.cbf(this, new WebBookingRejectsRowChangeEvent(((WebBookingRejectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveWebBookingRejectsRow(WebBookingRejectsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                HMDBDataSet ds = new HMDBDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480413, 6);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = ReservationPopUp.DecryptString(96539173, 1);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = StaticMethods.DecodeString(1276594119, 3);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = ReservationPopUp.DecryptString(96539161, 1);
                attribute2.FixedValue = ManageExtrasTasksDialog.GetString(907517223, 7);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream streamSchemaMemoryStream = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream streamDatasetMemoryStream = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(streamSchemaMemoryStream);
                        global::System.Collections.IEnumerator schemaEnumerator = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemaEnumerator.MoveNext()) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemaEnumerator.Current));
                            streamDatasetMemoryStream.SetLength(0);
                            schema.Write(streamDatasetMemoryStream);
                            if ((streamSchemaMemoryStream.Length == streamDatasetMemoryStream.Length)) {
                                streamSchemaMemoryStream.Position = 0;
                                streamDatasetMemoryStream.Position = 0;
                                while ((streamSchemaMemoryStream.Position != streamSchemaMemoryStream.Length)
                                            && (streamSchemaMemoryStream.ReadByte() == streamDatasetMemoryStream.ReadByte())) {
                                }
                                if ((streamSchemaMemoryStream.Position == streamSchemaMemoryStream.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((streamSchemaMemoryStream != null)) {
                            streamSchemaMemoryStream.Close();
                        }
                        if ((streamDatasetMemoryStream != null)) {
                            streamDatasetMemoryStream.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AccomFolioChargeItemsRow : global::System.Data.DataRow {
            
            private AccomFolioChargeItemsDataTable tableAccomFolioChargeItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AccomFolioChargeItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAccomFolioChargeItems = ((AccomFolioChargeItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableAccomFolioChargeItems.IDColumn]));
                }
                set {
                    this[this.tableAccomFolioChargeItems.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitAllocationID {
                get {
                    return ((int)(this[this.tableAccomFolioChargeItems.UnitAllocationIDColumn]));
                }
                set {
                    this[this.tableAccomFolioChargeItems.UnitAllocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    return ((global::System.DateTime)(this[this.tableAccomFolioChargeItems.DateColumn]));
                }
                set {
                    this[this.tableAccomFolioChargeItems.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeID {
                get {
                    return ((int)(this[this.tableAccomFolioChargeItems.AccountTypeIDColumn]));
                }
                set {
                    this[this.tableAccomFolioChargeItems.AccountTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAccomFolioChargeItems.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372504070, 2), e);
                    }
                }
                set {
                    this[this.tableAccomFolioChargeItems.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrossCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableAccomFolioChargeItems.GrossChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969498216, 2), e);
                    }
                }
                set {
                    this[this.tableAccomFolioChargeItems.GrossChargeColumn] = value;
                }
            }
        }
    }
}
