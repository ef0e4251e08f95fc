namespace HotelMaster
{
    partial class UnitTypeListDialog
    {
        private void InitializeComponent()
        {
            this.homeButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.headerFormatStyle1 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.unitTypeObjectListView = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.showArchivedCheckBox = new System.Windows.Forms.CheckBox();
            this.reorderLabel = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.editButton = new System.Windows.Forms.Button();
            this.headerLabel = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.headerFormatStyle2 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerFormatStyle3 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.infoLabel = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.wizardLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.homeButton.Bounds = new System.Drawing.Rectangle(600, 12, 120, 28);
            this.homeButton.Text = "Home";
            this.newButton.Bounds = new System.Drawing.Rectangle(600, 48, 120, 28);
            this.newButton.Text = "New";
            this.groupBox.Bounds = new System.Drawing.Rectangle(12, 12, 584, 356);
            this.unitTypeObjectListView.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { this.olvColumn1, this.olvColumn2, this.olvColumn3, this.olvColumn4, this.olvColumn5, this.olvColumn6 });
            this.unitTypeObjectListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.olvColumn1, this.olvColumn2, this.olvColumn3, this.olvColumn4, this.olvColumn5, this.olvColumn6 });
            this.unitTypeObjectListView.FullRowSelect = true;
            this.unitTypeObjectListView.HideSelection = false;
            this.unitTypeObjectListView.View = System.Windows.Forms.View.Details;
            this.unitTypeObjectListView.HeaderFormatStyle = this.headerFormatStyle1;
            this.unitTypeObjectListView.Bounds = new System.Drawing.Rectangle(24, 36, 560, 320);
            this.showArchivedCheckBox.Bounds = new System.Drawing.Rectangle(24, 372, 280, 24);
            this.showArchivedCheckBox.Text = "Show archived";
            this.reorderLabel.Bounds = new System.Drawing.Rectangle(312, 372, 280, 24);
            this.deleteButton.Bounds = new System.Drawing.Rectangle(600, 84, 120, 28);
            this.deleteButton.Text = "Delete";
            this.editButton.Bounds = new System.Drawing.Rectangle(600, 120, 120, 28);
            this.editButton.Text = "Edit";
            this.headerLabel.Bounds = new System.Drawing.Rectangle(24, 402, 280, 24);
            this.pictureBox.Bounds = new System.Drawing.Rectangle(600, 440, 120, 40);
            this.infoLabel.Bounds = new System.Drawing.Rectangle(312, 402, 280, 24);
            this.backButton.Bounds = new System.Drawing.Rectangle(600, 156, 120, 28);
            this.backButton.Text = "Back";
            this.backButton.Visible = false;
            this.wizardLabel.Bounds = new System.Drawing.Rectangle(24, 432, 280, 24);
            this.wizardLabel.Visible = false;
            this.nextButton.Bounds = new System.Drawing.Rectangle(600, 192, 120, 28);
            this.nextButton.Text = "Next";
            this.nextButton.Visible = false;
            this.olvColumn1.AspectName = "TypeName";
            this.olvColumn1.Text = "Type";
            this.olvColumn2.AspectName = "Description";
            this.olvColumn2.Text = "Description";
            this.olvColumn3.AspectName = "Sleeps";
            this.olvColumn3.Text = "Sleeps";
            this.olvColumn4.AspectName = "MinGuestChrg";
            this.olvColumn4.Text = "Min. guests";
            this.olvColumn5.AspectName = "SingleOccAllowed";
            this.olvColumn5.Text = "Single occupancy";
            this.olvColumn6.AspectName = "Archived";
            this.olvColumn6.Text = "Archived";
            this.homeButton.Click += this.homeButton_Click;
            this.FormClosed += this.UnitTypeList_FormClosed;
            this.deleteButton.Click += this.deleteButton_Click;
            this.unitTypeObjectListView.SelectionChanged += this.unitTypeObjectListView_SelectionChanged;
            this.unitTypeObjectListView.AfterSorting += this.unitTypeObjectListView_AfterSorting;
            this.showArchivedCheckBox.CheckedChanged += this.showArchivedCheckBox_CheckedChanged;
            this.unitTypeObjectListView.ModelDropped += this.unitTypeObjectListView_ModelDropped;
            this.unitTypeObjectListView.ItemChecked += this.unitTypeObjectListView_ItemChecked;
            this.nextButton.Click += this.nextButton_Click;
            this.backButton.Click += this.backButton_Click;
            this.unitTypeObjectListView.CheckBoxes = true;
            this.unitTypeObjectListView.CheckedAspectName = "Archived";
            this.newButton.Click += this.OpenAddTypeDialog;
            this.editButton.Click += this.OpenRoomTypeServantForm;
            this.unitTypeObjectListView.DoubleClick += this.OpenRoomTypeServantForm;
            this.ClientSize = new System.Drawing.Size(740, 490);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.homeButton, this.newButton, this.unitTypeObjectListView, this.showArchivedCheckBox, this.reorderLabel, this.deleteButton, this.editButton, this.headerLabel, this.pictureBox, this.infoLabel, this.backButton, this.wizardLabel, this.nextButton, this.groupBox });
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
