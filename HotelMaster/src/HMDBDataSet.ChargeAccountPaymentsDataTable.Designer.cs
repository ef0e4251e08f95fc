namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ChargeAccountPaymentsDataTable : global::System.Data.TypedTableBase<ChargeAccountPaymentsRow> {
            
            public event ChargeAccountPaymentsRowChangeEventHandler ChargeAccountPaymentsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bva = ((ChargeAccountPaymentsRowChangeEventHandler)(global::System.Delegate.Combine(this.bva, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bva = ((ChargeAccountPaymentsRowChangeEventHandler)(global::System.Delegate.Remove(this.bva, value)));
                }
            }
            
            public event ChargeAccountPaymentsRowChangeEventHandler ChargeAccountPaymentsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bvb = ((ChargeAccountPaymentsRowChangeEventHandler)(global::System.Delegate.Combine(this.bvb, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bvb = ((ChargeAccountPaymentsRowChangeEventHandler)(global::System.Delegate.Remove(this.bvb, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.Ⴄ = base.Columns["ID"];
                this.Ⴃ = base.Columns["ChargeAccountID"];
                this.Ⴍ = base.Columns["PaymentDate"];
                this.Ⴀ = base.Columns["PaymentTypeID"];
                this.Ⴗ = base.Columns["PayOffAmount"];
                this.Ⴅ = base.Columns["PayMethSurPerc"];
                this.buw = base.Columns["PayMethSurAmount"];
                this.bux = base.Columns["TotalPayment"];
                this.Ⴐ = base.Columns["POSReceipt"];
                this.Ⴜ = base.Columns["PaymentNotRefund"];
                this.ႣႤ = base.Columns["RebalanceResID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.Ⴄ = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴄ);
                this.Ⴃ = new global::System.Data.DataColumn("ChargeAccountID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴃ);
                this.Ⴍ = new global::System.Data.DataColumn("PaymentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴍ);
                this.Ⴀ = new global::System.Data.DataColumn("PaymentTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴀ);
                this.Ⴗ = new global::System.Data.DataColumn("PayOffAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴗ);
                this.Ⴅ = new global::System.Data.DataColumn("PayMethSurPerc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴅ);
                this.buw = new global::System.Data.DataColumn("PayMethSurAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.buw);
                this.bux = new global::System.Data.DataColumn("TotalPayment", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bux);
                this.Ⴐ = new global::System.Data.DataColumn("POSReceipt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴐ);
                this.Ⴜ = new global::System.Data.DataColumn("PaymentNotRefund", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.Ⴜ);
                this.ႣႤ = new global::System.Data.DataColumn("RebalanceResID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ႣႤ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ChargeAccountPaymentsPK", new global::System.Data.DataColumn[] {
                                this.Ⴄ}, true));
                this.Ⴄ.AutoIncrement = true;
                this.Ⴄ.AutoIncrementSeed = -1;
                this.Ⴄ.AutoIncrementStep = -1;
                this.Ⴄ.AllowDBNull = false;
                this.Ⴄ.ReadOnly = true;
                this.Ⴄ.Unique = true;
                this.Ⴃ.AllowDBNull = false;
                this.Ⴍ.AllowDBNull = false;
                this.Ⴀ.AllowDBNull = false;
                this.Ⴗ.AllowDBNull = false;
                this.Ⴅ.AllowDBNull = false;
                this.buw.AllowDBNull = false;
                this.bux.AllowDBNull = false;
                this.Ⴐ.MaxLength = 50;
                this.Ⴜ.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddChargeAccountPaymentsRow(ChargeAccountPaymentsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChargeAccountPaymentsRow AddChargeAccountPaymentsRow(ChargeAccountsRow parentChargeAccountsRowByFK_ChargeAccountPayments_ChargeAccounts, System.DateTime PaymentDate, PaymentTypesRow parentPaymentTypesRowByFK_ChargeAccountPayments_PaymentTypes, decimal PayOffAmount, decimal PayMethSurPerc, decimal PayMethSurAmount, decimal TotalPayment, string POSReceipt, bool PaymentNotRefund, int RebalanceResID) {
                ChargeAccountPaymentsRow rowChargeAccountPaymentsRow = ((ChargeAccountPaymentsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        PaymentDate,
                        null,
                        PayOffAmount,
                        PayMethSurPerc,
                        PayMethSurAmount,
                        TotalPayment,
                        POSReceipt,
                        PaymentNotRefund,
                        RebalanceResID};
                if ((parentChargeAccountsRowByFK_ChargeAccountPayments_ChargeAccounts != null)) {
                    columnValuesArray[1] = parentChargeAccountsRowByFK_ChargeAccountPayments_ChargeAccounts[0];
                }
                if ((parentPaymentTypesRowByFK_ChargeAccountPayments_PaymentTypes != null)) {
                    columnValuesArray[3] = parentPaymentTypesRowByFK_ChargeAccountPayments_PaymentTypes[0];
                }
                rowChargeAccountPaymentsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowChargeAccountPaymentsRow);
                return rowChargeAccountPaymentsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChargeAccountPaymentsRow FindByID(int ID) {
                return ((ChargeAccountPaymentsRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ChargeAccountPaymentsDataTable cln = ((ChargeAccountPaymentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ChargeAccountPaymentsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChargeAccountPaymentsRow NewChargeAccountPaymentsRow() {
                return ((ChargeAccountPaymentsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ChargeAccountPaymentsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ChargeAccountPaymentsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.buz != null)) {
                    this.buz(this, new ChargeAccountPaymentsRowChangeEvent(((ChargeAccountPaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.buy != null)) {
                    this.buy(this, new ChargeAccountPaymentsRowChangeEvent(((ChargeAccountPaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bvb != null)) {
                    this.bvb(this, new ChargeAccountPaymentsRowChangeEvent(((ChargeAccountPaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bva != null)) {
                    this.bva(this, new ChargeAccountPaymentsRowChangeEvent(((ChargeAccountPaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveChargeAccountPaymentsRow(ChargeAccountPaymentsRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
