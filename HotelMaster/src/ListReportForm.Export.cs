/*
 * Exports the report chosen by _reportVersion to an Excel template and reloads the form's data
 * when a filter changes. The export handler switches on the report code, builds a template path
 * under Globals.TemplateFolderPath and a sheet title, then calls StaticMethods.ExportDataToExcel
 * with either _dataRows or _exportRows. Per-type reports load payment types or departments from
 * _dataContext and make one export call for each entry that passes its Check helper. LoadData
 * works out _selectedDepartmentID for the journals report before calling LoadFormData, so the next
 * export sees the current filter. The remaining members are a guest-matching predicate and two
 * parsers for columns of a string row.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

#endregion

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        /// <summary>
        /// Runs the export for the report selected by _reportVersion; each case picks its template and builds
        /// the sheet title from the chosen month/year (_selectedMonth, _selectedYear) or date (_selectedDate). Any failure in a
        /// case shows an error box and abandons the remaining exports.
        /// </summary>
        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts empty and is set to a template path at the top of each export case before
            // ExportDataToExcel uses it.
            string report = "";

            // When the connection check fails, the handler returns before the switch, so no
            // template is opened and no error box is shown.
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            try
            {
                // Only the listed report codes export anything; any other _reportVersion value leaves the
                // method without output.
                switch (_reportVersion)
                {
                    //Departure Report
                    case 10:
                        // Casting _selectedMonth to MonthTypes puts the enum member's name in the
                        // title; a month value with no named member prints as its number instead.
                        report = Globals.TemplateFolderPath + @"\ArrivalsDepartureReport.xlsx";
                        // Shares its template with cases 11 and 24, but passes _exportRows and 15
                        // where the arrivals case passes _dataRows and 9.
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "DEPARTURE LIST FOR " + (MonthTypes)_selectedMonth + " " + _selectedYear + " - " +
                            Globals.CurrencySymbol, null, 7, 15, _exportRows, false,true);
                        break;
                    //Arrival Report
                    case 11:
                        report = Globals.TemplateFolderPath + @"\ArrivalsDepartureReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "ARRIVALS LIST FOR " + (MonthTypes)_selectedMonth + " " + _selectedYear + " - " + Globals.CurrencySymbol,
                            null, 7, 9, _dataRows, false,true);
                        break;
                    //Exceptions Report
                    case 12:
                        report = Globals.TemplateFolderPath + @"\ExceptionsReport.xlsx";
                        // If the PaymentTypes query throws, the empty catch leaves this list
                        // empty, so the loop exports nothing and no error box appears.
                        List<PaymentType> lstPaymentTypes = new List<PaymentType>();
                        try
                        {
                            lstPaymentTypes.AddRange(_dataContext.PaymentTypes);
                        }
                        catch (Exception)
                        {
                        }

                        //For All Payment types
                        for (int i = 0; i < lstPaymentTypes.Count; i++)
                        {
                            // Payment types with an empty name are skipped before the Check call,
                            // so no sheet gets a title without a type name.
                            if (lstPaymentTypes[i].TypeName == "")
                                continue;
                            if (!CheckIfPaymentTypeIsException(lstPaymentTypes[i]))
                                continue;
                            // Every payment type that passes both checks gets its own export call
                            // with the same _dataRows; only the title changes. For example, a type
                            // named "Cash" gives " EXCEPTIONS PER PAYMENT TYPE REPORT CASH  FOR
                            // DATE " followed by the short date.
                            StaticMethods.ExportDataToExcel(report,
                                "", Globals.HotelName,
                                " EXCEPTIONS PER PAYMENT TYPE REPORT " + lstPaymentTypes[i].TypeName.ToUpper() + "  " +
                                "FOR DATE " + _selectedDate.ToShortDateString() + " - " + Globals.CurrencySymbol, null, 7, 9,
                                _dataRows, false,true);
                        }
                        break;
                    //Extras Report
                    case 16:
                        report = Globals.TemplateFolderPath + @"\ExtrasReport.xlsx";
                        List<Department> lstDepartments = new List<Department>();
                        try
                        {
                            // A failed Departments query is swallowed, leaving the list empty; the
                            // ID 0 check below still runs afterwards.
                            lstDepartments.AddRange(_dataContext.Departments);
                        }
                        catch (Exception)
                        {
                        }

                        //For All Extras
                        for (int i = 0; i < lstDepartments.Count; i++)
                        {
                            // Departments are checked by ID, and their DeptName goes into the
                            // title unchanged rather than upper-cased as payment type names are.
                            if (!CheckIfDepartmentHasExtras(lstDepartments[i].ID)) continue;
                            StaticMethods.ExportDataToExcel(report,
                                "", Globals.HotelName,
                                "EXTRAS PER DEPARTMENT REPORT " + lstDepartments[i].DeptName +
                                " for date " + _selectedDate.ToShortDateString() + " - " +
                                Globals.CurrencySymbol, null, 7, 9, _dataRows,
                                false,true);
                        }
                        // ID 0 is passed to ask about extras with no department; when that check
                        // is false the case ends here, so the unnamed export only runs when such
                        // extras exist.
                        if (!CheckIfDepartmentHasExtras(0)) break;
                        //and also null ones...Extra is not attached to department
                        StaticMethods.ExportDataToExcel(report, "",
                            Globals.HotelName,
                            "EXTRAS PER DEPARTMENT REPORT for date " + _selectedDate.ToShortDateString() +
                            " - " + Globals.CurrencySymbol, null, 7, 9, _dataRows, false,true);
                        break;
                    //Journals Report
                    case 17:
                        report = Globals.TemplateFolderPath + @"\JournalsReport.xlsx";
                        List<PaymentType> lstFilteredTypes = new List<PaymentType>();
                        try
                        {
                            lstFilteredTypes.AddRange(_dataContext.PaymentTypes);
                        }
                        catch (Exception)
                        {
                        }

                        // "ALL" is the title label when _selectedDepartmentID is 0, which LoadData
                        // sets when the first secondary entry is chosen.
                        string filterValue = "ALL";
                        if (_selectedDepartmentID != 0)
                            try
                            {
                                // Single throws when no department or more than one matches _selectedDepartmentID;
                                // the catch keeps "ALL" in that case.
                                filterValue = (from filterItem in _dataContext.Departments
                                    where filterItem.ID == _selectedDepartmentID
                                    select filterItem).Single().DeptName;
                            }
                            catch (Exception)
                            {
                            }

                        // Each named payment type is tested against the same department filter, so
                        // one journal export is made for each matching type under the single
                        // filterValue label.
                        for (int i = 0; i < lstFilteredTypes.Count; i++)
                        {
                            if (lstFilteredTypes[i].TypeName == "") continue;
                            // The department filter _selectedDepartmentID is passed through, so 0 checks journals
                            // across all departments.
                            if (CheckIfPaymentTypeIsJournal(_selectedDepartmentID, lstFilteredTypes[i]))
                                StaticMethods.ExportDataToExcel(report,
                                    "", Globals.HotelName,
                                    "JOURNALS PER DEPARTMENT TYPE REPORT " + filterValue + " " +
                                    "AND PAYMENT TYPE REPORT " + lstFilteredTypes[i].TypeName.ToUpper() + " for date " +
                                    _selectedDate.ToShortDateString() + " - " + Globals.CurrencySymbol,
                                    null, 7, 9, _dataRows, false,true);
                        }

                        break;
                    //Account Balances
                    case 18:
                        // Unlike the exceptions, extras and journals cases, the account balances
                        // case passes 7 and 7 as its numeric arguments.
                        report = Globals.TemplateFolderPath + @"\AccountsBalancesReport.xlsx";
                        List<PaymentType> lstAccountBalancesFilteredTypes = new List<PaymentType>();
                        try
                        {
                            lstAccountBalancesFilteredTypes.AddRange(_dataContext.PaymentTypes);
                        }
                        catch (Exception)
                        {
                        }

                        //Payment Types
                        for (int i = 0; i < lstAccountBalancesFilteredTypes.Count; i++)
                        {
                            if (lstAccountBalancesFilteredTypes[i].TypeName == "") continue;
                            // A type with no account balance is skipped, so no empty sheet is
                            // exported for it.
                            if (!CheckIfPaymentTypeHasAccountBalance(lstAccountBalancesFilteredTypes[i])) continue;

                            StaticMethods.ExportDataToExcel(report,
                                "", Globals.HotelName,
                                "ACCOUNT BALANCES PER PAYMENT TYPE REPORT " +
                                lstAccountBalancesFilteredTypes[i].TypeName.ToUpper() + " FOR DATE " +
                                _selectedDate.ToShortDateString() + " - " + Globals.CurrencySymbol, null, 7,
                                7, _dataRows, false,true);
                        }

                        break;
                    //Payment Breakdown
                    case 19:
                        report = Globals.TemplateFolderPath + @"\PaymentBreakdownReport.xlsx";
                        List<PaymentType> lstPaymentBreakdownFilteredTypes = new List<PaymentType>();
                        try
                        {
                            lstPaymentBreakdownFilteredTypes.AddRange(_dataContext.PaymentTypes);
                        }
                        catch (Exception)
                        {
                        }

                        // Follows the same pattern as account balances: types with an empty name
                        // or no payments are skipped, and each remaining type gets one export.
                        for (int i = 0; i < lstPaymentBreakdownFilteredTypes.Count; i++)
                        {
                            if (lstPaymentBreakdownFilteredTypes[i].TypeName == "") continue;
                            if (!CheckIfPaymentTypeHasPayments(lstPaymentBreakdownFilteredTypes[i])) continue;
                            StaticMethods.ExportDataToExcel(report,
                                "", Globals.HotelName,
                                "PAYMENT BREAKDOWN PER PAYMENT TYPE REPORT " +
                                lstPaymentBreakdownFilteredTypes[i].TypeName.ToUpper() + " FOR DATE " +
                                _selectedDate.ToShortDateString() + " - " + Globals.CurrencySymbol, null,
                                7, 7, _dataRows, false,true);
                        }

                        break;
                    //Unit Plan Report
                    case 20:
                        report = Globals.TemplateFolderPath + @"\UnitPlanReport.xlsx";
                        // The unit plan and unit statements cases title by month and year, and
                        // both use _dataRows with 7 and 8.
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "UNIT PLAN REPORT " + (MonthTypes)_selectedMonth + " " + _selectedYear + " - " + Globals.CurrencySymbol,
                            null, 7, 8, _dataRows, false,true);
                        break;
                    //Unit Statements
                    case 21:
                        report = Globals.TemplateFolderPath + @"\UnitStatementsReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "UNIT STATEMENTS REPORT " + (MonthTypes)_selectedMonth + " " + _selectedYear + " - " + Globals.CurrencySymbol,
                            null, 7, 8, _dataRows, false,true);
                        break;
                    //Extended Unit Plan
                    case 22:
                        report = Globals.TemplateFolderPath + @"\ExtendedUnitPlanReport.xlsx";
                        // The extended unit plan titles by _selectedDate rather than month and
                        // year, and exports _exportRows, as the departure, to-and-from and
                        // arrivals/departures cases do.
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "EXTENDED UNIT PLAN REPORT for " + _selectedDate.ToShortDateString() + " - " +
                            Globals.CurrencySymbol, null, 7, 15, _exportRows, false,true);
                        break;
                    //To And From Report
                    case 23:
                        report = Globals.TemplateFolderPath + @"\ToAndFromReport.xlsx";
                        // The to-and-from and arrivals/departures cases both pass 7 and 13 with
                        // _exportRows; they differ only in template and title.
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "TO AND FROM REPORT for " + _selectedDate.ToShortDateString() + " - " +
                            Globals.CurrencySymbol, null, 7, 13, _exportRows, false,true);
                        break;
                    //Arrivals and Departures Report
                    case 24:
                        report = Globals.TemplateFolderPath + @"\ArrivalsDepartureReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "ARRIVALS/DEPARTURES REPORT for " + ((MonthTypes)_selectedMonth).ToString() + " " +
                            _selectedYear + " - " + Globals.CurrencySymbol, null, 7, 13, _exportRows,
                            false,true);
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception thrown in a case lands here, so an export loop stops at the
                // failing entry and later entries are not exported. The box has empty text and
                // caption.
                MessageBox.Show("", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Serves as the event handler for filter changes. The outer catch discards any exception
        /// from the department lookup or from LoadFormData, so a failed reload leaves the form
        /// unchanged without a message.
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            try
            {
                // _ignoreSelectionChanges being set makes this a no-op, so selection changes during that state do not
                // trigger reloads.
                if (_ignoreSelectionChanges) return;
                // No reload until an entry in _filterComboBox is selected.
                if (_filterComboBox.SelectedIndex < 0) return;
                // The department filter only matters for the journals report (17) and needs the
                // department list _departments to be loaded.
                if (_reportVersion == 17 && _departments != null)
                {
                    // The inner try keeps a bad department index from reaching the outer catch,
                    // which would skip LoadFormData entirely.
                    try
                    {
                        // Index 0 of _secondaryComboBox is the "all" entry, so later entries map to _departments shifted
                        // by one. For example, _secondaryComboBox index 3 takes _departments[2].ID.
                        if (_secondaryComboBox.SelectedIndex == 0)
                            _selectedDepartmentID = 0;
                        else
                            _selectedDepartmentID = _departments[_secondaryComboBox.SelectedIndex - 1].ID;
                    }
                    catch (Exception)
                    {
                        // An index outside _departments falls back to 0, meaning all departments, rather
                        // than stopping the reload.
                        _selectedDepartmentID = 0;
                    }
                }
                // Runs only after _selectedDepartmentID is updated, so the data it loads and the
                // journal export that follows use the same department filter.
                LoadFormData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// components is only disposed when disposing is true, which is when managed objects may still be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            // Called whether disposing is true or false, so the base Form always gets to release
            // its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Predicate that matches the guest whose ID equals _mainGuestID.
        /// </summary>
        private bool FindMainGuest(Guest searched)
        {
            // Compares only the ID, so any Guest instance carrying _mainGuestID matches, whatever
            // its other fields hold.
            return searched.ID == _mainGuestID;
        }

        /// <summary>
        /// Reads the third element (index 2) of the row. Convert.ToInt32 turns "42" into 42,
        /// returns 0 for a null string, and throws FormatException for non-numeric text.
        /// </summary>
        private static int GetRowIdValue(string[] row) => Convert.ToInt32(row[2]);

        /// <summary>
        /// Reads the fourth element (index 3). Convert.ToDecimal parses with the current culture,
        /// so "12.50" gives 12.5 only where the period is the decimal separator.
        /// </summary>
        private static decimal GetRowAmountValue(string[] row) => Convert.ToDecimal(row[3]);
    }
}
