namespace HotelMaster
{
    partial class ManageZonesDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle4 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle5 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle6 = new BrightIdeasSoftware.HeaderStateStyle();
            this.grpEditZone = new System.Windows.Forms.GroupBox();
            this.lblHint = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.olvZones = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnHidden = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumnName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.headerStyleColumn = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerStyleList = new BrightIdeasSoftware.HeaderFormatStyle();
            this.lblZones = new System.Windows.Forms.Label();
            this.lblZoneName = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtNewZone = new System.Windows.Forms.TextBox();
            this.chkShowArchived = new System.Windows.Forms.CheckBox();
            this.btnSaveAndExit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpEditZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvZones)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEditZone
            // 
            this.grpEditZone.Controls.Add(this.lblHint);
            this.grpEditZone.Controls.Add(this.lblInfo);
            this.grpEditZone.Controls.Add(this.olvZones);
            this.grpEditZone.Controls.Add(this.lblZones);
            this.grpEditZone.Controls.Add(this.lblZoneName);
            this.grpEditZone.Controls.Add(this.btnDelete);
            this.grpEditZone.Controls.Add(this.btnNew);
            this.grpEditZone.Controls.Add(this.txtNewZone);
            this.grpEditZone.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.grpEditZone.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.grpEditZone.Location = new System.Drawing.Point(23, 19);
            this.grpEditZone.Name = "grpEditZone";
            this.grpEditZone.Size = new System.Drawing.Size(359, 567);
            this.grpEditZone.TabIndex = 1;
            this.grpEditZone.TabStop = false;
            this.grpEditZone.Text = "Edit Zone";
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.Font = new System.Drawing.Font("Segoe UI", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.lblHint.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblHint.Location = new System.Drawing.Point(32, 51);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(278, 26);
            this.lblHint.TabIndex = 70;
            this.lblHint.Text = "Please select the zone name to edit, and click the rename button. Or type the new" +
    " name and click the new button.";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblInfo.Location = new System.Drawing.Point(32, 98);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(184, 13);
            this.lblInfo.TabIndex = 69;
            this.lblInfo.Text = "Please use the up/down icons to the right to move, hide or unhide zones. A hidde" +
    "n zone will not appear in your Search Pop Up and physical Room List, but it will" +
    " display in the Web Booking and Web Blocked Unit site? Are you sure?";
            // 
            // olvZones
            // 
            this.olvZones.AllColumns.Add(this.olvColumnHidden);
            this.olvZones.AllColumns.Add(this.olvColumnName);
            this.olvZones.BackColor = System.Drawing.Color.White;
            this.olvZones.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.olvZones.CheckBoxes = true;
            this.olvZones.CheckedAspectName = "Archived";
            this.olvZones.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnHidden,
            this.olvColumnName});
            this.olvZones.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.olvZones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(67)))), ((int)(((byte)(29)))));
            this.olvZones.FullRowSelect = true;
            this.olvZones.GridLines = true;
            this.olvZones.HeaderFormatStyle = this.headerStyleList;
            this.olvZones.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olvZones.HeaderUsesThemes = false;
            this.olvZones.Location = new System.Drawing.Point(35, 114);
            this.olvZones.Name = "olvZones";
            this.olvZones.SelectColumnsOnRightClick = false;
            this.olvZones.ShowGroups = false;
            this.olvZones.Size = new System.Drawing.Size(178, 358);
            this.olvZones.TabIndex = 0;
            this.olvZones.UseCompatibleStateImageBehavior = false;
            this.olvZones.View = System.Windows.Forms.View.Details;
            this.olvZones.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.olvZones_ItemChecked);
            this.olvZones.CellEditValidating += new BrightIdeasSoftware.CellEditEventHandler(this.olvZones_CellEditStarting);
            this.olvZones.Click += new System.EventHandler(this.olvZones_Click);
            this.olvZones.ModelDropped += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.olvZones_ModelDropped);
            // 
            // olvColumnHidden
            // 
            this.olvColumnHidden.CheckBoxes = true;
            this.olvColumnHidden.Text = "Hidden";
            this.olvColumnHidden.Width = 50;
            // 
            // olvColumnName
            // 
            this.olvColumnName.AspectName = "Name";
            this.olvColumnName.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvColumnName.HeaderForeColor = System.Drawing.Color.SteelBlue;
            this.olvColumnName.HeaderFormatStyle = this.headerStyleColumn;
            this.olvColumnName.Text = "Zone";
            this.olvColumnName.Width = 120;
            // 
            // headerStyleColumn
            // 
            headerStateStyle1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            headerStateStyle1.ForeColor = System.Drawing.Color.SteelBlue;
            this.headerStyleColumn.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.SteelBlue;
            this.headerStyleColumn.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            headerStateStyle3.ForeColor = System.Drawing.Color.SteelBlue;
            this.headerStyleColumn.Pressed = headerStateStyle3;
            // 
            // headerStyleList
            // 
            headerStateStyle4.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerStyleList.Hot = headerStateStyle4;
            headerStateStyle5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerStyleList.Normal = headerStateStyle5;
            headerStateStyle6.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerStyleList.Pressed = headerStateStyle6;
            // 
            // lblZones
            // 
            this.lblZones.AutoSize = true;
            this.lblZones.Font = new System.Drawing.Font("Segoe UI", 13F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.lblZones.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblZones.Location = new System.Drawing.Point(247, 184);
            this.lblZones.Name = "lblZones";
            this.lblZones.Size = new System.Drawing.Size(90, 32);
            this.lblZones.TabIndex = 22;
            this.lblZones.Text = "Zones";
            // 
            // lblZoneName
            // 
            this.lblZoneName.AutoSize = true;
            this.lblZoneName.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblZoneName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblZoneName.Location = new System.Drawing.Point(84, 490);
            this.lblZoneName.Name = "lblZoneName";
            this.lblZoneName.Size = new System.Drawing.Size(92, 16);
            this.lblZoneName.TabIndex = 21;
            this.lblZoneName.Text = "Zone Name";
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnDelete.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnDelete.Location = new System.Drawing.Point(250, 307);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 43);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Rename";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Enabled = false;
            this.btnNew.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnNew.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnNew.Location = new System.Drawing.Point(250, 499);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 43);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtNewZone
            // 
            this.txtNewZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(191)))));
            this.txtNewZone.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtNewZone.ForeColor = System.Drawing.Color.Black;
            this.txtNewZone.Location = new System.Drawing.Point(87, 509);
            this.txtNewZone.MaxLength = 12;
            this.txtNewZone.Name = "txtNewZone";
            this.txtNewZone.Size = new System.Drawing.Size(125, 22);
            this.txtNewZone.TabIndex = 2;
            this.txtNewZone.TextChanged += new System.EventHandler(this.txtNewZone_TextChanged);
            // 
            // chkShowArchived
            // 
            this.chkShowArchived.AutoSize = true;
            this.chkShowArchived.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.chkShowArchived.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkShowArchived.Location = new System.Drawing.Point(275, 6);
            this.chkShowArchived.Name = "chkShowArchived";
            this.chkShowArchived.Size = new System.Drawing.Size(131, 18);
            this.chkShowArchived.TabIndex = 0;
            this.chkShowArchived.Text = "Show Archived Data";
            this.chkShowArchived.UseVisualStyleBackColor = true;
            this.chkShowArchived.CheckedChanged += new System.EventHandler(this.chkShowArchived_CheckedChanged);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.AutoSize = true;
            this.btnSaveAndExit.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnSaveAndExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveAndExit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSaveAndExit.ForeColor = System.Drawing.Color.White;
            this.btnSaveAndExit.Location = new System.Drawing.Point(260, 598);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(140, 26);
            this.btnSaveAndExit.TabIndex = 2;
            this.btnSaveAndExit.Text = "Save and Exit";
            this.btnSaveAndExit.UseVisualStyleBackColor = false;
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(179, 598);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ManageZonesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(412, 667);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSaveAndExit);
            this.Controls.Add(this.chkShowArchived);
            this.Controls.Add(this.grpEditZone);
            this.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageZonesDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Work Areas";
            this.grpEditZone.ResumeLayout(false);
            this.grpEditZone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvZones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox grpEditZone;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblZoneName;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.TextBox txtNewZone;
        private System.Windows.Forms.CheckBox chkShowArchived;
        private System.Windows.Forms.Button btnSaveAndExit;
        private System.Windows.Forms.Label lblZones;
        private BrightIdeasSoftware.HeaderFormatStyle headerStyleList;
        private BrightIdeasSoftware.ObjectListView olvZones;
        private BrightIdeasSoftware.OLVColumn olvColumnName;
        private System.Windows.Forms.Button btnCancel;
        private BrightIdeasSoftware.OLVColumn olvColumnHidden;
        private BrightIdeasSoftware.HeaderFormatStyle headerStyleColumn;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblHint;
    }
}
