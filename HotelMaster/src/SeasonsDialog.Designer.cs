namespace HotelMaster
{
    partial class SeasonsDialog
    {
        private void InitializeComponent()
        {
            this.olvSeason = new BrightIdeasSoftware.ObjectListView();
            this.hfsHeaderStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.gbWebBookingProfile = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtWebBookingProfile = new System.Windows.Forms.TextBox();
            this.lblTransactionType = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.lblHMLabel = new System.Windows.Forms.Label();
            this.gbSearchCategory = new System.Windows.Forms.GroupBox();
            this.olvWebBookingProfileName = new BrightIdeasSoftware.OLVColumn();
            this.olvWebBookingProfileNotes = new BrightIdeasSoftware.OLVColumn();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.olvWebBookingProfileDUEIN = new BrightIdeasSoftware.OLVColumn();
            this.pbHMLabel = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.olvSeason.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { this.olvWebBookingProfileName, this.olvWebBookingProfileNotes, this.olvWebBookingProfileDUEIN });
            this.olvSeason.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.olvWebBookingProfileName, this.olvWebBookingProfileNotes, this.olvWebBookingProfileDUEIN });
            this.olvSeason.FullRowSelect = true;
            this.olvSeason.HideSelection = false;
            this.olvSeason.View = System.Windows.Forms.View.Details;
            this.olvSeason.HeaderFormatStyle = this.hfsHeaderStyle;
            this.olvSeason.Bounds = new System.Drawing.Rectangle(24, 36, 560, 320);
            this.gbWebBookingProfile.Bounds = new System.Drawing.Rectangle(12, 12, 584, 356);
            this.btnAdd.Bounds = new System.Drawing.Rectangle(600, 12, 120, 28);
            this.btnAdd.Text = "Add";
            this.lblAmount.Bounds = new System.Drawing.Rectangle(24, 372, 280, 24);
            this.txtWebBookingProfile.Bounds = new System.Drawing.Rectangle(312, 372, 280, 24);
            this.lblTransactionType.Bounds = new System.Drawing.Rectangle(24, 402, 280, 24);
            this.lblDate.Bounds = new System.Drawing.Rectangle(312, 402, 280, 24);
            this.btnDelete.Bounds = new System.Drawing.Rectangle(600, 48, 120, 28);
            this.btnDelete.Text = "Delete";
            this.btnOK.Bounds = new System.Drawing.Rectangle(600, 84, 120, 28);
            this.btnNew.Bounds = new System.Drawing.Rectangle(600, 120, 120, 28);
            this.btnNew.Text = "New";
            this.lblHMLabel.Bounds = new System.Drawing.Rectangle(24, 432, 280, 24);
            this.gbSearchCategory.Bounds = new System.Drawing.Rectangle(12, 12, 584, 356);
            this.dtpToDate.Bounds = new System.Drawing.Rectangle(312, 432, 280, 24);
            this.dtpFromDate.Bounds = new System.Drawing.Rectangle(24, 462, 280, 24);
            this.pbHMLabel.Bounds = new System.Drawing.Rectangle(600, 440, 120, 40);
            this.btnCancel.Bounds = new System.Drawing.Rectangle(600, 156, 120, 28);
            this.btnCancel.Text = "Cancel";
            this.olvWebBookingProfileName.AspectName = "Code";
            this.olvWebBookingProfileName.Text = "Code";
            this.olvWebBookingProfileNotes.AspectName = "StartDate";
            this.olvWebBookingProfileNotes.Text = "From";
            this.olvWebBookingProfileDUEIN.AspectName = "EndDate";
            this.olvWebBookingProfileDUEIN.Text = "To";
            this.btnOK.Click += this.btnOK_Click;
            this.btnDelete.Click += this.btnDelete_Click;
            this.btnNew.Click += this.btnNew_Click;
            this.txtWebBookingProfile.TextChanged += this.txtWebBookingProfile_TextChanged;
            this.olvSeason.SelectionChanged += this.olvSeason_SelectionChanged;
            this.btnAdd.Click += this.btnAdd_Click;
            this.txtWebBookingProfile.Leave += this.txtWebBookingProfile_Leave;
            this.olvSeason.DoubleClick += this.olvSeason_DoubleClick;
            this.dtpFromDate.ValueChanged += this.dtpFromDate_ValueChanged;
            this.dtpToDate.ValueChanged += this.dtpToDate_ValueChanged;
            this.btnCancel.Click += this.btnCancel_Click;
            this.pbHMLabel.Click += this.btnClose_Click;
            this.btnOK.Text = "OK";
            this.ClientSize = new System.Drawing.Size(740, 502);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.olvSeason, this.btnAdd, this.lblAmount, this.txtWebBookingProfile, this.lblTransactionType, this.lblDate, this.btnDelete, this.btnOK, this.btnNew, this.lblHMLabel, this.dtpToDate, this.dtpFromDate, this.pbHMLabel, this.btnCancel, this.gbWebBookingProfile, this.gbSearchCategory });
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
