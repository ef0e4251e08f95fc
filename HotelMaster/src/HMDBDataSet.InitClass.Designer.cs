#pragma warning disable 1591

namespace HotelMaster {
    
    
    public partial class HMDBDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599107005, 2);
            this.Prefix = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
            this.Namespace = StaticMethods.DecodeString(1276583246, 2);
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAccomFolioChargeItems = new AccomFolioChargeItemsDataTable();
            base.Tables.Add(this.tableAccomFolioChargeItems);
            this.tableZones = new ZonesDataTable();
            base.Tables.Add(this.tableZones);
            this.tableAccountTypes = new AccountTypesDataTable();
            base.Tables.Add(this.tableAccountTypes);
            this.tableChargeAccountPayments = new ChargeAccountPaymentsDataTable();
            base.Tables.Add(this.tableChargeAccountPayments);
            this.tableChargeAccounts = new ChargeAccountsDataTable();
            base.Tables.Add(this.tableChargeAccounts);
            this.tableDaySections = new DaySectionsDataTable();
            base.Tables.Add(this.tableDaySections);
            this.tableDepartments = new DepartmentsDataTable();
            base.Tables.Add(this.tableDepartments);
            this.tableExtraItemRecords = new ExtraItemRecordsDataTable();
            base.Tables.Add(this.tableExtraItemRecords);
            this.tableExtraItemTaskTypes = new ExtraItemTaskTypesDataTable();
            base.Tables.Add(this.tableExtraItemTaskTypes);
            this.tableFeatures = new FeaturesDataTable();
            base.Tables.Add(this.tableFeatures);
            this.tableFrequency = new FrequencyDataTable();
            base.Tables.Add(this.tableFrequency);
            this.tableGender = new GenderDataTable();
            base.Tables.Add(this.tableGender);
            this.tableGlobalConstants = new GlobalConstantsDataTable();
            base.Tables.Add(this.tableGlobalConstants);
            this.tableGroupBookings = new GroupBookingsDataTable();
            base.Tables.Add(this.tableGroupBookings);
            this.tableGuestAccountPayments = new GuestAccountPaymentsDataTable();
            base.Tables.Add(this.tableGuestAccountPayments);
            this.tableGuestDocuments = new GuestDocumentsDataTable();
            base.Tables.Add(this.tableGuestDocuments);
            this.tableGuests = new GuestsDataTable();
            base.Tables.Add(this.tableGuests);
            this.tableHousekeepingRecords = new HousekeepingRecordsDataTable();
            base.Tables.Add(this.tableHousekeepingRecords);
            this.tablePackageExtraItems = new PackageExtraItemsDataTable();
            base.Tables.Add(this.tablePackageExtraItems);
            this.tablePayments = new PaymentsDataTable();
            base.Tables.Add(this.tablePayments);
            this.tablePaymentTypes = new PaymentTypesDataTable();
            base.Tables.Add(this.tablePaymentTypes);
            this.tableRateCards = new RateCardsDataTable();
            base.Tables.Add(this.tableRateCards);
            this.tableRateCardSeasonRates = new RateCardSeasonRatesDataTable();
            base.Tables.Add(this.tableRateCardSeasonRates);
            this.tableRateCodes = new RateCodesDataTable();
            base.Tables.Add(this.tableRateCodes);
            this.tableReferrerTypes = new ReferrerTypesDataTable();
            base.Tables.Add(this.tableReferrerTypes);
            this.tableReservations = new ReservationsDataTable();
            base.Tables.Add(this.tableReservations);
            this.tableSeasons = new SeasonsDataTable();
            base.Tables.Add(this.tableSeasons);
            this.tableSpecialDiets = new SpecialDietsDataTable();
            base.Tables.Add(this.tableSpecialDiets);
            this.tableTasks = new TasksDataTable();
            base.Tables.Add(this.tableTasks);
            this.tableTelTypes = new TelTypesDataTable();
            base.Tables.Add(this.tableTelTypes);
            this.tableTemporaryUnitAllocation = new TemporaryUnitAllocationDataTable();
            base.Tables.Add(this.tableTemporaryUnitAllocation);
            this.tableTitles = new TitlesDataTable();
            base.Tables.Add(this.tableTitles);
            this.tableUnitAllocations = new UnitAllocationsDataTable();
            base.Tables.Add(this.tableUnitAllocations);
            this.tableUnitFeatures = new UnitFeaturesDataTable();
            base.Tables.Add(this.tableUnitFeatures);
            this.tableUnitInactivePeriods = new UnitInactivePeriodsDataTable();
            base.Tables.Add(this.tableUnitInactivePeriods);
            this.tableUnits = new UnitsDataTable();
            base.Tables.Add(this.tableUnits);
            this.tableUnitTypes = new UnitTypesDataTable();
            base.Tables.Add(this.tableUnitTypes);
            this.tableUnitTypeStandardFeatures = new UnitTypeStandardFeaturesDataTable();
            base.Tables.Add(this.tableUnitTypeStandardFeatures);
            this.tableUserLogins = new UserLoginsDataTable();
            base.Tables.Add(this.tableUserLogins);
            this.tableWebBookingAPIs = new WebBookingAPIsDataTable();
            base.Tables.Add(this.tableWebBookingAPIs);
            this.tableWebBookingRejects = new WebBookingRejectsDataTable();
            base.Tables.Add(this.tableWebBookingRejects);
            this.relationFK_AccomFolioChargeItems_AccountTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324931892, 2), new global::System.Data.DataColumn[] {
                        this.tableAccountTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAccomFolioChargeItems.AccountTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_AccomFolioChargeItems_AccountTypes);
            this.relationFK_AccomFolioChargeItems_UnitAllocations = new global::System.Data.DataRelation(RateCodeRow.DecodeString(828672187, 5), new global::System.Data.DataColumn[] {
                        this.tableUnitAllocations.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAccomFolioChargeItems.UnitAllocationIDColumn}, false);
            this.Relations.Add(this.relationFK_AccomFolioChargeItems_UnitAllocations);
            this.relationFK_ChargeAccountPayments_ChargeAccounts = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372504412, 3), new global::System.Data.DataColumn[] {
                        this.tableChargeAccounts.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableChargeAccountPayments.ChargeAcctIDColumn}, false);
            this.Relations.Add(this.relationFK_ChargeAccountPayments_ChargeAccounts);
            this.relationFK_ChargeAccountPayments_PaymentTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969498495, 5), new global::System.Data.DataColumn[] {
                        this.tablePaymentTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableChargeAccountPayments.PaymentTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_ChargeAccountPayments_PaymentTypes);
            this.relationFK_ExtraItemRecords_AccountTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372504417, 3), new global::System.Data.DataColumn[] {
                        this.tableAccountTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExtraItemRecords.AccountTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_ExtraItemRecords_AccountTypes);
            this.relationFK_ExtraItemRecords_Departments = new global::System.Data.DataRelation(UnitAllocationDialog.DecodeString(339804887, 3), new global::System.Data.DataColumn[] {
                        this.tableDepartments.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExtraItemRecords.DeptIDColumn}, false);
            this.Relations.Add(this.relationFK_ExtraItemRecords_Departments);
            this.relationFK_ExtraItemRecords_UnitAllocations = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324931425, 6), new global::System.Data.DataColumn[] {
                        this.tableUnitAllocations.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExtraItemRecords.UnitAllocationIDColumn}, false);
            this.Relations.Add(this.relationFK_ExtraItemRecords_UnitAllocations);
            this.relationFK_ExtraItemTaskTypes_AccountTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106592, 7), new global::System.Data.DataColumn[] {
                        this.tableAccountTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableExtraItemTaskTypes.AccountTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_ExtraItemTaskTypes_AccountTypes);
            this.relationFK_GuestAccountPayments_Guests = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372494034, 2), new global::System.Data.DataColumn[] {
                        this.tableGuests.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGuestAccountPayments.GuestIDColumn}, false);
            this.Relations.Add(this.relationFK_GuestAccountPayments_Guests);
            this.relationFK_GuestAccountPayments_PaymentTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496361, 4), new global::System.Data.DataColumn[] {
                        this.tablePaymentTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGuestAccountPayments.PaymentTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_GuestAccountPayments_PaymentTypes);
            this.relationFK_GuestDocuments_Guests = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324929890, 5), new global::System.Data.DataColumn[] {
                        this.tableGuests.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGuestDocuments.GuestIDColumn}, false);
            this.Relations.Add(this.relationFK_GuestDocuments_Guests);
            this.relationFK_HousekeepingRecords_Units = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372492549, 7), new global::System.Data.DataColumn[] {
                        this.tableUnits.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableHousekeepingRecords.UnitIDColumn}, false);
            this.Relations.Add(this.relationFK_HousekeepingRecords_Units);
            this.relationFK_PackageExtraItems_RateCodes = new global::System.Data.DataRelation(RateCodeRow.DecodeString(828671127, 2), new global::System.Data.DataColumn[] {
                        this.tableRateCodes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePackageExtraItems.RateCodeIDColumn}, false);
            this.Relations.Add(this.relationFK_PackageExtraItems_RateCodes);
            this.relationFK_Payments_PaymentTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372492919, 0), new global::System.Data.DataColumn[] {
                        this.tablePaymentTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePayments.PaymentTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_Payments_PaymentTypes);
            this.relationFK_Payments_Reservations = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969493085, 7), new global::System.Data.DataColumn[] {
                        this.tableReservations.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePayments.ReservationIDColumn}, false);
            this.Relations.Add(this.relationFK_Payments_Reservations);
            this.relationFK_RateCards_RateCodes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324930899, 0), new global::System.Data.DataColumn[] {
                        this.tableRateCodes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRateCards.CodeColumn}, false);
            this.Relations.Add(this.relationFK_RateCards_RateCodes);
            this.relationFK_RateCards_UnitTypes = new global::System.Data.DataRelation(RateCodeRow.DecodeString(828676958, 4), new global::System.Data.DataColumn[] {
                        this.tableUnitTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRateCards.TypeColumn}, false);
            this.Relations.Add(this.relationFK_RateCards_UnitTypes);
            this.relationFK_RateCardSeasonRates_RateCards = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106672, 0), new global::System.Data.DataColumn[] {
                        this.tableRateCards.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRateCardSeasonRates.RateCardIDColumn}, false);
            this.Relations.Add(this.relationFK_RateCardSeasonRates_RateCards);
            this.relationFK_RateCardSeasonRates_Seasons = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969492531, 4), new global::System.Data.DataColumn[] {
                        this.tableSeasons.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRateCardSeasonRates.SeasonIDColumn}, false);
            this.Relations.Add(this.relationFK_RateCardSeasonRates_Seasons);
            this.relationFK_Reservations_Guests = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106590, 5), new global::System.Data.DataColumn[] {
                        this.tableGuests.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableReservations.GuestIDColumn}, false);
            this.Relations.Add(this.relationFK_Reservations_Guests);
            this.relationFK_Tasks_AccountTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969498322, 4), new global::System.Data.DataColumn[] {
                        this.tableAccountTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTasks.AccountTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_Tasks_AccountTypes);
            this.relationFK_Tasks_DaySections = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106560, 0), new global::System.Data.DataColumn[] {
                        this.tableDaySections.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTasks.DaySectionIDColumn}, false);
            this.Relations.Add(this.relationFK_Tasks_DaySections);
            this.relationFK_Tasks_UnitAllocations = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372490981, 7), new global::System.Data.DataColumn[] {
                        this.tableUnitAllocations.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTasks.UnitAllocationIDColumn}, false);
            this.Relations.Add(this.relationFK_Tasks_UnitAllocations);
            this.relationFK_TemporaryUnitAllocation_RateCards = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969493334, 6), new global::System.Data.DataColumn[] {
                        this.tableRateCards.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTemporaryUnitAllocation.RateCardIDColumn}, false);
            this.Relations.Add(this.relationFK_TemporaryUnitAllocation_RateCards);
            this.relationFK_TemporaryUnitAllocation_Units = new global::System.Data.DataRelation(ManageExtrasTasksDialog.GetString(907512117, 1), new global::System.Data.DataColumn[] {
                        this.tableUnits.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTemporaryUnitAllocation.UnitIDColumn}, false);
            this.Relations.Add(this.relationFK_TemporaryUnitAllocation_Units);
            this.relationFK_UnitAllocations_RateCards = new global::System.Data.DataRelation(StaticMethods.DecodeString(1276583277, 0), new global::System.Data.DataColumn[] {
                        this.tableRateCards.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitAllocations.RateCardIDColumn}, false);
            this.Relations.Add(this.relationFK_UnitAllocations_RateCards);
            this.relationFK_UnitAllocations_Reservations = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372490509, 8), new global::System.Data.DataColumn[] {
                        this.tableReservations.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitAllocations.ReservationIDColumn}, false);
            this.Relations.Add(this.relationFK_UnitAllocations_Reservations);
            this.relationFK_UnitAllocations_Units = new global::System.Data.DataRelation(RateCodeRow.DecodeString(828674623, 6), new global::System.Data.DataColumn[] {
                        this.tableUnits.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitAllocations.UnitIDColumn}, false);
            this.Relations.Add(this.relationFK_UnitAllocations_Units);
            this.relationFK_UnitFeatures_Features = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547903387, 1), new global::System.Data.DataColumn[] {
                        this.tableFeatures.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitFeatures.FeatureIDColumn}, false);
            this.Relations.Add(this.relationFK_UnitFeatures_Features);
            this.relationFK_UnitFeatures_Units = new global::System.Data.DataRelation(RateCodeRow.DecodeString(828674654, 3), new global::System.Data.DataColumn[] {
                        this.tableUnits.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitFeatures.UnitIDColumn}, false);
            this.Relations.Add(this.relationFK_UnitFeatures_Units);
            this.relationFK_UnitInactivePeriods_Units = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324928293, 0), new global::System.Data.DataColumn[] {
                        this.tableUnits.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitInactivePeriods.UnitIDColumn}, false);
            this.Relations.Add(this.relationFK_UnitInactivePeriods_Units);
            this.relationFK_Units_UnitTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372491181, 0), new global::System.Data.DataColumn[] {
                        this.tableUnitTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnits.TypeIDColumn}, false);
            this.Relations.Add(this.relationFK_Units_UnitTypes);
            this.relationFK_Units_Zones = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547903366, 3), new global::System.Data.DataColumn[] {
                        this.tableZones.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnits.ZoneIDColumn}, false);
            this.Relations.Add(this.relationFK_Units_Zones);
            this.relationFK_UnitTypeStandardFeatures_Features = new global::System.Data.DataRelation(RateCodeRow.DecodeString(828673454, 1), new global::System.Data.DataColumn[] {
                        this.tableFeatures.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitTypeStandardFeatures.FeatureIDColumn}, false);
            this.Relations.Add(this.relationFK_UnitTypeStandardFeatures_Features);
            this.relationFK_UnitTypeStandardFeatures_UnitTypes = new global::System.Data.DataRelation(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106642, 5), new global::System.Data.DataColumn[] {
                        this.tableUnitTypes.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitTypeStandardFeatures.TypeIDColumn}, false);
            this.Relations.Add(this.relationFK_UnitTypeStandardFeatures_UnitTypes);
        }
    }
}

#pragma warning restore 1591
