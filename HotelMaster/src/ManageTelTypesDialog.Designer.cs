namespace HotelMaster
{
    partial class ManageTelTypesDialog
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            this.telTypesGroupBox = new System.Windows.Forms.GroupBox();
            this.instructionLabel = new System.Windows.Forms.Label();
            this.allowedAmenityOLV = new BrightIdeasSoftware.ObjectListView();
            this.typeNameColumn = new BrightIdeasSoftware.OLVColumn();
            this.headerFormatStyle1 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.dragLabel = new System.Windows.Forms.Label();
            this.newTypeLabel = new System.Windows.Forms.Label();
            this.removeAmenitiesButton = new System.Windows.Forms.Button();
            this.addAmenityButton = new System.Windows.Forms.Button();
            this.enteredAmenityTextBox = new System.Windows.Forms.TextBox();
            this.backToReservationsScreenButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.telTypesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allowedAmenityOLV)).BeginInit();
            this.SuspendLayout();
            // 
            // telTypesGroupBox
            // 
            this.telTypesGroupBox.Controls.Add(this.instructionLabel);
            this.telTypesGroupBox.Controls.Add(this.allowedAmenityOLV);
            this.telTypesGroupBox.Controls.Add(this.dragLabel);
            this.telTypesGroupBox.Controls.Add(this.newTypeLabel);
            this.telTypesGroupBox.Controls.Add(this.removeAmenitiesButton);
            this.telTypesGroupBox.Controls.Add(this.addAmenityButton);
            this.telTypesGroupBox.Controls.Add(this.enteredAmenityTextBox);
            this.telTypesGroupBox.Font = new System.Drawing.Font("", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.telTypesGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.telTypesGroupBox.Location = new System.Drawing.Point(23, 13);
            this.telTypesGroupBox.Name = "telTypesGroupBox";
            this.telTypesGroupBox.Size = new System.Drawing.Size(427, 567);
            this.telTypesGroupBox.TabIndex = 0;
            this.telTypesGroupBox.TabStop = false;
            this.telTypesGroupBox.Text = "";
            // 
            // instructionLabel
            // 
            this.instructionLabel.AutoSize = true;
            this.instructionLabel.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.instructionLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.instructionLabel.Location = new System.Drawing.Point(32, 42);
            this.instructionLabel.Name = "instructionLabel";
            this.instructionLabel.Size = new System.Drawing.Size(245, 26);
            this.instructionLabel.TabIndex = 75;
            this.instructionLabel.Text = "";
            // 
            // allowedAmenityOLV
            // 
            this.allowedAmenityOLV.AllColumns.Add(this.typeNameColumn);
            this.allowedAmenityOLV.BackColor = System.Drawing.Color.Beige;
            this.allowedAmenityOLV.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.allowedAmenityOLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.typeNameColumn});
            this.allowedAmenityOLV.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.allowedAmenityOLV.ForeColor = System.Drawing.Color.FromArgb(53, 67, 29);
            this.allowedAmenityOLV.FullRowSelect = true;
            this.allowedAmenityOLV.HeaderFormatStyle = this.headerFormatStyle1;
            this.allowedAmenityOLV.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.allowedAmenityOLV.HideSelection = false;
            this.allowedAmenityOLV.Location = new System.Drawing.Point(35, 86);
            this.allowedAmenityOLV.Name = "allowedAmenityOLV";
            this.allowedAmenityOLV.ShowGroups = false;
            this.allowedAmenityOLV.Size = new System.Drawing.Size(157, 358);
            this.allowedAmenityOLV.TabIndex = 0;
            this.allowedAmenityOLV.UseCompatibleStateImageBehavior = false;
            this.allowedAmenityOLV.View = System.Windows.Forms.View.Details;
            this.allowedAmenityOLV.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.allowedAmenityOLV_AfterSorting);
            this.allowedAmenityOLV.CellEditValidating += new BrightIdeasSoftware.CellEditEventHandler(this.amenityName_CellEditValidating);
            this.allowedAmenityOLV.Click += new System.EventHandler(this.headerFormatStyle2_SetForegound);
            this.allowedAmenityOLV.ModelDropped += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.allowedAmenityOLV_ModelDropped);
            // 
            // typeNameColumn
            // 
            this.typeNameColumn.AspectName = "TypeName";
            this.typeNameColumn.FillsFreeSpace = true;
            this.typeNameColumn.HeaderFont = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.typeNameColumn.HeaderForeColor = System.Drawing.Color.DarkSlateGray;
            this.typeNameColumn.HeaderFormatStyle = this.headerFormatStyle1;
            this.typeNameColumn.Text = "";
            this.typeNameColumn.Width = 150;
            // 
            // headerFormatStyle1
            // 
            headerStateStyle1.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Pressed = headerStateStyle3;
            // 
            // dragLabel
            // 
            this.dragLabel.AutoSize = true;
            this.dragLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.dragLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.dragLabel.Location = new System.Drawing.Point(317, 134);
            this.dragLabel.Name = "dragLabel";
            this.dragLabel.Size = new System.Drawing.Size(92, 32);
            this.dragLabel.TabIndex = 22;
            this.dragLabel.Text = "";
            this.dragLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // newTypeLabel
            // 
            this.newTypeLabel.AutoSize = true;
            this.newTypeLabel.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.newTypeLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.newTypeLabel.Location = new System.Drawing.Point(32, 466);
            this.newTypeLabel.Name = "newTypeLabel";
            this.newTypeLabel.Size = new System.Drawing.Size(92, 16);
            this.newTypeLabel.TabIndex = 21;
            this.newTypeLabel.Text = "";
            // 
            // removeAmenitiesButton
            // 
            this.removeAmenitiesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.removeAmenitiesButton.Enabled = false;
            this.removeAmenitiesButton.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.removeAmenitiesButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.removeAmenitiesButton.Location = new System.Drawing.Point(320, 231);
            this.removeAmenitiesButton.Name = "removeAmenitiesButton";
            this.removeAmenitiesButton.Size = new System.Drawing.Size(85, 43);
            this.removeAmenitiesButton.TabIndex = 1;
            this.removeAmenitiesButton.Text = "";
            this.removeAmenitiesButton.UseVisualStyleBackColor = true;
            this.removeAmenitiesButton.Click += new System.EventHandler(this.removeAmenitiesButton_Click);
            // 
            // addAmenityButton
            // 
            this.addAmenityButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addAmenityButton.Enabled = false;
            this.addAmenityButton.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.addAmenityButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.addAmenityButton.Location = new System.Drawing.Point(320, 475);
            this.addAmenityButton.Name = "addAmenityButton";
            this.addAmenityButton.Size = new System.Drawing.Size(85, 43);
            this.addAmenityButton.TabIndex = 3;
            this.addAmenityButton.Text = "";
            this.addAmenityButton.UseVisualStyleBackColor = true;
            this.addAmenityButton.Click += new System.EventHandler(this.addAmenityButton_Click);
            // 
            // enteredAmenityTextBox
            // 
            this.enteredAmenityTextBox.AcceptsReturn = true;
            this.enteredAmenityTextBox.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.enteredAmenityTextBox.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.enteredAmenityTextBox.ForeColor = System.Drawing.Color.Black;
            this.enteredAmenityTextBox.Location = new System.Drawing.Point(35, 485);
            this.enteredAmenityTextBox.MaxLength = 20;
            this.enteredAmenityTextBox.Name = "enteredAmenityTextBox";
            this.enteredAmenityTextBox.Size = new System.Drawing.Size(157, 22);
            this.enteredAmenityTextBox.TabIndex = 2;
            this.enteredAmenityTextBox.TextChanged += new System.EventHandler(this.enteredAmenityTextBox_TextChanged);
            // 
            // backToReservationsScreenButton
            // 
            this.backToReservationsScreenButton.AutoSize = true;
            this.backToReservationsScreenButton.BackColor = System.Drawing.Color.DarkSlateGray;
            this.backToReservationsScreenButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backToReservationsScreenButton.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.backToReservationsScreenButton.ForeColor = System.Drawing.Color.White;
            this.backToReservationsScreenButton.Location = new System.Drawing.Point(318, 595);
            this.backToReservationsScreenButton.Name = "backToReservationsScreenButton";
            this.backToReservationsScreenButton.Size = new System.Drawing.Size(140, 26);
            this.backToReservationsScreenButton.TabIndex = 1;
            this.backToReservationsScreenButton.Text = "";
            this.backToReservationsScreenButton.UseVisualStyleBackColor = false;
            this.backToReservationsScreenButton.Click += new System.EventHandler(this.telTypesButton_Click);
            // 
            // backButton
            // 
            this.backButton.AutoSize = true;
            this.backButton.BackColor = System.Drawing.Color.DarkSlateGray;
            this.backButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backButton.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.backButton.ForeColor = System.Drawing.Color.White;
            this.backButton.Location = new System.Drawing.Point(237, 595);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 26);
            this.backButton.TabIndex = 2;
            this.backButton.Text = "";
            this.backButton.UseVisualStyleBackColor = false;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // ManageTelTypesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(470, 667);
            this.ControlBox = false;
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.backToReservationsScreenButton);
            this.Controls.Add(this.telTypesGroupBox);
            this.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageTelTypesDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.telTypesGroupBox.ResumeLayout(false);
            this.telTypesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allowedAmenityOLV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox telTypesGroupBox;
        private System.Windows.Forms.TextBox enteredAmenityTextBox;
        private System.Windows.Forms.Button removeAmenitiesButton;
        private System.Windows.Forms.Button addAmenityButton;
        private System.Windows.Forms.Button backToReservationsScreenButton;
        private System.Windows.Forms.Label dragLabel;
        private System.Windows.Forms.Label newTypeLabel;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle1;
        private BrightIdeasSoftware.ObjectListView allowedAmenityOLV;
        private BrightIdeasSoftware.OLVColumn typeNameColumn;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Label instructionLabel;
    }
}
