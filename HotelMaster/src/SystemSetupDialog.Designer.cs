using System.Windows.Forms;
using System.Drawing;
namespace HotelMaster
{
    public partial class SystemSetupDialog : Form
    {
        private static bool IsCurrentWebBookEngine(WebBookingAPI api)
        {
            return api.ID == Globals.WebBookEngineID;
        }
        private static bool IsSelectedWebBookEngine(WebBookingAPI api)
        {
            return api.ID == Globals.WebBookEngineID;
        }

        static SystemSetupDialog()
        {
            ReservationRow.ႣႭ();
        }


        internal static void SetColumnHeaderText(ColumnHeader e, string m, int x, int y)
        {
            e.Text = m;
        }


        internal static void SetAutoScaleDimensions(ContainerControl e, SizeF m, int x, int y)
        {
            e.AutoScaleDimensions = m;
        }

        private void Place(Control parent, Control control, string text, int x, int y, int width, int height)
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, height > 0 ? height : (control is Label ? 18 : 22));
            control.Text = text;
            parent.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            tabPage3 = new TabPage();
            tabPage4 = new TabPage();
            tabPage5 = new TabPage();
            tabPage6 = new TabPage();
            groupBoxLetterhead = new GroupBox();
            label10 = new Label();
            radioButtonLetterhead = new RadioButton();
            radioButtonNoLetterhead = new RadioButton();
            label11 = new Label();
            textBoxBookingConfNotes = new TextBox();
            label12 = new Label();
            textBoxInvoiceNotes = new TextBox();
            groupBox1 = new GroupBox();
            label16 = new Label();
            checkBoxAutoBackup = new CheckBox();
            checkBoxMaintainPerf = new CheckBox();
            label17 = new Label();
            label18 = new Label();
            label19 = new Label();
            numericConfStartNumber = new NumericUpDown();
            label20 = new Label();
            numericInvoiceStartNumber = new NumericUpDown();
            groupBoxArrivalTime = new GroupBox();
            dateTimePickerStandardArrivalTime = new DateTimePicker();
            groupBoxMonthCharging = new GroupBox();
            radioButtonMonthChargingByDate = new RadioButton();
            radioButtonMonthChargingByNights = new RadioButton();
            numericMonthChargingNumNights = new NumericUpDown();
            label26 = new Label();
            groupBoxWeekendCharging = new GroupBox();
            checkBoxFridayWknd = new CheckBox();
            checkBoxSaturdayWknd = new CheckBox();
            checkBoxSundayWknd = new CheckBox();
            label15 = new Label();
            groupBoxSalesTax = new GroupBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            textBoxSalesTax1Name = new TextBox();
            numericSalesTax1Perc = new NumericUpDown();
            label5 = new Label();
            textBoxSalesTax2Name = new TextBox();
            numericSalesTax2Perc = new NumericUpDown();
            label4 = new Label();
            textBoxSalesTax3Name = new TextBox();
            numericSalesTax3Perc = new NumericUpDown();
            label6 = new Label();
            checkBoxAmountsInclSalesTax = new CheckBox();
            checkBoxDepositReqdToConfirm = new CheckBox();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            groupBoxHousekeeping = new GroupBox();
            checkBoxHKEndStay = new CheckBox();
            checkBoxHKDuringStay = new CheckBox();
            panel1 = new Panel();
            radioButtonHKFreq = new RadioButton();
            numericHKFreqValue = new NumericUpDown();
            label13 = new Label();
            panel2 = new Panel();
            radioButtonHKFixedDays = new RadioButton();
            panel3 = new Panel();
            checkBoxHKMon = new CheckBox();
            checkBoxHKTue = new CheckBox();
            checkBoxHKWed = new CheckBox();
            checkBoxHKThu = new CheckBox();
            checkBoxHKFri = new CheckBox();
            checkBoxHKSat = new CheckBox();
            checkBoxHKSun = new CheckBox();
            label14 = new Label();
            button2 = new Button();
            groupBoxEmail = new GroupBox();
            radioButtonNonSMTPEmail = new RadioButton();
            radioButtonSMTPEmail = new RadioButton();
            label21 = new Label();
            textBoxSMTPServer = new TextBox();
            label22 = new Label();
            numericSMTPPort = new NumericUpDown();
            label23 = new Label();
            textBoxSMTPUserName = new TextBox();
            label24 = new Label();
            textBoxSMTPPassword = new TextBox();
            groupBoxSecurity = new GroupBox();
            checkBoxSecurity = new CheckBox();
            button3 = new Button();
            label25 = new Label();
            checkBoxSecSetSetupMenu = new CheckBox();
            checkBoxSecSetDB = new CheckBox();
            checkBoxSecSetFin = new CheckBox();
            checkBoxSecSetPayRef = new CheckBox();
            checkBoxSecSetViewCard = new CheckBox();
            checkBoxSecSetEditCard = new CheckBox();
            checkBoxSecSetAcc = new CheckBox();
            groupBoxWebBooking = new GroupBox();
            label28 = new Label();
            comboBoxWebBookingEngine = new ComboBox();
            label31 = new Label();
            textBoxWebBookUserName = new TextBox();
            label32 = new Label();
            textBoxWebBookPassword = new TextBox();
            label27 = new Label();
            textBox1 = new TextBox();
            button4 = new Button();
            checkBoxWebBookAutoSync = new CheckBox();
            panel4 = new Panel();
            label29 = new Label();
            numericWebBookSyncRecur = new NumericUpDown();
            label30 = new Label();
            checkBoxWebBookDBUpdateSync = new CheckBox();
            label33 = new Label();
            buttonClose = new Button(); button1 = new Button(); buttonWizard1 = new Button(); buttonWizard2 = new Button(); labelWizard = new Label();
            SuspendLayout();
            tabControl.Location = new Point(10, 10);
            tabControl.Size = new Size(660, 320);
            tabPage1.Text = "General";
            tabControl.TabPages.Add(tabPage1);
            tabPage2.Text = "Charging";
            tabControl.TabPages.Add(tabPage2);
            tabPage3.Text = "Sales Tax";
            tabControl.TabPages.Add(tabPage3);
            tabPage4.Text = "Housekeeping";
            tabControl.TabPages.Add(tabPage4);
            tabPage5.Text = "E-mail and Security";
            tabControl.TabPages.Add(tabPage5);
            tabPage6.Text = "Web Bookings";
            tabControl.TabPages.Add(tabPage6);
            Place(tabPage1, groupBoxLetterhead, "Letterhead", 10, 10, 300, 100);
            Place(groupBoxLetterhead, label10, "Print documents", 10, 20, 200, 0);
            Place(groupBoxLetterhead, radioButtonLetterhead, "On letterhead", 10, 45, 200, 0);
            Place(groupBoxLetterhead, radioButtonNoLetterhead, "With the hotel details", 10, 70, 200, 0);
            Place(tabPage1, label11, "Booking confirmation notes", 10, 120, 300, 0);
            Place(tabPage1, textBoxBookingConfNotes, "", 10, 140, 300, 60);
            Place(tabPage1, label12, "Invoice notes", 10, 210, 300, 0);
            Place(tabPage1, textBoxInvoiceNotes, "", 10, 230, 300, 60);
            Place(tabPage1, groupBox1, "Database", 330, 10, 300, 130);
            Place(groupBox1, label16, "Backup and upkeep", 10, 20, 250, 0);
            Place(groupBox1, checkBoxAutoBackup, "Back up automatically on exit", 10, 45, 250, 0);
            Place(groupBox1, checkBoxMaintainPerf, "Remove old pending reservations", 10, 70, 250, 0);
            Place(groupBox1, label17, "", 10, 95, 250, 0);
            Place(tabPage1, label18, "Numbering", 330, 150, 300, 0);
            Place(tabPage1, label19, "First confirmation number", 330, 175, 180, 0);
            Place(tabPage1, numericConfStartNumber, "", 520, 173, 100, 0);
            Place(tabPage1, label20, "First invoice number", 330, 205, 180, 0);
            Place(tabPage1, numericInvoiceStartNumber, "", 520, 203, 100, 0);
            Place(tabPage1, groupBoxArrivalTime, "Standard Arrival Time", 330, 240, 300, 60);
            Place(groupBoxArrivalTime, dateTimePickerStandardArrivalTime, "", 10, 25, 120, 0);
            Place(tabPage2, groupBoxMonthCharging, "Monthly Charging", 10, 10, 300, 110);
            Place(groupBoxMonthCharging, radioButtonMonthChargingByDate, "By calendar date", 10, 25, 250, 0);
            Place(groupBoxMonthCharging, radioButtonMonthChargingByNights, "By number of nights", 10, 50, 250, 0);
            Place(groupBoxMonthCharging, numericMonthChargingNumNights, "", 30, 75, 60, 0);
            Place(groupBoxMonthCharging, label26, "nights", 100, 77, 100, 0);
            Place(tabPage2, groupBoxWeekendCharging, "Weekend Charging", 330, 10, 300, 110);
            Place(groupBoxWeekendCharging, checkBoxFridayWknd, "Friday", 10, 25, 150, 0);
            Place(groupBoxWeekendCharging, checkBoxSaturdayWknd, "Saturday", 10, 50, 150, 0);
            Place(groupBoxWeekendCharging, checkBoxSundayWknd, "Sunday", 10, 75, 150, 0);
            Place(tabPage2, label15, "", 10, 130, 300, 0);
            Place(tabPage3, groupBoxSalesTax, "Sales Tax", 10, 10, 420, 150);
            Place(groupBoxSalesTax, label1, "Name", 100, 20, 150, 0);
            Place(groupBoxSalesTax, label2, "%", 270, 20, 80, 0);
            Place(groupBoxSalesTax, label3, "Tax 1", 10, 45, 80, 0);
            Place(groupBoxSalesTax, textBoxSalesTax1Name, "", 100, 42, 150, 0);
            Place(groupBoxSalesTax, numericSalesTax1Perc, "", 270, 42, 80, 0);
            Place(groupBoxSalesTax, label5, "Tax 2", 10, 75, 80, 0);
            Place(groupBoxSalesTax, textBoxSalesTax2Name, "", 100, 72, 150, 0);
            Place(groupBoxSalesTax, numericSalesTax2Perc, "", 270, 72, 80, 0);
            Place(groupBoxSalesTax, label4, "Tax 3", 10, 105, 80, 0);
            Place(groupBoxSalesTax, textBoxSalesTax3Name, "", 100, 102, 150, 0);
            Place(groupBoxSalesTax, numericSalesTax3Perc, "", 270, 102, 80, 0);
            Place(groupBoxSalesTax, label6, "", 360, 45, 50, 0);
            Place(tabPage3, checkBoxAmountsInclSalesTax, "Amounts include sales tax", 10, 170, 300, 0);
            Place(tabPage3, checkBoxDepositReqdToConfirm, "Deposit required to confirm a reservation", 10, 195, 300, 0);
            Place(tabPage3, label7, "", 10, 220, 300, 0);
            Place(tabPage3, label8, "", 10, 240, 300, 0);
            Place(tabPage3, label9, "", 10, 260, 300, 0);
            Place(tabPage4, groupBoxHousekeeping, "Housekeeping", 10, 10, 420, 260);
            Place(groupBoxHousekeeping, checkBoxHKEndStay, "At the end of each stay", 10, 25, 250, 0);
            Place(groupBoxHousekeeping, checkBoxHKDuringStay, "During the stay", 10, 50, 250, 0);
            Place(groupBoxHousekeeping, panel1, "", 30, 75, 380, 30);
            Place(panel1, radioButtonHKFreq, "Every", 0, 3, 80, 0);
            Place(panel1, numericHKFreqValue, "", 90, 3, 60, 0);
            Place(panel1, label13, "nights", 160, 5, 80, 0);
            Place(groupBoxHousekeeping, panel2, "", 30, 110, 380, 30);
            Place(panel2, radioButtonHKFixedDays, "On these days", 0, 3, 200, 0);
            Place(groupBoxHousekeeping, panel3, "", 30, 145, 380, 60);
            Place(panel3, checkBoxHKMon, "Mon", 0, 0, 55, 0);
            Place(panel3, checkBoxHKTue, "Tue", 55, 0, 55, 0);
            Place(panel3, checkBoxHKWed, "Wed", 110, 0, 55, 0);
            Place(panel3, checkBoxHKThu, "Thu", 165, 0, 55, 0);
            Place(panel3, checkBoxHKFri, "Fri", 220, 0, 55, 0);
            Place(panel3, checkBoxHKSat, "Sat", 275, 0, 55, 0);
            Place(panel3, checkBoxHKSun, "Sun", 0, 25, 55, 0);
            Place(groupBoxHousekeeping, label14, "", 10, 215, 300, 0);
            Place(groupBoxHousekeeping, button2, "", 330, 215, 80, 0);
            Place(tabPage5, groupBoxEmail, "E-mail", 10, 10, 300, 200);
            Place(groupBoxEmail, radioButtonNonSMTPEmail, "Through the e-mail program", 10, 25, 250, 0);
            Place(groupBoxEmail, radioButtonSMTPEmail, "Through an SMTP server", 10, 50, 250, 0);
            Place(groupBoxEmail, label21, "Server", 10, 80, 80, 0);
            Place(groupBoxEmail, textBoxSMTPServer, "", 100, 77, 180, 0);
            Place(groupBoxEmail, label22, "Port", 10, 110, 80, 0);
            Place(groupBoxEmail, numericSMTPPort, "", 100, 107, 80, 0);
            Place(groupBoxEmail, label23, "User name", 10, 140, 80, 0);
            Place(groupBoxEmail, textBoxSMTPUserName, "", 100, 137, 180, 0);
            Place(groupBoxEmail, label24, "Password", 10, 170, 80, 0);
            Place(groupBoxEmail, textBoxSMTPPassword, "", 100, 167, 180, 0);
            Place(tabPage5, groupBoxSecurity, "Security", 330, 10, 300, 260);
            Place(groupBoxSecurity, checkBoxSecurity, "Log in with a password", 10, 25, 200, 0);
            Place(groupBoxSecurity, button3, "Security Centre", 10, 50, 130, 0);
            Place(groupBoxSecurity, label25, "Standard users may use:", 10, 85, 250, 0);
            Place(groupBoxSecurity, checkBoxSecSetSetupMenu, "Setup menu", 10, 105, 250, 0);
            Place(groupBoxSecurity, checkBoxSecSetDB, "Database functions", 10, 125, 250, 0);
            Place(groupBoxSecurity, checkBoxSecSetFin, "Financial screen", 10, 145, 250, 0);
            Place(groupBoxSecurity, checkBoxSecSetPayRef, "Payment refunds", 10, 165, 250, 0);
            Place(groupBoxSecurity, checkBoxSecSetViewCard, "View card details", 10, 185, 250, 0);
            Place(groupBoxSecurity, checkBoxSecSetEditCard, "Edit card details", 10, 205, 250, 0);
            Place(groupBoxSecurity, checkBoxSecSetAcc, "Accounts screen", 10, 225, 250, 0);
            Place(tabPage6, groupBoxWebBooking, "Web Bookings", 10, 10, 420, 260);
            Place(groupBoxWebBooking, label28, "Booking engine", 10, 25, 120, 0);
            Place(groupBoxWebBooking, comboBoxWebBookingEngine, "", 140, 22, 200, 0);
            Place(groupBoxWebBooking, label31, "User name", 10, 55, 120, 0);
            Place(groupBoxWebBooking, textBoxWebBookUserName, "", 140, 52, 200, 0);
            Place(groupBoxWebBooking, label32, "Password", 10, 85, 120, 0);
            Place(groupBoxWebBooking, textBoxWebBookPassword, "", 140, 82, 200, 0);
            Place(groupBoxWebBooking, label27, "", 10, 115, 120, 0);
            Place(groupBoxWebBooking, textBox1, "", 140, 112, 200, 0);
            Place(groupBoxWebBooking, button4, "", 350, 110, 60, 0);
            Place(groupBoxWebBooking, checkBoxWebBookAutoSync, "Synchronise automatically", 10, 145, 250, 0);
            Place(groupBoxWebBooking, panel4, "", 10, 170, 400, 80);
            Place(panel4, label29, "Every", 0, 3, 60, 0);
            Place(panel4, numericWebBookSyncRecur, "", 70, 0, 60, 0);
            Place(panel4, label30, "minutes", 140, 3, 80, 0);
            Place(panel4, checkBoxWebBookDBUpdateSync, "Send database changes", 0, 30, 250, 0);
            Place(panel4, label33, "", 0, 55, 250, 0);
            textBoxBookingConfNotes.Multiline = true;
            textBoxInvoiceNotes.Multiline = true;
            textBoxSMTPPassword.UseSystemPasswordChar = true;
            textBoxWebBookPassword.UseSystemPasswordChar = true;
            numericSalesTax1Perc.DecimalPlaces = numericSalesTax2Perc.DecimalPlaces = numericSalesTax3Perc.DecimalPlaces = 2;
            numericConfStartNumber.Maximum = numericInvoiceStartNumber.Maximum = numericSMTPPort.Maximum = 999999;
            dateTimePickerStandardArrivalTime.Format = DateTimePickerFormat.Time;
            dateTimePickerStandardArrivalTime.ShowUpDown = true;
            comboBoxWebBookingEngine.DropDownStyle = ComboBoxStyle.DropDownList;
            button3.Click += new System.EventHandler(EditRatesButton_Click);
            Place(this, tabControl, "", 10, 10, 660, 320);
            Place(this, labelWizard, "Setup Wizard", 10, 345, 200, 0);
            Place(this, buttonWizard1, "Back", 380, 340, 90, 28);
            Place(this, buttonWizard2, "Next", 480, 340, 90, 28);
            Place(this, buttonClose, "Save and Close", 460, 340, 110, 28);
            Place(this, button1, "Cancel", 580, 340, 90, 28);
            buttonWizard1.Visible = buttonWizard2.Visible = labelWizard.Visible = false;
            buttonWizard1.Click += new System.EventHandler(btnOK_Click);
            buttonWizard2.Click += new System.EventHandler(btnSaveAndContinue_Click);
            buttonClose.Click += new System.EventHandler(btnSaveClose_Click);
            button1.Click += new System.EventHandler(btnCancel_Click);
            ClientSize = new Size(680, 380);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SystemSetupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "System Setup";
            ResumeLayout(false);
        }
    }
}
