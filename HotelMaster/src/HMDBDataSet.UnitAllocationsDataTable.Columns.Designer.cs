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
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UnitAllocationsDataTable : global::System.Data.TypedTableBase<UnitAllocationsRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnReservationID;
            
            private global::System.Data.DataColumn columnAdults;
            
            private global::System.Data.DataColumn columnChildren;
            
            private global::System.Data.DataColumn columnRateCardID;

            private global::System.Data.DataColumn columnUnitID;

            private global::System.Data.DataColumn columnAccomDiscountPerc;

            private global::System.Data.DataColumn columnAccomDiscountAmount;
            
            private global::System.Data.DataColumn columnDiscTypePerc;
            
            private global::System.Data.DataColumn columnSalesTax1Perc;
            
            private global::System.Data.DataColumn columnSalesTax2Perc;
            
            private global::System.Data.DataColumn columnSalesTax3Perc;
            
            private global::System.Data.DataColumn columnGrossDepositReqd;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnIncludesBreakfast;
            
            private global::System.Data.DataColumn columnIncludesLunch;
            
            private global::System.Data.DataColumn columnIncludesDinner;
            
            private global::System.Data.DataColumn columnpercDepReqd;
            
            private global::System.Data.DataColumn columnpercDepValue;
            
            private global::System.Data.DataColumn columnfixedDepReqd;
            
            private global::System.Data.DataColumn columnfixedDepValue;
            
            private global::System.Data.DataColumn columnadvPaymentReqd;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitAllocationsDataTable() {
                this.TableName = "UnitAllocations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitAllocationsDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UnitAllocationsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ReservationIDColumn {
                get {
                    return this.columnReservationID;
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
            public global::System.Data.DataColumn RateCardIDColumn {
                get {
                    return this.columnRateCardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitIDColumn {
                get {
                    return this.columnUnitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccomDiscountPercColumn {
                get {
                    return this.columnAccomDiscountPerc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccomDiscountAmountColumn {
                get {
                    return this.columnAccomDiscountAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscTypePercColumn {
                get {
                    return this.columnDiscTypePerc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax1PercColumn {
                get {
                    return this.columnSalesTax1Perc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax2PercColumn {
                get {
                    return this.columnSalesTax2Perc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax3PercColumn {
                get {
                    return this.columnSalesTax3Perc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrossDepositReqdColumn {
                get {
                    return this.columnGrossDepositReqd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndDateColumn {
                get {
                    return this.columnEndDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludesBreakfastColumn {
                get {
                    return this.columnIncludesBreakfast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludesLunchColumn {
                get {
                    return this.columnIncludesLunch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludesDinnerColumn {
                get {
                    return this.columnIncludesDinner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn percDepReqdColumn {
                get {
                    return this.columnpercDepReqd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn percDepValueColumn {
                get {
                    return this.columnpercDepValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fixedDepReqdColumn {
                get {
                    return this.columnfixedDepReqd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fixedDepValueColumn {
                get {
                    return this.columnfixedDepValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn advPaymentReqdColumn {
                get {
                    return this.columnadvPaymentReqd;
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
            public UnitAllocationsRow this[int index] {
                get {
                    return ((UnitAllocationsRow)(this.Rows[index]));
                }
            }
            
            public event UnitAllocationsRowChangeEventHandler UnitAllocationsRowChanging;
            
            public event UnitAllocationsRowChangeEventHandler UnitAllocationsRowChanged;
            
            public event UnitAllocationsRowChangeEventHandler UnitAllocationsRowDeleting;
            
            public event UnitAllocationsRowChangeEventHandler UnitAllocationsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUnitAllocationsRow(UnitAllocationsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitAllocationsRow AddUnitAllocationsRow(ReservationsRow parentReservationsRowByFK_UnitAllocations_Reservations, int Adults, int Children, RateCardsRow parentRateCardsRowByFK_UnitAllocations_RateCards, UnitsRow parentUnitsRowByFK_UnitAllocations_Units, decimal AccomDiscountPerc, decimal AccomDiscountAmount, bool DiscTypePerc, decimal SalesTax1Perc, decimal SalesTax2Perc, decimal SalesTax3Perc, decimal GrossDepositReqd, System.DateTime StartDate, System.DateTime EndDate, bool IncludesBreakfast, bool IncludesLunch, bool IncludesDinner, bool percDepReqd, decimal percDepValue, bool fixedDepReqd, decimal fixedDepValue, bool advPaymentReqd) {
                UnitAllocationsRow rowUnitAllocationsRow = ((UnitAllocationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        Adults,
                        Children,
                        null,
                        null,
                        AccomDiscountPerc,
                        AccomDiscountAmount,
                        DiscTypePerc,
                        SalesTax1Perc,
                        SalesTax2Perc,
                        SalesTax3Perc,
                        GrossDepositReqd,
                        StartDate,
                        EndDate,
                        IncludesBreakfast,
                        IncludesLunch,
                        IncludesDinner,
                        percDepReqd,
                        percDepValue,
                        fixedDepReqd,
                        fixedDepValue,
                        advPaymentReqd};
                if ((parentReservationsRowByFK_UnitAllocations_Reservations != null)) {
                    columnValuesArray[1] = parentReservationsRowByFK_UnitAllocations_Reservations[0];
                }
                if ((parentRateCardsRowByFK_UnitAllocations_RateCards != null)) {
                    columnValuesArray[4] = parentRateCardsRowByFK_UnitAllocations_RateCards[0];
                }
                if ((parentUnitsRowByFK_UnitAllocations_Units != null)) {
                    columnValuesArray[5] = parentUnitsRowByFK_UnitAllocations_Units[0];
                }
                rowUnitAllocationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUnitAllocationsRow);
                return rowUnitAllocationsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitAllocationsRow FindByID(int ID) {
                return ((UnitAllocationsRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UnitAllocationsDataTable cln = ((UnitAllocationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UnitAllocationsDataTable();
            }
        }
    }
}

#pragma warning restore 1591
