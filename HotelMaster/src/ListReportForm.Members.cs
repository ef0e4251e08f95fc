using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ListReports;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        private int _scrollOffset;
        private bool _drawCanvas;

        private CloseServantFormCallBackDelegate m_CloseServantForm { get { return _masterFormCallBack; } }

        private HMLinqSQLDataContext m_dataContext { get { return _dataContext; } }
        private HMLinqSQLDataContext dc { get { return _dataContext; } }
        private HMLinqSQLDataContext db { get { return _dataContext; } }
        private HMLinqSQLDataContext dba { get { return _dataContext; } }
        private HMLinqSQLDataContext hmDB { get { return _dataContext; } }
        private HMLinqSQLDataContext hmOjbDataContext { get { return _dataContext; } }

        private string m_strCompanyCNPJ { get { return _reportTitle; } set { _reportTitle = value; } }
        private string _ReportFooterRow { get { return _reportTitle; } set { _reportTitle = value; } }
        private string filterText { get { return _reportTitle; } set { _reportTitle = value; } }
        private string dietaryType { get { return _reportTitle; } set { _reportTitle = value; } }
        private string reportTitle { get { return _reportTitle; } set { _reportTitle = value; } }

        private string m_strCompanyName { get { return _reportSubheading; } set { _reportSubheading = value; } }
        private string _ReportHeader { get { return _reportSubheading; } set { _reportSubheading = value; } }
        private string filterText2 { get { return _reportSubheading; } set { _reportSubheading = value; } }
        private string genderType { get { return _reportSubheading; } set { _reportSubheading = value; } }
        private string reportDate { get { return _reportSubheading; } set { _reportSubheading = value; } }

        private ReportColumnList m_colsB { get { return _dataColumns; } set { _dataColumns = value; } }
        private ReportColumnList _FullDataColumns { get { return _dataColumns; } set { _dataColumns = value; } }
        private ReportColumnList sublist { get { return _dataColumns; } set { _dataColumns = value; } }
        private ReportColumnList columnList { get { return _dataColumns; } set { _dataColumns = value; } }
        private ReportColumnList Columns { get { return _dataColumns; } set { _dataColumns = value; } }

        private ReportColumnList m_colsH { get { return _totalsColumns; } set { _totalsColumns = value; } }
        private ReportColumnList _PaymentDataColumns { get { return _totalsColumns; } set { _totalsColumns = value; } }
        private ReportColumnList sublist2 { get { return _totalsColumns; } set { _totalsColumns = value; } }
        private ReportColumnList otherSummary { get { return _totalsColumns; } set { _totalsColumns = value; } }

        private List<string[]> m_DatB2 { get { return _dataRows; } set { _dataRows = value; } }
        private List<string[]> _FullDataRowsList { get { return _dataRows; } set { _dataRows = value; } }
        private List<string[]> datalist { get { return _dataRows; } set { _dataRows = value; } }
        private List<string[]> dataList { get { return _dataRows; } set { _dataRows = value; } }
        private List<string[]> rolls { get { return _dataRows; } set { _dataRows = value; } }
        private List<string[]> headerList { get { return _dataRows; } set { _dataRows = value; } }

        private List<string[]> m_DatH { get { return _exportRows; } set { _exportRows = value; } }
        private List<string[]> _PaymentDataRowsList { get { return _exportRows; } set { _exportRows = value; } }

        private DateTime _AsAtDate { get { return _selectedDate; } }
        private DateTime selectedDate { get { return _selectedDate; } }
        private DateTime filterDateEnd { get { return _selectedDate; } }
        private DateTime _dateStartReporting { get { return _selectedDate; } }
        private DateTime filterDate { get { return _preSelectedDate; } }

        private int m_Mth { get { return _selectedMonth; } }
        private int _AccountType { get { return _selectedMonth; } }
        private int month { get { return _selectedMonth; } }
        private int m_Yr { get { return _selectedYear; } }
        private int _AccountStatus { get { return _selectedYear; } }
        private int year { get { return _selectedYear; } }

        private int departmentSelected { get { return _selectedDepartmentID; } }

        private int _cubeY { get { return _scrollOffset; } set { _scrollOffset = value; } }
        private int _startLogInVerticalPostion { get { return _contentHeight; } }

        private void Ⴜ() => FillGuestComboBox();
        private void Ⴄ() => FillNextDaysComboBox();
        private void Ⴀ() => FillPreviousDaysComboBox();
        private void Ⴃ() => FillMonthComboBox();
        private void Ⴗ() => FillDepartmentComboBox();
        private void ႭႥ() => FillChargeAccountComboBox();

        private void Ⴍ() => CurrentStatus();
        private void ႭႭ() => LoadCurrentReservations();
        private void ႳႼ() => SetUpList12();
        private void ႨႥ() => ListGuestsToArrive();
        private void ႨႭ() => ListDateTasks();
        private void Ⴓ() => AccountsInformation();
        private void ႭႠ() => RunHotelChecksReport();
        private void ႳႤ() => BuildMonthlyPaymentReport();
        private void ႳႭ() => createPaymentsByCheckInReport();
        private void Ⴐ() => ChargeAccountsInformation();
        private void ႭႳ() => BuildGuestAccountPaymentList();
        private void ႭႰ() => LoadGuestPaymentReport();
        private void ႳႰ() => PrepareSalesSummary();
        private void ႳႣ() => PrepareSalesSummaryCredits();
        private void ႳႳ() => createPaymentsByUserReport();
        private void ႳႨ() => createPaymentsByMethodReport();
        private void ႳႠ() => BuildMonthlyAccountPaymentReport();
        private void ႳႷ() => SetUpList13();
        private void ႭႷ() => FillList();
        private void ႭႼ() => showTransactions();
        private void ႳႥ() => FetchData();
        private void ႭႣ() => LoadReservationHistory();
        private void ႭႨ() => LoadChargeAccountReport();
        private void ႭႤ() => BuildChargeAccountPaymentList();
        private void Ⴈ() => LoadWriteOffReservations();
        private void Ⴈ(PrintPageEventArgs e) => PrintTable(e);

        private void Generate_Report() => BuildReport();
        private void LoadFormData() => BuildReport();
        private void Print_Room_Page(PrintPageEventArgs e) => PrintReportPage(e);
        private void Print_Guest_Page(PrintPageEventArgs e) => PrintReportPage(e);
        private bool Has_Guest_Row(int row) => _dataRows != null && row <= _dataRows.Count;
        private void drawCubes(Graphics g) => DrawTableLines(g);
        private void drawRHContiguousPanels(Graphics g) => DrawRows(g);
        private static string GetDeptName(Department department) => department.DeptName;

        private bool CheckIfDepartmentHasExtras(int deptID) => fetchIncomeData(deptID);
        private bool CheckIfPaymentTypeIsJournal(int deptID, PaymentType paymentType) => fetchIncomeExpenseData(deptID, paymentType);
        private bool CheckIfPaymentTypeHasPayments(PaymentType paymentType) => BuildPaymentRows(paymentType);
        private bool CheckIfPaymentTypeHasAccountBalance(PaymentType paymentType) => BuildGuestAccountPaymentRows(paymentType);
        private bool CheckIfPaymentTypeIsException(PaymentType paymentType) => BuildChargeAccountPaymentRows(paymentType);

        private void AppParentForm_Resize(object sender, EventArgs e)
        {
            _scaleFactor = Globals.AppParentForm.ChildScaleFactor;
            RefreshReportView();
        }

        private sealed class ႤႳ
        {
            public int Ⴐ;

            public bool Ⴀ(PaymentType paymentType)
            {
                return paymentType.ID == Ⴐ;
            }
        }

        private class ListItem : ColumnInfo
        {
            public string Text { get { return headerString; } set { headerString = value; } }
            public int WidthPercentage { get { return width; } set { width = value; } }
        }

        /// <summary>
        /// The columns of a report. The report builders of the several versions fill it from lists
        /// of their own column types; each is copied in as its header text and width.
        /// </summary>
        private class ReportColumnList : List<ColumnInfo>
        {
            public void Add(OLVColumn column)
            {
                Add(new ColumnInfo(column.Text, column.Width));
            }

            private static ReportColumnList From(IEnumerable<ColumnInfo> columns)
            {
                if (columns == null)
                    return null;
                ReportColumnList list = new ReportColumnList();
                list.AddRange(columns);
                return list;
            }

            public static implicit operator ReportColumnList(List<Ⴀ.Ⴓ> columns) { return From(columns); }
            public static implicit operator ReportColumnList(List<FormItem> columns) { return From(columns); }
            public static implicit operator ReportColumnList(List<Features> columns) { return From(columns); }
            public static implicit operator ReportColumnList(List<Column> columns) { return From(columns); }
            public static implicit operator ReportColumnList(List<ColumnData> columns) { return From(columns); }
            public static implicit operator ReportColumnList(List<HMDataGridViewColumn> columns) { return From(columns); }
            public static implicit operator ReportColumnList(List<ListItem> columns) { return From(columns); }
            public static implicit operator ReportColumnList(List<OLVColumn> columns)
            {
                return columns == null ? null : From(columns.Select(column => new ColumnInfo(column.Text, column.Width)));
            }
        }

        // Stands in for the texts of another version (UITextRes, Constants), not shipped as no job reaches
        // them: only report builders read them, after BuildReport's or PrintReportPage's hidden string.
        private static class UITextRes
        {
            private static readonly ResourceManager resourceMan = new ResourceManager("HotelMaster.UITextRes", typeof(UITextRes).Assembly);

            internal static string CommissionText { get { return resourceMan.GetString("CommissionText"); } }
        }

        private static class Constants
        {
            private static readonly ResourceManager resourceMan = new ResourceManager("HotelMaster.Constants", typeof(Constants).Assembly);

            internal static string CODType { get { return resourceMan.GetString("CODType"); } }
        }
    }
}
