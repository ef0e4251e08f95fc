namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("HMDBDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class HMDBDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480435, 6)] != null)) {
                    base.Tables.Add(new AccomFolioChargeItemsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480434, 7)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480379, 3)] != null)) {
                    base.Tables.Add(new ZonesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480383, 7)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480651, 0)] != null)) {
                    base.Tables.Add(new AccountTypesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480653, 6)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480622, 6)] != null)) {
                    base.Tables.Add(new ChargeAccountPaymentsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480619, 3)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480576, 0)] != null)) {
                    base.Tables.Add(new ChargeAccountsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480581, 5)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969481848, 5)] != null)) {
                    base.Tables.Add(new DaySectionsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969481850, 7)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969481803, 4)] != null)) {
                    base.Tables.Add(new DepartmentsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969481800, 7)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969478796, 8)] != null)) {
                    base.Tables.Add(new ExtraItemRecordsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969478789, 1)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969478804, 5)] != null)) {
                    base.Tables.Add(new ExtraItemTaskTypesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969478806, 7)]));
                }
                if ((ds.Tables[global::HotelMaster.UnitAllocationDialog.DecodeString(339813394, 5)] != null)) {
                    base.Tables.Add(new FeaturesDataTable(ds.Tables[global::HotelMaster.UnitAllocationDialog.DecodeString(339813396, 3)]));
                }
                if ((ds.Tables[global::HotelMaster.UnitAllocationDialog.DecodeString(339814772, 5)] != null)) {
                    base.Tables.Add(new FrequencyDataTable(ds.Tables[global::HotelMaster.UnitAllocationDialog.DecodeString(339814773, 4)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479823, 0)] != null)) {
                    base.Tables.Add(new GenderDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479817, 6)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479825, 7)] != null)) {
                    base.Tables.Add(new GlobalConstantsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969479838, 8)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480124, 3)] != null)) {
                    base.Tables.Add(new GroupBookingsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969480124, 3)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969501720, 5)] != null)) {
                    base.Tables.Add(new GuestAccountPaymentsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969501717, 8)]));
                }
                if ((ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276607913, 8)] != null)) {
                    base.Tables.Add(new GuestDocumentsDataTable(ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276607906, 3)]));
                }
                if ((ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276607883, 0)] != null)) {
                    base.Tables.Add(new GuestsDataTable(ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276607883, 0)]));
                }
                if ((ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276581926, 6)] != null)) {
                    base.Tables.Add(new HousekeepingRecordsDataTable(ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276581928, 8)]));
                }
                if ((ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276582629, 0)] != null)) {
                    base.Tables.Add(new PackageExtraItemsDataTable(ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276582637, 8)]));
                }
                if ((ds.Tables[global::HotelMaster.ReservationPopUp.DecryptString(96541578, 5)] != null)) {
                    base.Tables.Add(new PaymentsDataTable(ds.Tables[global::HotelMaster.ReservationPopUp.DecryptString(96541578, 5)]));
                }
                if ((ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276583374, 6)] != null)) {
                    base.Tables.Add(new PaymentTypesDataTable(ds.Tables[global::HotelMaster.StaticMethods.DecodeString(1276583374, 6)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496754, 3)] != null)) {
                    base.Tables.Add(new RateCardsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496752, 1)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496711, 2)] != null)) {
                    base.Tables.Add(new RateCardSeasonRatesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496706, 7)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496728, 7)] != null)) {
                    base.Tables.Add(new RateCodesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496732, 3)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496931, 0)] != null)) {
                    base.Tables.Add(new ReferrerTypesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496932, 7)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485234, 5)] != null)) {
                    base.Tables.Add(new ReservationsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485238, 1)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496944, 3)] != null)) {
                    base.Tables.Add(new SeasonsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496945, 2)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496959, 6)] != null)) {
                    base.Tables.Add(new SpecialDietsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496952, 1)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496909, 7)] != null)) {
                    base.Tables.Add(new TasksDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496911, 5)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496922, 8)] != null)) {
                    base.Tables.Add(new TelTypesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496914, 0)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496869, 2)] != null)) {
                    base.Tables.Add(new TemporaryUnitAllocationDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496869, 2)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496890, 7)] != null)) {
                    base.Tables.Add(new TitlesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496893, 0)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496834, 6)] != null)) {
                    base.Tables.Add(new UnitAllocationsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496838, 2)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496853, 7)] != null)) {
                    base.Tables.Add(new UnitFeaturesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496854, 4)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497058, 1)] != null)) {
                    base.Tables.Add(new UnitInactivePeriodsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497067, 8)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100360, 1)] != null)) {
                    base.Tables.Add(new UnitsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100367, 6)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497087, 2)] != null)) {
                    base.Tables.Add(new UnitTypesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497085, 0)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497031, 6)] != null)) {
                    base.Tables.Add(new UnitTypeStandardFeaturesDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497033, 8)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496998, 0)] != null)) {
                    base.Tables.Add(new UserLoginsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497006, 8)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497005, 4)] != null)) {
                    base.Tables.Add(new WebBookingAPIsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969497001, 0)]));
                }
                if ((ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496990, 0)] != null)) {
                    base.Tables.Add(new WebBookingRejectsDataTable(ds.Tables[global::HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969496990, 0)]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
    }
}
