/*
 * A settings dialog that shows the application-wide values held in Globals and lets the user
 * review them, either on its own or as a wizard step. These values cover sales taxes, letterhead,
 * month and weekend charging, housekeeping, email, numbering, security options and web booking.
 * The constructor prepares the controls and stores the master form's callback; it does not load
 * any values, which happens only when FillForm is called. FillForm reloads the global data, opens
 * a fresh data context, fills the web-booking engine list from it and then copies each global
 * value into its control. ServantFormClosed runs when a child dialog closes: it either hands
 * control back to the master form and disposes this dialog, or refills and reshows itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class SystemSetupDialog : Form
    {
        /// <summary>
        /// Invoked with ServantFormTypes.HomeButton when this dialog hands control back to the
        /// master form.
        /// </summary>
        private CloseServantFormCallBackDelegate masterFormCallBack;
        /// <summary>
        /// Replaced on every FillForm call; LoadWebBookingEngines reads from it, so it must be
        /// assigned before that method runs.
        /// </summary>
        private HMLinqSQLDataContext dataContext;
        /// <summary>
        /// Assigned in the constructor before SetupWizardMode reads it.
        /// </summary>
        private bool wizard;
        private SecurityCentreDialog securityCentreDialog;
        /// <summary>
        /// Holds the engines in the same order as the combo box items, so an index into this list
        /// is also a combo index.
        /// </summary>
        private List<WebBookingAPI> webBookingApis;
        private System.ComponentModel.IContainer components;
        private Button buttonClose;
        private Label label1;
        private Label label2;
        private NumericUpDown numericSalesTax1Perc;
        private Label label3;
        private TextBox textBoxSalesTax1Name;
        private GroupBox groupBoxSalesTax;
        private TextBox textBoxSalesTax3Name;
        private Label label4;
        private NumericUpDown numericSalesTax3Perc;
        private Label label5;
        private TextBox textBoxSalesTax2Name;
        private Label label6;
        private NumericUpDown numericSalesTax2Perc;
        private Label label7;
        private Label label8;
        private Label label9;
        private GroupBox groupBoxLetterhead;
        private Label label10;
        private RadioButton radioButtonNoLetterhead;
        private RadioButton radioButtonLetterhead;
        private TextBox textBoxInvoiceNotes;
        private TextBox textBoxBookingConfNotes;
        private Label label11;
        private Label label12;
        private Button buttonWizard1;
        private Button buttonWizard2;
        private Button button1;
        private Label labelWizard;
        private GroupBox groupBoxMonthCharging;
        private NumericUpDown numericHKFreqValue;
        private RadioButton radioButtonMonthChargingByNights;
        private RadioButton radioButtonMonthChargingByDate;
        private GroupBox groupBoxWeekendCharging;
        private CheckBox checkBoxSundayWknd;
        private CheckBox checkBoxSaturdayWknd;
        private CheckBox checkBoxFridayWknd;
        private GroupBox groupBoxHousekeeping;
        private Label label13;
        private Label label14;
        private Panel panel1;
        private RadioButton radioButtonHKFreq;
        private CheckBox checkBoxHKDuringStay;
        private CheckBox checkBoxHKEndStay;
        private Panel panel2;
        private CheckBox checkBoxHKMon;
        private CheckBox checkBoxHKThu;
        private CheckBox checkBoxHKWed;
        private CheckBox checkBoxHKTue;
        private CheckBox checkBoxHKSun;
        private CheckBox checkBoxHKSat;
        private CheckBox checkBoxHKFri;
        private RadioButton radioButtonHKFixedDays;
        private Panel panel3;
        private Button button2;
        private CheckBox checkBoxAmountsInclSalesTax;
        private CheckBox checkBoxDepositReqdToConfirm;
        private Label label15;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private GroupBox groupBox1;
        private Label label16;
        private Label label17;
        private Label label18;
        private CheckBox checkBoxMaintainPerf;
        private CheckBox checkBoxAutoBackup;
        private Label label19;
        private Label label20;
        private NumericUpDown numericConfStartNumber;
        private NumericUpDown numericInvoiceStartNumber;
        private GroupBox groupBoxArrivalTime;
        private DateTimePicker dateTimePickerStandardArrivalTime;
        private GroupBox groupBoxEmail;
        private NumericUpDown numericSMTPPort;
        private RadioButton radioButtonSMTPEmail;
        private RadioButton radioButtonNonSMTPEmail;
        private TextBox textBoxSMTPUserName;
        private Label label21;
        private TextBox textBoxSMTPPassword;
        private Label label22;
        private Label label23;
        private TextBox textBoxSMTPServer;
        private Label label24;
        private TabPage tabPage5;
        private GroupBox groupBoxSecurity;
        private CheckBox checkBoxSecSetViewCard;
        private CheckBox checkBoxSecSetPayRef;
        private Label label25;
        private CheckBox checkBoxSecSetFin;
        private CheckBox checkBoxSecSetSetupMenu;
        private Button button3;
        private CheckBox checkBoxSecurity;
        private CheckBox checkBoxSecSetDB;
        private CheckBox checkBoxSecSetEditCard;
        private CheckBox checkBoxSecSetAcc;
        private NumericUpDown numericMonthChargingNumNights;
        private Label label26;
        private TabPage tabPage6;
        private GroupBox groupBoxWebBooking;
        private Label label27;
        private TextBox textBox1;
        private Button button4;
        private Label label28;
        private ComboBox comboBoxWebBookingEngine;
        private Panel panel4;
        private Label label29;
        private NumericUpDown numericWebBookSyncRecur;
        private CheckBox checkBoxWebBookDBUpdateSync;
        private Label label30;
        private Label label31;
        private TextBox textBoxWebBookUserName;
        private Label label32;
        private TextBox textBoxWebBookPassword;
        private Label label33;
        private CheckBox checkBoxWebBookAutoSync;

        /// <summary>
        /// InitializeComponent must run first because SetupWizardMode and the security check both
        /// touch controls. The wizard flag is stored before SetupWizardMode reads it.
        /// </summary>
        public SystemSetupDialog(CloseServantFormCallBackDelegate masterFormCallBack, bool wizard)
        {
            InitializeComponent();
            this.wizard = wizard;
            this.SetupWizardMode();
            this.masterFormCallBack = masterFormCallBack;

            // With no admin login accounts, the security option is unchecked and locked. This
            // matches the failed security centre case in ServantFormClosed.
            if (!(Globals.AppParentForm.SecurityCheckAdminLoginAccountsExist()))
            {
                checkBoxSecurity.Checked = false;
                checkBoxSecurity.Enabled = false;
            }
            else checkBoxSecurity.Enabled = true;

            // Setting TabStop on every radio button lets the Tab key reach each option, not only
            // the checked one in each group.
            radioButtonMonthChargingByDate.TabStop = true;
            radioButtonMonthChargingByNights.TabStop = true;
            radioButtonNoLetterhead.TabStop = true;

            radioButtonLetterhead.TabStop = true;
            radioButtonHKFreq.TabStop = true;
            radioButtonHKFixedDays.TabStop = true;
            radioButtonNonSMTPEmail.TabStop = true;
            radioButtonSMTPEmail.TabStop = true;
        }

        /// <summary>
        /// Return point for a child dialog. If the child reports HomeButton, or the database
        /// connection check fails, this dialog passes HomeButton upward with success false and id
        /// 0, then disposes itself. Otherwise it refreshes and reappears.
        /// </summary>
        private void ServantFormClosed(ServantFormTypes formType, bool success, int id, string message, List<ReturnObject> results)
        {
            if (formType == ServantFormTypes.HomeButton || !(StaticMethods.CheckDatabaseConnection(false)))
            {
                masterFormCallBack(ServantFormTypes.HomeButton, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3), null);
                base.Dispose();
                // Stops here so a disposed form is never refilled or shown.
                return;
            }

            // Values are reloaded before the form becomes visible again, so changes made in the
            // child dialog are shown straight away.
            FillForm();
            this.Visible = true;

            // Only the security centre's result changes the security checkbox. Success enables it;
            // failure unchecks and disables it, as the constructor does when no admin accounts
            // exist.
            if (formType == ServantFormTypes.SecurityCentre)
            {
                if (success)
                {
                    checkBoxSecurity.Enabled = true;
                }
                else
                {
                    checkBoxSecurity.Checked = false;
                    checkBoxSecurity.Enabled = false;
                }
            }
        }

        /// <summary>
        /// In wizard mode the close button is hidden and the wizard buttons and label are shown.
        /// Outside wizard mode the designer's visibility settings are left unchanged.
        /// </summary>
        private void SetupWizardMode()
        {
            if (wizard)
            {
                buttonWizard1.Visible = true;
                buttonWizard2.Visible = true;
                labelWizard.Visible = true;
                buttonClose.Visible = false;
            }
        }

        /// <summary>
        /// Reloads Globals first so the controls show stored values rather than stale ones. Every
        /// assignment sits in one try block with an empty catch. An exception part way through
        /// stops the fill, and later controls keep whatever they showed before.
        /// </summary>
        public void FillForm()
        {

            Globals.AppParentForm.LoadGlobalData();

            try
            {
                // A new context is created on every refill, and the engine list is read through
                // it.
                dataContext = new HMLinqSQLDataContext();
                LoadWebBookingEngines();

                textBoxBookingConfNotes.Text = Globals.BookingConfNotes;
                textBoxInvoiceNotes.Text = Globals.InvoiceNotes;
                checkBoxAutoBackup.Checked = Globals.AutoBackup;
                checkBoxMaintainPerf.Checked = Globals.MaintainPerf;
                radioButtonLetterhead.Checked = Globals.Letterhead;
                // TabStop is set again after the Checked assignment so both letterhead options
                // stay reachable with Tab, whichever one is checked.
                radioButtonNoLetterhead.TabStop = true;
                radioButtonLetterhead.TabStop = true;

                // One boolean picks between the two month-charging options; false selects charging
                // by nights.
                if (Globals.MonthChargingByDate)
                    radioButtonMonthChargingByDate.Checked = true;
                else
                    radioButtonMonthChargingByNights.Checked = true;
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
                // control's Minimum and Maximum. That exception ends the fill at this point and
                // leaves every later control unfilled.
                numericMonthChargingNumNights.Value = Globals.MonthChargingNumNightsValue;

                checkBoxFridayWknd.Checked = Globals.FridayWkndCharging;
                checkBoxSaturdayWknd.Checked = Globals.SaturdayWkndCharging;
                checkBoxSundayWknd.Checked = Globals.SundayWkndCharging;

                checkBoxHKEndStay.Checked = Globals.HKEndStay;
                checkBoxHKDuringStay.Checked = Globals.HKDuringStay;
                radioButtonHKFreq.Checked = Globals.HKFreq;
                numericHKFreqValue.Value = Globals.HKFreqValue;
                radioButtonHKFixedDays.Checked = Globals.HKFixedDays;
                checkBoxHKMon.Checked = Globals.HKMon;
                checkBoxHKTue.Checked = Globals.HKTue;
                checkBoxHKWed.Checked = Globals.HKWed;
                checkBoxHKThu.Checked = Globals.HKThu;
                checkBoxHKFri.Checked = Globals.HKFri;
                checkBoxHKSat.Checked = Globals.HKSat;
                checkBoxHKSun.Checked = Globals.HKSun;

                textBoxSalesTax1Name.Text = Globals.SalesTax1Name;
                numericSalesTax1Perc.Value = Globals.SalesTax1Perc;
                textBoxSalesTax2Name.Text = Globals.SalesTax2Name;
                numericSalesTax2Perc.Value = Globals.SalesTax2Perc;
                textBoxSalesTax3Name.Text = Globals.SalesTax3Name;
                numericSalesTax3Perc.Value = Globals.SalesTax3Perc;
                checkBoxAmountsInclSalesTax.Checked = Globals.AmountsInclSalesTax;

                checkBoxDepositReqdToConfirm.Checked = Globals.DepositReqdToConfirm;
                checkBoxSecurity.Checked = Globals.Security;

                // DateTimePicker.Value throws likewise for a value outside MinDate and MaxDate,
                // which would also stop the fill here.
                dateTimePickerStandardArrivalTime.Value = Globals.StandardArrivalTime;
                radioButtonSMTPEmail.Checked = Globals.SMTPEmail;
                textBoxSMTPServer.Text = Globals.SMTPServer;
                numericSMTPPort.Value = Globals.SMTPPort;
                textBoxSMTPUserName.Text = Globals.SMTPUserName;
                textBoxSMTPPassword.Text = Globals.SMTPPassword;

                // Starting numbers for confirmations and invoices, also subject to the control's
                // range.
                numericConfStartNumber.Value = Globals.ConfStartNumber;
                numericInvoiceStartNumber.Value = Globals.InvoiceStartNumber;

                checkBoxSecSetSetupMenu.Checked = Globals.SecSetSetupMenu;
                checkBoxSecSetDB.Checked = Globals.SecSetDB;
                checkBoxSecSetFin.Checked = Globals.SecSetFin;
                checkBoxSecSetPayRef.Checked = Globals.SecSetPayRef;
                checkBoxSecSetViewCard.Checked = Globals.SecSetViewCard;
                checkBoxSecSetEditCard.Checked = Globals.SecSetEditCard;
                checkBoxSecSetAcc.Checked = Globals.SecSetAcc;

                // Web-booking settings come last, so any earlier exception leaves them unfilled.
                checkBoxWebBookAutoSync.Checked = Globals.WebBookAutoSync;
                textBoxWebBookUserName.Text = Globals.WebBookUserName;
                textBoxWebBookPassword.Text = Globals.WebBookPassword;
                checkBoxWebBookDBUpdateSync.Checked = Globals.WebBookDBUpdateSync;
                numericWebBookSyncRecur.Value = Globals.WebBookSyncRecur;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the engine list and the combo box from scratch. Clearing both first keeps
        /// repeated FillForm calls from adding duplicate entries and keeps the two in step.
        /// </summary>
        private void LoadWebBookingEngines()
        {
            webBookingApis = new List<WebBookingAPI>();
            comboBoxWebBookingEngine.Items.Clear();

            try
            {
                // Enumerating the WebBookingAPIs table reads from the database. A failure here is
                // swallowed and leaves the list and combo empty or partly filled.
                webBookingApis.AddRange(dataContext.WebBookingAPIs);

                for (int i = 0; i < webBookingApis.Count; i++)
                {
                    // Names are added in list order, which keeps combo index and list index equal.
                    comboBoxWebBookingEngine.Items.Add(webBookingApis[i].EngineName);
                }

                // A WebBookEngineID of 0 leaves the combo with no selection, since Items.Clear has
                // already removed any earlier one.
                if (Globals.WebBookEngineID != 0)
                {
                    // Find returns the first engine matching IsSelectedWebBookEngine, or null.
                    // IndexOf then gives that engine's position, which is also its combo index;
                    // with three engines and a match on the second, the index is 1. With no match,
                    // IndexOf(null) gives -1, and a SelectedIndex of -1 leaves nothing selected.
                    comboBoxWebBookingEngine.SelectedIndex = webBookingApis.IndexOf(webBookingApis.Find(IsSelectedWebBookEngine));
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
