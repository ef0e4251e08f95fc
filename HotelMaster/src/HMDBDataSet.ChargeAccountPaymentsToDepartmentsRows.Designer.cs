namespace HotelMaster {
    
    
    public partial class HMDBDataSet : global::System.Data.DataSet {
        public partial class ChargeAccountPaymentsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRebalanceResIDNull() {
                return this.IsNull(this.tableChargeAccountPayments.RebalanceResIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRebalanceResIDNull() {
                this[this.tableChargeAccountPayments.RebalanceResIDColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ChargeAccountsRow : global::System.Data.DataRow {
            
            private ChargeAccountsDataTable tableChargeAccounts;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ChargeAccountsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChargeAccounts = ((ChargeAccountsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableChargeAccounts.IDColumn]));
                }
                set {
                    this[this.tableChargeAccounts.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Archived {
                get {
                    return ((bool)(this[this.tableChargeAccounts.ArchivedColumn]));
                }
                set {
                    this[this.tableChargeAccounts.ArchivedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountName {
                get {
                    return ((string)(this[this.tableChargeAccounts.AccountNameColumn]));
                }
                set {
                    this[this.tableChargeAccounts.AccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactName {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.ContactNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ContactName\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.ContactNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyOrg {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.CompanyOrgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'CompanyOrg\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.CompanyOrgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address1 {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.Address1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'Address1\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.Address1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address2 {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.Address2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'Address2\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.Address2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TownCity {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.TownCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'TownCity\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.TownCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegionState {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.RegionStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'RegionState\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.RegionStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostcodeZIP {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.PostcodeZIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'PostcodeZIP\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.PostcodeZIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'Country\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.CountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactEmail {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.ContactEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ContactEmail\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.ContactEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactTelNumber {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.ContactTelNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ContactTelNumber\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.ContactTelNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactFaxNo {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.ContactFaxNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ContactFaxNo\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.ContactFaxNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tableChargeAccounts.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'Notes\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DiscountsPercentage {
                get {
                    try {
                        return ((decimal)(this[this.tableChargeAccounts.DiscountsPercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DiscountsPercentage\' in der Tabelle \'ChargeAccounts\' ist DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.DiscountsPercentageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AccountBalance {
                get {
                    return ((decimal)(this[this.tableChargeAccounts.AccountBalanceColumn]));
                }
                set {
                    this[this.tableChargeAccounts.AccountBalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableChargeAccounts.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'GroupID\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DateCreated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableChargeAccounts.DateCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DateCreated\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.DateCreatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReservationCharges {
                get {
                    try {
                        return ((decimal)(this[this.tableChargeAccounts.ReservationChargesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ReservationCharges\' in der Tabelle \'ChargeAccounts\' ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.ReservationChargesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalCharges {
                get {
                    try {
                        return ((decimal)(this[this.tableChargeAccounts.TotalChargesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'TotalCharges\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.TotalChargesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OtherCharges {
                get {
                    try {
                        return ((decimal)(this[this.tableChargeAccounts.OtherChargesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'OtherCharges\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.OtherChargesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PrioritiseDepositPayment {
                get {
                    try {
                        return ((bool)(this[this.tableChargeAccounts.PrioritiseDepositPaymentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'PrioritiseDepositPayment\' in der Tabelle \'ChargeAccounts\' i" +
                                "st DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.PrioritiseDepositPaymentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AutoRebalance {
                get {
                    try {
                        return ((bool)(this[this.tableChargeAccounts.AutoRebalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'AutoRebalance\' in der Tabelle \'ChargeAccounts\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChargeAccounts.AutoRebalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactNameNull() {
                return this.IsNull(this.tableChargeAccounts.ContactNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactNameNull() {
                this[this.tableChargeAccounts.ContactNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyOrgNull() {
                return this.IsNull(this.tableChargeAccounts.CompanyOrgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyOrgNull() {
                this[this.tableChargeAccounts.CompanyOrgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress1Null() {
                return this.IsNull(this.tableChargeAccounts.Address1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress1Null() {
                this[this.tableChargeAccounts.Address1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddress2Null() {
                return this.IsNull(this.tableChargeAccounts.Address2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddress2Null() {
                this[this.tableChargeAccounts.Address2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTownCityNull() {
                return this.IsNull(this.tableChargeAccounts.TownCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTownCityNull() {
                this[this.tableChargeAccounts.TownCityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionStateNull() {
                return this.IsNull(this.tableChargeAccounts.RegionStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionStateNull() {
                this[this.tableChargeAccounts.RegionStateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostcodeZIPNull() {
                return this.IsNull(this.tableChargeAccounts.PostcodeZIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostcodeZIPNull() {
                this[this.tableChargeAccounts.PostcodeZIPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tableChargeAccounts.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tableChargeAccounts.CountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactEmailNull() {
                return this.IsNull(this.tableChargeAccounts.ContactEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactEmailNull() {
                this[this.tableChargeAccounts.ContactEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactTelNumberNull() {
                return this.IsNull(this.tableChargeAccounts.ContactTelNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactTelNumberNull() {
                this[this.tableChargeAccounts.ContactTelNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactFaxNoNull() {
                return this.IsNull(this.tableChargeAccounts.ContactFaxNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactFaxNoNull() {
                this[this.tableChargeAccounts.ContactFaxNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.tableChargeAccounts.NotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.tableChargeAccounts.NotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountsPercentageNull() {
                return this.IsNull(this.tableChargeAccounts.DiscountsPercentageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountsPercentageNull() {
                this[this.tableChargeAccounts.DiscountsPercentageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableChargeAccounts.GroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupIDNull() {
                this[this.tableChargeAccounts.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateCreatedNull() {
                return this.IsNull(this.tableChargeAccounts.DateCreatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateCreatedNull() {
                this[this.tableChargeAccounts.DateCreatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReservationChargesNull() {
                return this.IsNull(this.tableChargeAccounts.ReservationChargesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReservationChargesNull() {
                this[this.tableChargeAccounts.ReservationChargesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalChargesNull() {
                return this.IsNull(this.tableChargeAccounts.TotalChargesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalChargesNull() {
                this[this.tableChargeAccounts.TotalChargesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherChargesNull() {
                return this.IsNull(this.tableChargeAccounts.OtherChargesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOtherChargesNull() {
                this[this.tableChargeAccounts.OtherChargesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrioritiseDepositPaymentNull() {
                return this.IsNull(this.tableChargeAccounts.PrioritiseDepositPaymentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrioritiseDepositPaymentNull() {
                this[this.tableChargeAccounts.PrioritiseDepositPaymentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutoRebalanceNull() {
                return this.IsNull(this.tableChargeAccounts.AutoRebalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutoRebalanceNull() {
                this[this.tableChargeAccounts.AutoRebalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChargeAccountPaymentsRow[] GetChargeAccountPaymentsRows() {
                if ((this.Table.ChildRelations["FK_ChargeAccountPayments_ChargeAccounts"] == null)) {
                    return new ChargeAccountPaymentsRow[0];
                }
                else {
                    return ((ChargeAccountPaymentsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ChargeAccountPayments_ChargeAccounts"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DaySectionsRow : global::System.Data.DataRow {
            
            private DaySectionsDataTable tableDaySections;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DaySectionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDaySections = ((DaySectionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableDaySections.IDColumn]));
                }
                set {
                    this[this.tableDaySections.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SectionName {
                get {
                    return ((string)(this[this.tableDaySections.SectionNameColumn]));
                }
                set {
                    this[this.tableDaySections.SectionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksRow[] GetTasksRows() {
                if ((this.Table.ChildRelations["FK_Tasks_DaySections"] == null)) {
                    return new TasksRow[0];
                }
                else {
                    return ((TasksRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Tasks_DaySections"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DepartmentsRow : global::System.Data.DataRow {
            
            private DepartmentsDataTable tableDepartments;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartments = ((DepartmentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableDepartments.IDColumn]));
                }
                set {
                    this[this.tableDepartments.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeptName {
                get {
                    return ((string)(this[this.tableDepartments.DeptNameColumn]));
                }
                set {
                    this[this.tableDepartments.DeptNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.tableDepartments.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'SortOrder\' in der Tabelle \'Departments\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartments.SortOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.tableDepartments.SortOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.tableDepartments.SortOrderColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
