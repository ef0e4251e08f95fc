using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using HotelMaster.HMDBDataSetTableAdapters;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace HotelMaster
{
    public partial class HMDBDataSet : DataSet
    {
        private SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        private AccomFolioChargeItemsDataTable tableAccomFolioChargeItems;

        private ZonesDataTable tableZones;

        private AccountTypesDataTable tableAccountTypes;

        private ChargeAccountPaymentsDataTable tableChargeAccountPayments;

        private ChargeAccountsDataTable tableChargeAccounts;

        private DaySectionsDataTable tableDaySections;

        private DepartmentsDataTable tableDepartments;

        private ExtraItemRecordsDataTable tableExtraItemRecords;

        private ExtraItemTaskTypesDataTable tableExtraItemTaskTypes;

        private FeaturesDataTable tableFeatures;

        private FrequencyDataTable tableFrequency;

        private GenderDataTable tableGender;

        private GlobalConstantsDataTable tableGlobalConstants;

        private GroupBookingsDataTable tableGroupBookings;

        private GuestAccountPaymentsDataTable tableGuestAccountPayments;

        private GuestDocumentsDataTable tableGuestDocuments;

        private GuestsDataTable tableGuests;

        private HousekeepingRecordsDataTable tableHousekeepingRecords;

        private PackageExtraItemsDataTable tablePackageExtraItems;

        private PaymentsDataTable tablePayments;

        private PaymentTypesDataTable tablePaymentTypes;

        private RateCardsDataTable tableRateCards;

        private RateCardSeasonRatesDataTable tableRateCardSeasonRates;

        private RateCodesDataTable tableRateCodes;

        private ReferrerTypesDataTable tableReferrerTypes;

        private ReservationsDataTable tableReservations;

        private SeasonsDataTable tableSeasons;

        private SpecialDietsDataTable tableSpecialDiets;

        private TasksDataTable tableTasks;

        private TelTypesDataTable tableTelTypes;

        private TemporaryUnitAllocationDataTable tableTemporaryUnitAllocation;

        private TitlesDataTable tableTitles;

        private UnitAllocationsDataTable tableUnitAllocations;

        private UnitFeaturesDataTable tableUnitFeatures;

        private UnitInactivePeriodsDataTable tableUnitInactivePeriods;

        private UnitsDataTable tableUnits;

        private UnitTypesDataTable tableUnitTypes;

        private UnitTypeStandardFeaturesDataTable tableUnitTypeStandardFeatures;

        private UserLoginsDataTable tableUserLogins;

        private WebBookingAPIsDataTable tableWebBookingAPIs;

        private WebBookingRejectsDataTable tableWebBookingRejects;

        private DataRelation relationFK_AccomFolioChargeItems_AccountTypes;

        private DataRelation relationFK_AccomFolioChargeItems_UnitAllocations;

        private DataRelation relationFK_ChargeAccountPayments_ChargeAccounts;

        private DataRelation relationFK_ChargeAccountPayments_PaymentTypes;

        private DataRelation relationFK_ExtraItemRecords_AccountTypes;

        private DataRelation relationFK_ExtraItemRecords_Departments;

        private DataRelation relationFK_ExtraItemRecords_UnitAllocations;

        private DataRelation relationFK_ExtraItemTaskTypes_AccountTypes;

        private DataRelation relationFK_GuestAccountPayments_Guests;

        private DataRelation relationFK_GuestAccountPayments_PaymentTypes;

        private DataRelation relationFK_GuestDocuments_Guests;

        private DataRelation relationFK_HousekeepingRecords_Units;

        private DataRelation relationFK_PackageExtraItems_RateCodes;

        private DataRelation relationFK_Payments_PaymentTypes;

        private DataRelation relationFK_Payments_Reservations;

        private DataRelation relationFK_RateCards_RateCodes;

        private DataRelation relationFK_RateCards_UnitTypes;

        private DataRelation relationFK_RateCardSeasonRates_RateCards;

        private DataRelation relationFK_RateCardSeasonRates_Seasons;

        private DataRelation relationFK_Reservations_Guests;

        private DataRelation relationFK_Tasks_AccountTypes;

        private DataRelation relationFK_Tasks_DaySections;

        private DataRelation relationFK_Tasks_UnitAllocations;

        private DataRelation relationFK_TemporaryUnitAllocation_RateCards;

        private DataRelation relationFK_TemporaryUnitAllocation_Units;

        private DataRelation relationFK_UnitAllocations_RateCards;

        private DataRelation relationFK_UnitAllocations_Reservations;

        private DataRelation relationFK_UnitAllocations_Units;

        private DataRelation relationFK_UnitFeatures_Features;

        private DataRelation relationFK_UnitFeatures_Units;

        private DataRelation relationFK_UnitInactivePeriods_Units;

        private DataRelation relationFK_Units_UnitTypes;

        private DataRelation relationFK_Units_Zones;

        private DataRelation relationFK_UnitTypeStandardFeatures_Features;

        private DataRelation relationFK_UnitTypeStandardFeatures_UnitTypes;

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public AccomFolioChargeItemsDataTable AccomFolioChargeItems
        {
            get
            {
                return tableAccomFolioChargeItems;
            }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public ZonesDataTable Zones
        {
            get
            {
                return tableZones;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        [DebuggerNonUserCode]
        public AccountTypesDataTable AccountTypes
        {
            get
            {
                return tableAccountTypes;
            }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChargeAccountPaymentsDataTable ChargeAccountPayments
        {
            get
            {
                return tableChargeAccountPayments;
            }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public ChargeAccountsDataTable ChargeAccounts
        {
            get
            {
                return tableChargeAccounts;
            }
        }

        [DebuggerNonUserCode]
        public HMDBDataSet()
        {
            base.BeginInit();
            InitClass();
            CollectionChangeEventHandler collectionChangeEventHandler = base_CollectionChanged;
            base.Tables.CollectionChanged += collectionChangeEventHandler;
            base.Relations.CollectionChanged += collectionChangeEventHandler;
            base.EndInit();
        }

        [DebuggerNonUserCode]
        protected HMDBDataSet(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            if (IsBinarySerialized(info, context))
            {
                InitVars(initTable: false);
                CollectionChangeEventHandler collectionChangeEventHandler = base_CollectionChanged;
                this.Tables.CollectionChanged += collectionChangeEventHandler;
                this.Relations.CollectionChanged += collectionChangeEventHandler;
                return;
            }
            string s = (string)info.GetValue(RateCodeRow.DecodeString(828674051, 2), typeof(string));
            if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
            {
                DataSet dataSet = new DataSet();
                dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(s)));
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480436, 1)] != null)
                {
                    base.Tables.Add(new AccomFolioChargeItemsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480445, 8)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480381, 5)] != null)
                {
                    base.Tables.Add(new ZonesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480378, 2)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480649, 2)] != null)
                {
                    base.Tables.Add(new AccountTypesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480655, 4)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480616, 0)] != null)
                {
                    base.Tables.Add(new ChargeAccountPaymentsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480620, 4)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480580, 4)] != null)
                {
                    base.Tables.Add(new ChargeAccountsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480577, 1)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969481852, 1)] != null)
                {
                    base.Tables.Add(new DaySectionsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969481851, 6)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969481802, 5)] != null)
                {
                    base.Tables.Add(new DepartmentsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969481799, 8)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969478785, 5)] != null)
                {
                    base.Tables.Add(new ExtraItemRecordsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969478791, 3)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969478806, 7)] != null)
                {
                    base.Tables.Add(new ExtraItemTaskTypesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969478803, 2)]));
                }
                if (dataSet.Tables[UnitAllocationDialog.DecodeString(339813396, 3)] != null)
                {
                    base.Tables.Add(new FeaturesDataTable(dataSet.Tables[UnitAllocationDialog.DecodeString(339813395, 4)]));
                }
                if (dataSet.Tables[UnitAllocationDialog.DecodeString(339814774, 7)] != null)
                {
                    base.Tables.Add(new FrequencyDataTable(dataSet.Tables[UnitAllocationDialog.DecodeString(339814772, 5)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969479817, 6)] != null)
                {
                    base.Tables.Add(new GenderDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969479818, 5)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969479838, 8)] != null)
                {
                    base.Tables.Add(new GlobalConstantsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969479826, 4)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480127, 0)] != null)
                {
                    base.Tables.Add(new GroupBookingsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969480122, 5)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969501720, 5)] != null)
                {
                    base.Tables.Add(new GuestAccountPaymentsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969501725, 0)]));
                }
                if (dataSet.Tables[StaticMethods.DecodeString(1276607906, 3)] != null)
                {
                    base.Tables.Add(new GuestDocumentsDataTable(dataSet.Tables[StaticMethods.DecodeString(1276607909, 4)]));
                }
                if (dataSet.Tables[StaticMethods.DecodeString(1276607880, 3)] != null)
                {
                    base.Tables.Add(new GuestsDataTable(dataSet.Tables[StaticMethods.DecodeString(1276607882, 1)]));
                }
                if (dataSet.Tables[StaticMethods.DecodeString(1276581928, 8)] != null)
                {
                    base.Tables.Add(new HousekeepingRecordsDataTable(dataSet.Tables[StaticMethods.DecodeString(1276581922, 2)]));
                }
                if (dataSet.Tables[StaticMethods.DecodeString(1276582624, 5)] != null)
                {
                    base.Tables.Add(new PackageExtraItemsDataTable(dataSet.Tables[StaticMethods.DecodeString(1276582637, 8)]));
                }
                if (dataSet.Tables[ReservationPopUp.DecryptString(96541579, 4)] != null)
                {
                    base.Tables.Add(new PaymentsDataTable(dataSet.Tables[ReservationPopUp.DecryptString(96541575, 8)]));
                }
                if (dataSet.Tables[StaticMethods.DecodeString(1276583370, 2)] != null)
                {
                    base.Tables.Add(new PaymentTypesDataTable(dataSet.Tables[StaticMethods.DecodeString(1276583375, 7)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496756, 5)] != null)
                {
                    base.Tables.Add(new RateCardsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496757, 4)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496704, 5)] != null)
                {
                    base.Tables.Add(new RateCardSeasonRatesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496717, 8)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496728, 7)] != null)
                {
                    base.Tables.Add(new RateCodesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496729, 6)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496939, 8)] != null)
                {
                    base.Tables.Add(new ReferrerTypesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496932, 7)]));
                }
                if (dataSet.Tables[AccountTypesTableAdapter.DecodeString(372485234, 5)] != null)
                {
                    base.Tables.Add(new ReservationsDataTable(dataSet.Tables[AccountTypesTableAdapter.DecodeString(372485234, 5)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496944, 3)] != null)
                {
                    base.Tables.Add(new SeasonsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496949, 6)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496954, 3)] != null)
                {
                    base.Tables.Add(new SpecialDietsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496956, 5)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496907, 1)] != null)
                {
                    base.Tables.Add(new TasksDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496898, 8)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496913, 3)] != null)
                {
                    base.Tables.Add(new TelTypesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496916, 6)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496868, 3)] != null)
                {
                    base.Tables.Add(new TemporaryUnitAllocationDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496868, 3)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496890, 7)] != null)
                {
                    base.Tables.Add(new TitlesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496894, 3)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496835, 7)] != null)
                {
                    base.Tables.Add(new UnitAllocationsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496834, 6)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496848, 2)] != null)
                {
                    base.Tables.Add(new UnitFeaturesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496854, 4)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497059, 0)] != null)
                {
                    base.Tables.Add(new UnitInactivePeriodsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497056, 3)]));
                }
                if (dataSet.Tables[WebBookingAPIsTableAdapter.DecodeString(599100367, 6)] != null)
                {
                    base.Tables.Add(new UnitsDataTable(dataSet.Tables[WebBookingAPIsTableAdapter.DecodeString(599100366, 7)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497083, 6)] != null)
                {
                    base.Tables.Add(new UnitTypesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497086, 3)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497027, 2)] != null)
                {
                    base.Tables.Add(new UnitTypeStandardFeaturesDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497025, 0)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497006, 8)] != null)
                {
                    base.Tables.Add(new UserLoginsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496996, 2)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497001, 0)] != null)
                {
                    base.Tables.Add(new WebBookingAPIsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969497001, 0)]));
                }
                if (dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496984, 6)] != null)
                {
                    base.Tables.Add(new WebBookingRejectsDataTable(dataSet.Tables[SpecialDietsTableAdapter.DecodeString(969496989, 3)]));
                }
                DataSetName = dataSet.DataSetName;
                Prefix = dataSet.Prefix;
                Namespace = dataSet.Namespace;
                Locale = dataSet.Locale;
                CaseSensitive = dataSet.CaseSensitive;
                EnforceConstraints = dataSet.EnforceConstraints;
                Merge(dataSet, preserveChanges: false, MissingSchemaAction.Add);
                InitVars();
            }
            else
            {
                ReadXmlSchema(new XmlTextReader(new StringReader(s)));
            }
            GetSerializationData(info, context);
            CollectionChangeEventHandler value = base_CollectionChanged;
            base.Tables.CollectionChanged += value;
            Relations.CollectionChanged += value;
        }
    }
}
