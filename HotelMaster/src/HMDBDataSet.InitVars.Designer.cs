namespace HotelMaster {
    public partial class HMDBDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableAccomFolioChargeItems = ((AccomFolioChargeItemsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480438, 3)]));
            if ((initTable == true)) {
                if ((this.tableAccomFolioChargeItems != null)) {
                    this.tableAccomFolioChargeItems.InitVars();
                }
            }
            this.tableZones = ((ZonesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480382, 6)]));
            if ((initTable == true)) {
                if ((this.tableZones != null)) {
                    this.tableZones.InitVars();
                }
            }
            this.tableAccountTypes = ((AccountTypesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480648, 3)]));
            if ((initTable == true)) {
                if ((this.tableAccountTypes != null)) {
                    this.tableAccountTypes.InitVars();
                }
            }
            this.tableChargeAccountPayments = ((ChargeAccountPaymentsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480623, 7)]));
            if ((initTable == true)) {
                if ((this.tableChargeAccountPayments != null)) {
                    this.tableChargeAccountPayments.InitVars();
                }
            }
            this.tableChargeAccounts = ((ChargeAccountsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480584, 8)]));
            if ((initTable == true)) {
                if ((this.tableChargeAccounts != null)) {
                    this.tableChargeAccounts.InitVars();
                }
            }
            this.tableDaySections = ((DaySectionsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969481851, 6)]));
            if ((initTable == true)) {
                if ((this.tableDaySections != null)) {
                    this.tableDaySections.InitVars();
                }
            }
            this.tableDepartments = ((DepartmentsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969481804, 3)]));
            if ((initTable == true)) {
                if ((this.tableDepartments != null)) {
                    this.tableDepartments.InitVars();
                }
            }
            this.tableExtraItemRecords = ((ExtraItemRecordsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969478785, 5)]));
            if ((initTable == true)) {
                if ((this.tableExtraItemRecords != null)) {
                    this.tableExtraItemRecords.InitVars();
                }
            }
            this.tableExtraItemTaskTypes = ((ExtraItemTaskTypesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969478800, 1)]));
            if ((initTable == true)) {
                if ((this.tableExtraItemTaskTypes != null)) {
                    this.tableExtraItemTaskTypes.InitVars();
                }
            }
            this.tableFeatures = ((FeaturesDataTable)(base.Tables[global::HotelMaster.UnitAllocationDialog.DecodeString(339813396, 3)]));
            if ((initTable == true)) {
                if ((this.tableFeatures != null)) {
                    this.tableFeatures.InitVars();
                }
            }
            this.tableFrequency = ((FrequencyDataTable)(base.Tables[global::HotelMaster.UnitAllocationDialog.DecodeString(339814769, 0)]));
            if ((initTable == true)) {
                if ((this.tableFrequency != null)) {
                    this.tableFrequency.InitVars();
                }
            }
            this.tableGender = ((GenderDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479818, 5)]));
            if ((initTable == true)) {
                if ((this.tableGender != null)) {
                    this.tableGender.InitVars();
                }
            }
            this.tableGlobalConstants = ((GlobalConstantsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479828, 2)]));
            if ((initTable == true)) {
                if ((this.tableGlobalConstants != null)) {
                    this.tableGlobalConstants.InitVars();
                }
            }
            this.tableGroupBookings = ((GroupBookingsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480124, 3)]));
            if ((initTable == true)) {
                if ((this.tableGroupBookings != null)) {
                    this.tableGroupBookings.InitVars();
                }
            }
            this.tableGuestAccountPayments = ((GuestAccountPaymentsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969501717, 8)]));
            if ((initTable == true)) {
                if ((this.tableGuestAccountPayments != null)) {
                    this.tableGuestAccountPayments.InitVars();
                }
            }
            this.tableGuestDocuments = ((GuestDocumentsDataTable)(base.Tables[global::HotelMaster.StaticMethods.DecodeString(1276607906, 3)]));
            if ((initTable == true)) {
                if ((this.tableGuestDocuments != null)) {
                    this.tableGuestDocuments.InitVars();
                }
            }
            this.tableGuests = ((GuestsDataTable)(base.Tables[global::HotelMaster.StaticMethods.DecodeString(1276607887, 4)]));
            if ((initTable == true)) {
                if ((this.tableGuests != null)) {
                    this.tableGuests.InitVars();
                }
            }
            this.tableHousekeepingRecords = ((HousekeepingRecordsDataTable)(base.Tables[global::HotelMaster.StaticMethods.DecodeString(1276581920, 0)]));
            if ((initTable == true)) {
                if ((this.tableHousekeepingRecords != null)) {
                    this.tableHousekeepingRecords.InitVars();
                }
            }
            this.tablePackageExtraItems = ((PackageExtraItemsDataTable)(base.Tables[global::HotelMaster.StaticMethods.DecodeString(1276582637, 8)]));
            if ((initTable == true)) {
                if ((this.tablePackageExtraItems != null)) {
                    this.tablePackageExtraItems.InitVars();
                }
            }
            this.tablePayments = ((PaymentsDataTable)(base.Tables[global::HotelMaster.ReservationPopUp.DecryptString(96541580, 3)]));
            if ((initTable == true)) {
                if ((this.tablePayments != null)) {
                    this.tablePayments.InitVars();
                }
            }
            this.tablePaymentTypes = ((PaymentTypesDataTable)(base.Tables[global::HotelMaster.StaticMethods.DecodeString(1276583370, 2)]));
            if ((initTable == true)) {
                if ((this.tablePaymentTypes != null)) {
                    this.tablePaymentTypes.InitVars();
                }
            }
            this.tableRateCards = ((RateCardsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496753, 0)]));
            if ((initTable == true)) {
                if ((this.tableRateCards != null)) {
                    this.tableRateCards.InitVars();
                }
            }
            this.tableRateCardSeasonRates = ((RateCardSeasonRatesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496704, 5)]));
            if ((initTable == true)) {
                if ((this.tableRateCardSeasonRates != null)) {
                    this.tableRateCardSeasonRates.InitVars();
                }
            }
            this.tableRateCodes = ((RateCodesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496727, 8)]));
            if ((initTable == true)) {
                if ((this.tableRateCodes != null)) {
                    this.tableRateCodes.InitVars();
                }
            }
            this.tableReferrerTypes = ((ReferrerTypesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496939, 8)]));
            if ((initTable == true)) {
                if ((this.tableReferrerTypes != null)) {
                    this.tableReferrerTypes.InitVars();
                }
            }
            this.tableReservations = ((ReservationsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485236, 3)]));
            if ((initTable == true)) {
                if ((this.tableReservations != null)) {
                    this.tableReservations.InitVars();
                }
            }
            this.tableSeasons = ((SeasonsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496950, 5)]));
            if ((initTable == true)) {
                if ((this.tableSeasons != null)) {
                    this.tableSeasons.InitVars();
                }
            }
            this.tableSpecialDiets = ((SpecialDietsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496959, 6)]));
            if ((initTable == true)) {
                if ((this.tableSpecialDiets != null)) {
                    this.tableSpecialDiets.InitVars();
                }
            }
            this.tableTasks = ((TasksDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496906, 0)]));
            if ((initTable == true)) {
                if ((this.tableTasks != null)) {
                    this.tableTasks.InitVars();
                }
            }
            this.tableTelTypes = ((TelTypesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496922, 8)]));
            if ((initTable == true)) {
                if ((this.tableTelTypes != null)) {
                    this.tableTelTypes.InitVars();
                }
            }
            this.tableTemporaryUnitAllocation = ((TemporaryUnitAllocationDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496870, 1)]));
            if ((initTable == true)) {
                if ((this.tableTemporaryUnitAllocation != null)) {
                    this.tableTemporaryUnitAllocation.InitVars();
                }
            }
            this.tableTitles = ((TitlesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496885, 8)]));
            if ((initTable == true)) {
                if ((this.tableTitles != null)) {
                    this.tableTitles.InitVars();
                }
            }
            this.tableUnitAllocations = ((UnitAllocationsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496844, 8)]));
            if ((initTable == true)) {
                if ((this.tableUnitAllocations != null)) {
                    this.tableUnitAllocations.InitVars();
                }
            }
            this.tableUnitFeatures = ((UnitFeaturesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496848, 2)]));
            if ((initTable == true)) {
                if ((this.tableUnitFeatures != null)) {
                    this.tableUnitFeatures.InitVars();
                }
            }
            this.tableUnitInactivePeriods = ((UnitInactivePeriodsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497067, 8)]));
            if ((initTable == true)) {
                if ((this.tableUnitInactivePeriods != null)) {
                    this.tableUnitInactivePeriods.InitVars();
                }
            }
            this.tableUnits = ((UnitsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100361, 0)]));
            if ((initTable == true)) {
                if ((this.tableUnits != null)) {
                    this.tableUnits.InitVars();
                }
            }
            this.tableUnitTypes = ((UnitTypesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497083, 6)]));
            if ((initTable == true)) {
                if ((this.tableUnitTypes != null)) {
                    this.tableUnitTypes.InitVars();
                }
            }
            this.tableUnitTypeStandardFeatures = ((UnitTypeStandardFeaturesDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497030, 7)]));
            if ((initTable == true)) {
                if ((this.tableUnitTypeStandardFeatures != null)) {
                    this.tableUnitTypeStandardFeatures.InitVars();
                }
            }
            this.tableUserLogins = ((UserLoginsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496996, 2)]));
            if ((initTable == true)) {
                if ((this.tableUserLogins != null)) {
                    this.tableUserLogins.InitVars();
                }
            }
            this.tableWebBookingAPIs = ((WebBookingAPIsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497000, 1)]));
            if ((initTable == true)) {
                if ((this.tableWebBookingAPIs != null)) {
                    this.tableWebBookingAPIs.InitVars();
                }
            }
            this.tableWebBookingRejects = ((WebBookingRejectsDataTable)(base.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496991, 1)]));
            if ((initTable == true)) {
                if ((this.tableWebBookingRejects != null)) {
                    this.tableWebBookingRejects.InitVars();
                }
            }
            this.relationFK_AccomFolioChargeItems_AccountTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324931890, 4)];
            this.relationFK_AccomFolioChargeItems_UnitAllocations = this.Relations[RateCodeRow.DecodeString(828672185, 7)];
            this.relationFK_ChargeAccountPayments_ChargeAccounts = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372504408, 7)];
            this.relationFK_ChargeAccountPayments_PaymentTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969498495, 5)];
            this.relationFK_ExtraItemRecords_AccountTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372504423, 5)];
            this.relationFK_ExtraItemRecords_Departments = this.Relations[global::HotelMaster.UnitAllocationDialog.DecodeString(339804883, 7)];
            this.relationFK_ExtraItemRecords_UnitAllocations = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324931429, 2)];
            this.relationFK_ExtraItemTaskTypes_AccountTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106599, 0)];
            this.relationFK_GuestAccountPayments_Guests = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372494038, 6)];
            this.relationFK_GuestAccountPayments_PaymentTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496361, 4)];
            this.relationFK_GuestDocuments_Guests = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324929891, 4)];
            this.relationFK_HousekeepingRecords_Units = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372492546, 0)];
            this.relationFK_PackageExtraItems_RateCodes = this.Relations[RateCodeRow.DecodeString(828671123, 6)];
            this.relationFK_Payments_PaymentTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372492912, 7)];
            this.relationFK_Payments_Reservations = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969493080, 2)];
            this.relationFK_RateCards_RateCodes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324930898, 1)];
            this.relationFK_RateCards_UnitTypes = this.Relations[RateCodeRow.DecodeString(828676953, 3)];
            this.relationFK_RateCardSeasonRates_RateCards = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106679, 7)];
            this.relationFK_RateCardSeasonRates_Seasons = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969492531, 4)];
            this.relationFK_Reservations_Guests = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106586, 1)];
            this.relationFK_Tasks_AccountTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969498323, 5)];
            this.relationFK_Tasks_DaySections = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106564, 4)];
            this.relationFK_Tasks_UnitAllocations = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372490976, 2)];
            this.relationFK_TemporaryUnitAllocation_RateCards = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969493329, 1)];
            this.relationFK_TemporaryUnitAllocation_Units = this.Relations[global::HotelMaster.ManageExtrasTasksDialog.GetString(907512117, 1)];
            this.relationFK_UnitAllocations_RateCards = this.Relations[global::HotelMaster.StaticMethods.DecodeString(1276583272, 5)];
            this.relationFK_UnitAllocations_Reservations = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372490509, 8)];
            this.relationFK_UnitAllocations_Units = this.Relations[RateCodeRow.DecodeString(828674621, 4)];
            this.relationFK_UnitFeatures_Features = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547903389, 7)];
            this.relationFK_UnitFeatures_Units = this.Relations[RateCodeRow.DecodeString(828674651, 6)];
            this.relationFK_UnitInactivePeriods_Units = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324928288, 5)];
            this.relationFK_Units_UnitTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372491179, 6)];
            this.relationFK_Units_Zones = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547903362, 7)];
            this.relationFK_UnitTypeStandardFeatures_Features = this.Relations[RateCodeRow.DecodeString(828673453, 2)];
            this.relationFK_UnitTypeStandardFeatures_UnitTypes = this.Relations[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599106641, 6)];
        }
	}
}

#pragma warning restore 1591
