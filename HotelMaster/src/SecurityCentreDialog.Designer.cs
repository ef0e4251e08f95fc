namespace HotelMaster
{
    public partial class SecurityCentreDialog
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
            this.SecCentreGB = new System.Windows.Forms.GroupBox();
            this.helpLbl1 = new System.Windows.Forms.Label();
            this.SecurityUserListOLV = new BrightIdeasSoftware.ObjectListView();
            this.SecurityLogin = new BrightIdeasSoftware.OLVColumn();
            this.optionHeaderFormat = new BrightIdeasSoftware.HeaderFormatStyle();
            this.SecurityPassword = new BrightIdeasSoftware.OLVColumn();
            this.SecurityPerLevel = new BrightIdeasSoftware.OLVColumn();
            this.helpLbl2 = new System.Windows.Forms.Label();
            this.passwordTXT = new System.Windows.Forms.TextBox();
            this.passwordLbl = new System.Windows.Forms.Label();
            this.usernameTXT = new System.Windows.Forms.TextBox();
            this.usernameLbl = new System.Windows.Forms.Label();
            this.permissionLbl = new System.Windows.Forms.Label();
            this.deleteBTN = new System.Windows.Forms.Button();
            this.saveBTN = new System.Windows.Forms.Button();
            this.newLoginBTN = new System.Windows.Forms.Button();
            this.dividerLbl = new System.Windows.Forms.Label();
            this.permissionCMB = new System.Windows.Forms.ComboBox();
            this.backBTN = new System.Windows.Forms.Button();
            this.SecCentreGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SecurityUserListOLV)).BeginInit();
            this.SuspendLayout();
            // 
            // SecCentreGB
            // 
            this.SecCentreGB.Controls.Add(this.helpLbl1);
            this.SecCentreGB.Controls.Add(this.SecurityUserListOLV);
            this.SecCentreGB.Controls.Add(this.helpLbl2);
            this.SecCentreGB.Controls.Add(this.passwordTXT);
            this.SecCentreGB.Controls.Add(this.passwordLbl);
            this.SecCentreGB.Controls.Add(this.usernameTXT);
            this.SecCentreGB.Controls.Add(this.usernameLbl);
            this.SecCentreGB.Controls.Add(this.permissionLbl);
            this.SecCentreGB.Controls.Add(this.deleteBTN);
            this.SecCentreGB.Controls.Add(this.saveBTN);
            this.SecCentreGB.Controls.Add(this.newLoginBTN);
            this.SecCentreGB.Controls.Add(this.dividerLbl);
            this.SecCentreGB.Controls.Add(this.permissionCMB);
            this.SecCentreGB.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecCentreGB.ForeColor = HotelMaster.HMDBDataSetTableAdapters.DaySectionsTableAdapter.ႨႳ(132, 200);
            this.SecCentreGB.Location = new System.Drawing.Point(34, 26);
            this.SecCentreGB.Name = "SecCentreGB";
            this.SecCentreGB.Size = new System.Drawing.Size(663, 433);
            this.SecCentreGB.TabIndex = 0;
            this.SecCentreGB.TabStop = false;
            this.SecCentreGB.Text = ManageExtrasTasksDialog.GetString(907497650, 0);
            // 
            // helpLbl1
            // 
            this.helpLbl1.AutoSize = true;
            this.helpLbl1.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.helpLbl1.ForeColor = HotelMaster.HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.Ⴜ(56, 2);
            this.helpLbl1.Location = new System.Drawing.Point(34, 315);
            this.helpLbl1.Name = "helpLbl1";
            this.helpLbl1.Size = new System.Drawing.Size(111, 13);
            this.helpLbl1.TabIndex = 62;
            this.helpLbl1.Text = HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547900005, 5);
            this.helpLbl1.Visible = false;
            // 
            // SecurityUserListOLV
            // 
            this.SecurityUserListOLV.AllColumns.Add(this.SecurityLogin);
            this.SecurityUserListOLV.AllColumns.Add(this.SecurityPassword);
            this.SecurityUserListOLV.AllColumns.Add(this.SecurityPerLevel);
            this.SecurityUserListOLV.BackColor = HotelMaster.HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.Ⴜ(272, 299);
            this.SecurityUserListOLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SecurityLogin,
            this.SecurityPassword,
            this.SecurityPerLevel});
            this.SecurityUserListOLV.Font = new System.Drawing.Font(HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100792, 3), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SecurityUserListOLV.ForeColor = System.Drawing.Color.FromArgb(53, 67, 29);
            this.SecurityUserListOLV.FullRowSelect = true;
            this.SecurityUserListOLV.GridLines = true;
            this.SecurityUserListOLV.HeaderFormatStyle = this.optionHeaderFormat;
            this.SecurityUserListOLV.HeaderUsesThemes = false;
            this.SecurityUserListOLV.Location = new System.Drawing.Point(37, 39);
            this.SecurityUserListOLV.MultiSelect = false;
            this.SecurityUserListOLV.Name = "SecurityUserListOLV";
            this.SecurityUserListOLV.ShowGroups = false;
            this.SecurityUserListOLV.Size = new System.Drawing.Size(410, 273);
            this.SecurityUserListOLV.TabIndex = 0;
            this.SecurityUserListOLV.UseCompatibleStateImageBehavior = false;
            this.SecurityUserListOLV.View = System.Windows.Forms.View.Details;
            this.SecurityUserListOLV.SelectionChanged += new System.EventHandler(this.SecurityUserListOLV_SelectionChanged);
            // 
            // SecurityLogin
            // 
            this.SecurityLogin.AspectName = ReservationPopUp.DecryptString(96559634, 2);
            this.SecurityLogin.AspectToStringFormat = "";
            this.SecurityLogin.HeaderFont = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.SecurityLogin.HeaderForeColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(467, 407);
            this.SecurityLogin.HeaderFormatStyle = this.optionHeaderFormat;
            this.SecurityLogin.Text = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372451738, 7);
            this.SecurityLogin.Width = 130;
            // 
            // optionHeaderFormat
            // 
            headerStateStyle1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle1.ForeColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(971, 911);
            this.optionHeaderFormat.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(218, 158);
            this.optionHeaderFormat.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(604, 536);
            this.optionHeaderFormat.Pressed = headerStateStyle3;
            // 
            // SecurityPassword
            // 
            this.SecurityPassword.AspectName = RateCodeRow.DecodeString(828701189, 6);
            this.SecurityPassword.HeaderFont = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.SecurityPassword.HeaderForeColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(719, 651);
            this.SecurityPassword.HeaderFormatStyle = this.optionHeaderFormat;
            this.SecurityPassword.Text = RateCodeRow.DecodeString(828701188, 7);
            this.SecurityPassword.Width = 130;
            // 
            // SecurityPerLevel
            // 
            this.SecurityPerLevel.AspectName = ReservationPopUp.DecryptString(96566063, 2);
            this.SecurityPerLevel.AspectToStringFormat = "";
            this.SecurityPerLevel.CheckBoxes = true;
            this.SecurityPerLevel.HeaderFont = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.SecurityPerLevel.HeaderForeColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(144, 212);
            this.SecurityPerLevel.HeaderFormatStyle = this.optionHeaderFormat;
            this.SecurityPerLevel.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SecurityPerLevel.Text = UnitAllocationDialog.DecodeString(339817310, 1);
            this.SecurityPerLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SecurityPerLevel.Width = 120;
            // 
            // helpLbl2
            // 
            this.helpLbl2.AutoSize = true;
            this.helpLbl2.BackColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(702, 763);
            this.helpLbl2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpLbl2.ForeColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(270, 330);
            this.helpLbl2.Location = new System.Drawing.Point(45, 404);
            this.helpLbl2.Name = "helpLbl2";
            this.helpLbl2.Size = new System.Drawing.Size(205, 15);
            this.helpLbl2.TabIndex = 61;
            this.helpLbl2.Text = UnitAllocationDialog.DecodeString(339833083, 5);
            // 
            // passwordTXT
            // 
            this.passwordTXT.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.passwordTXT.Cursor = GroupSearchPopUp.Ⴗ(632, 535);
            this.passwordTXT.Enabled = false;
            this.passwordTXT.Font = new System.Drawing.Font("Century Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.passwordTXT.ForeColor = HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(890, 851);
            this.passwordTXT.Location = new System.Drawing.Point(170, 369);
            this.passwordTXT.MaxLength = 15;
            this.passwordTXT.Name = "passwordTXT";
            this.passwordTXT.Size = new System.Drawing.Size(127, 22);
            this.passwordTXT.TabIndex = 3;
            this.passwordTXT.TextChanged += new System.EventHandler(this.passwordTXT_TextChanged);
            // 
            // passwordLbl
            // 
            this.passwordLbl.AutoSize = true;
            this.passwordLbl.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordLbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.passwordLbl.Location = new System.Drawing.Point(167, 349);
            this.passwordLbl.Name = "passwordLbl";
            this.passwordLbl.Size = new System.Drawing.Size(68, 15);
            this.passwordLbl.TabIndex = 59;
            this.passwordLbl.Text = StaticMethods.DecodeString(1276594488, 2);
            // 
            // usernameTXT
            // 
            this.usernameTXT.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
            this.usernameTXT.Cursor = GroupSearchPopUp.Ⴗ(521, 614);
            this.usernameTXT.Enabled = false;
            this.usernameTXT.Font = new System.Drawing.Font("Century Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.usernameTXT.ForeColor = HotelMaster.HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(962, 1003);
            this.usernameTXT.Location = new System.Drawing.Point(37, 369);
            this.usernameTXT.MaxLength = 15;
            this.usernameTXT.Name = "usernameTXT";
            this.usernameTXT.Size = new System.Drawing.Size(127, 22);
            this.usernameTXT.TabIndex = 2;
            this.usernameTXT.TextChanged += new System.EventHandler(this.usernameTXT_TextChanged);
            // 
            // usernameLbl
            // 
            this.usernameLbl.AutoSize = true;
            this.usernameLbl.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usernameLbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.usernameLbl.Location = new System.Drawing.Point(34, 349);
            this.usernameLbl.Name = "usernameLbl";
            this.usernameLbl.Size = new System.Drawing.Size(73, 15);
            this.usernameLbl.TabIndex = 56;
            this.usernameLbl.Text = RateCodeRow.DecodeString(828701232, 1);
            // 
            // permissionLbl
            // 
            this.permissionLbl.AutoSize = true;
            this.permissionLbl.BackColor = HotelMaster.HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(277, 336);
            this.permissionLbl.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.permissionLbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.permissionLbl.Location = new System.Drawing.Point(314, 349);
            this.permissionLbl.Name = "permissionLbl";
            this.permissionLbl.Size = new System.Drawing.Size(90, 15);
            this.permissionLbl.TabIndex = 57;
            this.permissionLbl.Text = UnitAllocationDialog.DecodeString(339833052, 5);
            // 
            // deleteBTN
            // 
            this.deleteBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteBTN.Enabled = false;
            this.deleteBTN.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.deleteBTN.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.deleteBTN.Location = new System.Drawing.Point(471, 332);
            this.deleteBTN.Name = "deleteBTN";
            this.deleteBTN.Size = new System.Drawing.Size(150, 27);
            this.deleteBTN.TabIndex = 6;
            this.deleteBTN.Text = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599112090, 4);
            this.deleteBTN.UseVisualStyleBackColor = true;
            this.deleteBTN.Click += new System.EventHandler(this.deleteBTN_Click);
            // 
            // saveBTN
            // 
            this.saveBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveBTN.Enabled = false;
            this.saveBTN.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.saveBTN.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.saveBTN.Location = new System.Drawing.Point(471, 366);
            this.saveBTN.Name = "saveBTN";
            this.saveBTN.Size = new System.Drawing.Size(150, 27);
            this.saveBTN.TabIndex = 5;
            this.saveBTN.Text = HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969509138, 7);
            this.saveBTN.UseVisualStyleBackColor = true;
            this.saveBTN.Click += new System.EventHandler(this.saveBTN_Click);
            // 
            // newLoginBTN
            // 
            this.newLoginBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.newLoginBTN.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.newLoginBTN.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.newLoginBTN.Location = new System.Drawing.Point(471, 239);
            this.newLoginBTN.Name = "newLoginBTN";
            this.newLoginBTN.Size = new System.Drawing.Size(150, 27);
            this.newLoginBTN.TabIndex = 1;
            this.newLoginBTN.Text = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599112135, 6);
            this.newLoginBTN.UseVisualStyleBackColor = true;
            this.newLoginBTN.Click += new System.EventHandler(this.newLoginBTN_Click);
            // 
            // dividerLbl
            // 
            this.dividerLbl.AutoSize = true;
            this.dividerLbl.BackColor = System.Drawing.Color.Transparent;
            this.dividerLbl.Font = new System.Drawing.Font("Century Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.dividerLbl.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.dividerLbl.Location = new System.Drawing.Point(477, 186);
            this.dividerLbl.Name = "dividerLbl";
            this.dividerLbl.Size = new System.Drawing.Size(133, 48);
            this.dividerLbl.TabIndex = 48;
            this.dividerLbl.Text = StaticMethods.DecodeString(1276578668, 7);
            this.dividerLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // permissionCMB
            // 
            this.permissionCMB.BackColor = System.Drawing.Color.FromArgb(239, 237, 224);
            this.permissionCMB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.permissionCMB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.permissionCMB.Font = new System.Drawing.Font("Century Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.permissionCMB.ForeColor = System.Drawing.Color.Black;
            this.permissionCMB.FormattingEnabled = true;
            this.permissionCMB.Location = new System.Drawing.Point(317, 367);
            this.permissionCMB.Name = "permissionCMB";
            this.permissionCMB.Size = new System.Drawing.Size(116, 24);
            this.permissionCMB.TabIndex = 4;
            this.permissionCMB.SelectedIndexChanged += new System.EventHandler(this.permissionCMB_SelectedIndexChanged);
            // 
            // backBTN
            // 
            this.backBTN.BackColor = System.Drawing.Color.DarkSlateGray;
            this.backBTN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backBTN.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.backBTN.ForeColor = System.Drawing.Color.White;
            this.backBTN.Location = new System.Drawing.Point(601, 477);
            this.backBTN.Name = "backBTN";
            this.backBTN.Size = new System.Drawing.Size(120, 26);
            this.backBTN.TabIndex = 1;
            this.backBTN.Text = ManageExtrasTasksDialog.GetString(907531117, 1);
            this.backBTN.UseVisualStyleBackColor = false;
            this.backBTN.Click += new System.EventHandler(this.backBTN_Click);
            // 
            // SecurityCentreDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(733, 539);
            this.ControlBox = false;
            this.Controls.Add(this.backBTN);
            this.Controls.Add(this.SecCentreGB);
            this.Font = new System.Drawing.Font("Century Gothic", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecurityCentreDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372489601, 8);
            this.SecCentreGB.ResumeLayout(false);
            this.SecCentreGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SecurityUserListOLV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox SecCentreGB;
        private System.Windows.Forms.TextBox passwordTXT;
        private System.Windows.Forms.Label passwordLbl;
        private System.Windows.Forms.Label usernameLbl;
        private System.Windows.Forms.Button newLoginBTN;
        private System.Windows.Forms.Button deleteBTN;
        private System.Windows.Forms.Label permissionLbl;
        private System.Windows.Forms.ComboBox permissionCMB;
        private System.Windows.Forms.Button saveBTN;
        private System.Windows.Forms.TextBox usernameTXT;
        private BrightIdeasSoftware.ObjectListView SecurityUserListOLV;
        private BrightIdeasSoftware.OLVColumn SecurityLogin;
        private BrightIdeasSoftware.OLVColumn SecurityPassword;
        private BrightIdeasSoftware.OLVColumn SecurityPerLevel;
        private BrightIdeasSoftware.HeaderFormatStyle optionHeaderFormat;
        private System.Windows.Forms.Label dividerLbl;
        private System.Windows.Forms.Label helpLbl2;
        private System.Windows.Forms.Label helpLbl1;
        private System.Windows.Forms.Button backBTN;
    }
}
