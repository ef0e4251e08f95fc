namespace HotelMaster {
    using System;
    
    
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
        public partial class GenderDataTable : global::System.Data.TypedTableBase<GenderRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.bwa != null)) {
                    this.bwa(this, new GenderRowChangeEvent(((GenderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bvz != null)) {
                    this.bvz(this, new GenderRowChangeEvent(((GenderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bwb != null)) {
                    this.bwb(this, new GenderRowChangeEvent(((GenderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Ⴗ != null)) {
                    this.Ⴗ(this, new GenderRowChangeEvent(((GenderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGenderRow(GenderRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                HMDBDataSet ds = new HMDBDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GenderDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GlobalConstantsDataTable : global::System.Data.TypedTableBase<GlobalConstantsRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnKennelName;
            
            private global::System.Data.DataColumn columnAdd1;
            
            private global::System.Data.DataColumn columnAdd2;
            
            private global::System.Data.DataColumn columnTown;
            
            private global::System.Data.DataColumn columnCityRegion;
            
            private global::System.Data.DataColumn columnPostcodeZIP;
            
            private global::System.Data.DataColumn columnCountry;
            
            private global::System.Data.DataColumn columnTelNo;
            
            private global::System.Data.DataColumn columnFaxNo;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnWebsite;
            
            private global::System.Data.DataColumn columnBkngConfNotes;
            
            private global::System.Data.DataColumn columnInvoiceNotes;
            
            private global::System.Data.DataColumn columnAutoBackup;
            
            private global::System.Data.DataColumn columnAmountsInclSalesTax;
            
            private global::System.Data.DataColumn columnDepositReqdToConfirm;
            
            private global::System.Data.DataColumn columnSalesTax1Name;
            
            private global::System.Data.DataColumn columnSalesTax1Perc;
            
            private global::System.Data.DataColumn columnSalesTax2Name;
            
            private global::System.Data.DataColumn columnSalesTax2Perc;
            
            private global::System.Data.DataColumn columnSalesTax3Name;
            
            private global::System.Data.DataColumn columnSalesTax3Perc;
            
            private global::System.Data.DataColumn columnLetterHead;
            
            private global::System.Data.DataColumn columnMaintainPerf;
            
            private global::System.Data.DataColumn columnPasswordLogin;
            
            private global::System.Data.DataColumn columnLogoFileName;
            
            private global::System.Data.DataColumn columnMonthChargingByDate;
            
            private global::System.Data.DataColumn columnMonthChargingByNumNightsValue;
            
            private global::System.Data.DataColumn columnFridayWkndCharging;
            
            private global::System.Data.DataColumn columnSaturdayWkndCharging;
            
            private global::System.Data.DataColumn columnSundayWkndCharging;
            
            private global::System.Data.DataColumn columnHKEndStay;
            
            private global::System.Data.DataColumn columnHKDuringStay;
            
            private global::System.Data.DataColumn columnHKFreq;
            
            private global::System.Data.DataColumn columnHKFreqValue;
            
            private global::System.Data.DataColumn columnHKFixedDays;
            
            private global::System.Data.DataColumn columnHKMon;
            
            private global::System.Data.DataColumn columnHKTue;
            
            private global::System.Data.DataColumn columnHKWed;
            
            private global::System.Data.DataColumn columnHKThu;
            
            private global::System.Data.DataColumn columnHKFri;
            
            private global::System.Data.DataColumn columnHKSat;
            
            private global::System.Data.DataColumn columnHKSun;
            
            private global::System.Data.DataColumn columnStandardArrivalTime;
            
            private global::System.Data.DataColumn columnSMTPEmail;
            
            private global::System.Data.DataColumn columnSMTPServer;
            
            private global::System.Data.DataColumn columnSMTPPort;
            
            private global::System.Data.DataColumn columnSMTPUserName;
            
            private global::System.Data.DataColumn columnSMTPPassword;
            
            private global::System.Data.DataColumn columnconfStartNum;
            
            private global::System.Data.DataColumn columninvStartNum;
            
            private global::System.Data.DataColumn columnSecSettingSetupMenu;
            
            private global::System.Data.DataColumn columnSecSettingFinancialScreen;
            
            private global::System.Data.DataColumn columnSecSettingDBFunctions;
            
            private global::System.Data.DataColumn columnSecSettingPaymentRefunds;
            
            private global::System.Data.DataColumn columnSecSettingViewCard;
            
            private global::System.Data.DataColumn columnSecSettingEditCard;
            
            private global::System.Data.DataColumn columnSecSettingAccScreen;
            
            private global::System.Data.DataColumn columnWebBookEnabled;
            
            private global::System.Data.DataColumn columnWebBookAutoSync;
            
            private global::System.Data.DataColumn columnWebBookEngineID;
            
            private global::System.Data.DataColumn columnWebBookUserName;
            
            private global::System.Data.DataColumn columnWebBookPassword;
            
            private global::System.Data.DataColumn columnWebBookDBUpdateSync;
            
            private global::System.Data.DataColumn columnWebBookSyncRecur;
            
            private global::HotelMaster.HMDBDataSet.GlobalConstantsRowChangeEventHandler globalConstantsRowChanging;
            
            private global::HotelMaster.HMDBDataSet.GlobalConstantsRowChangeEventHandler globalConstantsRowChanged;
            
            private global::HotelMaster.HMDBDataSet.GlobalConstantsRowChangeEventHandler globalConstantsRowDeleting;
            
            private global::HotelMaster.HMDBDataSet.GlobalConstantsRowChangeEventHandler globalConstantsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GlobalConstantsDataTable() {
                this.TableName = "GlobalConstants";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GlobalConstantsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected GlobalConstantsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn KennelNameColumn {
                get {
                    return this.columnKennelName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Add1Column {
                get {
                    return this.columnAdd1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Add2Column {
                get {
                    return this.columnAdd2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TownColumn {
                get {
                    return this.columnTown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CityRegionColumn {
                get {
                    return this.columnCityRegion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PostcodeZIPColumn {
                get {
                    return this.columnPostcodeZIP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TelNoColumn {
                get {
                    return this.columnTelNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FaxNoColumn {
                get {
                    return this.columnFaxNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WebsiteColumn {
                get {
                    return this.columnWebsite;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BkngConfNotesColumn {
                get {
                    return this.columnBkngConfNotes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn InvoiceNotesColumn {
                get {
                    return this.columnInvoiceNotes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AutoBackupColumn {
                get {
                    return this.columnAutoBackup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AmountsInclSalesTaxColumn {
                get {
                    return this.columnAmountsInclSalesTax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DepositReqdToConfirmColumn {
                get {
                    return this.columnDepositReqdToConfirm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SalesTax1NameColumn {
                get {
                    return this.columnSalesTax1Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SalesTax1PercColumn {
                get {
                    return this.columnSalesTax1Perc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SalesTax2NameColumn {
                get {
                    return this.columnSalesTax2Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SalesTax2PercColumn {
                get {
                    return this.columnSalesTax2Perc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SalesTax3NameColumn {
                get {
                    return this.columnSalesTax3Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SalesTax3PercColumn {
                get {
                    return this.columnSalesTax3Perc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LetterHeadColumn {
                get {
                    return this.columnLetterHead;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MaintainPerfColumn {
                get {
                    return this.columnMaintainPerf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PasswordLoginColumn {
                get {
                    return this.columnPasswordLogin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LogoFileNameColumn {
                get {
                    return this.columnLogoFileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MonthChargingByDateColumn {
                get {
                    return this.columnMonthChargingByDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MonthChargingByNumNightsValueColumn {
                get {
                    return this.columnMonthChargingByNumNightsValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FridayWkndChargingColumn {
                get {
                    return this.columnFridayWkndCharging;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SaturdayWkndChargingColumn {
                get {
                    return this.columnSaturdayWkndCharging;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SundayWkndChargingColumn {
                get {
                    return this.columnSundayWkndCharging;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKEndStayColumn {
                get {
                    return this.columnHKEndStay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKDuringStayColumn {
                get {
                    return this.columnHKDuringStay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKFreqColumn {
                get {
                    return this.columnHKFreq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKFreqValueColumn {
                get {
                    return this.columnHKFreqValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKFixedDaysColumn {
                get {
                    return this.columnHKFixedDays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKMonColumn {
                get {
                    return this.columnHKMon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKTueColumn {
                get {
                    return this.columnHKTue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKWedColumn {
                get {
                    return this.columnHKWed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKThuColumn {
                get {
                    return this.columnHKThu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKFriColumn {
                get {
                    return this.columnHKFri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKSatColumn {
                get {
                    return this.columnHKSat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HKSunColumn {
                get {
                    return this.columnHKSun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn StandardArrivalTimeColumn {
                get {
                    return this.columnStandardArrivalTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SMTPEmailColumn {
                get {
                    return this.columnSMTPEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SMTPServerColumn {
                get {
                    return this.columnSMTPServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SMTPPortColumn {
                get {
                    return this.columnSMTPPort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SMTPUserNameColumn {
                get {
                    return this.columnSMTPUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SMTPPasswordColumn {
                get {
                    return this.columnSMTPPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn confStartNumColumn {
                get {
                    return this.columnconfStartNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn invStartNumColumn {
                get {
                    return this.columninvStartNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SecSettingSetupMenuColumn {
                get {
                    return this.columnSecSettingSetupMenu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SecSettingFinancialScreenColumn {
                get {
                    return this.columnSecSettingFinancialScreen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SecSettingDBFunctionsColumn {
                get {
                    return this.columnSecSettingDBFunctions;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SecSettingPaymentRefundsColumn {
                get {
                    return this.columnSecSettingPaymentRefunds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SecSettingViewCardColumn {
                get {
                    return this.columnSecSettingViewCard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SecSettingEditCardColumn {
                get {
                    return this.columnSecSettingEditCard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SecSettingAccScreenColumn {
                get {
                    return this.columnSecSettingAccScreen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WebBookEnabledColumn {
                get {
                    return this.columnWebBookEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WebBookAutoSyncColumn {
                get {
                    return this.columnWebBookAutoSync;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WebBookEngineIDColumn {
                get {
                    return this.columnWebBookEngineID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WebBookUserNameColumn {
                get {
                    return this.columnWebBookUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WebBookPasswordColumn {
                get {
                    return this.columnWebBookPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WebBookDBUpdateSyncColumn {
                get {
                    return this.columnWebBookDBUpdateSync;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WebBookSyncRecurColumn {
                get {
                    return this.columnWebBookSyncRecur;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GlobalConstantsRow this[int index] {
                get {
                    return ((GlobalConstantsRow)(this.Rows[index]));
                }
            }
        }
    }
}
