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
        /// Runs the export for the report selected by asa; each case picks its template and builds
        /// the sheet title from the chosen month/year (asd, ase) or date (asg). Any failure in a
        /// case shows an error box and abandons the remaining exports.
        /// </summary>
        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            string report = "";

            // Stops before any export when the database check fails, so no template is opened
            // without data behind it.
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            try
            {
                // Only the listed report codes export anything; any other asa value leaves the
                // method without output.
                switch (asa)
                {
                    //Departure Report
                    case 10:
                        report = Globals.TemplateFolderPath + @"\ArrivalsDepartureReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "DEPARTURE LIST FOR " + (MonthTypes)asd + " " + ase + " - " +
                            Globals.CurrencySymbol, null, 7, 15, ask, false,true);
                        break;
                    //Arrival Report
                    case 11:
                        report = Globals.TemplateFolderPath + @"\ArrivalsDepartureReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "ARRIVALS LIST FOR " + (MonthTypes)asd + " " + ase + " - " + Globals.CurrencySymbol,
                            null, 7, 9, asj, false,true);
                        break;
                    //Exceptions Report
                    case 12:
                        report = Globals.TemplateFolderPath + @"\ExceptionsReport.xlsx";
                        List<PaymentType> lstPaymentTypes = new List<PaymentType>();
                        try
                        {
                            // A failure reading payment types leaves the list empty, so the loop
                            // below produces no sheets instead of raising an error.
                            lstPaymentTypes.AddRange(arz.PaymentTypes);
                        }
                        catch (Exception)
                        {
                        }

                        //For All Payment types
                        for (int i = 0; i < lstPaymentTypes.Count; i++)
                        {
                            // Payment types with an empty name are skipped because the name is
                            // part of the sheet title.
                            if (lstPaymentTypes[i].TypeName == "")
                                continue;
                            // Only payment types that currently have exceptions get a sheet, so a
                            // day with none exports nothing.
                            if (!CheckIfPaymentTypeIsException(lstPaymentTypes[i]))
                                continue;
                            StaticMethods.ExportDataToExcel(report,
                                "", Globals.HotelName,
                                " EXCEPTIONS PER PAYMENT TYPE REPORT " + lstPaymentTypes[i].TypeName.ToUpper() + "  " +
                                "FOR DATE " + asg.ToShortDateString() + " - " + Globals.CurrencySymbol, null, 7, 9,
                                asj, false,true);
                        }
                        break;
                    //Extras Report
                    case 16:
                        report = Globals.TemplateFolderPath + @"\ExtrasReport.xlsx";
                        List<Department> lstDepartments = new List<Department>();
                        try
                        {
                            lstDepartments.AddRange(arz.Departments);
                        }
                        catch (Exception)
                        {
                        }

                        //For All Extras
                        for (int i = 0; i < lstDepartments.Count; i++)
                        {
                            // One sheet per department, and only for departments that have extras.
                            if (!CheckIfDepartmentHasExtras(lstDepartments[i].ID)) continue;
                            StaticMethods.ExportDataToExcel(report,
                                "", Globals.HotelName,
                                "EXTRAS PER DEPARTMENT REPORT " + lstDepartments[i].DeptName +
                                " for date " + asg.ToShortDateString() + " - " +
                                Globals.CurrencySymbol, null, 7, 9, asj,
                                false,true);
                        }
                        // ID 0 stands for extras with no department; that sheet is written after
                        // the department sheets and only when such extras exist, with no
                        // department name in its title.
                        if (!CheckIfDepartmentHasExtras(0)) break;
                        //and also null ones...Extra is not attached to department
                        StaticMethods.ExportDataToExcel(report, "",
                            Globals.HotelName,
                            "EXTRAS PER DEPARTMENT REPORT for date " + asg.ToShortDateString() +
                            " - " + Globals.CurrencySymbol, null, 7, 9, asj, false,true);
                        break;
                    //Journals Report
                    case 17:
                        report = Globals.TemplateFolderPath + @"\JournalsReport.xlsx";
                        List<PaymentType> lstFilteredTypes = new List<PaymentType>();
                        try
                        {
                            lstFilteredTypes.AddRange(arz.PaymentTypes);
                        }
                        catch (Exception)
                        {
                        }

                        // "ALL" stays the title text when no department is chosen or the lookup
                        // fails.
                        string filterValue = "ALL";
                        if (ႣႥ != 0)
                            try
                            {
                                // Single throws when no department or more than one matches ႣႥ;
                                // the catch keeps "ALL" in that case.
                                filterValue = (from filterItem in arz.Departments
                                    where filterItem.ID == ႣႥ
                                    select filterItem).Single().DeptName;
                            }
                            catch (Exception)
                            {
                            }

                        for (int i = 0; i < lstFilteredTypes.Count; i++)
                        {
                            if (lstFilteredTypes[i].TypeName == "") continue;
                            // The department filter ႣႥ is passed through, so 0 checks journals
                            // across all departments.
                            if (CheckIfPaymentTypeIsJournal(ႣႥ, lstFilteredTypes[i]))
                                StaticMethods.ExportDataToExcel(report,
                                    "", Globals.HotelName,
                                    "JOURNALS PER DEPARTMENT TYPE REPORT " + filterValue + " " +
                                    "AND PAYMENT TYPE REPORT " + lstFilteredTypes[i].TypeName.ToUpper() + " for date " +
                                    asg.ToShortDateString() + " - " + Globals.CurrencySymbol,
                                    null, 7, 9, asj, false,true);
                        }

                        break;
                    //Account Balances
                    case 18:
                        report = Globals.TemplateFolderPath + @"\AccountsBalancesReport.xlsx";
                        List<PaymentType> lstAccountBalancesFilteredTypes = new List<PaymentType>();
                        try
                        {
                            lstAccountBalancesFilteredTypes.AddRange(arz.PaymentTypes);
                        }
                        catch (Exception)
                        {
                        }

                        //Payment Types
                        for (int i = 0; i < lstAccountBalancesFilteredTypes.Count; i++)
                        {
                            if (lstAccountBalancesFilteredTypes[i].TypeName == "") continue;
                            // Types without an account balance are skipped so no empty sheet is
                            // written.
                            if (!CheckIfPaymentTypeHasAccountBalance(lstAccountBalancesFilteredTypes[i])) continue;

                            StaticMethods.ExportDataToExcel(report,
                                "", Globals.HotelName,
                                "ACCOUNT BALANCES PER PAYMENT TYPE REPORT " +
                                lstAccountBalancesFilteredTypes[i].TypeName.ToUpper() + " FOR DATE " +
                                asg.ToShortDateString() + " - " + Globals.CurrencySymbol, null, 7,
                                7, asj, false,true);
                        }

                        break;
                    //Payment Breakdown
                    case 19:
                        report = Globals.TemplateFolderPath + @"\PaymentBreakdownReport.xlsx";
                        List<PaymentType> lstPaymentBreakdownFilteredTypes = new List<PaymentType>();
                        try
                        {
                            lstPaymentBreakdownFilteredTypes.AddRange(arz.PaymentTypes);
                        }
                        catch (Exception)
                        {
                        }

                        for (int i = 0; i < lstPaymentBreakdownFilteredTypes.Count; i++)
                        {
                            if (lstPaymentBreakdownFilteredTypes[i].TypeName == "") continue;
                            // Only payment types that have payments get a breakdown sheet.
                            if (!CheckIfPaymentTypeHasPayments(lstPaymentBreakdownFilteredTypes[i])) continue;
                            StaticMethods.ExportDataToExcel(report,
                                "", Globals.HotelName,
                                "PAYMENT BREAKDOWN PER PAYMENT TYPE REPORT " +
                                lstPaymentBreakdownFilteredTypes[i].TypeName.ToUpper() + " FOR DATE " +
                                asg.ToShortDateString() + " - " + Globals.CurrencySymbol, null,
                                7, 7, asj, false,true);
                        }

                        break;
                    //Unit Plan Report
                    case 20:
                        report = Globals.TemplateFolderPath + @"\UnitPlanReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "UNIT PLAN REPORT " + (MonthTypes)asd + " " + ase + " - " + Globals.CurrencySymbol,
                            null, 7, 8, asj, false,true);
                        break;
                    //Unit Statements
                    case 21:
                        report = Globals.TemplateFolderPath + @"\UnitStatementsReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "UNIT STATEMENTS REPORT " + (MonthTypes)asd + " " + ase + " - " + Globals.CurrencySymbol,
                            null, 7, 8, asj, false,true);
                        break;
                    //Extended Unit Plan
                    case 22:
                        report = Globals.TemplateFolderPath + @"\ExtendedUnitPlanReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "EXTENDED UNIT PLAN REPORT for " + asg.ToShortDateString() + " - " +
                            Globals.CurrencySymbol, null, 7, 15, ask, false,true);
                        break;
                    //To And From Report
                    case 23:
                        report = Globals.TemplateFolderPath + @"\ToAndFromReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "TO AND FROM REPORT for " + asg.ToShortDateString() + " - " +
                            Globals.CurrencySymbol, null, 7, 13, ask, false,true);
                        break;
                    //Arrivals and Departures Report
                    case 24:
                        report = Globals.TemplateFolderPath + @"\ArrivalsDepartureReport.xlsx";
                        StaticMethods.ExportDataToExcel(report,
                            "", Globals.HotelName,
                            "ARRIVALS/DEPARTURES REPORT for " + ((MonthTypes)asd).ToString() + " " +
                            ase + " - " + Globals.CurrencySymbol, null, 7, 13, ask,
                            false,true);
                        break;
                }
            }
            catch (Exception)
            {
                // Any export error shows an empty error box, and exports already written by
                // earlier loop passes stay as they are.
                MessageBox.Show("", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared handler for selection changes: refreshes the department filter for the journals
        /// report, then reloads the form data.
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            try
            {
                // asw being set makes this a no-op, so selection changes during that state do not
                // trigger reloads.
                if (asw) return;
                // No reload until an entry in atk is selected.
                if (atk.SelectedIndex < 0) return;
                // The department filter only matters for the journals report (17) and needs the
                // department list asy to be loaded.
                if (asa == 17 && asy != null)
                {
                    try
                    {
                        // Index 0 of ato is the "all" entry, so later entries map to asy shifted
                        // by one. For example, ato index 3 takes asy[2].ID.
                        if (ato.SelectedIndex == 0)
                            ႣႥ = 0;
                        else
                            ႣႥ = asy[ato.SelectedIndex - 1].ID;
                    }
                    catch (Exception)
                    {
                        // An index outside asy falls back to 0, meaning all departments, rather
                        // than stopping the reload.
                        ႣႥ = 0;
                    }
                }
                LoadFormData();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// atb is only disposed when disposing is true, which is when managed objects may still be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (atb != null)
                    atb.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Predicate that matches the guest whose ID equals asq.
        /// </summary>
        private bool FindMainGuest(Guest searched)
        {
            return searched.ID == asq;
        }

        /// <summary>
        /// Column 2 of a row holds the ID; Convert.ToInt32 throws on text that is not a number and
        /// gives 0 for null.
        /// </summary>
        private static int GetRowIdValue(string[] row) => Convert.ToInt32(row[2]);

        /// <summary>
        /// Column 3 holds the amount, read with the current culture's number format; for example
        /// "12.50" gives 12.50m in a culture that uses '.' as the decimal separator.
        /// </summary>
        private static decimal GetRowAmountValue(string[] row) => Convert.ToDecimal(row[3]);
    }
}
