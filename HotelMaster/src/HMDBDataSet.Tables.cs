namespace HotelMaster {
    public partial class HMDBDataSet {
        public DaySectionsDataTable DaySections { get { return this.tableDaySections; } }
        public DepartmentsDataTable Departments { get { return this.tableDepartments; } }
        public ExtraItemRecordsDataTable ExtraItemRecords { get { return this.tableExtraItemRecords; } }
        public ExtraItemTaskTypesDataTable ExtraItemTaskTypes { get { return this.tableExtraItemTaskTypes; } }
        public FeaturesDataTable Features { get { return this.tableFeatures; } }
        public FrequencyDataTable Frequency { get { return this.tableFrequency; } }
        public GenderDataTable Gender { get { return this.tableGender; } }
        public GlobalConstantsDataTable GlobalConstants { get { return this.tableGlobalConstants; } }
        public GroupBookingsDataTable GroupBookings { get { return this.tableGroupBookings; } }
        public GuestAccountPaymentsDataTable GuestAccountPayments { get { return this.tableGuestAccountPayments; } }
        public GuestDocumentsDataTable GuestDocuments { get { return this.tableGuestDocuments; } }
        public GuestsDataTable Guests { get { return this.tableGuests; } }
        public HousekeepingRecordsDataTable HousekeepingRecords { get { return this.tableHousekeepingRecords; } }
        public PackageExtraItemsDataTable PackageExtraItems { get { return this.tablePackageExtraItems; } }
        public PaymentTypesDataTable PaymentTypes { get { return this.tablePaymentTypes; } }
        public PaymentsDataTable Payments { get { return this.tablePayments; } }
        public RateCardSeasonRatesDataTable RateCardSeasonRates { get { return this.tableRateCardSeasonRates; } }
        public RateCardsDataTable RateCards { get { return this.tableRateCards; } }
        public RateCodesDataTable RateCodes { get { return this.tableRateCodes; } }
        public ReferrerTypesDataTable ReferrerTypes { get { return this.tableReferrerTypes; } }
        public ReservationsDataTable Reservations { get { return this.tableReservations; } }
        public SeasonsDataTable Seasons { get { return this.tableSeasons; } }
        public SpecialDietsDataTable SpecialDiets { get { return this.tableSpecialDiets; } }
        public TasksDataTable Tasks { get { return this.tableTasks; } }
        public TelTypesDataTable TelTypes { get { return this.tableTelTypes; } }
        public TemporaryUnitAllocationDataTable TemporaryUnitAllocation { get { return this.tableTemporaryUnitAllocation; } }
        public TitlesDataTable Titles { get { return this.tableTitles; } }
        public UnitAllocationsDataTable UnitAllocations { get { return this.tableUnitAllocations; } }
        public UnitFeaturesDataTable UnitFeatures { get { return this.tableUnitFeatures; } }
        public UnitInactivePeriodsDataTable UnitInactivePeriods { get { return this.tableUnitInactivePeriods; } }
        public UnitTypeStandardFeaturesDataTable UnitTypeStandardFeatures { get { return this.tableUnitTypeStandardFeatures; } }
        public UnitTypesDataTable UnitTypes { get { return this.tableUnitTypes; } }
        public UnitsDataTable Units { get { return this.tableUnits; } }
        public UserLoginsDataTable UserLogins { get { return this.tableUserLogins; } }
        public WebBookingAPIsDataTable WebBookingAPIs { get { return this.tableWebBookingAPIs; } }
        public WebBookingRejectsDataTable WebBookingRejects { get { return this.tableWebBookingRejects; } }
    }
}
