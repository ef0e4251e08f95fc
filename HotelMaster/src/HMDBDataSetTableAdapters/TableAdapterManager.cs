/*
 * Holds one typed table adapter per table of the HMDB dataset on a designer Component, so the
 * whole set can be placed and managed as a unit. TableAdapterInstanceCount reports how many
 * adapter fields are currently filled. GetRealUpdatedRows takes an array of modified rows and
 * drops any row that also appears in a list of added rows. The static ႰႷ helper turns a pair of
 * integer keys into one of two system colors. Six more adapter types are declared here as empty
 * partial classes built on TableAdapterBase.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;
namespace HotelMaster.HMDBDataSetTableAdapters {
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        /// <summary>
        /// Each of these 41 fields holds one adapter or null; a null field means no adapter is
        /// attached for that table, and it adds nothing to TableAdapterInstanceCount.
        /// </summary>
        private AccomFolioChargeItemsTableAdapter _accomFolioChargeItemsTableAdapter;
        private AccountTypesTableAdapter _accountTypesTableAdapter;
        private ChargeAccountPaymentsTableAdapter _chargeAccountPaymentsTableAdapter;
        private ChargeAccountsTableAdapter _chargeAccountsTableAdapter;
        private DaySectionsTableAdapter _daySectionsTableAdapter;
        private DepartmentsTableAdapter _departmentsTableAdapter;
        private ExtraItemRecordsTableAdapter _extraItemRecordsTableAdapter;
        private ExtraItemTaskTypesTableAdapter _extraItemTaskTypesTableAdapter;
        private FeaturesTableAdapter _featuresTableAdapter;
        private FrequencyTableAdapter _frequencyTableAdapter;
        private GenderTableAdapter _genderTableAdapter;
        private GlobalConstantsTableAdapter _globalConstantsTableAdapter;
        private GroupBookingsTableAdapter _groupBookingsTableAdapter;
        private GuestAccountPaymentsTableAdapter _guestAccountPaymentsTableAdapter;
        private GuestDocumentsTableAdapter _guestDocumentsTableAdapter;
        private GuestsTableAdapter _guestsTableAdapter;
        private HousekeepingRecordsTableAdapter _housekeepingRecordsTableAdapter;
        private PackageExtraItemsTableAdapter _packageExtraItemsTableAdapter;
        private PaymentTypesTableAdapter _paymentTypesTableAdapter;
        private PaymentsTableAdapter _paymentsTableAdapter;
        private RateCardSeasonRatesTableAdapter _rateCardSeasonRatesTableAdapter;
        private RateCardsTableAdapter _rateCardsTableAdapter;
        private RateCodesTableAdapter _rateCodesTableAdapter;
        private ReferrerTypesTableAdapter _referrerTypesTableAdapter;
        private ReservationsTableAdapter _reservationsTableAdapter;
        private SeasonsTableAdapter _seasonsTableAdapter;
        private SpecialDietsTableAdapter _specialDietsTableAdapter;
        private TasksTableAdapter _tasksTableAdapter;
        private TelTypesTableAdapter _telTypesTableAdapter;
        private TemporaryUnitAllocationTableAdapter _temporaryUnitAllocationTableAdapter;
        private TitlesTableAdapter _titlesTableAdapter;
        private UnitAllocationsTableAdapter _unitAllocationsTableAdapter;
        private UnitFeaturesTableAdapter _unitFeaturesTableAdapter;
        private UnitInactivePeriodsTableAdapter _unitInactivePeriodsTableAdapter;
        private UnitTypeStandardFeaturesTableAdapter _unitTypeStandardFeaturesTableAdapter;
        private UnitTypesTableAdapter _unitTypesTableAdapter;
        private UnitsTableAdapter _unitsTableAdapter;
        private UserLoginsTableAdapter _userLoginsTableAdapter;
        private WebBookingAPIsTableAdapter _webBookingAPIsTableAdapter;
        private WebBookingRejectsTableAdapter _webBookingRejectsTableAdapter;
        private ZonesTableAdapter _zonesTableAdapter;

        // Drops from updatedRows the rows this update pass has already inserted.
        private global::System.Data.DataRow[] GetRealUpdatedRows(global::System.Data.DataRow[] updatedRows, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            // If either input is null or empty there is nothing to filter, so the method ends
            // early instead of building a list.
            if (((updatedRows == null) || (updatedRows.Length < 1)) || ((allAddedRows == null) || (allAddedRows.Count < 1))) {
                // The caller gets back the same array reference, not a copy, so a null updatedRows
                // comes back as null and an empty one as the same empty array.
                return updatedRows;
            }
            // The rows are copied one by one into a fresh list, which keeps their original order.
            global::System.Collections.Generic.List<global::System.Data.DataRow> realUpdatedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            foreach (global::System.Data.DataRow row in updatedRows) {
                // List.Contains compares rows with DataRow.Equals, which DataRow does not
                // override, so a row is dropped only when that exact row object is in
                // allAddedRows. Each check scans the whole list, so the cost grows with the length
                // of updatedRows times the count of allAddedRows.
                if ((allAddedRows.Contains(row) == false)) {
                    realUpdatedRows.Add(row);
                }
            }
            // A new array is returned even when no row was removed. Example: updatedRows [A, B, C]
            // and allAddedRows [B, D] give [A, C], and D is ignored because it was never in
            // updatedRows.
            return realUpdatedRows.ToArray();
        }

        
        /// <summary>
        /// DebuggerNonUserCode lets the debugger step over this getter, and Browsable(false) keeps
        /// the property out of the designer's property grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public int TableAdapterInstanceCount {
            get {
                // The count starts at 0 and each non-null adapter field adds 1, so the result runs
                // from 0 with no adapters attached to 41 when every field is set.
                int count = 0;
                if ((this._accomFolioChargeItemsTableAdapter != null)) {
                    count = (count + 1);
                }
                // Zones is checked second even though its field is declared last; the order of the
                // checks does not change the sum, and every one of the 41 fields is tested exactly
                // once.
                if ((this._zonesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._accountTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._chargeAccountPaymentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._chargeAccountsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._daySectionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._departmentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._extraItemRecordsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._extraItemTaskTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._featuresTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._frequencyTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._genderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._globalConstantsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._groupBookingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._guestAccountPaymentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._guestDocumentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._guestsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._housekeepingRecordsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._packageExtraItemsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._paymentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._paymentTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._rateCardsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._rateCardSeasonRatesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._rateCodesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._referrerTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._reservationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._seasonsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._specialDietsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._tasksTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._telTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._temporaryUnitAllocationTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._titlesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._unitAllocationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._unitFeaturesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._unitInactivePeriodsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._unitsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._unitTypesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._unitTypeStandardFeaturesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._userLoginsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._webBookingAPIsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._webBookingRejectsTableAdapter != null)) {
                    count = (count + 1);
                }
                // Only the number of attached adapters is returned, not which ones, so two
                // managers with different adapters can report the same count.
                return count;
            }
        }

        /// <summary>
        /// Only the XOR of the two keys matters, not either key alone, so different pairs can
        /// select the same color. Example: key1 = 3 and key2 = 71 give 3 ^ 71 = 68.
        /// </summary>
        internal static global::System.Drawing.Color ႰႷ(int key1, int key2) {
            while (true) {
                // A result of 68 returns SystemColors.ControlText and a result of 69 returns
                // SystemColors.Control. Both are system colors, so the actual shade follows the
                // user's current Windows color settings.
                switch (key2 ^ key1) {
                    case 68:
                        return global::System.Drawing.SystemColors.ControlText;
                    case 69:
                        return global::System.Drawing.SystemColors.Control;
                }
            }
        }
    }

    // Adapters of tables that the manager updates and no other code names.
    public partial class FrequencyTableAdapter : TableAdapterBase {
    }
    public partial class PackageExtraItemsTableAdapter : TableAdapterBase {
    }
    public partial class ReferrerTypesTableAdapter : TableAdapterBase {
    }
    public partial class TelTypesTableAdapter : TableAdapterBase {
    }
    public partial class TemporaryUnitAllocationTableAdapter : TableAdapterBase {
    }
    public partial class UnitTypeStandardFeaturesTableAdapter : TableAdapterBase {
    }
}
#pragma warning restore 1591
