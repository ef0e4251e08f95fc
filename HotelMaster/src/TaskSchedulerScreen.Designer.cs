namespace HotelMaster
{
    partial class TaskSchedulerScreen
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
            this.components = new System.ComponentModel.Container();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle4 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle5 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle6 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle7 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle8 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle9 = new BrightIdeasSoftware.HeaderStateStyle();
            this.HMDBDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backButton = new System.Windows.Forms.Button();
            this.homeButton = new System.Windows.Forms.Button();
            this.headerStyleBlueLargeBold = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerStyleDarkGrayLargeBold = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerStyleDarkGrayBold = new BrightIdeasSoftware.HeaderFormatStyle();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.viewReservationButton = new System.Windows.Forms.Button();
            this.clearFilterLabel = new System.Windows.Forms.Label();
            this.filterLabel = new System.Windows.Forms.Label();
            this.optionsGroupBox = new System.Windows.Forms.GroupBox();
            this.printButton = new System.Windows.Forms.Button();
            this.unitLabel = new System.Windows.Forms.Label();
            this.dateFilterLabel = new System.Windows.Forms.Label();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.objectListView1 = new BrightIdeasSoftware.ObjectListView();
            this.fromDateColumn = new BrightIdeasSoftware.OLVColumn();
            this.toDateColumn = new BrightIdeasSoftware.OLVColumn();
            this.columnHeader3 = new BrightIdeasSoftware.OLVColumn();
            this.columnHeader6 = new BrightIdeasSoftware.OLVColumn();
            this.statusColumn = new BrightIdeasSoftware.OLVColumn();
            this.columnHeader5 = new BrightIdeasSoftware.OLVColumn();
            this.columnHeader4 = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.HMDBDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            this.optionsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListView1)).BeginInit();
            this.SuspendLayout();
            // 
            // backButton
            // 
            this.backButton.BackColor = System.Drawing.Color.DarkSlateGray;
            this.backButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backButton.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.backButton.ForeColor = System.Drawing.Color.White;
            this.backButton.Location = new System.Drawing.Point(863, 617);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(140, 26);
            this.backButton.TabIndex = 1;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = false;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // homeButton
            // 
            this.homeButton.BackColor = System.Drawing.Color.White;
            this.homeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.homeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.homeButton.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.homeButton.Image = global::HotelMaster.Resources.Home;
            this.homeButton.Location = new System.Drawing.Point(825, 617);
            this.homeButton.Name = "homeButton";
            this.homeButton.Size = new System.Drawing.Size(32, 27);
            this.homeButton.TabIndex = 2;
            this.homeButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.homeButton.UseVisualStyleBackColor = false;
            this.homeButton.Click += new System.EventHandler(this.returnToMainScreenToolStripMenuItem_Click);
            // 
            // headerStyleBlueLargeBold
            // 
            headerStateStyle1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle1.ForeColor = System.Drawing.Color.DarkBlue;
            this.headerStyleBlueLargeBold.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.DarkBlue;
            this.headerStyleBlueLargeBold.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = System.Drawing.Color.DarkBlue;
            this.headerStyleBlueLargeBold.Pressed = headerStateStyle3;
            // 
            // headerStyleDarkGrayLargeBold
            // 
            headerStateStyle4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle4.ForeColor = System.Drawing.Color.DarkGray;
            this.headerStyleDarkGrayLargeBold.Hot = headerStateStyle4;
            headerStateStyle5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle5.ForeColor = System.Drawing.Color.DarkGray;
            this.headerStyleDarkGrayLargeBold.Normal = headerStateStyle5;
            headerStateStyle6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle6.ForeColor = System.Drawing.Color.DarkGray;
            this.headerStyleDarkGrayLargeBold.Pressed = headerStateStyle6;
            // 
            // headerStyleDarkGrayBold
            // 
            headerStateStyle7.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle7.ForeColor = System.Drawing.Color.DimGray;
            this.headerStyleDarkGrayBold.Hot = headerStateStyle7;
            headerStateStyle8.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle8.ForeColor = System.Drawing.Color.DarkGray;
            this.headerStyleDarkGrayBold.Normal = headerStateStyle8;
            headerStateStyle9.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle9.ForeColor = System.Drawing.Color.DimGray;
            this.headerStyleDarkGrayBold.Pressed = headerStateStyle9;
            // 
            // logoBox
            // 
            this.logoBox.Image = global::HotelMaster.Resources.Logo;
            this.logoBox.Location = new System.Drawing.Point(935, 5);
            this.logoBox.Name = "logoBox";
            this.logoBox.Size = new System.Drawing.Size(90, 73);
            this.logoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoBox.TabIndex = 76;
            this.logoBox.TabStop = false;
            // 
            // viewReservationButton
            // 
            this.viewReservationButton.BackColor = System.Drawing.Color.White;
            this.viewReservationButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.viewReservationButton.Enabled = false;
            this.viewReservationButton.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.viewReservationButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.viewReservationButton.Location = new System.Drawing.Point(20, 557);
            this.viewReservationButton.Name = "viewReservationButton";
            this.viewReservationButton.Size = new System.Drawing.Size(175, 26);
            this.viewReservationButton.TabIndex = 3;
            this.viewReservationButton.Text = "View Reservation";
            this.viewReservationButton.UseVisualStyleBackColor = false;
            this.viewReservationButton.Click += new System.EventHandler(this.objectListView1_Click);
            // 
            // clearFilterLabel
            // 
            this.clearFilterLabel.AutoSize = true;
            this.clearFilterLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.clearFilterLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.clearFilterLabel.Location = new System.Drawing.Point(38, 586);
            this.clearFilterLabel.Name = "clearFilterLabel";
            this.clearFilterLabel.Size = new System.Drawing.Size(139, 15);
            this.clearFilterLabel.TabIndex = 64;
            this.clearFilterLabel.Text = "Clear All Filters";
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.filterLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.filterLabel.Location = new System.Drawing.Point(17, 79);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(169, 13);
            this.filterLabel.TabIndex = 66;
            this.filterLabel.Text = "Filter: Pending Tasks";
            // 
            // optionsGroupBox
            // 
            this.optionsGroupBox.Controls.Add(this.objectListView1);
            this.optionsGroupBox.Controls.Add(this.printButton);
            this.optionsGroupBox.Controls.Add(this.unitLabel);
            this.optionsGroupBox.Controls.Add(this.dateFilterLabel);
            this.optionsGroupBox.Controls.Add(this.datePicker);
            this.optionsGroupBox.Controls.Add(this.filterLabel);
            this.optionsGroupBox.Controls.Add(this.clearFilterLabel);
            this.optionsGroupBox.Controls.Add(this.viewReservationButton);
            this.optionsGroupBox.Font = new System.Drawing.Font("Times New Roman", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.optionsGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.optionsGroupBox.Location = new System.Drawing.Point(20, 5);
            this.optionsGroupBox.Name = "optionsGroupBox";
            this.optionsGroupBox.Size = new System.Drawing.Size(983, 606);
            this.optionsGroupBox.TabIndex = 0;
            this.optionsGroupBox.TabStop = false;
            this.optionsGroupBox.Text = "Task Scheduler";
            // 
            // printButton
            // 
            this.printButton.BackColor = System.Drawing.Color.White;
            this.printButton.BackgroundImage = global::HotelMaster.Resources.Print;
            this.printButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.printButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.printButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.printButton.ForeColor = System.Drawing.Color.Black;
            this.printButton.Location = new System.Drawing.Point(805, 31);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(40, 40);
            this.printButton.TabIndex = 1;
            this.printButton.UseVisualStyleBackColor = false;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // unitLabel
            // 
            this.unitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unitLabel.AutoSize = true;
            this.unitLabel.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.unitLabel.Location = new System.Drawing.Point(582, 554);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(354, 16);
            this.unitLabel.TabIndex = 242;
            this.unitLabel.Text = "Filter by Unit";
            // 
            // dateFilterLabel
            // 
            this.dateFilterLabel.AutoSize = true;
            this.dateFilterLabel.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dateFilterLabel.Location = new System.Drawing.Point(386, 40);
            this.dateFilterLabel.Name = "dateFilterLabel";
            this.dateFilterLabel.Size = new System.Drawing.Size(71, 16);
            this.dateFilterLabel.TabIndex = 241;
            this.dateFilterLabel.Text = "Filter By Date:";
            // 
            // datePicker
            // 
            this.datePicker.CalendarFont = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.datePicker.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.datePicker.Location = new System.Drawing.Point(473, 37);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(200, 24);
            this.datePicker.TabIndex = 0;
            this.datePicker.ValueChanged += new System.EventHandler(this.datePicker_ValueChanged);
            // 
            // objectListView1
            // 
            this.objectListView1.AllColumns.Add(this.fromDateColumn);
            this.objectListView1.AllColumns.Add(this.toDateColumn);
            this.objectListView1.AllColumns.Add(this.columnHeader3);
            this.objectListView1.AllColumns.Add(this.columnHeader6);
            this.objectListView1.AllColumns.Add(this.statusColumn);
            this.objectListView1.AllColumns.Add(this.columnHeader5);
            this.objectListView1.AllColumns.Add(this.columnHeader4);
            this.objectListView1.BackColor = System.Drawing.Color.White;
            this.objectListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fromDateColumn,
            this.toDateColumn,
            this.columnHeader3,
            this.columnHeader6,
            this.statusColumn,
            this.columnHeader5,
            this.columnHeader4});
            this.objectListView1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.objectListView1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(67)))), ((int)(((byte)(29)))));
            this.objectListView1.FullRowSelect = true;
            this.objectListView1.GridLines = true;
            this.objectListView1.HeaderUsesThemes = false;
            this.objectListView1.HideSelection = false;
            this.objectListView1.Location = new System.Drawing.Point(20, 95);
            this.objectListView1.MultiSelect = false;
            this.objectListView1.Name = "objectListView1";
            this.objectListView1.ShowGroups = false;
            this.objectListView1.Size = new System.Drawing.Size(935, 456);
            this.objectListView1.TabIndex = 243;
            this.objectListView1.UseCompatibleStateImageBehavior = false;
            this.objectListView1.View = System.Windows.Forms.View.Details;
            this.objectListView1.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.objectListView1_AfterSorting);
            this.objectListView1.SelectedIndexChanged += new System.EventHandler(this.objectListView1_SelectedIndexChanged);
            this.objectListView1.DoubleClick += new System.EventHandler(this.objectListView1_Click);
            // 
            // fromDateColumn
            // 
            this.fromDateColumn.AspectName = "DateStr";
            this.fromDateColumn.AspectToStringFormat = "{0:dd MMM yyyy}";
            this.fromDateColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.fromDateColumn.HeaderForeColor = System.Drawing.Color.Black;
            this.fromDateColumn.HeaderFormatStyle = this.headerStyleBlueLargeBold;
            this.fromDateColumn.IsEditable = false;
            this.fromDateColumn.Text = "Date";
            this.fromDateColumn.Width = 130;
            // 
            // toDateColumn
            // 
            this.toDateColumn.AspectName = "DaySection";
            this.toDateColumn.AspectToStringFormat = "{0:dd MMM yyyy}";
            this.toDateColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toDateColumn.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.toDateColumn.HeaderFormatStyle = this.headerStyleDarkGrayLargeBold;
            this.toDateColumn.Text = "Day";
            this.toDateColumn.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.AspectName = "Time";
            this.columnHeader3.FillsFreeSpace = true;
            this.columnHeader3.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.columnHeader3.HeaderForeColor = System.Drawing.Color.Black;
            this.columnHeader3.HeaderFormatStyle = this.headerStyleBlueLargeBold;
            this.columnHeader3.Text = "Time";
            this.columnHeader3.Width = 160;
            // 
            // columnHeader6
            // 
            this.columnHeader6.AspectName = "Unit";
            this.columnHeader6.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.columnHeader6.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.columnHeader6.HeaderFormatStyle = this.headerStyleDarkGrayLargeBold;
            this.columnHeader6.IsEditable = false;
            this.columnHeader6.Text = "Unit";
            this.columnHeader6.Width = 80;
            // 
            // statusColumn
            // 
            this.statusColumn.AspectName = "Type";
            this.statusColumn.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.statusColumn.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.statusColumn.HeaderFormatStyle = this.headerStyleDarkGrayLargeBold;
            this.statusColumn.Text = "Type";
            this.statusColumn.Width = 110;
            // 
            // columnHeader5
            // 
            this.columnHeader5.AspectName = "Extras";
            this.columnHeader5.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.columnHeader5.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.columnHeader5.HeaderFormatStyle = this.headerStyleDarkGrayLargeBold;
            this.columnHeader5.Text = "Extras";
            // 
            // columnHeader4
            // 
            this.columnHeader4.AspectName = "Notes";
            this.columnHeader4.FillsFreeSpace = true;
            this.columnHeader4.HeaderFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.columnHeader4.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.columnHeader4.HeaderFormatStyle = this.headerStyleDarkGrayLargeBold;
            this.columnHeader4.Text = "Notes";
            this.columnHeader4.Width = 250;
            // 
            // TaskSchedulerScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1015, 653);
            this.ControlBox = false;
            this.Controls.Add(this.logoBox);
            this.Controls.Add(this.optionsGroupBox);
            this.Controls.Add(this.homeButton);
            this.Controls.Add(this.backButton);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskSchedulerScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Pending Tasks";
            ((System.ComponentModel.ISupportInitialize)(this.HMDBDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            this.optionsGroupBox.ResumeLayout(false);
            this.optionsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectListView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource HMDBDataSetBindingSource;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button homeButton;
        private BrightIdeasSoftware.HeaderFormatStyle headerStyleBlueLargeBold;
        private BrightIdeasSoftware.HeaderFormatStyle headerStyleDarkGrayLargeBold;
        private BrightIdeasSoftware.HeaderFormatStyle headerStyleDarkGrayBold;
        private System.Windows.Forms.PictureBox logoBox;
        private System.Windows.Forms.Button viewReservationButton;
        private System.Windows.Forms.Label clearFilterLabel;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.GroupBox optionsGroupBox;
        private System.Windows.Forms.Label dateFilterLabel;
        private System.Windows.Forms.DateTimePicker datePicker;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Button printButton;
        private BrightIdeasSoftware.ObjectListView objectListView1;
        private BrightIdeasSoftware.OLVColumn fromDateColumn;
        private BrightIdeasSoftware.OLVColumn toDateColumn;
        private BrightIdeasSoftware.OLVColumn columnHeader3;
        private BrightIdeasSoftware.OLVColumn columnHeader6;
        private BrightIdeasSoftware.OLVColumn statusColumn;
        private BrightIdeasSoftware.OLVColumn columnHeader5;
        private BrightIdeasSoftware.OLVColumn columnHeader4;



    }
}
