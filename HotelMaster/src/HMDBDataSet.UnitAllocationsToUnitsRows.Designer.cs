namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UnitAllocationsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUnitAllocations.StartDateColumn]));
                }
                set {
                    this[this.tableUnitAllocations.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUnitAllocations.EndDateColumn]));
                }
                set {
                    this[this.tableUnitAllocations.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludesBreakfast {
                get {
                    try {
                        return ((bool)(this[this.tableUnitAllocations.IncludesBreakfastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.IncludesBreakfastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludesLunch {
                get {
                    try {
                        return ((bool)(this[this.tableUnitAllocations.IncludesLunchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.IncludesLunchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludesDinner {
                get {
                    try {
                        return ((bool)(this[this.tableUnitAllocations.IncludesDinnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.IncludesDinnerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool percDepReqd {
                get {
                    try {
                        return ((bool)(this[this.tableUnitAllocations.percDepReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.percDepReqdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal percDepValue {
                get {
                    try {
                        return ((decimal)(this[this.tableUnitAllocations.percDepValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.percDepValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool fixedDepReqd {
                get {
                    try {
                        return ((bool)(this[this.tableUnitAllocations.fixedDepReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.fixedDepReqdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal fixedDepValue {
                get {
                    try {
                        return ((decimal)(this[this.tableUnitAllocations.fixedDepValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.fixedDepValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool advPaymentReqd {
                get {
                    try {
                        return ((bool)(this[this.tableUnitAllocations.advPaymentReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitAllocations.advPaymentReqdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCardsRow RateCardsRow {
                get {
                    return ((RateCardsRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitAllocations_RateCards"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitAllocations_RateCards"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReservationsRow ReservationsRow {
                get {
                    return ((ReservationsRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitAllocations_Reservations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitAllocations_Reservations"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitsRow UnitsRow {
                get {
                    return ((UnitsRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitAllocations_Units"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitAllocations_Units"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdultsNull() {
                return this.IsNull(this.tableUnitAllocations.AdultsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdultsNull() {
                this[this.tableUnitAllocations.AdultsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChildrenNull() {
                return this.IsNull(this.tableUnitAllocations.ChildrenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChildrenNull() {
                this[this.tableUnitAllocations.ChildrenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccomDiscountPercNull() {
                return this.IsNull(this.tableUnitAllocations.AccomDiscountPercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccomDiscountPercNull() {
                this[this.tableUnitAllocations.AccomDiscountPercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccomDiscountAmountNull() {
                return this.IsNull(this.tableUnitAllocations.AccomDiscountAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccomDiscountAmountNull() {
                this[this.tableUnitAllocations.AccomDiscountAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscTypePercNull() {
                return this.IsNull(this.tableUnitAllocations.DiscTypePercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscTypePercNull() {
                this[this.tableUnitAllocations.DiscTypePercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax1PercNull() {
                return this.IsNull(this.tableUnitAllocations.SalesTax1PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax1PercNull() {
                this[this.tableUnitAllocations.SalesTax1PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax2PercNull() {
                return this.IsNull(this.tableUnitAllocations.SalesTax2PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax2PercNull() {
                this[this.tableUnitAllocations.SalesTax2PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesTax3PercNull() {
                return this.IsNull(this.tableUnitAllocations.SalesTax3PercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesTax3PercNull() {
                this[this.tableUnitAllocations.SalesTax3PercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrossDepositReqdNull() {
                return this.IsNull(this.tableUnitAllocations.GrossDepositReqdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrossDepositReqdNull() {
                this[this.tableUnitAllocations.GrossDepositReqdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludesBreakfastNull() {
                return this.IsNull(this.tableUnitAllocations.IncludesBreakfastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludesBreakfastNull() {
                this[this.tableUnitAllocations.IncludesBreakfastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludesLunchNull() {
                return this.IsNull(this.tableUnitAllocations.IncludesLunchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludesLunchNull() {
                this[this.tableUnitAllocations.IncludesLunchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludesDinnerNull() {
                return this.IsNull(this.tableUnitAllocations.IncludesDinnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludesDinnerNull() {
                this[this.tableUnitAllocations.IncludesDinnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspercDepReqdNull() {
                return this.IsNull(this.tableUnitAllocations.percDepReqdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpercDepReqdNull() {
                this[this.tableUnitAllocations.percDepReqdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspercDepValueNull() {
                return this.IsNull(this.tableUnitAllocations.percDepValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpercDepValueNull() {
                this[this.tableUnitAllocations.percDepValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfixedDepReqdNull() {
                return this.IsNull(this.tableUnitAllocations.fixedDepReqdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfixedDepReqdNull() {
                this[this.tableUnitAllocations.fixedDepReqdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfixedDepValueNull() {
                return this.IsNull(this.tableUnitAllocations.fixedDepValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfixedDepValueNull() {
                this[this.tableUnitAllocations.fixedDepValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsadvPaymentReqdNull() {
                return this.IsNull(this.tableUnitAllocations.advPaymentReqdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetadvPaymentReqdNull() {
                this[this.tableUnitAllocations.advPaymentReqdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccomFolioChargeItemsRow[] GetAccomFolioChargeItemsRows() {
                if ((this.Table.ChildRelations["FK_AccomFolioChargeItems_UnitAllocations"] == null)) {
                    return new AccomFolioChargeItemsRow[0];
                }
                else {
                    return ((AccomFolioChargeItemsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_AccomFolioChargeItems_UnitAllocations"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExtraItemRecordsRow[] GetExtraItemRecordsRows() {
                if ((this.Table.ChildRelations["FK_ExtraItemRecords_UnitAllocations"] == null)) {
                    return new ExtraItemRecordsRow[0];
                }
                else {
                    return ((ExtraItemRecordsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_ExtraItemRecords_UnitAllocations"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksRow[] GetTasksRows() {
                if ((this.Table.ChildRelations["FK_Tasks_UnitAllocations"] == null)) {
                    return new TasksRow[0];
                }
                else {
                    return ((TasksRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Tasks_UnitAllocations"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UnitFeaturesRow : global::System.Data.DataRow {
            
            private UnitFeaturesDataTable tableUnitFeatures;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitFeaturesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnitFeatures = ((UnitFeaturesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableUnitFeatures.IDColumn]));
                }
                set {
                    this[this.tableUnitFeatures.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitID {
                get {
                    return ((int)(this[this.tableUnitFeatures.UnitIDColumn]));
                }
                set {
                    this[this.tableUnitFeatures.UnitIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FeatureID {
                get {
                    return ((int)(this[this.tableUnitFeatures.FeatureIDColumn]));
                }
                set {
                    this[this.tableUnitFeatures.FeatureIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FeatureCount {
                get {
                    try {
                        return ((int)(this[this.tableUnitFeatures.FeatureCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitFeatures.FeatureCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FeaturesRow FeaturesRow {
                get {
                    return ((FeaturesRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitFeatures_Features"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitFeatures_Features"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitsRow UnitsRow {
                get {
                    return ((UnitsRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitFeatures_Units"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitFeatures_Units"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeatureCountNull() {
                return this.IsNull(this.tableUnitFeatures.FeatureCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeatureCountNull() {
                this[this.tableUnitFeatures.FeatureCountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UnitInactivePeriodsRow : global::System.Data.DataRow {
            
            private UnitInactivePeriodsDataTable tableUnitInactivePeriods;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitInactivePeriodsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnitInactivePeriods = ((UnitInactivePeriodsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableUnitInactivePeriods.IDColumn]));
                }
                set {
                    this[this.tableUnitInactivePeriods.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitID {
                get {
                    return ((int)(this[this.tableUnitInactivePeriods.UnitIDColumn]));
                }
                set {
                    this[this.tableUnitInactivePeriods.UnitIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUnitInactivePeriods.StartDateColumn]));
                }
                set {
                    this[this.tableUnitInactivePeriods.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUnitInactivePeriods.EndDateColumn]));
                }
                set {
                    this[this.tableUnitInactivePeriods.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitsRow UnitsRow {
                get {
                    return ((UnitsRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitInactivePeriods_Units"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitInactivePeriods_Units"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UnitsRow : global::System.Data.DataRow {
            
            private UnitsDataTable Ⴄ;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.Ⴄ = ((UnitsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.Ⴄ.IDColumn]));
                }
                set {
                    this[this.Ⴄ.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TypeID {
                get {
                    return ((int)(this[this.Ⴄ.TypeIDColumn]));
                }
                set {
                    this[this.Ⴄ.TypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ZoneID {
                get {
                    return ((int)(this[this.Ⴄ.ZoneIDColumn]));
                }
                set {
                    this[this.Ⴄ.ZoneIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.Ⴄ.NameColumn]));
                }
                set {
                    this[this.Ⴄ.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.Ⴄ.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴄ.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.Ⴄ.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴄ.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TelXtn {
                get {
                    try {
                        return ((string)(this[this.Ⴄ.TelXtnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.Ⴄ.TelXtnColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
