namespace HotelMaster
{
    partial class ManageUnitInactivePeriodsDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle4 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle5 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle6 = new BrightIdeasSoftware.HeaderStateStyle();
            this.headerFormatStyle1 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.btnViewInactivePeriods = new System.Windows.Forms.Button();
            this.lblUnit = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grpInactivePeriods = new System.Windows.Forms.GroupBox();
            this.lblActions = new System.Windows.Forms.Label();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.dateRangeStartPicker = new System.Windows.Forms.DateTimePicker();
            this.lblNights = new System.Windows.Forms.Label();
            this.txtNumNights = new System.Windows.Forms.TextBox();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.dateRangeEndPicker = new System.Windows.Forms.DateTimePicker();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.ipViewList = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnUnit = new BrightIdeasSoftware.OLVColumn();
            this.headerFormatStyle2 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.olvColumnStartDate = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnEndDate = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnNights = new BrightIdeasSoftware.OLVColumn();
            this.btnNew = new System.Windows.Forms.Button();
            this.chkShowAll = new System.Windows.Forms.CheckBox();
            this.grpInactivePeriods.SuspendLayout();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipViewList)).BeginInit();
            this.SuspendLayout();
            // 
            // headerFormatStyle1
            // 
            headerStateStyle1.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Pressed = headerStateStyle3;
            // 
            // btnViewInactivePeriods
            // 
            this.btnViewInactivePeriods.AutoSize = true;
            this.btnViewInactivePeriods.BackColor = System.Drawing.Color.White;
            this.btnViewInactivePeriods.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewInactivePeriods.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnViewInactivePeriods.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnViewInactivePeriods.Location = new System.Drawing.Point(490, 587);
            this.btnViewInactivePeriods.Name = "btnViewInactivePeriods";
            this.btnViewInactivePeriods.Size = new System.Drawing.Size(140, 26);
            this.btnViewInactivePeriods.TabIndex = 2;
            this.btnViewInactivePeriods.Text = "Done";
            this.btnViewInactivePeriods.UseVisualStyleBackColor = false;
            this.btnViewInactivePeriods.Click += new System.EventHandler(this.btnViewInactivePeriods_Click);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUnit.Location = new System.Drawing.Point(20, 35);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(72, 14);
            this.lblUnit.TabIndex = 21;
            this.lblUnit.Text = "Unit";
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnDelete.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnDelete.Location = new System.Drawing.Point(484, 172);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 43);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grpInactivePeriods
            // 
            this.grpInactivePeriods.Controls.Add(this.lblActions);
            this.grpInactivePeriods.Controls.Add(this.grpDetails);
            this.grpInactivePeriods.Controls.Add(this.ipViewList);
            this.grpInactivePeriods.Controls.Add(this.btnDelete);
            this.grpInactivePeriods.Controls.Add(this.btnNew);
            this.grpInactivePeriods.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.grpInactivePeriods.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.grpInactivePeriods.Location = new System.Drawing.Point(27, 22);
            this.grpInactivePeriods.Name = "grpInactivePeriods";
            this.grpInactivePeriods.Size = new System.Drawing.Size(591, 545);
            this.grpInactivePeriods.TabIndex = 1;
            this.grpInactivePeriods.TabStop = false;
            this.grpInactivePeriods.Text = "Inactive Periods";
            // 
            // lblActions
            // 
            this.lblActions.AutoSize = true;
            this.lblActions.Font = new System.Drawing.Font("Tahoma", 13F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.lblActions.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblActions.Location = new System.Drawing.Point(484, 110);
            this.lblActions.Name = "lblActions";
            this.lblActions.Size = new System.Drawing.Size(83, 32);
            this.lblActions.TabIndex = 77;
            this.lblActions.Text = "Actions";
            this.lblActions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.btnSave);
            this.grpDetails.Controls.Add(this.dateRangeStartPicker);
            this.grpDetails.Controls.Add(this.lblNights);
            this.grpDetails.Controls.Add(this.txtNumNights);
            this.grpDetails.Controls.Add(this.lblEndDate);
            this.grpDetails.Controls.Add(this.lblUnit);
            this.grpDetails.Controls.Add(this.dateRangeEndPicker);
            this.grpDetails.Controls.Add(this.cmbUnit);
            this.grpDetails.Controls.Add(this.lblStartDate);
            this.grpDetails.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.grpDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.grpDetails.Location = new System.Drawing.Point(35, 393);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(506, 126);
            this.grpDetails.TabIndex = 3;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Inactive Period Details";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSave.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnSave.Location = new System.Drawing.Point(391, 86);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dateRangeStartPicker
            // 
            this.dateRangeStartPicker.Enabled = false;
            this.dateRangeStartPicker.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dateRangeStartPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateRangeStartPicker.Location = new System.Drawing.Point(190, 54);
            this.dateRangeStartPicker.Name = "dateRangeStartPicker";
            this.dateRangeStartPicker.Size = new System.Drawing.Size(104, 21);
            this.dateRangeStartPicker.TabIndex = 1;
            this.dateRangeStartPicker.ValueChanged += new System.EventHandler(this.dateRangeStartPicker_ValueChanged);
            // 
            // lblNights
            // 
            this.lblNights.AutoSize = true;
            this.lblNights.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblNights.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblNights.Location = new System.Drawing.Point(427, 35);
            this.lblNights.Name = "lblNights";
            this.lblNights.Size = new System.Drawing.Size(45, 14);
            this.lblNights.TabIndex = 75;
            this.lblNights.Text = "Nights";
            // 
            // txtNumNights
            // 
            this.txtNumNights.BackColor = System.Drawing.Color.White;
            this.txtNumNights.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtNumNights.ForeColor = System.Drawing.Color.Black;
            this.txtNumNights.Location = new System.Drawing.Point(430, 53);
            this.txtNumNights.MaxLength = 12;
            this.txtNumNights.Name = "txtNumNights";
            this.txtNumNights.ReadOnly = true;
            this.txtNumNights.Size = new System.Drawing.Size(61, 22);
            this.txtNumNights.TabIndex = 1;
            this.txtNumNights.TabStop = false;
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblEndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEndDate.Location = new System.Drawing.Point(309, 37);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(57, 14);
            this.lblEndDate.TabIndex = 74;
            this.lblEndDate.Text = "End Date";
            // 
            // dateRangeEndPicker
            // 
            this.dateRangeEndPicker.Enabled = false;
            this.dateRangeEndPicker.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dateRangeEndPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateRangeEndPicker.Location = new System.Drawing.Point(312, 54);
            this.dateRangeEndPicker.Name = "dateRangeEndPicker";
            this.dateRangeEndPicker.Size = new System.Drawing.Size(104, 21);
            this.dateRangeEndPicker.TabIndex = 2;
            this.dateRangeEndPicker.ValueChanged += new System.EventHandler(this.dateRangeEndPicker_ValueChanged);
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.Enabled = false;
            this.cmbUnit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(23, 54);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(153, 23);
            this.cmbUnit.TabIndex = 0;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblStartDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblStartDate.Location = new System.Drawing.Point(187, 37);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(63, 14);
            this.lblStartDate.TabIndex = 72;
            this.lblStartDate.Text = "Start Date";
            // 
            // ipViewList
            // 
            this.ipViewList.AllColumns.Add(this.olvColumnUnit);
            this.ipViewList.AllColumns.Add(this.olvColumnStartDate);
            this.ipViewList.AllColumns.Add(this.olvColumnEndDate);
            this.ipViewList.AllColumns.Add(this.olvColumnNights);
            this.ipViewList.BackColor = System.Drawing.Color.White;
            this.ipViewList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnUnit,
            this.olvColumnStartDate,
            this.olvColumnEndDate,
            this.olvColumnNights});
            this.ipViewList.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ipViewList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(67)))), ((int)(((byte)(29)))));
            this.ipViewList.FullRowSelect = true;
            this.ipViewList.GridLines = true;
            this.ipViewList.HeaderUsesThemes = false;
            this.ipViewList.HideSelection = false;
            this.ipViewList.Location = new System.Drawing.Point(35, 57);
            this.ipViewList.Name = "ipViewList";
            this.ipViewList.ShowGroups = false;
            this.ipViewList.Size = new System.Drawing.Size(426, 319);
            this.ipViewList.TabIndex = 0;
            this.ipViewList.UseCompatibleStateImageBehavior = false;
            this.ipViewList.View = System.Windows.Forms.View.Details;
            this.ipViewList.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.ipViewList_AfterSorting);
            this.ipViewList.SelectedIndexChanged += new System.EventHandler(this.ipViewList_SelectedIndexChanged);
            // 
            // olvColumnUnit
            // 
            this.olvColumnUnit.AspectName = "UnitName";
            this.olvColumnUnit.FillsFreeSpace = true;
            this.olvColumnUnit.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvColumnUnit.HeaderForeColor = System.Drawing.Color.Black;
            this.olvColumnUnit.HeaderFormatStyle = this.headerFormatStyle2;
            this.olvColumnUnit.Text = "Unit";
            this.olvColumnUnit.Width = 140;
            // 
            // headerFormatStyle2
            // 
            headerStateStyle4.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            headerStateStyle4.ForeColor = System.Drawing.Color.Black;
            this.headerFormatStyle2.Hot = headerStateStyle4;
            headerStateStyle5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle5.ForeColor = System.Drawing.Color.Black;
            this.headerFormatStyle2.Normal = headerStateStyle5;
            headerStateStyle6.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            headerStateStyle6.ForeColor = System.Drawing.Color.Black;
            this.headerFormatStyle2.Pressed = headerStateStyle6;
            // 
            // olvColumnStartDate
            // 
            this.olvColumnStartDate.AspectName = "StartDate";
            this.olvColumnStartDate.AspectToStringFormat = "{0:d}";
            this.olvColumnStartDate.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvColumnStartDate.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvColumnStartDate.HeaderFormatStyle = this.headerFormatStyle1;
            this.olvColumnStartDate.Text = "Start Date";
            this.olvColumnStartDate.Width = 90;
            // 
            // olvColumnEndDate
            // 
            this.olvColumnEndDate.AspectName = "EndDate";
            this.olvColumnEndDate.AspectToStringFormat = "{0:d}";
            this.olvColumnEndDate.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvColumnEndDate.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvColumnEndDate.HeaderFormatStyle = this.headerFormatStyle1;
            this.olvColumnEndDate.Text = "End Date";
            this.olvColumnEndDate.Width = 90;
            // 
            // olvColumnNights
            // 
            this.olvColumnNights.AspectName = "NumNights";
            this.olvColumnNights.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvColumnNights.HeaderForeColor = System.Drawing.Color.Gray;
            this.olvColumnNights.HeaderFormatStyle = this.headerFormatStyle1;
            this.olvColumnNights.Text = "Nights";
            this.olvColumnNights.Width = 80;
            // 
            // btnNew
            // 
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnNew.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnNew.Location = new System.Drawing.Point(484, 230);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 43);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // chkShowAll
            // 
            this.chkShowAll.AutoSize = true;
            this.chkShowAll.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkShowAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkShowAll.Location = new System.Drawing.Point(450, 12);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(168, 18);
            this.chkShowAll.TabIndex = 0;
            this.chkShowAll.Text = "Show archived and past";
            this.chkShowAll.UseVisualStyleBackColor = true;
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // ManageUnitInactivePeriodsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(642, 667);
            this.ControlBox = false;
            this.Controls.Add(this.chkShowAll);
            this.Controls.Add(this.grpInactivePeriods);
            this.Controls.Add(this.btnViewInactivePeriods);
            this.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageUnitInactivePeriodsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Inactive Periods";
            this.grpInactivePeriods.ResumeLayout(false);
            this.grpInactivePeriods.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipViewList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnViewInactivePeriods;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle1;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox grpInactivePeriods;
        private BrightIdeasSoftware.ObjectListView ipViewList;
        private BrightIdeasSoftware.OLVColumn olvColumnUnit;
        private BrightIdeasSoftware.OLVColumn olvColumnStartDate;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle2;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.TextBox txtNumNights;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.DateTimePicker dateRangeStartPicker;
        private System.Windows.Forms.Label lblNights;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker dateRangeEndPicker;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lblStartDate;
        private BrightIdeasSoftware.OLVColumn olvColumnEndDate;
        private BrightIdeasSoftware.OLVColumn olvColumnNights;
        private System.Windows.Forms.Label lblActions;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkShowAll;
    }
}
