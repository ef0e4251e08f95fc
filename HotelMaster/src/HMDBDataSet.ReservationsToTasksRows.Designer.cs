#pragma warning disable 1591

namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReservationsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceNumberNull() {
                this[this.Ⴃ.InvoiceNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceDateNull() {
                return this.IsNull(this.Ⴃ.InvoiceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceDateNull() {
                this[this.Ⴃ.InvoiceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfNumberNull() {
                return this.IsNull(this.Ⴃ.ConfNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfNumberNull() {
                this[this.Ⴃ.ConfNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfDateNull() {
                return this.IsNull(this.Ⴃ.ConfDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfDateNull() {
                this[this.Ⴃ.ConfDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreationDateNull() {
                return this.IsNull(this.Ⴃ.CreationDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreationDateNull() {
                this[this.Ⴃ.CreationDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebBookingNull() {
                return this.IsNull(this.Ⴃ.WebBookingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebBookingNull() {
                this[this.Ⴃ.WebBookingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupBookingIDNull() {
                return this.IsNull(this.Ⴃ.GroupBookingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupBookingIDNull() {
                this[this.Ⴃ.GroupBookingIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargeAcctIDNull() {
                return this.IsNull(this.Ⴃ.ChargeAcctIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargeAcctIDNull() {
                this[this.Ⴃ.ChargeAcctIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignDepNull() {
                return this.IsNull(this.Ⴃ.AssignDepColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignDepNull() {
                this[this.Ⴃ.AssignDepColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignAccommNull() {
                return this.IsNull(this.Ⴃ.AssignAccommColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignAccommNull() {
                this[this.Ⴃ.AssignAccommColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignFullNull() {
                return this.IsNull(this.Ⴃ.AssignFullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignFullNull() {
                this[this.Ⴃ.AssignFullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAssignedGrossTotalNull() {
                return this.IsNull(this.Ⴃ.AssignedGrossTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAssignedGrossTotalNull() {
                this[this.Ⴃ.AssignedGrossTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetAccommChargesNull() {
                return this.IsNull(this.Ⴃ.NetAccommChargesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetAccommChargesNull() {
                this[this.Ⴃ.NetAccommChargesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetNonAccommChargesNull() {
                return this.IsNull(this.Ⴃ.NetNonAccommChargesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetNonAccommChargesNull() {
                this[this.Ⴃ.NetNonAccommChargesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBookingAgentNull() {
                return this.IsNull(this.Ⴃ.BookingAgentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBookingAgentNull() {
                this[this.Ⴃ.BookingAgentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBookingAgentRefNull() {
                return this.IsNull(this.Ⴃ.BookingAgentRefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBookingAgentRefNull() {
                this[this.Ⴃ.BookingAgentRefColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentsRow[] GetPaymentsRows() {
                if ((this.Table.ChildRelations["Reservations_Payments"] == null)) {
                    return new PaymentsRow[0];
                }
                else {
                    return ((PaymentsRow[])(base.GetChildRows(this.Table.ChildRelations["Reservations_Payments"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitAllocationsRow[] GetUnitAllocationsRows() {
                if ((this.Table.ChildRelations["Reservations_UnitAllocations"] == null)) {
                    return new UnitAllocationsRow[0];
                }
                else {
                    return ((UnitAllocationsRow[])(base.GetChildRows(this.Table.ChildRelations["Reservations_UnitAllocations"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SeasonsRow : global::System.Data.DataRow {
            
            private SeasonsDataTable tableSeasons;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeasonsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeasons = ((SeasonsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableSeasons.IDColumn]));
                }
                set {
                    this[this.tableSeasons.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableSeasons.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'Code\'", e);
                    }
                }
                set {
                    this[this.tableSeasons.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSeasons.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'StartDate\'", e);
                    }
                }
                set {
                    this[this.tableSeasons.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSeasons.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'EndDate\'", e);
                    }
                }
                set {
                    this[this.tableSeasons.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tableSeasons.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tableSeasons.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tableSeasons.StartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tableSeasons.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tableSeasons.EndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tableSeasons.EndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCardSeasonRatesRow[] GetRateCardSeasonRatesRows() {
                if ((this.Table.ChildRelations["FK_RateCardSeasonRates_Seasons"] == null)) {
                    return new RateCardSeasonRatesRow[0];
                }
                else {
                    return ((RateCardSeasonRatesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_RateCardSeasonRates_Seasons"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SpecialDietsRow : global::System.Data.DataRow {
            
            private SpecialDietsDataTable tableSpecialDiets;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SpecialDietsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpecialDiets = ((SpecialDietsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableSpecialDiets.IDColumn]));
                }
                set {
                    this[this.tableSpecialDiets.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DietName {
                get {
                    try {
                        return ((string)(this[this.tableSpecialDiets.DietNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'DietName\'", e);
                    }
                }
                set {
                    this[this.tableSpecialDiets.DietNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tableSpecialDiets.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'SortOrder\'", e);
                    }
                }
                set {
                    this[this.tableSpecialDiets.SortOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDietNameNull() {
                return this.IsNull(this.tableSpecialDiets.DietNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDietNameNull() {
                this[this.tableSpecialDiets.DietNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.tableSpecialDiets.SortOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.tableSpecialDiets.SortOrderColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TasksRow : global::System.Data.DataRow {
            
            private TasksDataTable tableTasks;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TasksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTasks = ((TasksDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableTasks.IDColumn]));
                }
                set {
                    this[this.tableTasks.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitAllocationID {
                get {
                    return ((int)(this[this.tableTasks.UnitAllocationIDColumn]));
                }
                set {
                    this[this.tableTasks.UnitAllocationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TaskName {
                get {
                    return ((string)(this[this.tableTasks.TaskNameColumn]));
                }
                set {
                    this[this.tableTasks.TaskNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountTypeID {
                get {
                    try {
                        return ((int)(this[this.tableTasks.AccountTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'AccountTypeID\'", e);
                    }
                }
                set {
                    this[this.tableTasks.AccountTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DaySectionID {
                get {
                    try {
                        return ((int)(this[this.tableTasks.DaySectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'DaySectionID\'", e);
                    }
                }
                set {
                    this[this.tableTasks.DaySectionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tableTasks.StartDateColumn]));
                }
                set {
                    this[this.tableTasks.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    return ((global::System.DateTime)(this[this.tableTasks.EndDateColumn]));
                }
                set {
                    this[this.tableTasks.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Freq {
                get {
                    return ((string)(this[this.tableTasks.FreqColumn]));
                }
                set {
                    this[this.tableTasks.FreqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Period {
                get {
                    try {
                        return ((int)(this[this.tableTasks.PeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'Period\'", e);
                    }
                }
                set {
                    this[this.tableTasks.PeriodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tableTasks.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'Notes\'", e);
                    }
                }
                set {
                    this[this.tableTasks.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Occurences {
                get {
                    try {
                        return ((int)(this[this.tableTasks.OccurencesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'Occurences\'", e);
                    }
                }
                set {
                    this[this.tableTasks.OccurencesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnitCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.UnitChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'UnitCharge\'", e);
                    }
                }
                set {
                    this[this.tableTasks.UnitChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.TotalChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'TotalCharge\'", e);
                    }
                }
                set {
                    this[this.tableTasks.TotalChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax1Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.SalesTax1PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'SalesTax1Perc\'", e);
                    }
                }
                set {
                    this[this.tableTasks.SalesTax1PercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax2Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.SalesTax2PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'SalesTax2Perc\'", e);
                    }
                }
                set {
                    this[this.tableTasks.SalesTax2PercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax3Perc {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.SalesTax3PercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'SalesTax3Perc\'", e);
                    }
                }
                set {
                    this[this.tableTasks.SalesTax3PercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NetCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.NetChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'NetCharge\'", e);
                    }
                }
                set {
                    this[this.tableTasks.NetChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GrossCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.GrossChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'GrossCharge\'", e);
                    }
                }
                set {
                    this[this.tableTasks.GrossChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax1Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.SalesTax1AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'SalesTax1Amount\'", e);
                    }
                }
                set {
                    this[this.tableTasks.SalesTax1AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax2Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.SalesTax2AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'SalesTax2Amount\'", e);
                    }
                }
                set {
                    this[this.tableTasks.SalesTax2AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SalesTax3Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.SalesTax3AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'SalesTax3Amount\'", e);
                    }
                }
                set {
                    this[this.tableTasks.SalesTax3AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SpecifyTime {
                get {
                    try {
                        return ((bool)(this[this.tableTasks.SpecifyTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error in obtaining the value for the non-nullable column \'SpecifyTime\'", e);
                    }
                }
                set {
                    this[this.tableTasks.SpecifyTimeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
