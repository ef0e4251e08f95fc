namespace HotelMaster
{
    partial class RateCodeListDialog
    {
        private void InitializeComponent()
        {
            this.cancelButton = new System.Windows.Forms.Button();
            this.codeListView = new BrightIdeasSoftware.ObjectListView();
            this.codeColumn = new BrightIdeasSoftware.OLVColumn();
            this.descriptionColumn = new BrightIdeasSoftware.OLVColumn();
            this.rateTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.deleteButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.titleLabel = new System.Windows.Forms.Label();
            this.headerFormatStyle1 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.codeGroupBox = new System.Windows.Forms.GroupBox();
            this.noneTextLabel = new System.Windows.Forms.Label();
            this.showArchivedCheckBox = new System.Windows.Forms.CheckBox();
            this.noneLabel = new System.Windows.Forms.Label();
            this.archivedColumn = new BrightIdeasSoftware.OLVColumn();
            this.homePictureBox = new System.Windows.Forms.PictureBox();
            this.headerFormatStyle2 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerFormatStyle3 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.forwardButton = new System.Windows.Forms.Button();
            this.wizardLabel = new System.Windows.Forms.Label();
            this.returnButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cancelButton.Bounds = new System.Drawing.Rectangle(600, 12, 120, 28);
            this.cancelButton.Text = "Cancel";
            this.codeListView.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { this.codeColumn, this.descriptionColumn, this.rateTypeColumn, this.archivedColumn });
            this.codeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.codeColumn, this.descriptionColumn, this.rateTypeColumn, this.archivedColumn });
            this.codeListView.FullRowSelect = true;
            this.codeListView.HideSelection = false;
            this.codeListView.View = System.Windows.Forms.View.Details;
            this.codeListView.HeaderFormatStyle = this.headerFormatStyle1;
            this.codeListView.Bounds = new System.Drawing.Rectangle(24, 36, 560, 320);
            this.deleteButton.Bounds = new System.Drawing.Rectangle(600, 48, 120, 28);
            this.deleteButton.Text = "Delete";
            this.addButton.Bounds = new System.Drawing.Rectangle(600, 84, 120, 28);
            this.addButton.Text = "Add";
            this.editButton.Bounds = new System.Drawing.Rectangle(600, 120, 120, 28);
            this.editButton.Text = "Edit";
            this.titleLabel.Bounds = new System.Drawing.Rectangle(24, 372, 280, 24);
            this.codeGroupBox.Bounds = new System.Drawing.Rectangle(12, 12, 584, 356);
            this.noneTextLabel.Bounds = new System.Drawing.Rectangle(312, 372, 280, 24);
            this.showArchivedCheckBox.Bounds = new System.Drawing.Rectangle(24, 402, 280, 24);
            this.showArchivedCheckBox.Text = "Show archived";
            this.noneLabel.Bounds = new System.Drawing.Rectangle(312, 402, 280, 24);
            this.homePictureBox.Bounds = new System.Drawing.Rectangle(600, 440, 120, 40);
            this.forwardButton.Bounds = new System.Drawing.Rectangle(600, 156, 120, 28);
            this.forwardButton.Text = "Forward";
            this.forwardButton.Visible = false;
            this.wizardLabel.Bounds = new System.Drawing.Rectangle(24, 432, 280, 24);
            this.wizardLabel.Visible = false;
            this.returnButton.Bounds = new System.Drawing.Rectangle(600, 192, 120, 28);
            this.returnButton.Text = "Return";
            this.returnButton.Visible = false;
            this.codeColumn.AspectName = "Code";
            this.codeColumn.Text = "Code";
            this.descriptionColumn.AspectName = "Description";
            this.descriptionColumn.Text = "Description";
            this.rateTypeColumn.AspectName = "RateType";
            this.rateTypeColumn.Text = "Rate type";
            this.archivedColumn.AspectName = "Archived";
            this.archivedColumn.Text = "Archived";
            this.deleteButton.Click += this.deleteButton_Click;
            this.cancelButton.Click += this.cancelButton_Click;
            this.returnButton.Click += this.returnButton_Click;
            this.forwardButton.Click += this.forwardButton_Click;
            this.showArchivedCheckBox.CheckedChanged += this.showArchivedCheckBox_CheckedChanged;
            this.codeListView.SelectionChanged += this.codeListView_SelectionChanged;
            this.editButton.Click += this.editButton_Click;
            this.addButton.Click += this.addButton_Click;
            this.codeListView.AfterSorting += this.codeListView_AfterSorting;
            this.codeListView.ItemChecked += this.codeListView_ItemChecked;
            this.codeListView.CheckBoxes = true;
            this.codeListView.CheckedAspectName = "Archived";
            this.homePictureBox.Click += this.okButton_Click;
            this.ClientSize = new System.Drawing.Size(740, 490);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cancelButton, this.codeListView, this.deleteButton, this.addButton, this.editButton, this.titleLabel, this.noneTextLabel, this.showArchivedCheckBox, this.noneLabel, this.homePictureBox, this.forwardButton, this.wizardLabel, this.returnButton, this.codeGroupBox });
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
