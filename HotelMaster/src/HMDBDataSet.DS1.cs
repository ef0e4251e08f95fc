using System.Data;

namespace HotelMaster {
    public partial class HMDBDataSet {
        public partial class AccountTypesDataTable {
            private DataColumn Ⴄ;
            private DataColumn Ⴀ;
            private DataColumn Ⴈ;
            private DataColumn Ⴗ;
            private DataColumn bur;
            private DataColumn Ⴅ;
            private AccountTypesRowChangeEventHandler but;
            private AccountTypesRowChangeEventHandler bus;
            private AccountTypesRowChangeEventHandler buv;
            private AccountTypesRowChangeEventHandler buu;

            public AccountTypesDataTable() {
                this.TableName = "AccountTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AccountTypesDataTable(DataTable table) {
                CopyTableSettings(this, table);
            }

            public DataColumn IDColumn { get { return this.Ⴄ; } }
            public DataColumn AccountTypeNameColumn { get { return this.Ⴀ; } }
            public DataColumn SalesTax1EligibleColumn { get { return this.Ⴈ; } }
            public DataColumn SalesTax2EligibleColumn { get { return this.Ⴗ; } }
            public DataColumn SalesTax3EligibleColumn { get { return this.bur; } }
            public DataColumn ArchivedColumn { get { return this.Ⴅ; } }
        }

        public partial class ChargeAccountPaymentsDataTable {
            private DataColumn Ⴄ { get { return this.columnID; } set { this.columnID = value; } }
            private DataColumn Ⴃ { get { return this.columnChargeAcctID; } set { this.columnChargeAcctID = value; } }
            private DataColumn Ⴍ { get { return this.columnPaymentDate; } set { this.columnPaymentDate = value; } }
            private DataColumn Ⴀ { get { return this.columnPaymentTypeID; } set { this.columnPaymentTypeID = value; } }
            private DataColumn Ⴗ { get { return this.columnPayOffAmount; } set { this.columnPayOffAmount = value; } }
            private DataColumn Ⴅ { get { return this.columnPayMethSurPerc; } set { this.columnPayMethSurPerc = value; } }
            private DataColumn buw { get { return this.columnPayMethSurAmount; } set { this.columnPayMethSurAmount = value; } }
            private DataColumn bux { get { return this.columnTotalPayment; } set { this.columnTotalPayment = value; } }
            private DataColumn Ⴐ { get { return this.columnPOSReceipt; } set { this.columnPOSReceipt = value; } }
            private DataColumn Ⴜ { get { return this.columnPaymentNotRefund; } set { this.columnPaymentNotRefund = value; } }
            private DataColumn ႣႤ { get { return this.columnRebalanceResID; } set { this.columnRebalanceResID = value; } }
            private ChargeAccountPaymentsRowChangeEventHandler buy { get { return this.chargeAccountPaymentsRowChanging; } set { this.chargeAccountPaymentsRowChanging = value; } }
            private ChargeAccountPaymentsRowChangeEventHandler buz { get { return this.chargeAccountPaymentsRowChanged; } set { this.chargeAccountPaymentsRowChanged = value; } }
            private ChargeAccountPaymentsRowChangeEventHandler bva { get { return this.chargeAccountPaymentsRowDeleting; } set { this.chargeAccountPaymentsRowDeleting = value; } }
            private ChargeAccountPaymentsRowChangeEventHandler bvb { get { return this.chargeAccountPaymentsRowDeleted; } set { this.chargeAccountPaymentsRowDeleted = value; } }
        }

        public partial class FeaturesDataTable {
            private DataColumn Ⴈ;
            private DataColumn Ⴓ;
            private DataColumn Ⴃ;
            private FeaturesRowChangeEventHandler bvu;
            private FeaturesRowChangeEventHandler bvv;
            private FeaturesRowChangeEventHandler bvw;
            private FeaturesRowChangeEventHandler Ⴀ;

            public FeaturesDataTable() {
                this.TableName = "Features";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal FeaturesDataTable(DataTable table) {
                CopyTableSettings(this, table);
            }

            public DataColumn IDColumn { get { return this.Ⴈ; } }
            public DataColumn FeatureNameColumn { get { return this.Ⴓ; } }
            public DataColumn SortOrderColumn { get { return this.Ⴃ; } }
        }

        public partial class FrequencyDataTable {
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFrequencyName = base.Columns["FrequencyName"];
            }

            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnFrequencyName = new DataColumn("FrequencyName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFrequencyName);
                SetIdentityKey(this, this.columnID);
                this.columnFrequencyName.AllowDBNull = false;
                this.columnFrequencyName.MaxLength = 50;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FrequencyRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(FrequencyRow); }
        }

        public partial class GenderDataTable {
            private DataColumn columnID;
            private DataColumn columnSex;
            private GenderRowChangeEventHandler bvz;
            private GenderRowChangeEventHandler bwa;
            private GenderRowChangeEventHandler bwb;
            private GenderRowChangeEventHandler Ⴗ;

            public GenderDataTable() {
                this.TableName = "Gender";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GenderDataTable(DataTable table) {
                CopyTableSettings(this, table);
            }

            public DataColumn IDColumn { get { return this.columnID; } }
            public DataColumn SexColumn { get { return this.columnSex; } }

            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnSex = base.Columns["Sex"];
            }

            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSex = new DataColumn("Sex", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSex);
                SetIdentityKey(this, this.columnID);
                this.columnSex.MaxLength = 50;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GenderRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(GenderRow); }
        }

        public partial class GuestDocumentsDataTable {
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnFilename;
            private DataColumn columnTimestamp;

            public event GuestDocumentsRowChangeEventHandler GuestDocumentsRowChanging;
            public event GuestDocumentsRowChangeEventHandler GuestDocumentsRowChanged;
            public event GuestDocumentsRowChangeEventHandler GuestDocumentsRowDeleting;
            public event GuestDocumentsRowChangeEventHandler GuestDocumentsRowDeleted;

            public GuestDocumentsDataTable() {
                this.TableName = "GuestDocuments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal GuestDocumentsDataTable(DataTable table) {
                CopyTableSettings(this, table);
            }

            public DataColumn IDColumn { get { return this.columnID; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn FilenameColumn { get { return this.columnFilename; } }
            public DataColumn GuestIDColumn { get { return this.columnTimestamp; } }
        }
    }
}
