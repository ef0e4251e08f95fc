namespace HotelMaster {
    // The typed tables of HMDBDataSet that only the DataSet, their rows and the TableAdapterManager name. Each
    // one takes the columns of its HMDB table and keeps the typed members that its callers use.
    public partial class HMDBDataSet {
        internal void InitVars() {
            this.InitVars(true);
        }

        private void base_CollectionChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        // What a typed table built from another table of this DataSet takes from it.
        internal static void CopyTableSettings(global::System.Data.DataTable target, global::System.Data.DataTable table) {
            target.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                target.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                target.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                target.Namespace = table.Namespace;
            }
            target.Prefix = table.Prefix;
            target.MinimumCapacity = table.MinimumCapacity;
        }

        // The identity key of a typed table: unique, read-only, new rows numbered down from -1.
        internal static void SetIdentityKey(global::System.Data.DataTable table, global::System.Data.DataColumn key) {
            table.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { key }, true));
            key.AutoIncrement = true;
            key.AutoIncrementSeed = -1;
            key.AutoIncrementStep = -1;
            key.AllowDBNull = false;
            key.ReadOnly = true;
            key.Unique = true;
        }

        // columns: "Name:t" items, the identity key first; t is a type letter of TypeLetters, '?' after it marks
        // a column that allows nulls.
        public abstract class DS3Table<TRow> : global::System.Data.TypedTableBase<TRow> where TRow : global::System.Data.DataRow {
            private const string TypeLetters = "isbdtfx";
            private static readonly global::System.Type[] Types = { typeof(int), typeof(string), typeof(bool), typeof(decimal), typeof(global::System.DateTime), typeof(double), typeof(byte[]) };

            protected DS3Table(string name, string columns) {
                this.TableName = name;
                this.BeginInit();
                foreach (string item in columns.Split(',')) {
                    string column = item.Substring(0, item.IndexOf(':'));
                    global::System.Data.DataColumn c = new global::System.Data.DataColumn(column, Types[TypeLetters.IndexOf(item[column.Length + 1])], null, global::System.Data.MappingType.Element);
                    c.AllowDBNull = item.EndsWith("?");
                    this.Columns.Add(c);
                }
                SetIdentityKey(this, this.Columns[0]);
                this.EndInit();
            }

            protected DS3Table(global::System.Data.DataTable table) {
                CopyTableSettings(this, table);
            }

            // The column properties look their columns up by name, so there is nothing to rebind here.
            internal void InitVars() {
            }

            protected override global::System.Type GetRowType() {
                return typeof(TRow);
            }
        }

        public partial class AccomFolioChargeItemsDataTable : DS3Table<AccomFolioChargeItemsRow> {
            public AccomFolioChargeItemsDataTable() : base("AccomFolioChargeItems", "ID:i,UnitAllocationID:i,Date:t,AccountTypeID:i,Description:s?,GrossCharge:d?,SalesTax1Perc:d?,SalesTax1Amount:d?,SalesTax2Perc:d?,SalesTax2Amount:d?,SalesTax3Perc:d?,SalesTax3Amount:d?,NetCharge:d?,DisplayTotalCharge:d?") { }
            internal AccomFolioChargeItemsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn AccountTypeIDColumn { get { return this.Columns["AccountTypeID"]; } }
            public global::System.Data.DataColumn DateColumn { get { return this.Columns["Date"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.Columns["Description"]; } }
            public global::System.Data.DataColumn GrossChargeColumn { get { return this.Columns["GrossCharge"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn UnitAllocationIDColumn { get { return this.Columns["UnitAllocationID"]; } }
            public global::System.Data.DataColumn SalesTax1PercColumn { get { return this.Columns["SalesTax1Perc"]; } }
            public global::System.Data.DataColumn SalesTax1AmountColumn { get { return this.Columns["SalesTax1Amount"]; } }
            public global::System.Data.DataColumn SalesTax2PercColumn { get { return this.Columns["SalesTax2Perc"]; } }
            public global::System.Data.DataColumn SalesTax2AmountColumn { get { return this.Columns["SalesTax2Amount"]; } }
            public global::System.Data.DataColumn SalesTax3PercColumn { get { return this.Columns["SalesTax3Perc"]; } }
            public global::System.Data.DataColumn SalesTax3AmountColumn { get { return this.Columns["SalesTax3Amount"]; } }
            public global::System.Data.DataColumn NetChargeColumn { get { return this.Columns["NetCharge"]; } }
            public global::System.Data.DataColumn DisplayTotalChargeColumn { get { return this.Columns["DisplayTotalCharge"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new AccomFolioChargeItemsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AccomFolioChargeItemsRow(builder); }
        }
        public partial class ZonesDataTable : DS3Table<ZonesRow> {
            public ZonesDataTable() : base("Zones", "ID:i,Name:s,Archived:b,SortOrder:i?") { }
            internal ZonesDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn ArchivedColumn { get { return this.Columns["Archived"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }
            public global::System.Data.DataColumn SortOrderColumn { get { return this.Columns["SortOrder"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new ZonesDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ZonesRow(builder); }
        }
        public partial class ChargeAccountsDataTable : DS3Table<ChargeAccountsRow> {
            public ChargeAccountsDataTable() : base("ChargeAccounts", "ID:i,Archived:b,AccountName:s,ContactName:s?,CompanyOrg:s?,Address1:s?,Address2:s?,TownCity:s?,RegionState:s?,PostcodeZIP:s?,Country:s?,ContactEmail:s?,ContactTelNumber:s?,ContactFaxNo:s?,Notes:s?,DiscountsPercentage:d?,AccountBalance:d,GroupID:i?,DateCreated:t?,ReservationCharges:d?,TotalCharges:d?,OtherCharges:d?,PrioritiseDepositPayment:b?,AutoRebalance:b?") { }
            internal ChargeAccountsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn AccountBalanceColumn { get { return this.Columns["AccountBalance"]; } }
            public global::System.Data.DataColumn AccountNameColumn { get { return this.Columns["AccountName"]; } }
            public global::System.Data.DataColumn Address1Column { get { return this.Columns["Address1"]; } }
            public global::System.Data.DataColumn Address2Column { get { return this.Columns["Address2"]; } }
            public global::System.Data.DataColumn ArchivedColumn { get { return this.Columns["Archived"]; } }
            public global::System.Data.DataColumn AutoRebalanceColumn { get { return this.Columns["AutoRebalance"]; } }
            public global::System.Data.DataColumn CompanyOrgColumn { get { return this.Columns["CompanyOrg"]; } }
            public global::System.Data.DataColumn ContactEmailColumn { get { return this.Columns["ContactEmail"]; } }
            public global::System.Data.DataColumn ContactFaxNoColumn { get { return this.Columns["ContactFaxNo"]; } }
            public global::System.Data.DataColumn ContactNameColumn { get { return this.Columns["ContactName"]; } }
            public global::System.Data.DataColumn ContactTelNumberColumn { get { return this.Columns["ContactTelNumber"]; } }
            public global::System.Data.DataColumn CountryColumn { get { return this.Columns["Country"]; } }
            public global::System.Data.DataColumn DateCreatedColumn { get { return this.Columns["DateCreated"]; } }
            public global::System.Data.DataColumn DiscountsPercentageColumn { get { return this.Columns["DiscountsPercentage"]; } }
            public global::System.Data.DataColumn GroupIDColumn { get { return this.Columns["GroupID"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn NotesColumn { get { return this.Columns["Notes"]; } }
            public global::System.Data.DataColumn OtherChargesColumn { get { return this.Columns["OtherCharges"]; } }
            public global::System.Data.DataColumn PostcodeZIPColumn { get { return this.Columns["PostcodeZIP"]; } }
            public global::System.Data.DataColumn PrioritiseDepositPaymentColumn { get { return this.Columns["PrioritiseDepositPayment"]; } }
            public global::System.Data.DataColumn RegionStateColumn { get { return this.Columns["RegionState"]; } }
            public global::System.Data.DataColumn ReservationChargesColumn { get { return this.Columns["ReservationCharges"]; } }
            public global::System.Data.DataColumn TotalChargesColumn { get { return this.Columns["TotalCharges"]; } }
            public global::System.Data.DataColumn TownCityColumn { get { return this.Columns["TownCity"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new ChargeAccountsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ChargeAccountsRow(builder); }
        }
        public partial class DaySectionsDataTable : DS3Table<DaySectionsRow> {
            public DaySectionsDataTable() : base("DaySections", "ID:i,SectionName:s") { }
            internal DaySectionsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn SectionNameColumn { get { return this.Columns["SectionName"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new DaySectionsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DaySectionsRow(builder); }
        }
        public partial class DepartmentsDataTable : DS3Table<DepartmentsRow> {
            public DepartmentsDataTable() : base("Departments", "ID:i,DeptName:s,SortOrder:i?") { }
            internal DepartmentsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn DeptNameColumn { get { return this.Columns["DeptName"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn SortOrderColumn { get { return this.Columns["SortOrder"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new DepartmentsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DepartmentsRow(builder); }
        }
        public partial class ExtraItemRecordsDataTable : DS3Table<ExtraItemRecordsRow> {
            public ExtraItemRecordsDataTable() : base("ExtraItemRecords", "ID:i,ExtraItemName:s?,DeptID:i,AccountTypeID:i,UnitAllocationID:i,ExtraDate:t?,UnitCharge:d?,Units:d?,TotalCharge:d?,SalesTax1Perc:d?,SalesTax1Amount:d?,SalesTax2Perc:d?,SalesTax2Amount:d?,SalesTax3Perc:d?,SalesTax3Amount:d?,NetCharge:d?,GrossCharge:d?") { }
            internal ExtraItemRecordsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn AccountTypeIDColumn { get { return this.Columns["AccountTypeID"]; } }
            public global::System.Data.DataColumn DeptIDColumn { get { return this.Columns["DeptID"]; } }
            public global::System.Data.DataColumn ExtraDateColumn { get { return this.Columns["ExtraDate"]; } }
            public global::System.Data.DataColumn ExtraItemNameColumn { get { return this.Columns["ExtraItemName"]; } }
            public global::System.Data.DataColumn GrossChargeColumn { get { return this.Columns["GrossCharge"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn NetChargeColumn { get { return this.Columns["NetCharge"]; } }
            public global::System.Data.DataColumn SalesTax1AmountColumn { get { return this.Columns["SalesTax1Amount"]; } }
            public global::System.Data.DataColumn SalesTax1PercColumn { get { return this.Columns["SalesTax1Perc"]; } }
            public global::System.Data.DataColumn SalesTax2AmountColumn { get { return this.Columns["SalesTax2Amount"]; } }
            public global::System.Data.DataColumn SalesTax2PercColumn { get { return this.Columns["SalesTax2Perc"]; } }
            public global::System.Data.DataColumn SalesTax3AmountColumn { get { return this.Columns["SalesTax3Amount"]; } }
            public global::System.Data.DataColumn SalesTax3PercColumn { get { return this.Columns["SalesTax3Perc"]; } }
            public global::System.Data.DataColumn TotalChargeColumn { get { return this.Columns["TotalCharge"]; } }
            public global::System.Data.DataColumn UnitAllocationIDColumn { get { return this.Columns["UnitAllocationID"]; } }
            public global::System.Data.DataColumn UnitChargeColumn { get { return this.Columns["UnitCharge"]; } }
            public global::System.Data.DataColumn UnitsColumn { get { return this.Columns["Units"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new ExtraItemRecordsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ExtraItemRecordsRow(builder); }
        }
        public partial class ExtraItemTaskTypesDataTable : DS3Table<ExtraItemTaskTypesRow> {
            public ExtraItemTaskTypesDataTable() : base("ExtraItemTaskTypes", "ID:i,AccountTypeID:i,TypeName:s,UnitCharge:f?") { }
            internal ExtraItemTaskTypesDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn AccountTypeIDColumn { get { return this.Columns["AccountTypeID"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn TypeNameColumn { get { return this.Columns["TypeName"]; } }
            public global::System.Data.DataColumn UnitChargeColumn { get { return this.Columns["UnitCharge"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new ExtraItemTaskTypesDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ExtraItemTaskTypesRow(builder); }
        }
        public partial class GuestAccountPaymentsDataTable : DS3Table<GuestAccountPaymentsRow> {
            public GuestAccountPaymentsDataTable() : base("GuestAccountPayments", "ID:i,GuestID:i,PaymentDate:t,PaymentTypeID:i,PayOffAmount:d,PayMethSurPerc:d,PayMethSurAmount:d,TotalPayment:d,POSReceipt:s?,PaymentNotRefund:b,RebalanceResID:i?") { }
            internal GuestAccountPaymentsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn GuestIDColumn { get { return this.Columns["GuestID"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn POSReceiptColumn { get { return this.Columns["POSReceipt"]; } }
            public global::System.Data.DataColumn PayMethSurAmountColumn { get { return this.Columns["PayMethSurAmount"]; } }
            public global::System.Data.DataColumn PayMethSurPercColumn { get { return this.Columns["PayMethSurPerc"]; } }
            public global::System.Data.DataColumn PayOffAmountColumn { get { return this.Columns["PayOffAmount"]; } }
            public global::System.Data.DataColumn PaymentDateColumn { get { return this.Columns["PaymentDate"]; } }
            public global::System.Data.DataColumn PaymentNotRefundColumn { get { return this.Columns["PaymentNotRefund"]; } }
            public global::System.Data.DataColumn PaymentTypeIDColumn { get { return this.Columns["PaymentTypeID"]; } }
            public global::System.Data.DataColumn RebalanceResIDColumn { get { return this.Columns["RebalanceResID"]; } }
            public global::System.Data.DataColumn TotalPaymentColumn { get { return this.Columns["TotalPayment"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new GuestAccountPaymentsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GuestAccountPaymentsRow(builder); }
        }
        public partial class HousekeepingRecordsDataTable : DS3Table<HousekeepingRecordsRow> {
            public HousekeepingRecordsDataTable() : base("HousekeepingRecords", "ID:i,UnitID:i,DateTime:t,StaffCode:s?,Notes:s?,Complete:b") { }
            internal HousekeepingRecordsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn CompleteColumn { get { return this.Columns["Complete"]; } }
            public global::System.Data.DataColumn DateTimeColumn { get { return this.Columns["DateTime"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn NotesColumn { get { return this.Columns["Notes"]; } }
            public global::System.Data.DataColumn StaffCodeColumn { get { return this.Columns["StaffCode"]; } }
            public global::System.Data.DataColumn UnitIDColumn { get { return this.Columns["UnitID"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new HousekeepingRecordsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new HousekeepingRecordsRow(builder); }
        }
        public partial class PackageExtraItemsDataTable : DS3Table<PackageExtraItemsRow> {
            public PackageExtraItemsDataTable() : base("PackageExtraItems", "ID:i,RateCodeID:i,AccountType:s?,ExtraItemName:s?,Units:i") { }
            internal PackageExtraItemsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn AccountTypeColumn { get { return this.Columns["AccountType"]; } }
            public global::System.Data.DataColumn ExtraItemNameColumn { get { return this.Columns["ExtraItemName"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn RateCodeIDColumn { get { return this.Columns["RateCodeID"]; } }
            public global::System.Data.DataColumn UnitsColumn { get { return this.Columns["Units"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new PackageExtraItemsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PackageExtraItemsRow(builder); }
        }
        public partial class PaymentsDataTable : DS3Table<PaymentsRow> {
            public PaymentsDataTable() : base("Payments", "ID:i,ReservationID:i,PaymentDate:t,PaymentTypeID:i,PayOffAmount:d?,PayMethSurPerc:d?,PayMethSurAmount:d,TotalPayment:d,POSReceipt:s?,PaymentNotRefund:b,DepartmentID:i?") { }
            internal PaymentsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn DepartmentIDColumn { get { return this.Columns["DepartmentID"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn POSReceiptColumn { get { return this.Columns["POSReceipt"]; } }
            public global::System.Data.DataColumn PayMethSurAmountColumn { get { return this.Columns["PayMethSurAmount"]; } }
            public global::System.Data.DataColumn PayMethSurPercColumn { get { return this.Columns["PayMethSurPerc"]; } }
            public global::System.Data.DataColumn PayOffAmountColumn { get { return this.Columns["PayOffAmount"]; } }
            public global::System.Data.DataColumn PaymentDateColumn { get { return this.Columns["PaymentDate"]; } }
            public global::System.Data.DataColumn PaymentNotRefundColumn { get { return this.Columns["PaymentNotRefund"]; } }
            public global::System.Data.DataColumn PaymentTypeIDColumn { get { return this.Columns["PaymentTypeID"]; } }
            public global::System.Data.DataColumn ReservationIDColumn { get { return this.Columns["ReservationID"]; } }
            public global::System.Data.DataColumn TotalPaymentColumn { get { return this.Columns["TotalPayment"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new PaymentsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PaymentsRow(builder); }
        }
        public partial class RateCardsDataTable : DS3Table<RateCardsRow> {
            public RateCardsDataTable() : base("RateCards", "ID:i,Type:i,Code:i,WeekNightCharge:d?,WkndNightCharge:d?,ExtraAdultNightCharge:d?,ExtraChildNightCharge:d?,SingleOccNightAdj:d?,WeeklyCharge:d?,MonthlyCharge:d?,FixedCharge:d?,ExtraAdultExtCharge:d?,ExtraChildExtCharge:d?,SingleOccExtAdj:d?,Archived:b?,discountPercValue:d?,discountAmountValue:d?,discountPerc:b?,discountAmount:b?,GenderPrefOption:s?,LongDescription:s?") { }
            internal RateCardsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn ArchivedColumn { get { return this.Columns["Archived"]; } }
            public global::System.Data.DataColumn CodeColumn { get { return this.Columns["Code"]; } }
            public global::System.Data.DataColumn ExtraAdultExtChargeColumn { get { return this.Columns["ExtraAdultExtCharge"]; } }
            public global::System.Data.DataColumn ExtraAdultNightChargeColumn { get { return this.Columns["ExtraAdultNightCharge"]; } }
            public global::System.Data.DataColumn ExtraChildExtChargeColumn { get { return this.Columns["ExtraChildExtCharge"]; } }
            public global::System.Data.DataColumn ExtraChildNightChargeColumn { get { return this.Columns["ExtraChildNightCharge"]; } }
            public global::System.Data.DataColumn FixedChargeColumn { get { return this.Columns["FixedCharge"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn MonthlyChargeColumn { get { return this.Columns["MonthlyCharge"]; } }
            public global::System.Data.DataColumn SingleOccExtAdjColumn { get { return this.Columns["SingleOccExtAdj"]; } }
            public global::System.Data.DataColumn SingleOccNightAdjColumn { get { return this.Columns["SingleOccNightAdj"]; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.Columns["Type"]; } }
            public global::System.Data.DataColumn WeekNightChargeColumn { get { return this.Columns["WeekNightCharge"]; } }
            public global::System.Data.DataColumn WeeklyChargeColumn { get { return this.Columns["WeeklyCharge"]; } }
            public global::System.Data.DataColumn WkndNightChargeColumn { get { return this.Columns["WkndNightCharge"]; } }
            public global::System.Data.DataColumn discountAmountColumn { get { return this.Columns["discountAmount"]; } }
            public global::System.Data.DataColumn discountAmountValueColumn { get { return this.Columns["discountAmountValue"]; } }
            public global::System.Data.DataColumn discountPercColumn { get { return this.Columns["discountPerc"]; } }
            public global::System.Data.DataColumn discountPercValueColumn { get { return this.Columns["discountPercValue"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new RateCardsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new RateCardsRow(builder); }
        }
        public partial class ReferrerTypesDataTable : DS3Table<ReferrerTypesRow> {
            public ReferrerTypesDataTable() : base("ReferrerTypes", "ID:i,ReferrerName:s,SortOrder:i?") { }
            internal ReferrerTypesDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn ReferrerNameColumn { get { return this.Columns["ReferrerName"]; } }
            public global::System.Data.DataColumn SortOrderColumn { get { return this.Columns["SortOrder"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new ReferrerTypesDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ReferrerTypesRow(builder); }
        }
        public partial class SeasonsDataTable : DS3Table<SeasonsRow> {
            public SeasonsDataTable() : base("Seasons", "ID:i,Code:s,StartDate:t,EndDate:t") { }
            internal SeasonsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn CodeColumn { get { return this.Columns["Code"]; } }
            public global::System.Data.DataColumn EndDateColumn { get { return this.Columns["EndDate"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.Columns["StartDate"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new SeasonsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SeasonsRow(builder); }
        }
        public partial class SpecialDietsDataTable : DS3Table<SpecialDietsRow> {
            public SpecialDietsDataTable() : base("SpecialDiets", "ID:i,DietName:s,SortOrder:i?") { }
            internal SpecialDietsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn DietNameColumn { get { return this.Columns["DietName"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn SortOrderColumn { get { return this.Columns["SortOrder"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new SpecialDietsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SpecialDietsRow(builder); }
        }
        public partial class TelTypesDataTable : DS3Table<TelTypesRow> {
            public TelTypesDataTable() : base("TelTypes", "ID:i,TypeName:s,SortOrder:i?") { }
            internal TelTypesDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn SortOrderColumn { get { return this.Columns["SortOrder"]; } }
            public global::System.Data.DataColumn TypeNameColumn { get { return this.Columns["TypeName"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new TelTypesDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TelTypesRow(builder); }
        }
        public partial class TemporaryUnitAllocationDataTable : DS3Table<TemporaryUnitAllocationRow> {
            public TemporaryUnitAllocationDataTable() : base("TemporaryUnitAllocation", "ID:i,Adults:i?,Children:i?,RateCardID:i,UnitID:i,StartDate:t,EndDate:t") { }
            internal TemporaryUnitAllocationDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn AdultsColumn { get { return this.Columns["Adults"]; } }
            public global::System.Data.DataColumn ChildrenColumn { get { return this.Columns["Children"]; } }
            public global::System.Data.DataColumn EndDateColumn { get { return this.Columns["EndDate"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn RateCardIDColumn { get { return this.Columns["RateCardID"]; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.Columns["StartDate"]; } }
            public global::System.Data.DataColumn UnitIDColumn { get { return this.Columns["UnitID"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new TemporaryUnitAllocationDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TemporaryUnitAllocationRow(builder); }
        }
        public partial class TitlesDataTable : DS3Table<TitlesRow> {
            public TitlesDataTable() : base("Titles", "ID:i,TitleName:s,SortOrder:i?") { }
            internal TitlesDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn SortOrderColumn { get { return this.Columns["SortOrder"]; } }
            public global::System.Data.DataColumn TitleNameColumn { get { return this.Columns["TitleName"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new TitlesDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TitlesRow(builder); }
        }
        public partial class UnitFeaturesDataTable : DS3Table<UnitFeaturesRow> {
            public UnitFeaturesDataTable() : base("UnitFeatures", "ID:i,UnitID:i,FeatureID:i,FeatureCount:i?") { }
            internal UnitFeaturesDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn FeatureCountColumn { get { return this.Columns["FeatureCount"]; } }
            public global::System.Data.DataColumn FeatureIDColumn { get { return this.Columns["FeatureID"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn UnitIDColumn { get { return this.Columns["UnitID"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new UnitFeaturesDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new UnitFeaturesRow(builder); }
        }
        public partial class UnitInactivePeriodsDataTable : DS3Table<UnitInactivePeriodsRow> {
            public UnitInactivePeriodsDataTable() : base("UnitInactivePeriods", "ID:i,UnitID:i,StartDate:t,EndDate:t,Code:s?,RateCardID:i?") { }
            internal UnitInactivePeriodsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn EndDateColumn { get { return this.Columns["EndDate"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn StartDateColumn { get { return this.Columns["StartDate"]; } }
            public global::System.Data.DataColumn UnitIDColumn { get { return this.Columns["UnitID"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new UnitInactivePeriodsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new UnitInactivePeriodsRow(builder); }
        }
        public partial class UnitsDataTable : DS3Table<UnitsRow> {
            public UnitsDataTable() : base("Units", "ID:i,TypeID:i,ZoneID:i,Name:s,Description:s?,Notes:s?,TelXtn:s?,Archived:b?,Occupied:b?,HKReqd:b?,LastHK:t?") { }
            internal UnitsDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn ArchivedColumn { get { return this.Columns["Archived"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.Columns["Description"]; } }
            public global::System.Data.DataColumn HKReqdColumn { get { return this.Columns["HKReqd"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn LastHKColumn { get { return this.Columns["LastHK"]; } }
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }
            public global::System.Data.DataColumn NotesColumn { get { return this.Columns["Notes"]; } }
            public global::System.Data.DataColumn OccupiedColumn { get { return this.Columns["Occupied"]; } }
            public global::System.Data.DataColumn TelXtnColumn { get { return this.Columns["TelXtn"]; } }
            public global::System.Data.DataColumn TypeIDColumn { get { return this.Columns["TypeID"]; } }
            public global::System.Data.DataColumn ZoneIDColumn { get { return this.Columns["ZoneID"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new UnitsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new UnitsRow(builder); }
        }
        public partial class UnitTypesDataTable : DS3Table<UnitTypesRow> {
            public UnitTypesDataTable() : base("UnitTypes", "ID:i,TypeName:s,Description:s?,Sleeps:i?,MinGuestChrg:i?,SingleOccAllowed:b?,ChildTempBedAllowed:b?,Archived:b?,SortIndex:i?") { }
            internal UnitTypesDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn ArchivedColumn { get { return this.Columns["Archived"]; } }
            public global::System.Data.DataColumn ChildTempBedAllowedColumn { get { return this.Columns["ChildTempBedAllowed"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return this.Columns["Description"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn MinGuestChrgColumn { get { return this.Columns["MinGuestChrg"]; } }
            public global::System.Data.DataColumn SingleOccAllowedColumn { get { return this.Columns["SingleOccAllowed"]; } }
            public global::System.Data.DataColumn SleepsColumn { get { return this.Columns["Sleeps"]; } }
            public global::System.Data.DataColumn SortIndexColumn { get { return this.Columns["SortIndex"]; } }
            public global::System.Data.DataColumn TypeNameColumn { get { return this.Columns["TypeName"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new UnitTypesDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new UnitTypesRow(builder); }
        }
        public partial class UnitTypeStandardFeaturesDataTable : DS3Table<UnitTypeStandardFeaturesRow> {
            public UnitTypeStandardFeaturesDataTable() : base("UnitTypeStandardFeatures", "ID:i,TypeID:i,FeatureID:i,FeatureCount:i?") { }
            internal UnitTypeStandardFeaturesDataTable(global::System.Data.DataTable table) : base(table) { }
            public global::System.Data.DataColumn FeatureCountColumn { get { return this.Columns["FeatureCount"]; } }
            public global::System.Data.DataColumn FeatureIDColumn { get { return this.Columns["FeatureID"]; } }
            public global::System.Data.DataColumn IDColumn { get { return this.Columns["ID"]; } }
            public global::System.Data.DataColumn TypeIDColumn { get { return this.Columns["TypeID"]; } }
            protected override global::System.Data.DataTable CreateInstance() { return new UnitTypeStandardFeaturesDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new UnitTypeStandardFeaturesRow(builder); }
        }
        public partial class UserLoginsDataTable : DS3Table<UserLoginsRow> {
            public UserLoginsDataTable() : base("UserLogins", "ID:i,UserName:s,Password:s,AdminLevel:b") { }
            internal UserLoginsDataTable(global::System.Data.DataTable table) : base(table) { }
            protected override global::System.Data.DataTable CreateInstance() { return new UserLoginsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new UserLoginsRow(builder); }
        }
        public partial class WebBookingAPIsDataTable : DS3Table<WebBookingAPIsRow> {
            public WebBookingAPIsDataTable() : base("WebBookingAPIs", "ID:i,EngineName:s?,URL:s?,Live:b?,Description:s?") { }
            internal WebBookingAPIsDataTable(global::System.Data.DataTable table) : base(table) { }
            protected override global::System.Data.DataTable CreateInstance() { return new WebBookingAPIsDataTable(); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new WebBookingAPIsRow(builder); }
        }
        public partial class WebBookingAPIsRow : global::System.Data.DataRow {
            internal WebBookingAPIsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }

        public partial class UserLoginsRow {
            internal UserLoginsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.Ⴐ = ((UserLoginsDataTable)(this.Table));
            }
        }
    }
}
