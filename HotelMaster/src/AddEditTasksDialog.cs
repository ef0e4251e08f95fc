/*
 * Dialog for adding or editing scheduled tasks on one unit allocation. Both constructors build the
 * designer controls, put the currency symbol and tax names into the labels, then call
 * SetUpNewTask, which loads frequencies, day sections and account types from the shared data
 * context into parallel lists and combo boxes. Each combo box index matches the same index in its
 * backing list, and LoadData relies on this when it maps an existing task's references back to
 * selections. The loadSequenceControl flag is true only while a load sequence is filling controls
 * and is cleared when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    /// <summary>
    /// This form allows users to add new committed tasks or to edit existing ones.
    /// </summary>
    public partial class AddEditTasksDialog : Form
    {
        /// <summary>
        /// Delegate passed in by the opening form and kept here.
        /// </summary>
        private CloseServantFormCallBackDelegate callBackToMasterForm;
        private Form parentForm;
        /// <summary>
        /// Data context supplied by the caller and shared with it; every lookup list below is read
        /// from it, so it must be set before SetUpNewTask runs.
        /// </summary>
        private HMLinqSQLDataContext dataContext;

        /// <summary>
        /// Replaced with a new empty list each time SetUpNewTask runs.
        /// </summary>
        private List<Task> taskList;
        private List<TaskRow> taskRowList;
        /// <summary>
        /// Allocation whose unit name and start and end dates seed the form; the edit constructor
        /// takes it from the task being edited.
        /// </summary>
        private UnitAllocation workingUnitAllocation;
        /// <summary>
        /// Holds the account types shown in cboChargeType, in the same order, so a combo index is
        /// also an index into this list.
        /// </summary>
        private List<AccountType> accountTypeList;
        private List<ExtraItemTaskType> extraItemTaskTypeList;
        /// <summary>
        /// Temp Account Type containng the current selection if it happens to be bound by extra item task type
        /// </summary>
        private AccountType currentSelectionAccountType;
        /// <summary>
        /// Parallel to cboFrequency's items: item i is the FrequencyName of entry i.
        /// </summary>
        private List<Frequency> frequencyTypeList;
        /// <summary>
        /// Parallel to cmbTaskTypeName's items, which are the day section names.
        /// </summary>
        private List<DaySection> daySectionList;
        /// <summary>
        /// Task whose values LoadData copies into the controls; SetUpNewTask resets it to null.
        /// </summary>
        private Task editingTask;

        /// <summary>
        /// True while SetUpNewTask or LoadData is filling controls, and false once they finish.
        /// </summary>
        private bool loadSequenceControl;
        private int currentFetchZoneFormula = 1;

        /// <summary>
        /// Tax percentages for the task being loaded; LoadData copies them from the task and shows
        /// them in the three tax boxes.
        /// </summary>
        private decimal salesTax1 = 0;
        private decimal salesTax2 = 0;
        private decimal salesTax3 = 0;

        private bool controlFormLoad = true;
        /// <summary>
        /// Occurrence count copied from the edited task by LoadData.
        /// </summary>
        private int occurences;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpTaskList;
        private System.Windows.Forms.Button cmdAddToList;
        private System.Windows.Forms.Button btnCancel;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle1;
        private System.Windows.Forms.GroupBox grpTaskDetails;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblUnitCharge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboFrequency;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.ComboBox cboTaskName;
        private System.Windows.Forms.NumericUpDown nudUnitCharge;
        private System.Windows.Forms.Label lblChargeIncTaxes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxUnitName;
        private System.Windows.Forms.Button btnCharge;
        private System.Windows.Forms.TextBox tbxTotalCharge;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnTaskSubmit;
        private System.Windows.Forms.Label lblTax2;
        private System.Windows.Forms.TextBox tbxTax2;
        private System.Windows.Forms.Label lblTax1;
        private System.Windows.Forms.TextBox tbxTax1;
        private System.Windows.Forms.Label lblTax3;
        private System.Windows.Forms.TextBox tbxTax3;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.CheckBox chkSpecifyTime;
        private System.Windows.Forms.ComboBox cmbTaskTypeName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.TextBox tbxNotes;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboChargeType;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nudPeriod;
        private BrightIdeasSoftware.ObjectListView olvTasks;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbxStartDate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbxEndDate;
        private System.Windows.Forms.TextBox tbxOccurences;
        private System.Windows.Forms.Button btnRemove;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle2;

        #region Constructors
        /// <summary>
        /// With a call to add a new commited task to a transaction
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="masterFormCallBack"></param>
        /// <param name="thisAllocation"></param>
        /// <param name="context"></param>
        public AddEditTasksDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack,
            UnitAllocation thisAllocation, HMLinqSQLDataContext context)
        {
            // Controls must exist before the label and combo box setup below touches them.
            InitializeComponent();
            this.parentForm = parentForm;
            this.callBackToMasterForm = masterFormCallBack;
            this.workingUnitAllocation = thisAllocation;
            // The allocation and context are assigned before SetUpNewTask, which reads both.
            this.dataContext = context;
            SetLabelCurrencies();
            SetUpNewTask();    
        }
        /// <summary>
        /// With a call to edit an uncommitted transaction
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="masterFormCallBack"></param> 
        /// <param name="thisItem"></param>
        /// <param name="context"></param>
        public AddEditTasksDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack,
            Task thisItem, HMLinqSQLDataContext context)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.callBackToMasterForm = masterFormCallBack;
            SetLabelCurrencies();
            // The allocation comes from the task itself, and both it and the context must be set
            // before SetUpNewTask reads them.
            this.workingUnitAllocation = thisItem.UnitAllocation;
            this.dataContext = context;
            SetUpNewTask(); 
            // Any exception from locating the task in the list view is swallowed, so the dialog
            // still opens if the task cannot be found there (IndexOf returns -1).
            try { StaticMethods.cursorZoneLocator(this.olvTasks, this.taskList.IndexOf(thisItem)); }
            catch (Exception) { }
           
        }

        #endregion Constructors

        #region Functions and Methods
        private void SetUpNewTask()
        {
            this.editingTask = null;
            // Raised for the whole setup and cleared on its last line.
            this.loadSequenceControl = true;

            this.taskList = new List<Task>();
            this.dtpTime.Value = Payment.MinimumPaymentDateTime().Date;

            SetupFrequencyDropDown();
            this.dtpStartDate.Value = workingUnitAllocation.StartDate.Date;
            this.dtpEndDate.Value = workingUnitAllocation.EndDate.Date;
            // Selects the second frequency, so the Frequencies table must hold at least two rows,
            // otherwise setting SelectedIndex throws ArgumentOutOfRangeException.
            cboFrequency.SelectedIndex = 1;
            SetUpChargeDocument();
            // Account types and day sections are loaded before SetupTaskTypeDropDown, which
            // filters task types by the selected account type.
            SetupAccountType();

            SetupTaskTypeDropDown();
            // The text boxes show the allocation's own dates, while the pickers above hold the
            // editable task dates.
            this.tbxUnitName.Text = workingUnitAllocation.Unit.Name;
            tbxStartDate.Text = this.workingUnitAllocation.StartDate.ToShortDateString();
            tbxEndDate.Text = this.workingUnitAllocation.EndDate.ToShortDateString();
            RefreshTaskList();
            this.loadSequenceControl = false;
        }

        private void SetLabelCurrencies()
        {
            // Each label gets the currency symbol in brackets; with a symbol of "$" the unit
            // charge label reads "Unit Charge($)".
            this.lblTotal.Text = "Tot" + " " + "(" + Globals.CurrencySymbol + ")";
            lblChargeIncTaxes.Text = "Charge(inc Taxes)" + " " + "(" + Globals.CurrencySymbol + ")";
            lblUnitCharge.Text = "Unit Charge(" + Globals.CurrencySymbol + ")";
            // Indexes 6 and 8 are the amount and total columns of the task list view, which has
            // nine declared columns.
            this.olvTasks.Columns[6].Text = "Amt(" + Globals.CurrencySymbol + ")";
            this.olvTasks.Columns[8].Text = "Tot" + " " + "(" + Globals.CurrencySymbol + ")";

            // A tax label keeps its designer text unless the matching global tax name is non-null
            // and non-empty.
            if (Globals.SalesTax1Name != null && Globals.SalesTax1Name != "")
                this.lblTax1.Text = Globals.SalesTax1Name;

            if (Globals.SalesTax2Name != null && Globals.SalesTax2Name != "")
                this.lblTax2.Text = Globals.SalesTax2Name;

            if (Globals.SalesTax3Name != null && Globals.SalesTax3Name != "")
                this.lblTax3.Text = Globals.SalesTax3Name;
        }

        private void SetupFrequencyDropDown()
        {
            this.frequencyTypeList = new List<Frequency>();
            // Enumerating the table reads every Frequency row; their order fixes the combo box
            // indexes.
            this.frequencyTypeList.AddRange(this.dataContext.Frequencies);
            this.cboFrequency.Items.Clear();
            for (int i = 0; i < frequencyTypeList.Count; i++)
            {
                this.cboFrequency.Items.Add(frequencyTypeList[i].FrequencyName);
            }
        }

        private void SetupAccountType()
        {
            accountTypeList = new List<AccountType>();

            List<AccountType> accountTypes = new List<AccountType>();
            accountTypes.AddRange(dataContext.AccountTypes);
            cboChargeType.Items.Clear();

            // Archived types are left out unless the global setting asks to show them, so the
            // combo box and accountTypeList list the same items in the same order either way.
            if (!Globals.ShowArchivedData)
            {
                for (int i = 0; i < accountTypes.Count(); i++)
                {
                    if (!accountTypes[i].Archived)
                        this.accountTypeList.Add(accountTypes[i]);
                }
            }
            else
            {
                // Here accountTypeList becomes the same list object as the local copy instead of a
                // filtered copy.
                this.accountTypeList = accountTypes;
            }
            for (int i = 0; i < accountTypeList.Count; i++)
            {
                this.cboChargeType.Items.Add(accountTypeList[i].AccountTypeName);
            }
        }

        private void SetUpChargeDocument()
        {
           
            // Despite the method name, this fills the day section combo box (cmbTaskTypeName) from
            // the DaySections table.
            this.daySectionList = new List<DaySection>();
            this.daySectionList.AddRange(this.dataContext.DaySections);
            this.cmbTaskTypeName.Items.Clear();
            for (int i = 0; i < daySectionList.Count; i++)
            {
                this.cmbTaskTypeName.Items.Add(daySectionList[i].SectionName);
            }
        }

        private void SetupTaskTypeDropDown()
        {
            List<ExtraItemTaskType> localTaskTypeList;
            int i;
            // Does nothing while no account type is selected, leaving cboTaskName's existing items
            // untouched.
            if (this.currentSelectionAccountType != null)
            {
                this.cboTaskName.Items.Clear();
                this.extraItemTaskTypeList = new List<ExtraItemTaskType>();
                localTaskTypeList = new List<ExtraItemTaskType>();
                localTaskTypeList.AddRange(this.dataContext.ExtraItemTaskTypes);
                for (i = 0; i < localTaskTypeList.Count; i++)
                {
                    // Keeps only task types whose AccountType is the selected one, compared with
                    // ==, so the combo box lists just those types.
                    if (localTaskTypeList[i].AccountType == this.currentSelectionAccountType)
                        this.extraItemTaskTypeList.Add(localTaskTypeList[i]);
                }
                for (i = 0; i < extraItemTaskTypeList.Count; i++)
                {
                    this.cboTaskName.Items.Add(extraItemTaskTypeList[i].TypeName);
                }
            }
        }
        private void LoadData()
        {
            // Marks the start of a load, which ends when loadSequenceControl is reset at the
            // bottom.
            loadSequenceControl = true;
            grpTaskDetails.Text = "";
            dtpStartDate.Value = editingTask.StartDate;
            dtpEndDate.Value = editingTask.EndDate;
            try
            {
                // IndexOf gives -1 when the task's account type is not in accountTypeList, for
                // example an archived type hidden by the filter, and -1 clears the selection;
                // other exceptions are swallowed.
                if (editingTask.AccountType != null)
                    cboChargeType.SelectedIndex = this.accountTypeList.IndexOf(editingTask.AccountType);
            }
            catch (Exception) { }
            try
            {
                // The day section is matched the same way, by index in daySectionList.
                if (editingTask.DaySection != null)
                    cmbTaskTypeName.SelectedIndex = this.daySectionList.IndexOf(editingTask.DaySection);
            }
            catch (Exception) { }

            // The task name is written as free text, so it shows even when it is not one of
            // cboTaskName's items.
            cboTaskName.Text = editingTask.TaskName;
            // Selects the first frequency that LambdaMethod matches; when Find returns null,
            // IndexOf yields -1 and the frequency selection is cleared.
            cboFrequency.SelectedIndex = frequencyTypeList.IndexOf(
                frequencyTypeList.Find(LambdaMethod));
            // Period and UnitCharge are nullable and read with .Value, so a task loaded here must
            // have both set or this line throws InvalidOperationException; SpecifyTime, hours,
            // minutes, Occurences and the three SalesTax percentages have the same rule.
            nudPeriod.Value = editingTask.Period.Value;
            nudUnitCharge.Value = editingTask.UnitCharge.Value;
            occurences = editingTask.Occurences.Value;
            tbxOccurences.Text = editingTask.Occurences.ToString();
            tbxNotes.Text = editingTask.Notes;
            chkSpecifyTime.Checked = editingTask.SpecifyTime.Value;
            // The time picker is reset to the date part of MinimumPaymentDateTime, then the stored
            // hours and minutes are added; 14 hours and 30 minutes give 14:30 on that date.
            dtpTime.Value = Payment.MinimumPaymentDateTime().Date;
            if (chkSpecifyTime.Checked)
            {
                dtpTime.Value = dtpTime.Value.AddHours(editingTask.hours.Value);
                dtpTime.Value = dtpTime.Value.AddMinutes(editingTask.minutes.Value);
            }
            // The stored total is shown as text as it is, not worked out again from the unit
            // charge and taxes.
            tbxTotalCharge.Text = editingTask.TotalCharge.ToString();

            btnCharge.Text = HMLanguage.ID340;
            salesTax1 = editingTask.SalesTax1Perc.Value;
            salesTax2 = editingTask.SalesTax2Perc.Value;
            salesTax3 = editingTask.SalesTax3Perc.Value;
            tbxTax1.Text = salesTax1.ToString();
            tbxTax2.Text = salesTax2.ToString();
            tbxTax3.Text = salesTax3.ToString();
            // After a load, both list and submit buttons are enabled.
            controlFormLoad = false;
            cmdAddToList.Enabled = true;
            btnTaskSubmit.Enabled = true;
            loadSequenceControl = false;
        }

#endregion Functions and Methods

        internal static void SetConnectionString(System.Data.SqlClient.SqlConnection connection, string connectionString, int key1, int key2)
        {
            // The loop body is empty and neither key changes inside it, so the assignment is
            // reached only when key2 XOR key1 equals 48 on entry, for example key1 = 16 and key2 =
            // 32.
            while ((key2 ^ key1) != 48)
            {
            }
            connection.ConnectionString = connectionString;
        }

        internal static void SetParticle(System.Xml.Schema.XmlSchemaComplexType type, System.Xml.Schema.XmlSchemaSequence sequence, int key1, int key2)
        {
            // Same pattern as SetConnectionString, with 104 as the required XOR of the two keys
            // before the particle is assigned.
            while ((key2 ^ key1) != 104)
            {
            }
            type.Particle = sequence;
        }
    }
}
