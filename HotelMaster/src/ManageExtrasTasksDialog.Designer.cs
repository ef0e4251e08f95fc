namespace HotelMaster
{
    partial class ManageExtrasTasksDialog
    {
        private void InitializeComponent()
        {
            this.hotelMasterStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.objectListView = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.taskDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.unitPricetextBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.ExtraItemTasktypeComboBox = new System.Windows.Forms.ComboBox();
            this.deleteTaskbutton = new System.Windows.Forms.Button();
            this.AfterSaveMessageLabel = new System.Windows.Forms.Label();
            this.LaterButton = new System.Windows.Forms.Button();
            this.SaveAndExitButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.groupBox1.Bounds = new System.Drawing.Rectangle(12, 12, 584, 356);
            this.objectListView.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { this.olvColumn3, this.olvColumn4, this.olvColumn5 });
            this.objectListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.olvColumn3, this.olvColumn4, this.olvColumn5 });
            this.objectListView.FullRowSelect = true;
            this.objectListView.HideSelection = false;
            this.objectListView.View = System.Windows.Forms.View.Details;
            this.objectListView.HeaderFormatStyle = this.hotelMasterStyle;
            this.objectListView.Bounds = new System.Drawing.Rectangle(24, 36, 560, 320);
            this.saveButton.Bounds = new System.Drawing.Rectangle(600, 12, 120, 28);
            this.saveButton.Text = "Save";
            this.closeButton.Bounds = new System.Drawing.Rectangle(600, 48, 120, 28);
            this.closeButton.Text = "Close";
            this.taskDescriptionTextBox.Bounds = new System.Drawing.Rectangle(24, 372, 280, 24);
            this.label1.Bounds = new System.Drawing.Rectangle(312, 372, 280, 24);
            this.label6.Bounds = new System.Drawing.Rectangle(24, 402, 280, 24);
            this.label3.Bounds = new System.Drawing.Rectangle(312, 402, 280, 24);
            this.unitPricetextBox.Bounds = new System.Drawing.Rectangle(24, 432, 280, 24);
            this.label4.Bounds = new System.Drawing.Rectangle(312, 432, 280, 24);
            this.ExtraItemTasktypeComboBox.Bounds = new System.Drawing.Rectangle(24, 462, 280, 24);
            this.deleteTaskbutton.Bounds = new System.Drawing.Rectangle(600, 84, 120, 28);
            this.deleteTaskbutton.Text = "Delete";
            this.AfterSaveMessageLabel.Bounds = new System.Drawing.Rectangle(312, 462, 280, 24);
            this.AfterSaveMessageLabel.Visible = false;
            this.LaterButton.Bounds = new System.Drawing.Rectangle(600, 120, 120, 28);
            this.LaterButton.Text = "Later";
            this.LaterButton.Visible = false;
            this.SaveAndExitButton.Bounds = new System.Drawing.Rectangle(600, 156, 120, 28);
            this.SaveAndExitButton.Text = "Save and exit";
            this.SaveAndExitButton.Visible = false;
            this.olvColumn3.AspectName = "TypeName";
            this.olvColumn3.Text = "Task";
            this.olvColumn4.AspectName = "AccountType.AccountTypeName";
            this.olvColumn4.Text = "Account type";
            this.olvColumn5.AspectName = "UnitCharge";
            this.olvColumn5.Text = "Unit charge";
            this.closeButton.Click += this.closeButton_Click;
            this.saveButton.Click += this.saveButton_Click;
            this.deleteTaskbutton.Click += this.deleteTaskbutton_Click;
            this.objectListView.SelectionChanged += this.objectListView_SelectionChanged;
            this.objectListView.AfterSorting += this.objectListView_AfterSorting;
            this.objectListView.SelectedIndexChanged += this.objectListView_SelectedIndexChanged;
            this.objectListView.CellEditValidating += this.objectListView_CellEditStarting;
            this.LaterButton.Click += this.LaterButton_Click;
            this.objectListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.objectListView.CheckBoxes = true;
            this.SaveAndExitButton.Click += this.editDiscarded_Click;
            this.unitPricetextBox.DecimalPlaces = 2;
            this.unitPricetextBox.Maximum = 100000;
            this.taskDescriptionTextBox.MaxLength = 30;
            this.ClientSize = new System.Drawing.Size(740, 532);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.objectListView, this.saveButton, this.closeButton, this.taskDescriptionTextBox, this.label1, this.label6, this.label3, this.unitPricetextBox, this.label4, this.ExtraItemTasktypeComboBox, this.deleteTaskbutton, this.AfterSaveMessageLabel, this.LaterButton, this.SaveAndExitButton, this.groupBox1 });
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
