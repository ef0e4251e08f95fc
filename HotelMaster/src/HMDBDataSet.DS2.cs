namespace HotelMaster {
    public partial class HMDBDataSet : global::System.Data.DataSet {
        public partial class PaymentTypesDataTable : global::System.Data.TypedTableBase<PaymentTypesRow> {
            private global::System.Data.DataColumn Ⴄ;
            private global::System.Data.DataColumn Ⴍ;
            private global::System.Data.DataColumn Ⴐ;
            private global::System.Data.DataColumn Ⴓ;
            private global::System.Data.DataColumn Ⴗ;
            private global::System.Data.DataColumn Ⴅ;
            private PaymentTypesRowChangeEventHandler bxs;
            private PaymentTypesRowChangeEventHandler bxt;
            private PaymentTypesRowChangeEventHandler bxu;
            private PaymentTypesRowChangeEventHandler bxv;
        }
        public partial class UnitAllocationsDataTable : global::System.Data.TypedTableBase<UnitAllocationsRow> {
            private global::System.Data.DataColumn Ⴍ { get { return this.columnID; } set { this.columnID = value; } }
            private global::System.Data.DataColumn bzv { get { return this.columnReservationID; } set { this.columnReservationID = value; } }
            private global::System.Data.DataColumn Ⴐ { get { return this.columnAdults; } set { this.columnAdults = value; } }
            private global::System.Data.DataColumn Ⴈ { get { return this.columnChildren; } set { this.columnChildren = value; } }
            private global::System.Data.DataColumn Ⴃ { get { return this.columnRateCardID; } set { this.columnRateCardID = value; } }
            private global::System.Data.DataColumn bzw { get { return this.columnUnitID; } set { this.columnUnitID = value; } }
            private global::System.Data.DataColumn Ⴓ { get { return this.columnAccomDiscountPerc; } set { this.columnAccomDiscountPerc = value; } }
            private global::System.Data.DataColumn Ⴄ { get { return this.columnAccomDiscountAmount; } set { this.columnAccomDiscountAmount = value; } }
            private global::System.Data.DataColumn Ⴀ { get { return this.columnDiscTypePerc; } set { this.columnDiscTypePerc = value; } }
            private global::System.Data.DataColumn Ⴜ { get { return this.columnSalesTax1Perc; } set { this.columnSalesTax1Perc = value; } }
            private global::System.Data.DataColumn ႥႭ { get { return this.columnSalesTax2Perc; } set { this.columnSalesTax2Perc = value; } }
            private global::System.Data.DataColumn ႥႥ { get { return this.columnSalesTax3Perc; } set { this.columnSalesTax3Perc = value; } }
            private global::System.Data.DataColumn ႥႰ { get { return this.columnGrossDepositReqd; } set { this.columnGrossDepositReqd = value; } }
            private global::System.Data.DataColumn ႥႨ { get { return this.columnStartDate; } set { this.columnStartDate = value; } }
            private global::System.Data.DataColumn ႥႣ { get { return this.columnEndDate; } set { this.columnEndDate = value; } }
            private global::System.Data.DataColumn ႥႷ { get { return this.columnIncludesBreakfast; } set { this.columnIncludesBreakfast = value; } }
            private global::System.Data.DataColumn ႥႳ { get { return this.columnIncludesLunch; } set { this.columnIncludesLunch = value; } }
            private global::System.Data.DataColumn ႥႤ { get { return this.columnIncludesDinner; } set { this.columnIncludesDinner = value; } }
            private global::System.Data.DataColumn ႥႠ { get { return this.columnpercDepReqd; } set { this.columnpercDepReqd = value; } }
            private global::System.Data.DataColumn ႥႼ { get { return this.columnpercDepValue; } set { this.columnpercDepValue = value; } }
            private global::System.Data.DataColumn ႰႭ { get { return this.columnfixedDepReqd; } set { this.columnfixedDepReqd = value; } }
            private global::System.Data.DataColumn ႰႥ { get { return this.columnfixedDepValue; } set { this.columnfixedDepValue = value; } }
            private global::System.Data.DataColumn ႰႰ { get { return this.columnadvPaymentReqd; } set { this.columnadvPaymentReqd = value; } }
            private UnitAllocationsRowChangeEventHandler bzx { get { return this.UnitAllocationsRowChanging; } }
            private UnitAllocationsRowChangeEventHandler bzy { get { return this.UnitAllocationsRowChanged; } }
            private UnitAllocationsRowChangeEventHandler bzz { get { return this.UnitAllocationsRowDeleting; } }
            private UnitAllocationsRowChangeEventHandler caa { get { return this.UnitAllocationsRowDeleted; } }
        }
        public partial class TasksDataTable : global::System.Data.TypedTableBase<TasksRow> {
            private global::System.Data.DataColumn Ⴗ;
            private global::System.Data.DataColumn Ⴄ;
            private global::System.Data.DataColumn Ⴓ;
            private global::System.Data.DataColumn Ⴍ;
            private global::System.Data.DataColumn Ⴅ;
            private global::System.Data.DataColumn Ⴈ;
            private global::System.Data.DataColumn bze;
            private global::System.Data.DataColumn bzf;
            private global::System.Data.DataColumn Ⴐ;
            private global::System.Data.DataColumn Ⴜ;
            private global::System.Data.DataColumn ႤႷ;
            private global::System.Data.DataColumn ႤႤ;
            private global::System.Data.DataColumn ႤႳ;
            private global::System.Data.DataColumn ႤႭ;
            private global::System.Data.DataColumn ႤႥ;
            private global::System.Data.DataColumn ႤႨ;
            private global::System.Data.DataColumn ႤႠ;
            private global::System.Data.DataColumn ႤႣ;
            private global::System.Data.DataColumn ႤႰ;
            private global::System.Data.DataColumn ႤႼ;
            private global::System.Data.DataColumn ႳႷ;
            private global::System.Data.DataColumn ႳႤ;
            private global::System.Data.DataColumn ႳႳ;
            private global::System.Data.DataColumn ႳႭ;
            private TasksRowChangeEventHandler bzg;
            private TasksRowChangeEventHandler bzh;
            private TasksRowChangeEventHandler bzi;
            private TasksRowChangeEventHandler bzj;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksDataTable() {
                this.TableName = "Tasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TasksDataTable(global::System.Data.DataTable table) {
                CopyTableSettings(this, table);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn { get { return this.Ⴗ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitAllocationIDColumn { get { return this.Ⴄ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaskNameColumn { get { return this.Ⴓ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccountTypeIDColumn { get { return this.Ⴍ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DaySectionIDColumn { get { return this.Ⴅ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartDateColumn { get { return this.Ⴈ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndDateColumn { get { return this.bze; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FreqColumn { get { return this.bzf; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PeriodColumn { get { return this.Ⴐ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotesColumn { get { return this.Ⴜ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OccurencesColumn { get { return this.ႤႷ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitChargeColumn { get { return this.ႤႤ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalChargeColumn { get { return this.ႤႳ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax1PercColumn { get { return this.ႤႭ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax2PercColumn { get { return this.ႤႥ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax3PercColumn { get { return this.ႤႨ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetChargeColumn { get { return this.ႤႠ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrossChargeColumn { get { return this.ႤႣ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax1AmountColumn { get { return this.ႤႰ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax2AmountColumn { get { return this.ႤႼ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesTax3AmountColumn { get { return this.ႳႷ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpecifyTimeColumn { get { return this.ႳႤ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hoursColumn { get { return this.ႳႳ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minutesColumn { get { return this.ႳႭ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksRow this[int index] { get { return ((TasksRow)(this.Rows[index])); } }
            public event TasksRowChangeEventHandler TasksRowChanging { add { this.bzg += value; } remove { this.bzg -= value; } }
            public event TasksRowChangeEventHandler TasksRowChanged { add { this.bzh += value; } remove { this.bzh -= value; } }
            public event TasksRowChangeEventHandler TasksRowDeleting { add { this.bzi += value; } remove { this.bzi -= value; } }
            public event TasksRowChangeEventHandler TasksRowDeleted { add { this.bzj += value; } remove { this.bzj -= value; } }
        }
        public partial class RateCardSeasonRatesDataTable : global::System.Data.TypedTableBase<RateCardSeasonRatesRow> {
            private global::System.Data.DataColumn Ⴀ;
            private global::System.Data.DataColumn Ⴄ;
            private global::System.Data.DataColumn byc;
            private global::System.Data.DataColumn Ⴅ;
            private global::System.Data.DataColumn Ⴗ;
            private global::System.Data.DataColumn Ⴓ;
            private global::System.Data.DataColumn byd;
            private global::System.Data.DataColumn Ⴃ;
            private global::System.Data.DataColumn Ⴐ;
            private global::System.Data.DataColumn Ⴜ;
            private global::System.Data.DataColumn ႤႠ;
            private global::System.Data.DataColumn ႤႤ;
            private global::System.Data.DataColumn ႤႨ;
            private global::System.Data.DataColumn ႤႥ;
            private global::System.Data.DataColumn ႤႷ;
            private global::System.Data.DataColumn ႤႳ;
            private RateCardSeasonRatesRowChangeEventHandler bye;
            private RateCardSeasonRatesRowChangeEventHandler byf;
            private RateCardSeasonRatesRowChangeEventHandler byg;
            private RateCardSeasonRatesRowChangeEventHandler byh;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCardSeasonRatesDataTable() {
                this.TableName = "RateCardSeasonRates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RateCardSeasonRatesDataTable(global::System.Data.DataTable table) {
                CopyTableSettings(this, table);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn { get { return this.Ⴀ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RateCardIDColumn { get { return this.Ⴄ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeasonIDColumn { get { return this.byc; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adjustByPercColumn { get { return this.Ⴅ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn percAdjustmentColumn { get { return this.Ⴗ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeeknightRateColumn { get { return this.Ⴓ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WkndNightRateColumn { get { return this.byd; } }
        }
        public partial class WebBookingRejectsDataTable : global::System.Data.TypedTableBase<WebBookingRejectsRow> {
            private global::System.Data.DataColumn cbd;
            private global::System.Data.DataColumn Ⴀ;
            private global::System.Data.DataColumn Ⴓ;
            private global::System.Data.DataColumn Ⴅ;
            private global::System.Data.DataColumn Ⴃ;
            private global::System.Data.DataColumn Ⴄ;
            private global::System.Data.DataColumn Ⴈ;
            private WebBookingRejectsRowChangeEventHandler Ⴍ;
            private WebBookingRejectsRowChangeEventHandler cbe;
            private WebBookingRejectsRowChangeEventHandler cbf;
            private WebBookingRejectsRowChangeEventHandler cbg;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebBookingRejectsDataTable() {
                this.TableName = "WebBookingRejects";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebBookingRejectsDataTable(global::System.Data.DataTable table) {
                CopyTableSettings(this, table);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn { get { return this.cbd; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateTakenColumn { get { return this.Ⴀ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastNameColumn { get { return this.Ⴓ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckInDateColumn { get { return this.Ⴅ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NightsColumn { get { return this.Ⴃ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumRoomsColumn { get { return this.Ⴄ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResDetailColumn { get { return this.Ⴈ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebBookingRejectsRow this[int index] { get { return ((WebBookingRejectsRow)(this.Rows[index])); } }
            public event WebBookingRejectsRowChangeEventHandler WebBookingRejectsRowChanging { add { this.Ⴍ += value; } remove { this.Ⴍ -= value; } }
        }
        public partial class ReservationsDataTable : global::System.Data.TypedTableBase<ReservationsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReservationsDataTable() {
                this.TableName = "Reservations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReservationsDataTable(global::System.Data.DataTable table) {
                CopyTableSettings(this, table);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReservationsRow this[int index] { get { return ((ReservationsRow)(this.Rows[index])); } }
        }
        public partial class RateCodesDataTable : global::System.Data.TypedTableBase<RateCodesRow> {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCode;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnNightlyCharging;
            private global::System.Data.DataColumn columnWeeklyCharging;
            private global::System.Data.DataColumn columnMonthlyCharging;
            private global::System.Data.DataColumn columnFixedCharge;
            private global::System.Data.DataColumn columnMinNumPersons;
            private global::System.Data.DataColumn columnMinNumNights;
            private global::System.Data.DataColumn columnAvailMon;
            private global::System.Data.DataColumn columnAvailTue;
            private global::System.Data.DataColumn columnAvailWed;
            private global::System.Data.DataColumn columnAvailThu;
            private global::System.Data.DataColumn columnAvailFri;
            private global::System.Data.DataColumn columnAvailSat;
            private global::System.Data.DataColumn columnAvailSun;
            private global::System.Data.DataColumn columnIncludesBreakfast;
            private global::System.Data.DataColumn columnIncludesLunch;
            private global::System.Data.DataColumn columnIncludesDinner;
            private global::System.Data.DataColumn columnpercDepReqd;
            private global::System.Data.DataColumn columnpercDepValue;
            private global::System.Data.DataColumn columnfixedDepReqd;
            private global::System.Data.DataColumn columnfixedDepValue;
            private global::System.Data.DataColumn columnadvPaymentReqd;
            private global::System.Data.DataColumn columnseasonalRate;
            private global::System.Data.DataColumn columnpermanentRate;
            private global::System.Data.DataColumn columnpackageRate;
            private global::System.Data.DataColumn columnpackageStart;
            private global::System.Data.DataColumn columnpackageEnd;
            private global::System.Data.DataColumn columncommisionable;
            private global::System.Data.DataColumn columntaxExempt;
            private global::System.Data.DataColumn columnArchived;
            private global::System.Data.DataColumn columnpackageLimitedPeriod;
            private global::System.Data.DataColumn columndiscountApplicable;
            private global::System.Data.DataColumn columndiscountAllNightsThroughout;
            private global::System.Data.DataColumn columndiscountOnce;
            private global::System.Data.DataColumn columndiscountOnceNightNumValue;
            private global::System.Data.DataColumn columndiscountThroughoutMultiples;
            private global::System.Data.DataColumn columndiscountThroughoutMultiplesValue;
            private global::System.Data.DataColumn columnpackageExtrasNotes;
            private global::System.Data.DataColumn columnMinNumWkndNights;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCodesDataTable() {
                this.TableName = "RateCodes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RateCodesDataTable(global::System.Data.DataTable table) {
                CopyTableSettings(this, table);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn { get { return this.columnCode; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn { get { return this.columnDescription; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NightlyChargingColumn { get { return this.columnNightlyCharging; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeeklyChargingColumn { get { return this.columnWeeklyCharging; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthlyChargingColumn { get { return this.columnMonthlyCharging; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FixedChargeColumn { get { return this.columnFixedCharge; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinNumPersonsColumn { get { return this.columnMinNumPersons; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinNumNightsColumn { get { return this.columnMinNumNights; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvailMonColumn { get { return this.columnAvailMon; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvailTueColumn { get { return this.columnAvailTue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvailWedColumn { get { return this.columnAvailWed; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvailThuColumn { get { return this.columnAvailThu; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvailFriColumn { get { return this.columnAvailFri; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvailSatColumn { get { return this.columnAvailSat; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvailSunColumn { get { return this.columnAvailSun; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludesBreakfastColumn { get { return this.columnIncludesBreakfast; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludesLunchColumn { get { return this.columnIncludesLunch; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludesDinnerColumn { get { return this.columnIncludesDinner; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn percDepReqdColumn { get { return this.columnpercDepReqd; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn percDepValueColumn { get { return this.columnpercDepValue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fixedDepReqdColumn { get { return this.columnfixedDepReqd; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fixedDepValueColumn { get { return this.columnfixedDepValue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn advPaymentReqdColumn { get { return this.columnadvPaymentReqd; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn seasonalRateColumn { get { return this.columnseasonalRate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn permanentRateColumn { get { return this.columnpermanentRate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn packageRateColumn { get { return this.columnpackageRate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn packageStartColumn { get { return this.columnpackageStart; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn packageEndColumn { get { return this.columnpackageEnd; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn commisionableColumn { get { return this.columncommisionable; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn taxExemptColumn { get { return this.columntaxExempt; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArchivedColumn { get { return this.columnArchived; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn packageLimitedPeriodColumn { get { return this.columnpackageLimitedPeriod; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discountApplicableColumn { get { return this.columndiscountApplicable; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discountAllNightsThroughoutColumn { get { return this.columndiscountAllNightsThroughout; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discountOnceColumn { get { return this.columndiscountOnce; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discountOnceNightNumValueColumn { get { return this.columndiscountOnceNightNumValue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discountThroughoutMultiplesColumn { get { return this.columndiscountThroughoutMultiples; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discountThroughoutMultiplesValueColumn { get { return this.columndiscountThroughoutMultiplesValue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn packageExtrasNotesColumn { get { return this.columnpackageExtrasNotes; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinNumWkndNightsColumn { get { return this.columnMinNumWkndNights; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RateCodesRow this[int index] { get { return ((RateCodesRow)(this.Rows[index])); } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnNightlyCharging = new global::System.Data.DataColumn("NightlyCharging", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightlyCharging);
                this.columnWeeklyCharging = new global::System.Data.DataColumn("WeeklyCharging", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeeklyCharging);
                this.columnMonthlyCharging = new global::System.Data.DataColumn("MonthlyCharging", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthlyCharging);
                this.columnFixedCharge = new global::System.Data.DataColumn("FixedCharge", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedCharge);
                this.columnMinNumPersons = new global::System.Data.DataColumn("MinNumPersons", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinNumPersons);
                this.columnMinNumNights = new global::System.Data.DataColumn("MinNumNights", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinNumNights);
                this.columnAvailMon = new global::System.Data.DataColumn("AvailMon", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailMon);
                this.columnAvailTue = new global::System.Data.DataColumn("AvailTue", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailTue);
                this.columnAvailWed = new global::System.Data.DataColumn("AvailWed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailWed);
                this.columnAvailThu = new global::System.Data.DataColumn("AvailThu", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailThu);
                this.columnAvailFri = new global::System.Data.DataColumn("AvailFri", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailFri);
                this.columnAvailSat = new global::System.Data.DataColumn("AvailSat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailSat);
                this.columnAvailSun = new global::System.Data.DataColumn("AvailSun", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailSun);
                this.columnIncludesBreakfast = new global::System.Data.DataColumn("IncludesBreakfast", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludesBreakfast);
                this.columnIncludesLunch = new global::System.Data.DataColumn("IncludesLunch", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludesLunch);
                this.columnIncludesDinner = new global::System.Data.DataColumn("IncludesDinner", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludesDinner);
                this.columnpercDepReqd = new global::System.Data.DataColumn("percDepReqd", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpercDepReqd);
                this.columnpercDepValue = new global::System.Data.DataColumn("percDepValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpercDepValue);
                this.columnfixedDepReqd = new global::System.Data.DataColumn("fixedDepReqd", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfixedDepReqd);
                this.columnfixedDepValue = new global::System.Data.DataColumn("fixedDepValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfixedDepValue);
                this.columnadvPaymentReqd = new global::System.Data.DataColumn("advPaymentReqd", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadvPaymentReqd);
                this.columnseasonalRate = new global::System.Data.DataColumn("seasonalRate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnseasonalRate);
                this.columnpermanentRate = new global::System.Data.DataColumn("permanentRate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpermanentRate);
                this.columnpackageRate = new global::System.Data.DataColumn("packageRate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpackageRate);
                this.columnpackageStart = new global::System.Data.DataColumn("packageStart", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpackageStart);
                this.columnpackageEnd = new global::System.Data.DataColumn("packageEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpackageEnd);
                this.columncommisionable = new global::System.Data.DataColumn("commisionable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncommisionable);
                this.columntaxExempt = new global::System.Data.DataColumn("taxExempt", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaxExempt);
                this.columnArchived = new global::System.Data.DataColumn("Archived", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArchived);
                this.columnpackageLimitedPeriod = new global::System.Data.DataColumn("packageLimitedPeriod", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpackageLimitedPeriod);
                this.columndiscountApplicable = new global::System.Data.DataColumn("discountApplicable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscountApplicable);
                this.columndiscountAllNightsThroughout = new global::System.Data.DataColumn("discountAllNightsThroughout", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscountAllNightsThroughout);
                this.columndiscountOnce = new global::System.Data.DataColumn("discountOnce", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscountOnce);
                this.columndiscountOnceNightNumValue = new global::System.Data.DataColumn("discountOnceNightNumValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscountOnceNightNumValue);
                this.columndiscountThroughoutMultiples = new global::System.Data.DataColumn("discountThroughoutMultiples", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscountThroughoutMultiples);
                this.columndiscountThroughoutMultiplesValue = new global::System.Data.DataColumn("discountThroughoutMultiplesValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscountThroughoutMultiplesValue);
                this.columnpackageExtrasNotes = new global::System.Data.DataColumn("packageExtrasNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpackageExtrasNotes);
                this.columnMinNumWkndNights = new global::System.Data.DataColumn("MinNumWkndNights", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinNumWkndNights);
                SetIdentityKey(this, this.columnID);
                this.columnCode.AllowDBNull = false;
                this.columnCode.MaxLength = 50;
                this.columnDescription.MaxLength = 50;
                this.columnpackageExtrasNotes.MaxLength = 2147483647;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RateCodesDataTable cln = ((RateCodesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RateCodesDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RateCodesRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RateCodesRow);
            }
        }
        public partial class AccomFolioChargeItemsRow : global::System.Data.DataRow {
            private AccomFolioChargeItemsDataTable Ⴐ { get { return this.tableAccomFolioChargeItems; } }
        }
    }
}
