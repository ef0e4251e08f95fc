#pragma warning disable 1591

namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class RateCardSeasonRatesDataTable : global::System.Data.TypedTableBase<RateCardSeasonRatesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExtraAdultNightRateColumn {
                get {
                    return this.Ⴃ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExtraChildNightRateColumn {
                get {
                    return this.Ⴐ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SingleOccNightAdjColumn {
                get {
                    return this.Ⴜ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeeklyRateColumn {
                get {
                    return this.ႤႠ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthlyRateColumn {
                get {
                    return this.ႤႤ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FixedRateColumn {
                get {
                    return this.ႤႨ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExtraAdultExtRateColumn {
                get {
                    return this.ႤႥ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExtraChildExtRateColumn {
                get {
                    return this.ႤႷ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SingleOccExtAdjColumn {
                get {
                    return this.ႤႳ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCardSeasonRatesRow this[int index] {
                get {
                    return ((RateCardSeasonRatesRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event RateCardSeasonRatesRowChangeEventHandler RateCardSeasonRatesRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bye = ((RateCardSeasonRatesRowChangeEventHandler)(global::System.Delegate.Combine(this.bye, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bye = ((RateCardSeasonRatesRowChangeEventHandler)(global::System.Delegate.Remove(this.bye, value)));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event RateCardSeasonRatesRowChangeEventHandler RateCardSeasonRatesRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.byf = ((RateCardSeasonRatesRowChangeEventHandler)(global::System.Delegate.Combine(this.byf, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.byf = ((RateCardSeasonRatesRowChangeEventHandler)(global::System.Delegate.Remove(this.byf, value)));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event RateCardSeasonRatesRowChangeEventHandler RateCardSeasonRatesRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.byg = ((RateCardSeasonRatesRowChangeEventHandler)(global::System.Delegate.Combine(this.byg, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.byg = ((RateCardSeasonRatesRowChangeEventHandler)(global::System.Delegate.Remove(this.byg, value)));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event RateCardSeasonRatesRowChangeEventHandler RateCardSeasonRatesRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.byh = ((RateCardSeasonRatesRowChangeEventHandler)(global::System.Delegate.Combine(this.byh, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.byh = ((RateCardSeasonRatesRowChangeEventHandler)(global::System.Delegate.Remove(this.byh, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRateCardSeasonRatesRow(RateCardSeasonRatesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCardSeasonRatesRow AddRateCardSeasonRatesRow(RateCardsRow parentRateCardsRowByFK_RateCardSeasonRates_RateCards, SeasonsRow parentSeasonsRowByFK_RateCardSeasonRates_Seasons, bool adjustByPerc, decimal percAdjustment, decimal WeeknightRate, decimal WkndNightRate, decimal ExtraAdultNightRate, decimal ExtraChildNightRate, decimal SingleOccNightAdj, decimal WeeklyRate, decimal MonthlyRate, decimal FixedRate, decimal ExtraAdultExtRate, decimal ExtraChildExtRate, decimal SingleOccExtAdj) {
                RateCardSeasonRatesRow rowRateCardSeasonRatesRow = ((RateCardSeasonRatesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        null,
                        adjustByPerc,
                        percAdjustment,
                        WeeknightRate,
                        WkndNightRate,
                        ExtraAdultNightRate,
                        ExtraChildNightRate,
                        SingleOccNightAdj,
                        WeeklyRate,
                        MonthlyRate,
                        FixedRate,
                        ExtraAdultExtRate,
                        ExtraChildExtRate,
                        SingleOccExtAdj};
                if ((parentRateCardsRowByFK_RateCardSeasonRates_RateCards != null)) {
                    columnValuesArray[1] = parentRateCardsRowByFK_RateCardSeasonRates_RateCards[0];
                }
                if ((parentSeasonsRowByFK_RateCardSeasonRates_Seasons != null)) {
                    columnValuesArray[2] = parentSeasonsRowByFK_RateCardSeasonRates_Seasons[0];
                }
                rowRateCardSeasonRatesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRateCardSeasonRatesRow);
                return rowRateCardSeasonRatesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCardSeasonRatesRow FindByID(int ID) {
                return ((RateCardSeasonRatesRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RateCardSeasonRatesDataTable cln = ((RateCardSeasonRatesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RateCardSeasonRatesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.Ⴀ = base.Columns["ID"];
                this.Ⴄ = base.Columns["RateCardID"];
                this.byc = base.Columns["SeasonID"];
                this.Ⴅ = base.Columns["AdjustByPerc"];
                this.Ⴗ = base.Columns["PercAdjustment"];
                this.Ⴓ = base.Columns["WeeknightRate"];
                this.byd = base.Columns["WkndNightRate"];
                this.Ⴃ = base.Columns["ExtraAdultNightRate"];
                this.Ⴐ = base.Columns["ExtraChildNightRate"];
                this.Ⴜ = base.Columns["SingleOccNightAdj"];
                this.ႤႠ = base.Columns["WeeklyRate"];
                this.ႤႤ = base.Columns["MonthlyRate"];
                this.ႤႨ = base.Columns["FixedRate"];
                this.ႤႥ = base.Columns["ExtraAdultExtRate"];
                this.ႤႷ = base.Columns["ExtraChildExtRate"];
                this.ႤႳ = base.Columns["SingleOccExtAdj"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Ⴀ = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴀ);
                this.Ⴄ = new global::System.Data.DataColumn("RateCardID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴄ);
                this.byc = new global::System.Data.DataColumn("SeasonID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.byc);
                this.Ⴅ = new global::System.Data.DataColumn("AdjustByPerc", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴅ);
                this.Ⴗ = new global::System.Data.DataColumn("PercAdjustment", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴗ);
                this.Ⴓ = new global::System.Data.DataColumn("WeeknightRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴓ);
                this.byd = new global::System.Data.DataColumn("WkndNightRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.byd);
                this.Ⴃ = new global::System.Data.DataColumn("ExtraAdultNightRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴃ);
                this.Ⴐ = new global::System.Data.DataColumn("ExtraChildNightRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴐ);
                this.Ⴜ = new global::System.Data.DataColumn("SingleOccNightAdj", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴜ);
                this.ႤႠ = new global::System.Data.DataColumn("WeeklyRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႠ);
                this.ႤႤ = new global::System.Data.DataColumn("MonthlyRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႤ);
                this.ႤႨ = new global::System.Data.DataColumn("FixedRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႨ);
                this.ႤႥ = new global::System.Data.DataColumn("ExtraAdultExtRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႥ);
                this.ႤႷ = new global::System.Data.DataColumn("ExtraChildExtRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႷ);
                this.ႤႳ = new global::System.Data.DataColumn("SingleOccExtAdj", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႤႳ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.Ⴀ}, true));
                this.Ⴀ.AutoIncrement = true;
                this.Ⴀ.AutoIncrementSeed = -1;
                this.Ⴀ.AutoIncrementStep = -1;
                this.Ⴀ.AllowDBNull = false;
                this.Ⴀ.ReadOnly = true;
                this.Ⴀ.Unique = true;
                this.Ⴄ.AllowDBNull = false;
                this.byc.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCardSeasonRatesRow NewRateCardSeasonRatesRow() {
                return ((RateCardSeasonRatesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RateCardSeasonRatesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RateCardSeasonRatesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.byf != null)) {
                    this.byf(this, new RateCardSeasonRatesRowChangeEvent(((RateCardSeasonRatesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bye != null)) {
                    this.bye(this, new RateCardSeasonRatesRowChangeEvent(((RateCardSeasonRatesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.byh != null)) {
                    this.byh(this, new RateCardSeasonRatesRowChangeEvent(((RateCardSeasonRatesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.byg != null)) {
                    this.byg(this, new RateCardSeasonRatesRowChangeEvent(((RateCardSeasonRatesRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
