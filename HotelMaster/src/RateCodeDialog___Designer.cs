/*
 * Builds the rate code dialog's three tab pages of controls and hooks up their event handlers.
 */
namespace HotelMaster
{
    public partial class RateCodeDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout and numeric-control initialization are suspended until every control is set up,
        /// then resumed together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label9;
            percentLabel = new System.Windows.Forms.Label();
            nameTextBox = new System.Windows.Forms.TextBox();
            codeTextBox = new System.Windows.Forms.TextBox();
            descriptionTextBox = new System.Windows.Forms.TextBox();
            runOfHouseRadioButton = new System.Windows.Forms.RadioButton();
            unitOccupancyRadioButton = new System.Windows.Forms.RadioButton();
            occupancyGroupBox = new System.Windows.Forms.GroupBox();
            roomOccupancyRadioButton = new System.Windows.Forms.RadioButton();
            seasoningGroupBox = new System.Windows.Forms.GroupBox();
            weekendCheckBox = new System.Windows.Forms.CheckBox();
            weekDaysEndPicker = new System.Windows.Forms.DateTimePicker();
            fromStartPicker = new System.Windows.Forms.DateTimePicker();
            rateTabControl = new System.Windows.Forms.TabControl();
            basicRateTabPage = new System.Windows.Forms.TabPage();
            visitorsGroupBox = new System.Windows.Forms.GroupBox();
            extraAdultCheckBox = new System.Windows.Forms.CheckBox();
            extraChildCheckBox = new System.Windows.Forms.CheckBox();
            extraAmountUpDown = new System.Windows.Forms.NumericUpDown();
            extraAdult2CheckBox = new System.Windows.Forms.CheckBox();
            extra2AmountUpDown = new System.Windows.Forms.NumericUpDown();
            childRoomCheckBox = new System.Windows.Forms.CheckBox();
            adultRoomCheckBox = new System.Windows.Forms.CheckBox();
            anyoneRoomCheckBox = new System.Windows.Forms.CheckBox();
            toolCheckBox = new System.Windows.Forms.CheckBox();
            ratesDependGroupBox = new System.Windows.Forms.GroupBox();
            isOccupiedCheckBox = new System.Windows.Forms.CheckBox();
            childRateCheckBox = new System.Windows.Forms.CheckBox();
            adultRateCheckBox = new System.Windows.Forms.CheckBox();
            rateBasisGroupBox = new System.Windows.Forms.GroupBox();
            occupancyRadioButton = new System.Windows.Forms.RadioButton();
            guestRadioButton = new System.Windows.Forms.RadioButton();
            adultRadioButton = new System.Windows.Forms.RadioButton();
            childRadioButton = new System.Windows.Forms.RadioButton();
            unitTypeTabPage = new System.Windows.Forms.TabPage();
            amountsGroupBox = new System.Windows.Forms.GroupBox();
            standardRateRadioButton = new System.Windows.Forms.RadioButton();
            percentageOffLabel = new System.Windows.Forms.Label();
            surchargePercentUpDown = new System.Windows.Forms.NumericUpDown();
            increaseBaseRateRadioButton = new System.Windows.Forms.RadioButton();
            unitTypeRateRadioButton = new System.Windows.Forms.RadioButton();
            fixAmountUpDown = new System.Windows.Forms.NumericUpDown();
            fixedValueLabel = new System.Windows.Forms.Label();
            percentageGroupBox = new System.Windows.Forms.GroupBox();
            notBaseRateCheckBox = new System.Windows.Forms.CheckBox();
            amountPanel = new System.Windows.Forms.Panel();
            negativeRadioButton = new System.Windows.Forms.RadioButton();
            positiveRadioButton = new System.Windows.Forms.RadioButton();
            fixedAmountLabel = new System.Windows.Forms.Label();
            percentRadioButton = new System.Windows.Forms.RadioButton();
            percentAmountUpDown = new System.Windows.Forms.NumericUpDown();
            fixedAmountUpDown = new System.Windows.Forms.NumericUpDown();
            seasonsTabPage = new System.Windows.Forms.TabPage();
            ratesUpdatedLabel = new System.Windows.Forms.Label();
            recalculateAllButton = new System.Windows.Forms.Button();
            chargesGroupBox = new System.Windows.Forms.GroupBox();
            chargeTypeComboBox = new System.Windows.Forms.ComboBox();
            chargeAccountLabel = new System.Windows.Forms.Label();
            accountCodeComboBox = new System.Windows.Forms.ComboBox();
            multiplierLabel = new System.Windows.Forms.Label();
            multiplierUpDown = new System.Windows.Forms.NumericUpDown();
            chargeTypeLabel = new System.Windows.Forms.Label();
            addChargeTypeButton = new System.Windows.Forms.Button();
            chargesListView = new BrightIdeasSoftware.ObjectListView();
            typeColumn = new BrightIdeasSoftware.OLVColumn();
            addedColumn = new BrightIdeasSoftware.OLVColumn();
            amountColumn = new BrightIdeasSoftware.OLVColumn();
            applyChargesLabel = new System.Windows.Forms.Label();
            removeButton = new System.Windows.Forms.Button();
            rateCodeDescTextBox = new System.Windows.Forms.TextBox();
            lineShape = new Microsoft.VisualBasic.PowerPacks.LineShape();
            saveButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            rateCodeGroupBox = new System.Windows.Forms.GroupBox();
            extraMonthUpDown = new System.Windows.Forms.NumericUpDown();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            occupancyGroupBox.SuspendLayout();
            seasoningGroupBox.SuspendLayout();
            rateTabControl.SuspendLayout();
            basicRateTabPage.SuspendLayout();
            visitorsGroupBox.SuspendLayout();
            extraAmountUpDown.BeginInit();
            extra2AmountUpDown.BeginInit();
            ratesDependGroupBox.SuspendLayout();
            rateBasisGroupBox.SuspendLayout();
            unitTypeTabPage.SuspendLayout();
            amountsGroupBox.SuspendLayout();
            surchargePercentUpDown.BeginInit();
            fixAmountUpDown.BeginInit();
            percentageGroupBox.SuspendLayout();
            amountPanel.SuspendLayout();
            percentAmountUpDown.BeginInit();
            fixedAmountUpDown.BeginInit();
            seasonsTabPage.SuspendLayout();
            chargesGroupBox.SuspendLayout();
            multiplierUpDown.BeginInit();
            ((System.ComponentModel.ISupportInitialize)chargesListView).BeginInit();
            rateCodeGroupBox.SuspendLayout();
            extraMonthUpDown.BeginInit();
            SuspendLayout();
            // 
            // Label2
            // 
            percentLabel.AutoSize = true;
            percentLabel.Font = new System.Drawing.Font("Ariel", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            percentLabel.ForeColor = System.Drawing.Color.Transparent;
            percentLabel.Location = new System.Drawing.Point(621, 15);
            percentLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            percentLabel.Name = "Label2";
            percentLabel.Size = new System.Drawing.Size(20, 13);
            percentLabel.TabIndex = 1;
            percentLabel.Text = "%";
            // 
            // txtName
            // 
            nameTextBox.BackColor = System.Drawing.Color.White;
            nameTextBox.Cursor = System.Windows.Forms.Cursors.Hand;
            nameTextBox.Font = new System.Drawing.Font("Ariel", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            nameTextBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            nameTextBox.Location = new System.Drawing.Point(642, 13);
            nameTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            nameTextBox.Name = "txtName";
            nameTextBox.ReadOnly = true;
            nameTextBox.Size = new System.Drawing.Size(33, 18);
            nameTextBox.TabIndex = 2;
            nameTextBox.AutoSize = false;
            // 
            // txtCode
            // 
            codeTextBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            codeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            codeTextBox.Location = new System.Drawing.Point(124, 20);
            codeTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            codeTextBox.MaxLength = 10;
            codeTextBox.Name = "txtCode";
            codeTextBox.Size = new System.Drawing.Size(150, 22);
            codeTextBox.TabIndex = 0;
            codeTextBox.Leave += new System.EventHandler(this.CodeTextBox_Leave);
            // 
            // txtDescript
            // 
            descriptionTextBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            descriptionTextBox.Location = new System.Drawing.Point(124, 48);
            descriptionTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            descriptionTextBox.MaxLength = 35;
            descriptionTextBox.Name = "txtDescript";
            descriptionTextBox.Size = new System.Drawing.Size(284, 22);
            descriptionTextBox.TabIndex = 1;
            // 
            // rBTLO
            // 
            runOfHouseRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            runOfHouseRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            runOfHouseRadioButton.Location = new System.Drawing.Point(28, 25);
            runOfHouseRadioButton.Name = "rBTLO";
            runOfHouseRadioButton.Size = new System.Drawing.Size(142, 24);
            runOfHouseRadioButton.TabIndex = 0;
            runOfHouseRadioButton.Text = "Run-of-house Occ";
            runOfHouseRadioButton.UseVisualStyleBackColor = true;
            runOfHouseRadioButton.CheckedChanged += new System.EventHandler(this.RunOfHouseRadioButton_CheckedChanged);
            // 
            // rbOccUnit
            // 
            unitOccupancyRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            unitOccupancyRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            unitOccupancyRadioButton.Location = new System.Drawing.Point(28, 85);
            unitOccupancyRadioButton.Name = "rbOccUnit";
            unitOccupancyRadioButton.Size = new System.Drawing.Size(142, 24);
            unitOccupancyRadioButton.TabIndex = 2;
            unitOccupancyRadioButton.TabStop = true;
            unitOccupancyRadioButton.Text = "Unit Type Occ";
            unitOccupancyRadioButton.UseVisualStyleBackColor = true;
            unitOccupancyRadioButton.CheckedChanged += new System.EventHandler(this.UnitOccupancyRadioButton_CheckedChanged);
            // 
            // groupBox1
            // 
            occupancyGroupBox.Controls.Add(roomOccupancyRadioButton);
            occupancyGroupBox.Controls.Add(runOfHouseRadioButton);
            occupancyGroupBox.Controls.Add(unitOccupancyRadioButton);
            occupancyGroupBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            occupancyGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            occupancyGroupBox.Location = new System.Drawing.Point(27, 86);
            occupancyGroupBox.Name = "groupBox1";
            occupancyGroupBox.Size = new System.Drawing.Size(184, 149);
            occupancyGroupBox.TabIndex = 2;
            occupancyGroupBox.TabStop = false;
            occupancyGroupBox.Text = "Rate Code";
            // 
            // rbOccupancy
            // 
            roomOccupancyRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            roomOccupancyRadioButton.Location = new System.Drawing.Point(28, 55);
            roomOccupancyRadioButton.Name = "rbOccupancy";
            roomOccupancyRadioButton.Size = new System.Drawing.Size(142, 24);
            roomOccupancyRadioButton.TabIndex = 1;
            roomOccupancyRadioButton.TabStop = true;
            roomOccupancyRadioButton.Text = "Room Occupancy";
            roomOccupancyRadioButton.UseVisualStyleBackColor = true;
            roomOccupancyRadioButton.CheckedChanged += new System.EventHandler(this.RoomOccupancyRadioButton_CheckedChanged);
            // 
            // seasoningGB
            // 
            seasoningGroupBox.Controls.Add(weekendCheckBox);
            seasoningGroupBox.Controls.Add(label6);
            seasoningGroupBox.Controls.Add(weekDaysEndPicker);
            seasoningGroupBox.Controls.Add(label7);
            seasoningGroupBox.Controls.Add(fromStartPicker);
            seasoningGroupBox.Enabled = false;
            seasoningGroupBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            seasoningGroupBox.Location = new System.Drawing.Point(17, 17);
            seasoningGroupBox.Name = "seasoningGB";
            seasoningGroupBox.Size = new System.Drawing.Size(350, 128);
            seasoningGroupBox.TabIndex = 0;
            seasoningGroupBox.TabStop = false;
            seasoningGroupBox.Text = "Seasonings";
            // 
            // chkWeekEnd
            // 
            weekendCheckBox.AutoSize = true;
            weekendCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            weekendCheckBox.Location = new System.Drawing.Point(19, 26);
            weekendCheckBox.Name = "chkWeekEnd";
            weekendCheckBox.Size = new System.Drawing.Size(204, 20);
            weekendCheckBox.TabIndex = 0;
            weekendCheckBox.Text = "Weekend Rate";
            weekendCheckBox.UseVisualStyleBackColor = true;
            weekendCheckBox.CheckedChanged += new System.EventHandler(this.WeekendCheckBox_CheckedChanged);
            // 
            // dtpWeekDaysEnd
            // 
            weekDaysEndPicker.Enabled = false;
            weekDaysEndPicker.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            weekDaysEndPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            weekDaysEndPicker.Location = new System.Drawing.Point(214, 82);
            weekDaysEndPicker.Name = "dtpWeekDaysEnd";
            weekDaysEndPicker.Size = new System.Drawing.Size(105, 22);
            weekDaysEndPicker.TabIndex = 2;
            // 
            // dtpFromStart
            // 
            fromStartPicker.Enabled = false;
            fromStartPicker.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            fromStartPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            fromStartPicker.Location = new System.Drawing.Point(214, 54);
            fromStartPicker.Name = "dtpFromStart";
            fromStartPicker.Size = new System.Drawing.Size(105, 22);
            fromStartPicker.TabIndex = 1;
            // 
            // tcRate
            // 
            rateTabControl.Controls.Add(basicRateTabPage);
            rateTabControl.Controls.Add(unitTypeTabPage);
            rateTabControl.Controls.Add(seasonsTabPage);
            rateTabControl.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rateTabControl.Location = new System.Drawing.Point(24, 37);
            rateTabControl.Name = "tcRate";
            rateTabControl.SelectedIndex = 0;
            rateTabControl.Size = new System.Drawing.Size(698, 546);
            rateTabControl.TabIndex = 0;
            // 
            // tbBasicRate
            // 
            basicRateTabPage.Controls.Add(visitorsGroupBox);
            basicRateTabPage.Controls.Add(ratesDependGroupBox);
            basicRateTabPage.Controls.Add(rateBasisGroupBox);
            basicRateTabPage.Controls.Add(codeTextBox);
            basicRateTabPage.Controls.Add(descriptionTextBox);
            basicRateTabPage.Controls.Add(label3);
            basicRateTabPage.Controls.Add(label5);
            basicRateTabPage.Controls.Add(nameTextBox);
            basicRateTabPage.Controls.Add(occupancyGroupBox);
            basicRateTabPage.Controls.Add(percentLabel);
            basicRateTabPage.Location = new System.Drawing.Point(4, 25);
            basicRateTabPage.Name = "tbBasicRate";
            basicRateTabPage.Padding = new System.Windows.Forms.Padding(3);
            basicRateTabPage.Size = new System.Drawing.Size(690, 517);
            basicRateTabPage.TabIndex = 0;
            basicRateTabPage.Text = "Basic Rate";
            basicRateTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            visitorsGroupBox.Controls.Add(label9);
            visitorsGroupBox.Controls.Add(extraMonthUpDown);
            visitorsGroupBox.Controls.Add(label11);
            visitorsGroupBox.Controls.Add(extraAdultCheckBox);
            visitorsGroupBox.Controls.Add(label1);
            visitorsGroupBox.Controls.Add(extraChildCheckBox);
            visitorsGroupBox.Controls.Add(extraAmountUpDown);
            visitorsGroupBox.Controls.Add(label12);
            visitorsGroupBox.Controls.Add(extraAdult2CheckBox);
            visitorsGroupBox.Controls.Add(extra2AmountUpDown);
            visitorsGroupBox.Controls.Add(childRoomCheckBox);
            visitorsGroupBox.Controls.Add(adultRoomCheckBox);
            visitorsGroupBox.Controls.Add(anyoneRoomCheckBox);
            visitorsGroupBox.Controls.Add(toolCheckBox);
            visitorsGroupBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            visitorsGroupBox.Location = new System.Drawing.Point(27, 253);
            visitorsGroupBox.Name = "groupBox4";
            visitorsGroupBox.Size = new System.Drawing.Size(522, 238);
            visitorsGroupBox.TabIndex = 5;
            visitorsGroupBox.TabStop = false;
            visitorsGroupBox.Text = "Visitors in room";
            // 
            // chkExtraAdult
            // 
            extraAdultCheckBox.Checked = true;
            extraAdultCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            extraAdultCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            extraAdultCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            extraAdultCheckBox.Location = new System.Drawing.Point(383, 101);
            extraAdultCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            extraAdultCheckBox.Name = "chkExtraAdult";
            extraAdultCheckBox.Size = new System.Drawing.Size(104, 20);
            extraAdultCheckBox.TabIndex = 5;
            extraAdultCheckBox.Text = "Third Adult Rate";
            extraAdultCheckBox.UseVisualStyleBackColor = true;
            // 
            // chkExtraChild
            // 
            extraChildCheckBox.Checked = true;
            extraChildCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            extraChildCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            extraChildCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            extraChildCheckBox.Location = new System.Drawing.Point(383, 76);
            extraChildCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            extraChildCheckBox.Name = "chkExtraChild";
            extraChildCheckBox.Size = new System.Drawing.Size(93, 22);
            extraChildCheckBox.TabIndex = 4;
            extraChildCheckBox.Text = "Extra Child Rate";
            extraChildCheckBox.UseVisualStyleBackColor = true;
            // 
            // numExtraAmt
            // 
            extraAmountUpDown.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            extraAmountUpDown.Location = new System.Drawing.Point(145, 35);
            extraAmountUpDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            extraAmountUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            extraAmountUpDown.Name = "numExtraAmt";
            extraAmountUpDown.Size = new System.Drawing.Size(47, 22);
            extraAmountUpDown.TabIndex = 0;
            extraAmountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            extraAmountUpDown.Leave += new System.EventHandler(this.ExtraAmountUpDown_Leave);
            // 
            // chkExtraAdult2
            // 
            extraAdult2CheckBox.Checked = true;
            extraAdult2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            extraAdult2CheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            extraAdult2CheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            extraAdult2CheckBox.Location = new System.Drawing.Point(383, 123);
            extraAdult2CheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            extraAdult2CheckBox.Name = "chkExtraAdult2";
            extraAdult2CheckBox.Size = new System.Drawing.Size(104, 24);
            extraAdult2CheckBox.TabIndex = 6;
            extraAdult2CheckBox.Text = "Second Adult Rate";
            extraAdult2CheckBox.UseVisualStyleBackColor = true;
            // 
            // numExtra2AmtRate
            // 
            extra2AmountUpDown.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            extra2AmountUpDown.Location = new System.Drawing.Point(254, 90);
            extra2AmountUpDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            extra2AmountUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            extra2AmountUpDown.Name = "numExtra2AmtRate";
            extra2AmountUpDown.Size = new System.Drawing.Size(47, 22);
            extra2AmountUpDown.TabIndex = 1;
            extra2AmountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            extra2AmountUpDown.Leave += new System.EventHandler(this.Extra2AmountUpDown_Leave);
            // 
            // chkChildRm
            // 
            childRoomCheckBox.Checked = true;
            childRoomCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            childRoomCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            childRoomCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            childRoomCheckBox.Location = new System.Drawing.Point(383, 53);
            childRoomCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            childRoomCheckBox.Name = "chkChildRm";
            childRoomCheckBox.Size = new System.Drawing.Size(93, 20);
            childRoomCheckBox.TabIndex = 3;
            childRoomCheckBox.Text = "Room Child Rate";
            childRoomCheckBox.UseVisualStyleBackColor = true;
            // 
            // chkAdultRm
            // 
            adultRoomCheckBox.Checked = true;
            adultRoomCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            adultRoomCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            adultRoomCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            adultRoomCheckBox.Location = new System.Drawing.Point(383, 194);
            adultRoomCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            adultRoomCheckBox.Name = "chkAdultRm";
            adultRoomCheckBox.Size = new System.Drawing.Size(104, 26);
            adultRoomCheckBox.TabIndex = 9;
            adultRoomCheckBox.Text = "Room Occup Rate";
            adultRoomCheckBox.UseVisualStyleBackColor = true;
            // 
            // chkAnyoneRm
            // 
            anyoneRoomCheckBox.Checked = true;
            anyoneRoomCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            anyoneRoomCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            anyoneRoomCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            anyoneRoomCheckBox.Location = new System.Drawing.Point(383, 148);
            anyoneRoomCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            anyoneRoomCheckBox.Name = "chkAnyoneRm";
            anyoneRoomCheckBox.Size = new System.Drawing.Size(104, 22);
            anyoneRoomCheckBox.TabIndex = 7;
            anyoneRoomCheckBox.Text = "Anyone in room";
            anyoneRoomCheckBox.UseVisualStyleBackColor = true;
            // 
            // chkTool
            // 
            toolCheckBox.Checked = true;
            toolCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            toolCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            toolCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            toolCheckBox.Location = new System.Drawing.Point(383, 173);
            toolCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            toolCheckBox.Name = "chkTool";
            toolCheckBox.Size = new System.Drawing.Size(113, 20);
            toolCheckBox.TabIndex = 8;
            toolCheckBox.Text = "Tool Visit Guest";
            toolCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            ratesDependGroupBox.Controls.Add(isOccupiedCheckBox);
            ratesDependGroupBox.Controls.Add(childRateCheckBox);
            ratesDependGroupBox.Controls.Add(adultRateCheckBox);
            ratesDependGroupBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            ratesDependGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            ratesDependGroupBox.Location = new System.Drawing.Point(444, 86);
            ratesDependGroupBox.Name = "groupBox5";
            ratesDependGroupBox.Size = new System.Drawing.Size(175, 149);
            ratesDependGroupBox.TabIndex = 4;
            ratesDependGroupBox.TabStop = false;
            ratesDependGroupBox.Text = "Rates depends on";
            // 
            // chkIsOccupied
            // 
            isOccupiedCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            isOccupiedCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            isOccupiedCheckBox.Location = new System.Drawing.Point(30, 76);
            isOccupiedCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            isOccupiedCheckBox.Name = "chkIsOccupied";
            isOccupiedCheckBox.Size = new System.Drawing.Size(163, 30);
            isOccupiedCheckBox.TabIndex = 2;
            isOccupiedCheckBox.Text = "Occupancy";
            isOccupiedCheckBox.UseVisualStyleBackColor = true;
            // 
            // chkChildRate
            // 
            childRateCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            childRateCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            childRateCheckBox.Location = new System.Drawing.Point(30, 51);
            childRateCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            childRateCheckBox.Name = "chkChildRate";
            childRateCheckBox.Size = new System.Drawing.Size(163, 30);
            childRateCheckBox.TabIndex = 1;
            childRateCheckBox.Text = "Children numbers";
            childRateCheckBox.UseVisualStyleBackColor = true;
            // 
            // chkAdultRate
            // 
            adultRateCheckBox.Checked = true;
            adultRateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            adultRateCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            adultRateCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            adultRateCheckBox.Location = new System.Drawing.Point(30, 26);
            adultRateCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            adultRateCheckBox.Name = "chkAdultRate";
            adultRateCheckBox.Size = new System.Drawing.Size(163, 30);
            adultRateCheckBox.TabIndex = 0;
            adultRateCheckBox.Text = "Adults (over 18) numbers";
            adultRateCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            rateBasisGroupBox.Controls.Add(occupancyRadioButton);
            rateBasisGroupBox.Controls.Add(guestRadioButton);
            rateBasisGroupBox.Controls.Add(adultRadioButton);
            rateBasisGroupBox.Controls.Add(childRadioButton);
            rateBasisGroupBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            rateBasisGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            rateBasisGroupBox.Location = new System.Drawing.Point(236, 86);
            rateBasisGroupBox.Name = "groupBox3";
            rateBasisGroupBox.Size = new System.Drawing.Size(184, 149);
            rateBasisGroupBox.TabIndex = 3;
            rateBasisGroupBox.TabStop = false;
            rateBasisGroupBox.Text = "Rates depends on";
            // 
            // rdbOcc
            // 
            occupancyRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            occupancyRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            occupancyRadioButton.Location = new System.Drawing.Point(35, 82);
            occupancyRadioButton.Name = "rdbOcc";
            occupancyRadioButton.Size = new System.Drawing.Size(138, 24);
            occupancyRadioButton.TabIndex = 2;
            occupancyRadioButton.TabStop = true;
            occupancyRadioButton.Text = "Occupancy";
            occupancyRadioButton.UseVisualStyleBackColor = true;
            occupancyRadioButton.CheckedChanged += new System.EventHandler(this.OccupancyRadioButton_CheckedChanged);
            // 
            // rdbGuest
            // 
            guestRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            guestRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            guestRadioButton.Location = new System.Drawing.Point(35, 110);
            guestRadioButton.Name = "rdbGuest";
            guestRadioButton.Size = new System.Drawing.Size(123, 24);
            guestRadioButton.TabIndex = 3;
            guestRadioButton.TabStop = true;
            guestRadioButton.Text = "Guests numbers";
            guestRadioButton.UseVisualStyleBackColor = true;
            guestRadioButton.CheckedChanged += new System.EventHandler(this.GuestRadioButton_CheckedChanged);
            // 
            // rdbAdult
            // 
            adultRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            adultRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            adultRadioButton.Location = new System.Drawing.Point(35, 51);
            adultRadioButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            adultRadioButton.Name = "rdbAdult";
            adultRadioButton.Size = new System.Drawing.Size(138, 30);
            adultRadioButton.TabIndex = 1;
            adultRadioButton.Text = "Adults (over 18) numbers";
            adultRadioButton.UseVisualStyleBackColor = true;
            adultRadioButton.CheckedChanged += new System.EventHandler(this.AdultRadioButton_CheckedChanged);
            // 
            // rdbChild
            // 
            childRadioButton.Checked = true;
            childRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            childRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            childRadioButton.Location = new System.Drawing.Point(35, 22);
            childRadioButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            childRadioButton.Name = "rdbChild";
            childRadioButton.Size = new System.Drawing.Size(138, 30);
            childRadioButton.TabIndex = 0;
            childRadioButton.TabStop = true;
            childRadioButton.Text = "Children numbers";
            childRadioButton.UseVisualStyleBackColor = true;
            childRadioButton.CheckedChanged += new System.EventHandler(this.ChildRadioButton_CheckedChanged);
            // 
            // tpUnitType
            // 
            unitTypeTabPage.Controls.Add(amountsGroupBox);
            unitTypeTabPage.Controls.Add(percentageGroupBox);
            unitTypeTabPage.Location = new System.Drawing.Point(4, 25);
            unitTypeTabPage.Name = "tpUnitType";
            unitTypeTabPage.Padding = new System.Windows.Forms.Padding(3);
            unitTypeTabPage.Size = new System.Drawing.Size(690, 517);
            unitTypeTabPage.TabIndex = 4;
            unitTypeTabPage.Text = "Unit Type Rate";
            unitTypeTabPage.UseVisualStyleBackColor = true;
            // 
            // gbAmts
            // 
            amountsGroupBox.Controls.Add(standardRateRadioButton);
            amountsGroupBox.Controls.Add(percentageOffLabel);
            amountsGroupBox.Controls.Add(surchargePercentUpDown);
            amountsGroupBox.Controls.Add(increaseBaseRateRadioButton);
            amountsGroupBox.Controls.Add(unitTypeRateRadioButton);
            amountsGroupBox.Controls.Add(fixAmountUpDown);
            amountsGroupBox.Controls.Add(fixedValueLabel);
            amountsGroupBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            amountsGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            amountsGroupBox.Location = new System.Drawing.Point(26, 280);
            amountsGroupBox.Name = "gbAmts";
            amountsGroupBox.Size = new System.Drawing.Size(439, 158);
            amountsGroupBox.TabIndex = 1;
            amountsGroupBox.TabStop = false;
            amountsGroupBox.Text = "For which amount";
            // 
            // rBTLO
            // 
            standardRateRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            standardRateRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            standardRateRadioButton.Location = new System.Drawing.Point(39, 97);
            standardRateRadioButton.Name = "rBTLO";
            standardRateRadioButton.Size = new System.Drawing.Size(173, 24);
            standardRateRadioButton.TabIndex = 4;
            standardRateRadioButton.TabStop = true;
            standardRateRadioButton.Text = "Standard Room Base Rate";
            standardRateRadioButton.UseVisualStyleBackColor = true;
            standardRateRadioButton.CheckedChanged += new System.EventHandler(this.StandardRateRadioButton_CheckedChanged);
            // 
            // lblPercentageOff
            // 
            percentageOffLabel.AutoSize = true;
            percentageOffLabel.BackColor = System.Drawing.Color.Transparent;
            percentageOffLabel.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            percentageOffLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            percentageOffLabel.Location = new System.Drawing.Point(181, 71);
            percentageOffLabel.Name = "lblPercentageOff";
            percentageOffLabel.Size = new System.Drawing.Size(15, 16);
            percentageOffLabel.TabIndex = 18;
            percentageOffLabel.Text = "Percentage";
            // 
            // percentPercAsSurch
            // 
            surchargePercentUpDown.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            surchargePercentUpDown.DecimalPlaces = 2;
            surchargePercentUpDown.Enabled = false;
            surchargePercentUpDown.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            surchargePercentUpDown.Location = new System.Drawing.Point(197, 69);
            surchargePercentUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            surchargePercentUpDown.Name = "percentPercAsSurch";
            surchargePercentUpDown.Size = new System.Drawing.Size(101, 22);
            surchargePercentUpDown.TabIndex = 3;
            surchargePercentUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            surchargePercentUpDown.Leave += new System.EventHandler(this.SurchargePercentUpDown_Leave);
            // 
            // rBRate2
            // 
            increaseBaseRateRadioButton.AutoSize = true;
            increaseBaseRateRadioButton.Checked = true;
            increaseBaseRateRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            increaseBaseRateRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            increaseBaseRateRadioButton.Location = new System.Drawing.Point(39, 40);
            increaseBaseRateRadioButton.Name = "rBRate2";
            increaseBaseRateRadioButton.Size = new System.Drawing.Size(152, 20);
            increaseBaseRateRadioButton.TabIndex = 0;
            increaseBaseRateRadioButton.TabStop = true;
            increaseBaseRateRadioButton.Text = "Increase Base Room Rate";
            increaseBaseRateRadioButton.UseVisualStyleBackColor = true;
            increaseBaseRateRadioButton.CheckedChanged += new System.EventHandler(this.IncreaseBaseRateRadioButton_CheckedChanged);
            // 
            // rBUnitTypeRate
            // 
            unitTypeRateRadioButton.AutoSize = true;
            unitTypeRateRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            unitTypeRateRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            unitTypeRateRadioButton.Location = new System.Drawing.Point(39, 69);
            unitTypeRateRadioButton.Name = "rBUnitTypeRate";
            unitTypeRateRadioButton.Size = new System.Drawing.Size(62, 20);
            unitTypeRateRadioButton.TabIndex = 2;
            unitTypeRateRadioButton.Text = "Increase Other Unit Rate";
            unitTypeRateRadioButton.UseVisualStyleBackColor = true;
            unitTypeRateRadioButton.CheckedChanged += new System.EventHandler(this.UnitTypeRateRadioButton_CheckedChanged);
            // 
            // fixAmt
            // 
            fixAmountUpDown.AutoSize = true;
            fixAmountUpDown.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            fixAmountUpDown.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            fixAmountUpDown.Location = new System.Drawing.Point(197, 40);
            fixAmountUpDown.Name = "fixAmt";
            fixAmountUpDown.Size = new System.Drawing.Size(101, 22);
            fixAmountUpDown.TabIndex = 1;
            fixAmountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fixAmountUpDown.Leave += new System.EventHandler(this.FixAmountUpDown_Leave);
            // 
            // label5
            // 
            fixedValueLabel.AutoSize = true;
            fixedValueLabel.BackColor = System.Drawing.Color.Transparent;
            fixedValueLabel.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            fixedValueLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            fixedValueLabel.Location = new System.Drawing.Point(303, 44);
            fixedValueLabel.Name = "label5";
            fixedValueLabel.Size = new System.Drawing.Size(20, 16);
            fixedValueLabel.TabIndex = 12;
            fixedValueLabel.Text = "Fixed value apply";
            // 
            // groupBox8
            // 
            percentageGroupBox.Controls.Add(notBaseRateCheckBox);
            percentageGroupBox.Controls.Add(amountPanel);
            percentageGroupBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            percentageGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            percentageGroupBox.Location = new System.Drawing.Point(26, 16);
            percentageGroupBox.Name = "groupBox8";
            percentageGroupBox.Size = new System.Drawing.Size(439, 238);
            percentageGroupBox.TabIndex = 0;
            percentageGroupBox.TabStop = false;
            percentageGroupBox.Text = "Percentage on other Unit Types using a Unit Type you selected";
            // 
            // chkNotBaseRateUnitPerDays
            // 
            notBaseRateCheckBox.AutoSize = true;
            notBaseRateCheckBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            notBaseRateCheckBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            notBaseRateCheckBox.Location = new System.Drawing.Point(29, 28);
            notBaseRateCheckBox.Name = "chkNotBaseRateUnitPerDays";
            notBaseRateCheckBox.Size = new System.Drawing.Size(161, 20);
            notBaseRateCheckBox.TabIndex = 0;
            notBaseRateCheckBox.Text = "Rate don\'t depend on Unit Type Rate, but value set for Occupancies";
            notBaseRateCheckBox.UseVisualStyleBackColor = true;
            notBaseRateCheckBox.CheckedChanged += new System.EventHandler(this.NotBaseRateCheckBox_CheckedChanged);
            // 
            // panel1
            // 
            amountPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            amountPanel.Controls.Add(negativeRadioButton);
            amountPanel.Controls.Add(positiveRadioButton);
            amountPanel.Controls.Add(fixedAmountLabel);
            amountPanel.Controls.Add(percentRadioButton);
            amountPanel.Controls.Add(percentAmountUpDown);
            amountPanel.Controls.Add(fixedAmountUpDown);
            amountPanel.Enabled = false;
            amountPanel.Location = new System.Drawing.Point(39, 74);
            amountPanel.Name = "panel1";
            amountPanel.Size = new System.Drawing.Size(346, 124);
            amountPanel.TabIndex = 0;
            // 
            // rBNeg
            // 
            negativeRadioButton.AutoSize = true;
            negativeRadioButton.Checked = true;
            negativeRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            negativeRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            negativeRadioButton.Location = new System.Drawing.Point(18, 14);
            negativeRadioButton.Name = "rBNeg";
            negativeRadioButton.Size = new System.Drawing.Size(92, 20);
            negativeRadioButton.TabIndex = 0;
            negativeRadioButton.TabStop = true;
            negativeRadioButton.Text = "Negative Amount";
            negativeRadioButton.UseVisualStyleBackColor = true;
            negativeRadioButton.CheckedChanged += new System.EventHandler(this.NegativeRadioButton_CheckedChanged);
            // 
            // rBPosit
            // 
            positiveRadioButton.AutoSize = true;
            positiveRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            positiveRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            positiveRadioButton.Location = new System.Drawing.Point(18, 48);
            positiveRadioButton.Name = "rBPosit";
            positiveRadioButton.Size = new System.Drawing.Size(158, 20);
            positiveRadioButton.TabIndex = 1;
            positiveRadioButton.Text = "Positive Amount";
            positiveRadioButton.UseVisualStyleBackColor = true;
            positiveRadioButton.CheckedChanged += new System.EventHandler(this.PositiveRadioButton_CheckedChanged);
            // 
            // label6
            // 
            fixedAmountLabel.AutoSize = true;
            fixedAmountLabel.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            fixedAmountLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            fixedAmountLabel.Location = new System.Drawing.Point(223, 86);
            fixedAmountLabel.Name = "label6";
            fixedAmountLabel.Size = new System.Drawing.Size(91, 16);
            fixedAmountLabel.TabIndex = 6;
            fixedAmountLabel.Text = "Fixed amount";
            // 
            // rBPerc
            // 
            percentRadioButton.AutoSize = true;
            percentRadioButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            percentRadioButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            percentRadioButton.Location = new System.Drawing.Point(18, 84);
            percentRadioButton.Name = "rBPerc";
            percentRadioButton.Size = new System.Drawing.Size(126, 20);
            percentRadioButton.TabIndex = 3;
            percentRadioButton.Text = "Specials Diets";
            percentRadioButton.UseVisualStyleBackColor = true;
            percentRadioButton.CheckedChanged += new System.EventHandler(this.PercentRadioButton_CheckedChanged);
            // 
            // percentAmt
            // 
            percentAmountUpDown.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            percentAmountUpDown.Enabled = false;
            percentAmountUpDown.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            percentAmountUpDown.ForeColor = System.Drawing.Color.Black;
            percentAmountUpDown.Location = new System.Drawing.Point(184, 48);
            percentAmountUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            percentAmountUpDown.Name = "percentAmt";
            percentAmountUpDown.Size = new System.Drawing.Size(67, 22);
            percentAmountUpDown.TabIndex = 2;
            percentAmountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            percentAmountUpDown.Leave += new System.EventHandler(this.PercentAmountUpDown_Leave);
            // 
            // fixedAmt
            // 
            fixedAmountUpDown.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            fixedAmountUpDown.Enabled = false;
            fixedAmountUpDown.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            fixedAmountUpDown.ForeColor = System.Drawing.Color.Black;
            fixedAmountUpDown.Location = new System.Drawing.Point(151, 84);
            fixedAmountUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            fixedAmountUpDown.Name = "fixedAmt";
            fixedAmountUpDown.Size = new System.Drawing.Size(68, 22);
            fixedAmountUpDown.TabIndex = 4;
            fixedAmountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            fixedAmountUpDown.Leave += new System.EventHandler(this.FixedAmountUpDown_Leave);
            // 
            // groupBox7
            // 
            seasonsTabPage.Controls.Add(ratesUpdatedLabel);
            seasonsTabPage.Controls.Add(recalculateAllButton);
            seasonsTabPage.Controls.Add(chargesGroupBox);
            seasonsTabPage.Controls.Add(seasoningGroupBox);
            seasonsTabPage.Location = new System.Drawing.Point(4, 25);
            seasonsTabPage.Name = "groupBox7";
            seasonsTabPage.Padding = new System.Windows.Forms.Padding(3);
            seasonsTabPage.Size = new System.Drawing.Size(690, 517);
            seasonsTabPage.TabIndex = 3;
            seasonsTabPage.Text = "Seasons";
            seasonsTabPage.UseVisualStyleBackColor = true;
            // 
            // Label25
            // 
            ratesUpdatedLabel.AutoSize = true;
            ratesUpdatedLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            ratesUpdatedLabel.ForeColor = System.Drawing.Color.DarkRed;
            ratesUpdatedLabel.Location = new System.Drawing.Point(421, 77);
            ratesUpdatedLabel.Name = "Label25";
            ratesUpdatedLabel.Size = new System.Drawing.Size(237, 30);
            ratesUpdatedLabel.TabIndex = 27;
            ratesUpdatedLabel.Text = "Rates Updated please Save again";
            ratesUpdatedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            ratesUpdatedLabel.Visible = false;
            // 
            // btnRecalculateAll
            // 
            recalculateAllButton.Cursor = System.Windows.Forms.Cursors.Hand;
            recalculateAllButton.Font = new System.Drawing.Font("Ariel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            recalculateAllButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            recalculateAllButton.Location = new System.Drawing.Point(475, 115);
            recalculateAllButton.Name = "btnRecalculateAll";
            recalculateAllButton.Size = new System.Drawing.Size(138, 30);
            recalculateAllButton.TabIndex = 7;
            recalculateAllButton.Text = "Update Rates";
            recalculateAllButton.UseVisualStyleBackColor = true;
            recalculateAllButton.Visible = false;
            recalculateAllButton.Click += new System.EventHandler(this.RecalculateAllButton_Click);
            // 
            // tbCharges
            // 
            chargesGroupBox.Controls.Add(chargeTypeComboBox);
            chargesGroupBox.Controls.Add(chargeAccountLabel);
            chargesGroupBox.Controls.Add(accountCodeComboBox);
            chargesGroupBox.Controls.Add(multiplierLabel);
            chargesGroupBox.Controls.Add(multiplierUpDown);
            chargesGroupBox.Controls.Add(chargeTypeLabel);
            chargesGroupBox.Controls.Add(addChargeTypeButton);
            chargesGroupBox.Controls.Add(label8);
            chargesGroupBox.Controls.Add(chargesListView);
            chargesGroupBox.Controls.Add(applyChargesLabel);
            chargesGroupBox.Controls.Add(removeButton);
            chargesGroupBox.Controls.Add(rateCodeDescTextBox);
            chargesGroupBox.Enabled = false;
            chargesGroupBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            chargesGroupBox.Location = new System.Drawing.Point(17, 160);
            chargesGroupBox.Name = "tbCharges";
            chargesGroupBox.Size = new System.Drawing.Size(656, 337);
            chargesGroupBox.TabIndex = 1;
            chargesGroupBox.TabStop = false;
            chargesGroupBox.Text = "Auto posting charges";
            // 
            // cbxChargeType
            // 
            chargeTypeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            chargeTypeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            chargeTypeComboBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            chargeTypeComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            chargeTypeComboBox.DisplayMember = "cName";
            chargeTypeComboBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            chargeTypeComboBox.ForeColor = System.Drawing.Color.Black;
            chargeTypeComboBox.FormattingEnabled = true;
            chargeTypeComboBox.Location = new System.Drawing.Point(189, 288);
            chargeTypeComboBox.Name = "cbxChargeType";
            chargeTypeComboBox.Size = new System.Drawing.Size(211, 24);
            chargeTypeComboBox.TabIndex = 3;
            chargeTypeComboBox.TextChanged += new System.EventHandler(this.ChargeTypeComboBox_TextChanged);
            // 
            // Label18
            // 
            chargeAccountLabel.AutoSize = true;
            chargeAccountLabel.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            chargeAccountLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chargeAccountLabel.Location = new System.Drawing.Point(17, 270);
            chargeAccountLabel.Name = "Label18";
            chargeAccountLabel.Size = new System.Drawing.Size(93, 16);
            chargeAccountLabel.TabIndex = 243;
            chargeAccountLabel.Text = "Charge Account";
            // 
            // txtAccountCode
            // 
            accountCodeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            accountCodeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            accountCodeComboBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            accountCodeComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            accountCodeComboBox.DisplayMember = "CombineFields";
            accountCodeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            accountCodeComboBox.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            accountCodeComboBox.ForeColor = System.Drawing.Color.Black;
            accountCodeComboBox.FormattingEnabled = true;
            accountCodeComboBox.Location = new System.Drawing.Point(20, 288);
            accountCodeComboBox.Name = "txtAccountCode";
            accountCodeComboBox.Size = new System.Drawing.Size(161, 24);
            accountCodeComboBox.TabIndex = 2;
            accountCodeComboBox.SelectedIndexChanged += new System.EventHandler(this.AccountCodeComboBox_SelectedIndexChanged);
            // 
            // Label21
            // 
            multiplierLabel.AutoSize = true;
            multiplierLabel.Enabled = false;
            multiplierLabel.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            multiplierLabel.ForeColor = System.Drawing.Color.Gray;
            multiplierLabel.Location = new System.Drawing.Point(404, 270);
            multiplierLabel.Name = "Label21";
            multiplierLabel.Size = new System.Drawing.Size(58, 16);
            multiplierLabel.TabIndex = 241;
            multiplierLabel.Text = "Multiplier";
            // 
            // txtMultiplier
            // 
            multiplierUpDown.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            multiplierUpDown.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            multiplierUpDown.ForeColor = System.Drawing.Color.Black;
            multiplierUpDown.Location = new System.Drawing.Point(407, 288);
            multiplierUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            multiplierUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            multiplierUpDown.Name = "txtMultiplier";
            multiplierUpDown.Size = new System.Drawing.Size(67, 22);
            multiplierUpDown.TabIndex = 4;
            multiplierUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            multiplierUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            multiplierUpDown.Leave += new System.EventHandler(this.MultiplierUpDown_Leave);
            // 
            // Label24
            // 
            chargeTypeLabel.AutoSize = true;
            chargeTypeLabel.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            chargeTypeLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chargeTypeLabel.Location = new System.Drawing.Point(189, 272);
            chargeTypeLabel.Name = "Label24";
            chargeTypeLabel.Size = new System.Drawing.Size(81, 16);
            chargeTypeLabel.TabIndex = 239;
            chargeTypeLabel.Text = "Charge Type";
            // 
            // btnAddChargeType
            // 
            addChargeTypeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            addChargeTypeButton.Enabled = false;
            addChargeTypeButton.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            addChargeTypeButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            addChargeTypeButton.Location = new System.Drawing.Point(541, 278);
            addChargeTypeButton.Name = "btnAddChargeType";
            addChargeTypeButton.Size = new System.Drawing.Size(87, 43);
            addChargeTypeButton.TabIndex = 6;
            addChargeTypeButton.Text = "Update into reservations";
            addChargeTypeButton.UseVisualStyleBackColor = true;
            addChargeTypeButton.Click += new System.EventHandler(this.AddChargeTypeButton_Click);
            // 
            // rBRoomRate
            // 
            chargesListView.AllColumns.Add(typeColumn);
            chargesListView.AllColumns.Add(addedColumn);
            chargesListView.AllColumns.Add(amountColumn);
            chargesListView.BackColor = System.Drawing.Color.White;
            chargesListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            chargesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { typeColumn, addedColumn, amountColumn });
            chargesListView.Font = new System.Drawing.Font("Ariel", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            chargesListView.ForeColor = System.Drawing.Color.FromArgb(53, 67, 29);
            chargesListView.FullRowSelect = true;
            chargesListView.GridLines = true;
            chargesListView.HeaderUsesThemes = false;
            chargesListView.Location = new System.Drawing.Point(19, 105);
            chargesListView.Name = "rBRoomRate";
            chargesListView.ShowGroups = false;
            chargesListView.Size = new System.Drawing.Size(482, 143);
            chargesListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            chargesListView.TabIndex = 1;
            chargesListView.UseCompatibleStateImageBehavior = false;
            chargesListView.View = System.Windows.Forms.View.Details;
            chargesListView.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.ChargesListView_CellEditFinishing);
            chargesListView.SelectedIndexChanged += new System.EventHandler(this.ChargesListView_SelectedIndexChanged);
            // 
            // olvColumnType
            // 
            typeColumn.AspectName = "TypeName";
            typeColumn.AspectToStringFormat = "";
            typeColumn.HeaderFont = new System.Drawing.Font("Ariel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            typeColumn.HeaderForeColor = System.Drawing.Color.Gray;
            typeColumn.IsEditable = false;
            typeColumn.Text = "Type";
            typeColumn.Width = 150;
            // 
            // olvColumnPerc
            // 
            addedColumn.AspectName = "CodeName";
            addedColumn.FillsFreeSpace = true;
            addedColumn.Text = "Added";
            addedColumn.Width = 200;
            // 
            // olvColumnAmt
            // 
            amountColumn.AspectName = "Amt";
            amountColumn.AspectToStringFormat = "{0:n2}";
            amountColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            amountColumn.Text = "Multiplier";
            amountColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            amountColumn.Width = 100;
            // 
            // Label23
            // 
            applyChargesLabel.AutoSize = true;
            applyChargesLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            applyChargesLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            applyChargesLabel.Location = new System.Drawing.Point(521, 127);
            applyChargesLabel.Name = "Label23";
            applyChargesLabel.Size = new System.Drawing.Size(111, 45);
            applyChargesLabel.TabIndex = 26;
            applyChargesLabel.Text = "Apply these charge in reservations";
            applyChargesLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnRemove
            // 
            removeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            removeButton.Enabled = false;
            removeButton.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            removeButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            removeButton.Location = new System.Drawing.Point(541, 231);
            removeButton.Name = "btnRemove";
            removeButton.Size = new System.Drawing.Size(87, 41);
            removeButton.TabIndex = 5;
            removeButton.Text = "Remove Selected";
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // rateCodeDescTextBox
            // 
            rateCodeDescTextBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            rateCodeDescTextBox.Location = new System.Drawing.Point(74, 30);
            rateCodeDescTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            rateCodeDescTextBox.MaxLength = 35;
            rateCodeDescTextBox.Multiline = true;
            rateCodeDescTextBox.Name = "rateCodeDescTextBox";
            rateCodeDescTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            rateCodeDescTextBox.Size = new System.Drawing.Size(427, 63);
            rateCodeDescTextBox.TabIndex = 0;
            // 
            // LineShape1
            // 
            lineShape.BorderColor = System.Drawing.Color.Silver;
            lineShape.Name = "LineShape1";
            lineShape.X1 = 28;
            lineShape.X2 = 415;
            lineShape.Y1 = 189;
            lineShape.Y2 = 189;
            // 
            // btnSave
            // 
            saveButton.AutoSize = true;
            saveButton.BackColor = System.Drawing.Color.DarkSlateGray;
            saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            saveButton.Font = new System.Drawing.Font("Ariel", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            saveButton.ForeColor = System.Drawing.Color.White;
            saveButton.Location = new System.Drawing.Point(538, 611);
            saveButton.Name = "btnSave";
            saveButton.Size = new System.Drawing.Size(75, 26);
            saveButton.TabIndex = 2;
            saveButton.Text = "Save";
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // btnCancel
            // 
            cancelButton.BackColor = System.Drawing.Color.DarkSlateGray;
            cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            cancelButton.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            cancelButton.ForeColor = System.Drawing.Color.White;
            cancelButton.Location = new System.Drawing.Point(619, 611);
            cancelButton.Name = "btnCancel";
            cancelButton.Size = new System.Drawing.Size(140, 26);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // GroupBox2
            // 
            rateCodeGroupBox.Controls.Add(rateTabControl);
            rateCodeGroupBox.Font = new System.Drawing.Font("Ariel", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            rateCodeGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            rateCodeGroupBox.Location = new System.Drawing.Point(12, 8);
            rateCodeGroupBox.Name = "GroupBox2";
            rateCodeGroupBox.Size = new System.Drawing.Size(739, 597);
            rateCodeGroupBox.TabIndex = 0;
            rateCodeGroupBox.TabStop = false;
            rateCodeGroupBox.Text = "Rate Code";
            // 
            // udExtraMonth
            // 
            extraMonthUpDown.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            extraMonthUpDown.Location = new System.Drawing.Point(254, 118);
            extraMonthUpDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            extraMonthUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            extraMonthUpDown.Name = "udExtraMonth";
            extraMonthUpDown.Size = new System.Drawing.Size(47, 22);
            extraMonthUpDown.TabIndex = 12;
            extraMonthUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            extraMonthUpDown.Leave += new System.EventHandler(this.ExtraMonthUpDown_Leave);
            // 
            // Label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label5.Location = new System.Drawing.Point(24, 23);
            label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label5.Name = "Label5";
            label5.Size = new System.Drawing.Size(45, 16);
            label5.TabIndex = 3;
            label5.Text = "Statuses: \r\n\r\nDefault or Active\r\n Not Active or No Rate";
            // 
            // Label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label3.Location = new System.Drawing.Point(24, 51);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "Label3";
            label3.Size = new System.Drawing.Size(83, 16);
            label3.TabIndex = 5;
            label3.Text = "(ie BAR - Best Avail Rate)";
            // 
            // Label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label7.Location = new System.Drawing.Point(30, 59);
            label7.Name = "Label7";
            label7.Size = new System.Drawing.Size(148, 16);
            label7.TabIndex = 0;
            label7.Text = "Rate code (8 max)";
            // 
            // Label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label6.Location = new System.Drawing.Point(30, 87);
            label6.Name = "Label6";
            label6.Size = new System.Drawing.Size(131, 16);
            label6.TabIndex = 2;
            label6.Text = "Description";
            // 
            // Label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label8.Location = new System.Drawing.Point(16, 30);
            label8.Name = "Label8";
            label8.Size = new System.Drawing.Size(46, 16);
            label8.TabIndex = 28;
            label8.Text = "Code ID";
            // 
            // Label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label1.Location = new System.Drawing.Point(19, 35);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "Label1";
            label1.Size = new System.Drawing.Size(116, 16);
            label1.TabIndex = 0;
            label1.Text = "Short Name";
            // 
            // Label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label12.Location = new System.Drawing.Point(19, 92);
            label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label12.Name = "Label12";
            label12.Size = new System.Drawing.Size(227, 16);
            label12.TabIndex = 1;
            label12.Text = "Committed - Night(s)";
            // 
            // Label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            label11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label11.Location = new System.Drawing.Point(380, 30);
            label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label11.Name = "Label11";
            label11.Size = new System.Drawing.Size(107, 16);
            label11.TabIndex = 2;
            label11.Text = "Status:";
            // 
            // Label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            label9.Location = new System.Drawing.Point(19, 120);
            label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label9.Name = "Label9";
            label9.Size = new System.Drawing.Size(227, 16);
            label9.TabIndex = 13;
            label9.Text = "(Add as rate variation if no night(s)";
            // 
            // RateCode_Designer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(771, 672);
            this.ControlBox = false;
            this.Controls.Add(rateCodeGroupBox);
            this.Controls.Add(saveButton);
            this.Controls.Add(cancelButton);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Ariel", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RateCode_Designer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Rate Code";
            occupancyGroupBox.ResumeLayout(false);
            seasoningGroupBox.ResumeLayout(false);
            seasoningGroupBox.PerformLayout();
            rateTabControl.ResumeLayout(false);
            basicRateTabPage.ResumeLayout(false);
            basicRateTabPage.PerformLayout();
            visitorsGroupBox.ResumeLayout(false);
            visitorsGroupBox.PerformLayout();
            extraAmountUpDown.EndInit();
            extra2AmountUpDown.EndInit();
            ratesDependGroupBox.ResumeLayout(false);
            rateBasisGroupBox.ResumeLayout(false);
            unitTypeTabPage.ResumeLayout(false);
            amountsGroupBox.ResumeLayout(false);
            amountsGroupBox.PerformLayout();
            surchargePercentUpDown.EndInit();
            fixAmountUpDown.EndInit();
            percentageGroupBox.ResumeLayout(false);
            percentageGroupBox.PerformLayout();
            amountPanel.ResumeLayout(false);
            amountPanel.PerformLayout();
            percentAmountUpDown.EndInit();
            fixedAmountUpDown.EndInit();
            seasonsTabPage.ResumeLayout(false);
            seasonsTabPage.PerformLayout();
            chargesGroupBox.ResumeLayout(false);
            chargesGroupBox.PerformLayout();
            multiplierUpDown.EndInit();
            ((System.ComponentModel.ISupportInitialize)chargesListView).EndInit();
            rateCodeGroupBox.ResumeLayout(false);
            extraMonthUpDown.EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
