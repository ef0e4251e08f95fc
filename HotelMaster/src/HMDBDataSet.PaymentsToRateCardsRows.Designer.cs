namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RateCardsRow : global::System.Data.DataRow {
            
            private RateCardsDataTable tableRateCards;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RateCardsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRateCards = ((RateCardsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableRateCards.IDColumn]));
                }
                set {
                    this[this.tableRateCards.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    return ((int)(this[this.tableRateCards.TypeColumn]));
                }
                set {
                    this[this.tableRateCards.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code {
                get {
                    return ((int)(this[this.tableRateCards.CodeColumn]));
                }
                set {
                    this[this.tableRateCards.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WeekNightCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.WeekNightChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.WeekNightChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WkndNightCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.WkndNightChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.WkndNightChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExtraAdultNightCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.ExtraAdultNightChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.ExtraAdultNightChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExtraChildNightCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.ExtraChildNightChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.ExtraChildNightChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SingleOccNightAdj {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.SingleOccNightAdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.SingleOccNightAdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WeeklyCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.WeeklyChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.WeeklyChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MonthlyCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.MonthlyChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.MonthlyChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FixedCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.FixedChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.FixedChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExtraAdultExtCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.ExtraAdultExtChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.ExtraAdultExtChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExtraChildExtCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.ExtraChildExtChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.ExtraChildExtChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SingleOccExtAdj {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.SingleOccExtAdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.SingleOccExtAdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Archived {
                get {
                    try {
                        return ((bool)(this[this.tableRateCards.ArchivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.ArchivedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal discountPercValue {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.discountPercValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.discountPercValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal discountAmountValue {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCards.discountAmountValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.discountAmountValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool discountPerc {
                get {
                    try {
                        return ((bool)(this[this.tableRateCards.discountPercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.discountPercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool discountAmount {
                get {
                    try {
                        return ((bool)(this[this.tableRateCards.discountAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tableRateCards.discountAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCodesRow RateCodesRow {
                get {
                    return ((RateCodesRow)(this.GetParentRow(this.Table.ParentRelations["FK_RateCards_RateCodes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_RateCards_RateCodes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTypesRow UnitTypesRow {
                get {
                    return ((UnitTypesRow)(this.GetParentRow(this.Table.ParentRelations["FK_RateCards_UnitTypes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_RateCards_UnitTypes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeekNightChargeNull() {
                return this.IsNull(this.tableRateCards.WeekNightChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeekNightChargeNull() {
                this[this.tableRateCards.WeekNightChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWkndNightChargeNull() {
                return this.IsNull(this.tableRateCards.WkndNightChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWkndNightChargeNull() {
                this[this.tableRateCards.WkndNightChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraAdultNightChargeNull() {
                return this.IsNull(this.tableRateCards.ExtraAdultNightChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraAdultNightChargeNull() {
                this[this.tableRateCards.ExtraAdultNightChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraChildNightChargeNull() {
                return this.IsNull(this.tableRateCards.ExtraChildNightChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraChildNightChargeNull() {
                this[this.tableRateCards.ExtraChildNightChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleOccNightAdjNull() {
                return this.IsNull(this.tableRateCards.SingleOccNightAdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleOccNightAdjNull() {
                this[this.tableRateCards.SingleOccNightAdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeeklyChargeNull() {
                return this.IsNull(this.tableRateCards.WeeklyChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeeklyChargeNull() {
                this[this.tableRateCards.WeeklyChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthlyChargeNull() {
                return this.IsNull(this.tableRateCards.MonthlyChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthlyChargeNull() {
                this[this.tableRateCards.MonthlyChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedChargeNull() {
                return this.IsNull(this.tableRateCards.FixedChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedChargeNull() {
                this[this.tableRateCards.FixedChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraAdultExtChargeNull() {
                return this.IsNull(this.tableRateCards.ExtraAdultExtChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraAdultExtChargeNull() {
                this[this.tableRateCards.ExtraAdultExtChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraChildExtChargeNull() {
                return this.IsNull(this.tableRateCards.ExtraChildExtChargeColumn);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PaymentTypesRow : global::System.Data.DataRow {
            
            private PaymentTypesDataTable tablePaymentTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaymentTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePaymentTypes = ((PaymentTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablePaymentTypes.IDColumn]));
                }
                set {
                    this[this.tablePaymentTypes.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypeName {
                get {
                    try {
                        return ((string)(this[this.tablePaymentTypes.TypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tablePaymentTypes.TypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Surcharge {
                get {
                    try {
                        return ((double)(this[this.tablePaymentTypes.SurchargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tablePaymentTypes.SurchargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Card {
                get {
                    try {
                        return ((bool)(this[this.tablePaymentTypes.CardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tablePaymentTypes.CardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tablePaymentTypes.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining value from table.  Check your database schema or regenerate " +
                                "the schema file.", e);
                    }
                }
                set {
                    this[this.tablePaymentTypes.SortOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Archive {
                get {
                    return ((bool)(this[this.tablePaymentTypes.ArchiveColumn]));
                }
                set {
                    this[this.tablePaymentTypes.ArchiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tablePaymentTypes.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNameNull() {
                this[this.tablePaymentTypes.TypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurchargeNull() {
                return this.IsNull(this.tablePaymentTypes.SurchargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurchargeNull() {
                this[this.tablePaymentTypes.SurchargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNull() {
                return this.IsNull(this.tablePaymentTypes.CardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNull() {
                this[this.tablePaymentTypes.CardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.tablePaymentTypes.SortOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.tablePaymentTypes.SortOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChargeAccountPaymentsRow[] GetChargeAccountPaymentsRows() {
                if ((this.Table.ChildRelations["FK_ChargeAccountPayments_PaymentTypes"] == null)) {
                    return new ChargeAccountPaymentsRow[0];
                }
                else {
                    return ((ChargeAccountPaymentsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ChargeAccountPayments_PaymentTypes"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuestAccountPaymentsRow[] GetGuestAccountPaymentsRows() {
                if ((this.Table.ChildRelations["FK_GuestAccountPayments_PaymentTypes"] == null)) {
                    return new GuestAccountPaymentsRow[0];
                }
                else {
                    return ((GuestAccountPaymentsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_GuestAccountPayments_PaymentTypes"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentsRow[] GetPaymentsRows() {
                if ((this.Table.ChildRelations["FK_Payments_PaymentTypes"] == null)) {
                    return new PaymentsRow[0];
                }
                else {
                    return ((PaymentsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Payments_PaymentTypes"])));
                }
            }
        }
        
        public partial class PaymentsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentTypesRow PaymentTypesRow {
                get {
                    return ((PaymentTypesRow)(this.GetParentRow(this.Table.ParentRelations["FK_Payments_PaymentTypes"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Payments_PaymentTypes"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReservationsRow ReservationsRow {
                get {
                    return ((ReservationsRow)(this.GetParentRow(this.Table.ParentRelations["FK_Payments_Reservation"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Payments_Reservation"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayOffAmountNull() {
                return this.IsNull(this.tablePayments.PayOffAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayOffAmountNull() {
                this[this.tablePayments.PayOffAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayMethSurPercNull() {
                return this.IsNull(this.tablePayments.PayMethSurPercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayMethSurPercNull() {
                this[this.tablePayments.PayMethSurPercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPOSReceiptNull() {
                return this.IsNull(this.tablePayments.POSReceiptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPOSReceiptNull() {
                this[this.tablePayments.POSReceiptColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentIDNull() {
                return this.IsNull(this.tablePayments.DepartmentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentIDNull() {
                this[this.tablePayments.DepartmentIDColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
