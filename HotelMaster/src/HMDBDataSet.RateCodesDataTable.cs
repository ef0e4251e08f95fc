/*
 * Points each cached column field of the rate codes typed table at the column of the same name in
 * the table's own Columns collection. The lookups go by name only, so column order and any extra
 * columns do not affect them.
 */
namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RateCodesDataTable : global::System.Data.TypedTableBase<RateCodesRow> {

            /// <summary>
            /// Updates the existing fields and creates no columns, so it has effect only once the
            /// Columns collection already holds them. A field still pointing at another table's
            /// column would send reads and writes through it to that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The DataColumnCollection string indexer returns null instead of throwing when no
                // column has the name, so a missing column leaves its field null and the failure
                // appears only where the field is later used.
                this.columnID = base.Columns["ID"];
                this.columnCode = base.Columns["Code"];
                this.columnDescription = base.Columns["Description"];
                this.columnNightlyCharging = base.Columns["NightlyCharging"];
                this.columnWeeklyCharging = base.Columns["WeeklyCharging"];
                this.columnMonthlyCharging = base.Columns["MonthlyCharging"];
                this.columnFixedCharge = base.Columns["FixedCharge"];
                this.columnMinNumPersons = base.Columns["MinNumPersons"];
                this.columnMinNumNights = base.Columns["MinNumNights"];
                this.columnAvailMon = base.Columns["AvailMon"];
                this.columnAvailTue = base.Columns["AvailTue"];
                this.columnAvailWed = base.Columns["AvailWed"];
                this.columnAvailThu = base.Columns["AvailThu"];
                this.columnAvailFri = base.Columns["AvailFri"];
                this.columnAvailSat = base.Columns["AvailSat"];
                this.columnAvailSun = base.Columns["AvailSun"];
                this.columnIncludesBreakfast = base.Columns["IncludesBreakfast"];
                this.columnIncludesLunch = base.Columns["IncludesLunch"];
                this.columnIncludesDinner = base.Columns["IncludesDinner"];
                // Names must match the table's column names, including the lower-case starts; the
                // indexer tries an exact match first, then a case-insensitive one.
                this.columnpercDepReqd = base.Columns["percDepReqd"];
                this.columnpercDepValue = base.Columns["percDepValue"];
                this.columnfixedDepReqd = base.Columns["fixedDepReqd"];
                this.columnfixedDepValue = base.Columns["fixedDepValue"];
                this.columnadvPaymentReqd = base.Columns["advPaymentReqd"];
                this.columnseasonalRate = base.Columns["seasonalRate"];
                this.columnpermanentRate = base.Columns["permanentRate"];
                this.columnpackageRate = base.Columns["packageRate"];
                this.columnpackageStart = base.Columns["packageStart"];
                this.columnpackageEnd = base.Columns["packageEnd"];
                // Spelled as the column is named; changing the spelling only here would make the
                // lookup miss and leave the field null.
                this.columncommisionable = base.Columns["commisionable"];
                this.columntaxExempt = base.Columns["taxExempt"];
                this.columnArchived = base.Columns["Archived"];
                this.columnpackageLimitedPeriod = base.Columns["packageLimitedPeriod"];
                this.columndiscountApplicable = base.Columns["discountApplicable"];
                this.columndiscountAllNightsThroughout = base.Columns["discountAllNightsThroughout"];
                this.columndiscountOnce = base.Columns["discountOnce"];
                this.columndiscountOnceNightNumValue = base.Columns["discountOnceNightNumValue"];
                this.columndiscountThroughoutMultiples = base.Columns["discountThroughoutMultiples"];
                this.columndiscountThroughoutMultiplesValue = base.Columns["discountThroughoutMultiplesValue"];
                this.columnpackageExtrasNotes = base.Columns["packageExtrasNotes"];
                // Each lookup reads only the collection, so the order of these assignments does
                // not matter.
                this.columnMinNumWkndNights = base.Columns["MinNumWkndNights"];
            }
        }
    }
}
