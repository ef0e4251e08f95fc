namespace HotelMaster
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BrightIdeasSoftware;

    public partial class ManageDepartmentsDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox tbDeptName;
        private System.Windows.Forms.Button btnDeleteDept;
        private System.Windows.Forms.Button btnAddDept;
        private System.Windows.Forms.Button btnSave2;
        private System.Windows.Forms.Label ReservationsLabel;
        private System.Windows.Forms.Label ExpiredLabel;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle1;
        private ObjectListView olvDepartments;
        private OLVColumn olvDeptName;
        private System.Windows.Forms.Button btnAddUnitFeature;
        private System.Windows.Forms.Label AyearclockLabel;
        private CloseServantFormCallBackDelegate parentFormCallBack;
        private Form parentForm;

        private HMLinqSQLDataContext dataContext;
        private List<Department> depts;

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
            HeaderStateStyle headerStateStyle1 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle2 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle3 = new HeaderStateStyle();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.AyearclockLabel = new System.Windows.Forms.Label();
            this.olvDepartments = new ObjectListView();
            this.olvDeptName = new OLVColumn();
            this.headerFormatStyle1 = new HeaderFormatStyle();
            this.ReservationsLabel = new System.Windows.Forms.Label();
            this.ExpiredLabel = new System.Windows.Forms.Label();
            this.btnDeleteDept = new System.Windows.Forms.Button();
            this.btnAddDept = new System.Windows.Forms.Button();
            this.tbDeptName = new System.Windows.Forms.TextBox();
            this.btnSave2 = new System.Windows.Forms.Button();
            this.btnAddUnitFeature = new System.Windows.Forms.Button();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvDepartments)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.AyearclockLabel);
            this.groupBox8.Controls.Add(this.olvDepartments);
            this.groupBox8.Controls.Add(this.ReservationsLabel);
            this.groupBox8.Controls.Add(this.ExpiredLabel);
            this.groupBox8.Controls.Add(this.btnDeleteDept);
            this.groupBox8.Controls.Add(this.btnAddDept);
            this.groupBox8.Controls.Add(this.tbDeptName);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupBox8.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.groupBox8.Location = new System.Drawing.Point(23, 13);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(378, 567);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Departments";
            // 
            // AyearclockLabel
            // 
            this.AyearclockLabel.AutoSize = true;
            this.AyearclockLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.AyearclockLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.AyearclockLabel.Location = new System.Drawing.Point(32, 47);
            this.AyearclockLabel.Name = "AyearclockLabel";
            this.AyearclockLabel.Size = new System.Drawing.Size(245, 26);
            this.AyearclockLabel.TabIndex = 73;
            this.AyearclockLabel.Text = "Manage Departments";
            // 
            // olvDepartments
            // 
            this.olvDepartments.AllColumns.Add(this.olvDeptName);
            this.olvDepartments.BackColor = System.Drawing.Color.WhiteSmoke;
            this.olvDepartments.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
            this.olvDepartments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvDeptName});
            this.olvDepartments.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.olvDepartments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(67)))), ((int)(((byte)(29)))));
            this.olvDepartments.FullRowSelect = true;
            this.olvDepartments.HeaderFormatStyle = this.headerFormatStyle1;
            this.olvDepartments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.olvDepartments.HideSelection = false;
            this.olvDepartments.Location = new System.Drawing.Point(35, 92);
            this.olvDepartments.Name = "olvDepartments";
            this.olvDepartments.ShowGroups = false;
            this.olvDepartments.Size = new System.Drawing.Size(208, 358);
            this.olvDepartments.TabIndex = 0;
            this.olvDepartments.UseCompatibleStateImageBehavior = false;
            this.olvDepartments.View = System.Windows.Forms.View.Details;
            this.olvDepartments.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.olvDepartments_AfterSorting);
            this.olvDepartments.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.olvDepartments_CellEditFinishing);
            this.olvDepartments.Click += new System.EventHandler(this.olvDepartments_Click);
            this.olvDepartments.ModelDropped += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.olvDepartments_ModelDropped);
            // 
            // olvDeptName
            // 
            this.olvDeptName.AspectName = "DeptName";
            this.olvDeptName.FillsFreeSpace = true;
            this.olvDeptName.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.olvDeptName.HeaderForeColor = System.Drawing.Color.DarkSlateGray;
            this.olvDeptName.HeaderFormatStyle = this.headerFormatStyle1;
            this.olvDeptName.Text = "Department Name";
            this.olvDeptName.Width = 200;
            // 
            // headerFormatStyle1
            // 
            headerStateStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.headerFormatStyle1.Pressed = headerStateStyle3;
            // 
            // ReservationsLabel
            // 
            this.ReservationsLabel.AutoSize = true;
            this.ReservationsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.ReservationsLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.ReservationsLabel.Location = new System.Drawing.Point(269, 141);
            this.ReservationsLabel.Name = "ReservationsLabel";
            this.ReservationsLabel.Size = new System.Drawing.Size(92, 32);
            this.ReservationsLabel.TabIndex = 22;
            this.ReservationsLabel.Text = "Department Name";
            this.ReservationsLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ExpiredLabel
            // 
            this.ExpiredLabel.AutoSize = true;
            this.ExpiredLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ExpiredLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ExpiredLabel.Location = new System.Drawing.Point(32, 466);
            this.ExpiredLabel.Name = "ExpiredLabel";
            this.ExpiredLabel.Size = new System.Drawing.Size(92, 16);
            this.ExpiredLabel.TabIndex = 21;
            this.ExpiredLabel.Text = "Departments";
            // 
            // btnDeleteDept
            // 
            this.btnDeleteDept.Enabled = false;
            this.btnDeleteDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeleteDept.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnDeleteDept.Location = new System.Drawing.Point(271, 242);
            this.btnDeleteDept.Name = "btnDeleteDept";
            this.btnDeleteDept.Size = new System.Drawing.Size(85, 43);
            this.btnDeleteDept.TabIndex = 1;
            this.btnDeleteDept.Text = "Delete";
            this.btnDeleteDept.UseVisualStyleBackColor = true;
            this.btnDeleteDept.Click += new System.EventHandler(this.btnDeleteDept_Click);
            // 
            // btnAddDept
            // 
            this.btnAddDept.Enabled = false;
            this.btnAddDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnAddDept.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnAddDept.Location = new System.Drawing.Point(271, 475);
            this.btnAddDept.Name = "btnAddDept";
            this.btnAddDept.Size = new System.Drawing.Size(85, 43);
            this.btnAddDept.TabIndex = 3;
            this.btnAddDept.Text = "Add";
            this.btnAddDept.UseVisualStyleBackColor = true;
            this.btnAddDept.Click += new System.EventHandler(this.btnAddDept_Click);
            // 
            // tbDeptName
            // 
            this.tbDeptName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(191)))));
            this.tbDeptName.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbDeptName.ForeColor = System.Drawing.Color.Black;
            this.tbDeptName.Location = new System.Drawing.Point(35, 485);
            this.tbDeptName.MaxLength = 25;
            this.tbDeptName.Name = "tbDeptName";
            this.tbDeptName.Size = new System.Drawing.Size(208, 22);
            this.tbDeptName.TabIndex = 2;
            this.tbDeptName.TextChanged += new System.EventHandler(this.tbDeptName_TextChanged);
            // 
            // btnSave2
            // 
            this.btnSave2.AutoSize = true;
            this.btnSave2.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnSave2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSave2.ForeColor = System.Drawing.Color.White;
            this.btnSave2.Location = new System.Drawing.Point(244, 598);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(140, 26);
            this.btnSave2.TabIndex = 1;
            this.btnSave2.Text = "Save and Exit";
            this.btnSave2.UseVisualStyleBackColor = false;
            this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click);
            // 
            // btnAddUnitFeature
            // 
            this.btnAddUnitFeature.AutoSize = true;
            this.btnAddUnitFeature.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnAddUnitFeature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddUnitFeature.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAddUnitFeature.ForeColor = System.Drawing.Color.White;
            this.btnAddUnitFeature.Location = new System.Drawing.Point(163, 598);
            this.btnAddUnitFeature.Name = "btnAddUnitFeature";
            this.btnAddUnitFeature.Size = new System.Drawing.Size(75, 26);
            this.btnAddUnitFeature.TabIndex = 2;
            this.btnAddUnitFeature.Text = "Cancel";
            this.btnAddUnitFeature.UseVisualStyleBackColor = false;
            this.btnAddUnitFeature.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ManageDepartmentsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 667);
            this.ControlBox = false;
            this.Controls.Add(this.btnAddUnitFeature);
            this.Controls.Add(this.btnSave2);
            this.Controls.Add(this.groupBox8);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageDepartmentsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Departments";
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvDepartments)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
