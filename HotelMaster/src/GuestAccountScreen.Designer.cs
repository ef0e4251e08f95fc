namespace HotelMaster
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class GuestAccountScreen
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuestAccountScreen));
            BrightIdeasSoftware.HeaderStateStyle keyHotState = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle keyNormalState = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle keyPressedState = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle columnHotState = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle columnNormalState = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle columnPressedState = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle folioHotState = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle folioNormalState = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle folioPressedState = new BrightIdeasSoftware.HeaderStateStyle();
            this.iconButton = new System.Windows.Forms.Button();
            this.closeGuestButton = new System.Windows.Forms.Button();
            this.picturePost = new System.Windows.Forms.PictureBox();
            this.management = new System.Windows.Forms.GroupBox();
            this.setInputBox = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.roomInputBox = new System.Windows.Forms.TextBox();
            this.housekeepingLabel = new System.Windows.Forms.Label();
            this.unlockLabel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2ya = new System.Windows.Forms.TabPage();
            this.label4ya = new System.Windows.Forms.Label();
            this.moveItemsButton = new System.Windows.Forms.Button();
            this.label207 = new System.Windows.Forms.Label();
            this.manageStatusTextBox = new System.Windows.Forms.TextBox();
            this.label205 = new System.Windows.Forms.Label();
            this.ynManageListView = new BrightIdeasSoftware.ObjectListView();
            this.guestCodeColumn = new BrightIdeasSoftware.OLVColumn();
            this.keyHeaderStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.charges1ColItem = new BrightIdeasSoftware.OLVColumn();
            this.columnHeaderStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.lastNameColItem = new BrightIdeasSoftware.OLVColumn();
            this.startDateColItem = new BrightIdeasSoftware.OLVColumn();
            this.endDateColItem = new BrightIdeasSoftware.OLVColumn();
            this.extraStaysColItem = new BrightIdeasSoftware.OLVColumn();
            this.noOfPaxColItem = new BrightIdeasSoftware.OLVColumn();
            this.undoMergeReq = new System.Windows.Forms.Button();
            this.switchFolioButton = new System.Windows.Forms.Button();
            this.mergeFoliosButton = new System.Windows.Forms.Button();
            this.freezeButton = new System.Windows.Forms.Button();
            this.tabPage4ya = new System.Windows.Forms.TabPage();
            this.label13ya = new System.Windows.Forms.Label();
            this.moveAmtButton = new System.Windows.Forms.Button();
            this.label28ya = new System.Windows.Forms.Label();
            this.moveAmtListView = new BrightIdeasSoftware.ObjectListView();
            this.amCodeColItem = new BrightIdeasSoftware.OLVColumn();
            this.amPendingColItem = new BrightIdeasSoftware.OLVColumn();
            this.amStartDateColItem = new BrightIdeasSoftware.OLVColumn();
            this.amLastNameColItem = new BrightIdeasSoftware.OLVColumn();
            this.amEndDateColItem = new BrightIdeasSoftware.OLVColumn();
            this.amExtraStaysColItem = new BrightIdeasSoftware.OLVColumn();
            this.amNoOfPaxColItem = new BrightIdeasSoftware.OLVColumn();
            this.transferStatusTextBox = new System.Windows.Forms.TextBox();
            this.label22ya = new System.Windows.Forms.Label();
            this.undoAmtButton = new System.Windows.Forms.Button();
            this.accountTabControl = new System.Windows.Forms.TabControl();
            this.tabPage18ya = new System.Windows.Forms.TabPage();
            this.groupFoliosListView = new BrightIdeasSoftware.ObjectListView();
            this.folioNumberColumn = new BrightIdeasSoftware.OLVColumn();
            this.folioHeaderStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.checked1Column = new BrightIdeasSoftware.OLVColumn();
            this.titleFolioColumn = new BrightIdeasSoftware.OLVColumn();
            this.checked2Column = new BrightIdeasSoftware.OLVColumn();
            this.yesNo1Column = new BrightIdeasSoftware.OLVColumn();
            this.ynRateColumn = new BrightIdeasSoftware.OLVColumn();
            this.lastUserColItem = new BrightIdeasSoftware.OLVColumn();
            this.aptColItem1 = new BrightIdeasSoftware.OLVColumn();
            this.ex1LocationColItem = new BrightIdeasSoftware.OLVColumn();
            this.stagingColItem = new BrightIdeasSoftware.OLVColumn();
            this.lastNightColItem1 = new BrightIdeasSoftware.OLVColumn();
            this.closeAccountButton = new System.Windows.Forms.Button();
            this.splitFolioButton = new System.Windows.Forms.Button();
            this.priorAccountBox = new System.Windows.Forms.Button();
            this.label8ya = new System.Windows.Forms.Label();
            this.accountStatusTextBox = new System.Windows.Forms.TextBox();
            this.label3ya = new System.Windows.Forms.Label();
            this.accountNoTextBox = new System.Windows.Forms.Button();
            this.doMasterFolioButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picturePost)).BeginInit();
            this.management.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2ya.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ynManageListView)).BeginInit();
            this.tabPage4ya.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moveAmtListView)).BeginInit();
            this.accountTabControl.SuspendLayout();
            this.tabPage18ya.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFoliosListView)).BeginInit();
            this.SuspendLayout();
            // 
            // iconButton
            // 
            this.iconButton.BackColor = System.Drawing.Color.White;
            this.iconButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.iconButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.iconButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.iconButton.Image = global::HotelMaster.Properties.Resources.ButtonIcon;
            this.iconButton.Location = new System.Drawing.Point(825, 619);
            this.iconButton.Name = "iconButton";
            this.iconButton.Size = new System.Drawing.Size(32, 27);
            this.iconButton.TabIndex = 3;
            this.iconButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.iconButton.UseVisualStyleBackColor = false;
            this.iconButton.Click += new System.EventHandler(this.iconButton_Click);
            // 
            // closeGuestButton
            // 
            this.closeGuestButton.AutoSize = true;
            this.closeGuestButton.BackColor = System.Drawing.Color.White;
            this.closeGuestButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeGuestButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.closeGuestButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.closeGuestButton.Location = new System.Drawing.Point(863, 619);
            this.closeGuestButton.Name = "closeGuestButton";
            this.closeGuestButton.Size = new System.Drawing.Size(140, 26);
            this.closeGuestButton.TabIndex = 4;
            this.closeGuestButton.Text = "Account Check";
            this.closeGuestButton.UseVisualStyleBackColor = false;
            this.closeGuestButton.Click += new System.EventHandler(this.closeGuestButton_Click);
            // 
            // picturePost
            // 
            this.picturePost.BackgroundImage = global::HotelMaster.Properties.Resources.AccountBanner;
            this.picturePost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picturePost.Location = new System.Drawing.Point(951, 7);
            this.picturePost.Name = "picturePost";
            this.picturePost.Size = new System.Drawing.Size(90, 62);
            this.picturePost.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picturePost.TabIndex = 56;
            this.picturePost.TabStop = false;
            // 
            // management
            // 
            this.management.Controls.Add(this.setInputBox);
            this.management.Controls.Add(this.label104);
            this.management.Controls.Add(this.roomInputBox);
            this.management.Controls.Add(this.housekeepingLabel);
            this.management.Controls.Add(this.unlockLabel);
            this.management.Controls.Add(this.tabControl1);
            this.management.Controls.Add(this.accountTabControl);
            this.management.Font = new System.Drawing.Font("Tahoma", 34F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.management.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.management.Location = new System.Drawing.Point(4, 7);
            this.management.Name = "management";
            this.management.Size = new System.Drawing.Size(999, 606);
            this.management.TabIndex = 0;
            this.management.TabStop = false;
            this.management.Text = "";
            // 
            // setInputBox
            // 
            this.setInputBox.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.setInputBox.ForeColor = System.Drawing.Color.Black;
            this.setInputBox.Location = new System.Drawing.Point(648, 26);
            this.setInputBox.Name = "setInputBox";
            this.setInputBox.ReadOnly = true;
            this.setInputBox.Size = new System.Drawing.Size(81, 24);
            this.setInputBox.TabIndex = 103;
            this.setInputBox.TabStop = false;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label104.ForeColor = System.Drawing.Color.Black;
            this.label104.Location = new System.Drawing.Point(575, 29);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(67, 16);
            this.label104.TabIndex = 102;
            this.label104.Text = "On Date:";
            // 
            // roomInputBox
            // 
            this.roomInputBox.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.roomInputBox.ForeColor = System.Drawing.Color.Black;
            this.roomInputBox.Location = new System.Drawing.Point(384, 26);
            this.roomInputBox.Name = "roomInputBox";
            this.roomInputBox.ReadOnly = true;
            this.roomInputBox.Size = new System.Drawing.Size(172, 24);
            this.roomInputBox.TabIndex = 101;
            this.roomInputBox.TabStop = false;
            // 
            // housekeepingLabel
            // 
            this.housekeepingLabel.AutoSize = true;
            this.housekeepingLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.housekeepingLabel.ForeColor = System.Drawing.Color.Black;
            this.housekeepingLabel.Location = new System.Drawing.Point(288, 29);
            this.housekeepingLabel.Name = "housekeepingLabel";
            this.housekeepingLabel.Size = new System.Drawing.Size(90, 16);
            this.housekeepingLabel.TabIndex = 100;
            this.housekeepingLabel.Text = "Account Occupies:";
            // 
            // unlockLabel
            // 
            this.unlockLabel.BackColor = System.Drawing.Color.White;
            this.unlockLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("unlockLabel.BackgroundImage")));
            this.unlockLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.unlockLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.unlockLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unlockLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.unlockLabel.Location = new System.Drawing.Point(874, 25);
            this.unlockLabel.Name = "unlockLabel";
            this.unlockLabel.Size = new System.Drawing.Size(46, 42);
            this.unlockLabel.TabIndex = 0;
            this.unlockLabel.UseVisualStyleBackColor = false;
            this.unlockLabel.Click += new System.EventHandler(this.unlockLabel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2ya);
            this.tabControl1.Controls.Add(this.tabPage4ya);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabControl1.Location = new System.Drawing.Point(15, 314);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(974, 278);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage2ya
            // 
            this.tabPage2ya.Controls.Add(this.label4ya);
            this.tabPage2ya.Controls.Add(this.moveItemsButton);
            this.tabPage2ya.Controls.Add(this.label207);
            this.tabPage2ya.Controls.Add(this.manageStatusTextBox);
            this.tabPage2ya.Controls.Add(this.label205);
            this.tabPage2ya.Controls.Add(this.ynManageListView);
            this.tabPage2ya.Controls.Add(this.undoMergeReq);
            this.tabPage2ya.Controls.Add(this.switchFolioButton);
            this.tabPage2ya.Controls.Add(this.mergeFoliosButton);
            this.tabPage2ya.Controls.Add(this.freezeButton);
            this.tabPage2ya.Location = new System.Drawing.Point(4, 25);
            this.tabPage2ya.Name = "tabPage2ya";
            this.tabPage2ya.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2ya.Size = new System.Drawing.Size(966, 249);
            this.tabPage2ya.TabIndex = 0;
            this.tabPage2ya.Text = "Manage Folios";
            this.tabPage2ya.UseVisualStyleBackColor = true;
            // 
            // label4ya
            // 
            this.label4ya.AutoSize = true;
            this.label4ya.BackColor = System.Drawing.Color.White;
            this.label4ya.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label4ya.ForeColor = System.Drawing.Color.Black;
            this.label4ya.Location = new System.Drawing.Point(472, 207);
            this.label4ya.Name = "label4ya";
            this.label4ya.Size = new System.Drawing.Size(128, 15);
            this.label4ya.TabIndex = 102;
            this.label4ya.Text = "Account Date:";
            this.label4ya.Visible = false;
            // 
            // moveItemsButton
            // 
            this.moveItemsButton.Enabled = false;
            this.moveItemsButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.moveItemsButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.moveItemsButton.Location = new System.Drawing.Point(17, 201);
            this.moveItemsButton.Name = "moveItemsButton";
            this.moveItemsButton.Size = new System.Drawing.Size(164, 26);
            this.moveItemsButton.TabIndex = 0;
            this.moveItemsButton.Text = "Move Item(s)";
            this.moveItemsButton.UseVisualStyleBackColor = true;
            this.moveItemsButton.Click += new System.EventHandler(this.moveItemsButton_Click);
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.label207.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label207.Location = new System.Drawing.Point(26, 230);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(150, 15);
            this.label207.TabIndex = 101;
            this.label207.Text = "Yes/No Status Listing";
            // 
            // manageStatusTextBox
            // 
            this.manageStatusTextBox.ForeColor = System.Drawing.Color.Black;
            this.manageStatusTextBox.Location = new System.Drawing.Point(327, 203);
            this.manageStatusTextBox.Name = "manageStatusTextBox";
            this.manageStatusTextBox.ReadOnly = true;
            this.manageStatusTextBox.Size = new System.Drawing.Size(139, 24);
            this.manageStatusTextBox.TabIndex = 99;
            this.manageStatusTextBox.TabStop = false;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label205.ForeColor = System.Drawing.Color.Black;
            this.label205.Location = new System.Drawing.Point(216, 206);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(105, 16);
            this.label205.TabIndex = 98;
            this.label205.Text = "Folio Status:";
            // 
            // ynManageListView
            // 
            this.ynManageListView.AllColumns.Add(this.guestCodeColumn);
            this.ynManageListView.AllColumns.Add(this.charges1ColItem);
            this.ynManageListView.AllColumns.Add(this.lastNameColItem);
            this.ynManageListView.AllColumns.Add(this.startDateColItem);
            this.ynManageListView.AllColumns.Add(this.endDateColItem);
            this.ynManageListView.AllColumns.Add(this.extraStaysColItem);
            this.ynManageListView.AllColumns.Add(this.noOfPaxColItem);
            this.ynManageListView.BackColor = System.Drawing.Color.White;
            this.ynManageListView.CheckedAspectName = "Det";
            this.ynManageListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.guestCodeColumn,
            this.charges1ColItem,
            this.lastNameColItem,
            this.startDateColItem,
            this.endDateColItem,
            this.extraStaysColItem,
            this.noOfPaxColItem});
            this.ynManageListView.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ynManageListView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(67)))), ((int)(((byte)(29)))));
            this.ynManageListView.FullRowSelect = true;
            this.ynManageListView.GridLines = true;
            this.ynManageListView.HeaderUsesThemes = false;
            this.ynManageListView.HideSelection = false;
            this.ynManageListView.Location = new System.Drawing.Point(17, 15);
            this.ynManageListView.MultiSelect = false;
            this.ynManageListView.Name = "ynManageListView";
            this.ynManageListView.ShowGroups = false;
            this.ynManageListView.Size = new System.Drawing.Size(771, 180);
            this.ynManageListView.TabIndex = 93;
            this.ynManageListView.UseCompatibleStateImageBehavior = false;
            this.ynManageListView.View = System.Windows.Forms.View.Details;
            this.ynManageListView.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.ynManageListView_AfterSorting);
            this.ynManageListView.SelectedIndexChanged += new System.EventHandler(this.ynManageListView_SelectedIndexChanged);
            this.ynManageListView.DoubleClick += new System.EventHandler(this.moveItemsButton_Click);
            // 
            // guestCodeColumn
            // 
            this.guestCodeColumn.AspectName = "Name";
            this.guestCodeColumn.AspectToStringFormat = "{0,12}";
            this.guestCodeColumn.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.guestCodeColumn.HeaderForeColor = System.Drawing.Color.Black;
            this.guestCodeColumn.HeaderFormatStyle = this.keyHeaderStyle;
            this.guestCodeColumn.Text = "Billing Masters";
            this.guestCodeColumn.Width = 90;
            // 
            // keyHeaderStyle
            // 
            keyHotState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            keyHotState.ForeColor = System.Drawing.Color.Black;
            this.keyHeaderStyle.Hot = keyHotState;
            keyNormalState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            keyNormalState.ForeColor = System.Drawing.Color.Black;
            this.keyHeaderStyle.Normal = keyNormalState;
            keyPressedState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            keyPressedState.ForeColor = System.Drawing.Color.Black;
            this.keyHeaderStyle.Pressed = keyPressedState;
            // 
            // charges1ColItem
            // 
            this.charges1ColItem.AspectName = "Title";
            this.charges1ColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.charges1ColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.charges1ColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.charges1ColItem.Text = "Invoice No";
            this.charges1ColItem.Width = 90;
            // 
            // columnHeaderStyle
            // 
            columnHotState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            columnHotState.ForeColor = System.Drawing.Color.Gray;
            this.columnHeaderStyle.Hot = columnHotState;
            columnNormalState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            columnNormalState.ForeColor = System.Drawing.Color.Gray;
            this.columnHeaderStyle.Normal = columnNormalState;
            columnPressedState.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            columnPressedState.ForeColor = System.Drawing.Color.Gray;
            this.columnHeaderStyle.Pressed = columnPressedState;
            // 
            // lastNameColItem
            // 
            this.lastNameColItem.AspectName = "Sex";
            this.lastNameColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lastNameColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.lastNameColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.lastNameColItem.IsEditable = false;
            this.lastNameColItem.Text = "Sex";
            this.lastNameColItem.Width = 80;
            // 
            // startDateColItem
            // 
            this.startDateColItem.AspectName = "Market";
            this.startDateColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.startDateColItem.HeaderForeColor = System.Drawing.Color.Black;
            this.startDateColItem.HeaderFormatStyle = this.keyHeaderStyle;
            this.startDateColItem.Text = "Old Folio No";
            this.startDateColItem.Width = 120;
            // 
            // endDateColItem
            // 
            this.endDateColItem.AspectName = "Cat";
            this.endDateColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.endDateColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.endDateColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.endDateColItem.Text = "Content Ver";
            this.endDateColItem.Width = 110;
            // 
            // extraStaysColItem
            // 
            this.extraStaysColItem.AspectName = "Blocked";
            this.extraStaysColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.extraStaysColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.extraStaysColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.extraStaysColItem.Text = "Balance %";
            this.extraStaysColItem.Width = 80;
            // 
            // noOfPaxColItem
            // 
            this.noOfPaxColItem.AspectName = "Profile";
            this.noOfPaxColItem.FillsFreeSpace = true;
            this.noOfPaxColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.noOfPaxColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.noOfPaxColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.noOfPaxColItem.Text = "Therefore Profile";
            this.noOfPaxColItem.Width = 140;
            // 
            // undoMergeReq
            // 
            this.undoMergeReq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undoMergeReq.Enabled = false;
            this.undoMergeReq.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.undoMergeReq.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.undoMergeReq.Location = new System.Drawing.Point(694, 201);
            this.undoMergeReq.Name = "undoMergeReq";
            this.undoMergeReq.Size = new System.Drawing.Size(94, 26);
            this.undoMergeReq.TabIndex = 1;
            this.undoMergeReq.Text = "Undo Merge";
            this.undoMergeReq.UseVisualStyleBackColor = true;
            this.undoMergeReq.Click += new System.EventHandler(this.undoMergeReq_Click);
            // 
            // switchFolioButton
            // 
            this.switchFolioButton.Enabled = false;
            this.switchFolioButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.switchFolioButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.switchFolioButton.Location = new System.Drawing.Point(818, 34);
            this.switchFolioButton.Name = "switchFolioButton";
            this.switchFolioButton.Size = new System.Drawing.Size(124, 42);
            this.switchFolioButton.TabIndex = 2;
            this.switchFolioButton.Text = "Switch Folio";
            this.switchFolioButton.UseVisualStyleBackColor = true;
            this.switchFolioButton.Click += new System.EventHandler(this.switchFolioButton_Click);
            // 
            // mergeFoliosButton
            // 
            this.mergeFoliosButton.Enabled = false;
            this.mergeFoliosButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.mergeFoliosButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.mergeFoliosButton.Location = new System.Drawing.Point(818, 82);
            this.mergeFoliosButton.Name = "mergeFoliosButton";
            this.mergeFoliosButton.Size = new System.Drawing.Size(124, 42);
            this.mergeFoliosButton.TabIndex = 3;
            this.mergeFoliosButton.Text = "Merge Folios";
            this.mergeFoliosButton.UseVisualStyleBackColor = true;
            this.mergeFoliosButton.Click += new System.EventHandler(this.mergeFoliosButton_Click);
            // 
            // freezeButton
            // 
            this.freezeButton.Enabled = false;
            this.freezeButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.freezeButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.freezeButton.Location = new System.Drawing.Point(818, 130);
            this.freezeButton.Name = "freezeButton";
            this.freezeButton.Size = new System.Drawing.Size(124, 42);
            this.freezeButton.TabIndex = 4;
            this.freezeButton.Text = "Freeze Code";
            this.freezeButton.UseVisualStyleBackColor = true;
            this.freezeButton.Click += new System.EventHandler(this.freezeButton_Click);
            // 
            // tabPage4ya
            // 
            this.tabPage4ya.Controls.Add(this.label13ya);
            this.tabPage4ya.Controls.Add(this.moveAmtButton);
            this.tabPage4ya.Controls.Add(this.label28ya);
            this.tabPage4ya.Controls.Add(this.moveAmtListView);
            this.tabPage4ya.Controls.Add(this.transferStatusTextBox);
            this.tabPage4ya.Controls.Add(this.label22ya);
            this.tabPage4ya.Controls.Add(this.undoAmtButton);
            this.tabPage4ya.Location = new System.Drawing.Point(4, 25);
            this.tabPage4ya.Name = "tabPage4ya";
            this.tabPage4ya.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4ya.Size = new System.Drawing.Size(966, 249);
            this.tabPage4ya.TabIndex = 1;
            this.tabPage4ya.Text = "Transfer";
            this.tabPage4ya.UseVisualStyleBackColor = true;
            // 
            // label13ya
            // 
            this.label13ya.AutoSize = true;
            this.label13ya.BackColor = System.Drawing.Color.White;
            this.label13ya.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label13ya.ForeColor = System.Drawing.Color.Black;
            this.label13ya.Location = new System.Drawing.Point(510, 207);
            this.label13ya.Name = "label13ya";
            this.label13ya.Size = new System.Drawing.Size(128, 15);
            this.label13ya.TabIndex = 104;
            this.label13ya.Text = "Audit Date:";
            this.label13ya.Visible = false;
            // 
            // moveAmtButton
            // 
            this.moveAmtButton.Enabled = false;
            this.moveAmtButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.moveAmtButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.moveAmtButton.Location = new System.Drawing.Point(17, 201);
            this.moveAmtButton.Name = "moveAmtButton";
            this.moveAmtButton.Size = new System.Drawing.Size(164, 26);
            this.moveAmtButton.TabIndex = 1;
            this.moveAmtButton.Text = "Move Amount ";
            this.moveAmtButton.UseVisualStyleBackColor = true;
            this.moveAmtButton.Click += new System.EventHandler(this.moveAmtButton_Click);
            // 
            // label28ya
            // 
            this.label28ya.AutoSize = true;
            this.label28ya.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.label28ya.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label28ya.Location = new System.Drawing.Point(26, 230);
            this.label28ya.Name = "label28ya";
            this.label28ya.Size = new System.Drawing.Size(150, 15);
            this.label28ya.TabIndex = 103;
            this.label28ya.Text = "Yes/No Status Listing";
            // 
            // moveAmtListView
            // 
            this.moveAmtListView.AllColumns.Add(this.amCodeColItem);
            this.moveAmtListView.AllColumns.Add(this.amPendingColItem);
            this.moveAmtListView.AllColumns.Add(this.amStartDateColItem);
            this.moveAmtListView.AllColumns.Add(this.amLastNameColItem);
            this.moveAmtListView.AllColumns.Add(this.amEndDateColItem);
            this.moveAmtListView.AllColumns.Add(this.amExtraStaysColItem);
            this.moveAmtListView.AllColumns.Add(this.amNoOfPaxColItem);
            this.moveAmtListView.BackColor = System.Drawing.Color.White;
            this.moveAmtListView.CheckedAspectName = "Det";
            this.moveAmtListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.amCodeColItem,
            this.amPendingColItem,
            this.amStartDateColItem,
            this.amLastNameColItem,
            this.amEndDateColItem,
            this.amExtraStaysColItem,
            this.amNoOfPaxColItem});
            this.moveAmtListView.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.moveAmtListView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(67)))), ((int)(((byte)(29)))));
            this.moveAmtListView.FullRowSelect = true;
            this.moveAmtListView.GridLines = true;
            this.moveAmtListView.HeaderUsesThemes = false;
            this.moveAmtListView.HideSelection = false;
            this.moveAmtListView.Location = new System.Drawing.Point(17, 15);
            this.moveAmtListView.MultiSelect = false;
            this.moveAmtListView.Name = "moveAmtListView";
            this.moveAmtListView.ShowGroups = false;
            this.moveAmtListView.Size = new System.Drawing.Size(769, 180);
            this.moveAmtListView.TabIndex = 0;
            this.moveAmtListView.UseCompatibleStateImageBehavior = false;
            this.moveAmtListView.View = System.Windows.Forms.View.Details;
            this.moveAmtListView.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.moveAmtListView_AfterSorting);
            this.moveAmtListView.SelectedIndexChanged += new System.EventHandler(this.moveAmtListView_SelectedIndexChanged);
            // 
            // amCodeColItem
            // 
            this.amCodeColItem.AspectName = "Name";
            this.amCodeColItem.AspectToStringFormat = "{0,12}";
            this.amCodeColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.amCodeColItem.HeaderForeColor = System.Drawing.Color.Black;
            this.amCodeColItem.HeaderFormatStyle = this.keyHeaderStyle;
            this.amCodeColItem.Text = "Folio No";
            this.amCodeColItem.Width = 90;
            // 
            // amPendingColItem
            // 
            this.amPendingColItem.AspectName = "Title";
            this.amPendingColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.amPendingColItem.HeaderForeColor = System.Drawing.Color.Black;
            this.amPendingColItem.HeaderFormatStyle = this.keyHeaderStyle;
            this.amPendingColItem.Text = "Invoice No";
            this.amPendingColItem.Width = 85;
            // 
            // amStartDateColItem
            // 
            this.amStartDateColItem.AspectName = "Market";
            this.amStartDateColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.amStartDateColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.amStartDateColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.amStartDateColItem.Text = "Old Folio No";
            this.amStartDateColItem.Width = 90;
            // 
            // amLastNameColItem
            // 
            this.amLastNameColItem.AspectName = "Sex";
            this.amLastNameColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.amLastNameColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.amLastNameColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.amLastNameColItem.IsEditable = false;
            this.amLastNameColItem.Text = "Invoice Total";
            this.amLastNameColItem.Width = 80;
            // 
            // amEndDateColItem
            // 
            this.amEndDateColItem.AspectName = "Cat";
            this.amEndDateColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.amEndDateColItem.HeaderForeColor = System.Drawing.Color.Black;
            this.amEndDateColItem.HeaderFormatStyle = this.keyHeaderStyle;
            this.amEndDateColItem.Text = "Content Ver";
            this.amEndDateColItem.Width = 120;
            // 
            // amExtraStaysColItem
            // 
            this.amExtraStaysColItem.AspectName = "Blocked";
            this.amExtraStaysColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.amExtraStaysColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.amExtraStaysColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.amExtraStaysColItem.Text = "Balance %";
            this.amExtraStaysColItem.Width = 110;
            // 
            // amNoOfPaxColItem
            // 
            this.amNoOfPaxColItem.AspectName = "Profile";
            this.amNoOfPaxColItem.FillsFreeSpace = true;
            this.amNoOfPaxColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.amNoOfPaxColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.amNoOfPaxColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.amNoOfPaxColItem.Text = "Therefore Profile";
            this.amNoOfPaxColItem.Width = 140;
            // 
            // transferStatusTextBox
            // 
            this.transferStatusTextBox.ForeColor = System.Drawing.Color.Black;
            this.transferStatusTextBox.Location = new System.Drawing.Point(365, 203);
            this.transferStatusTextBox.Name = "transferStatusTextBox";
            this.transferStatusTextBox.ReadOnly = true;
            this.transferStatusTextBox.Size = new System.Drawing.Size(139, 24);
            this.transferStatusTextBox.TabIndex = 97;
            this.transferStatusTextBox.TabStop = false;
            // 
            // label22ya
            // 
            this.label22ya.AutoSize = true;
            this.label22ya.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label22ya.ForeColor = System.Drawing.Color.Black;
            this.label22ya.Location = new System.Drawing.Point(254, 206);
            this.label22ya.Name = "label22ya";
            this.label22ya.Size = new System.Drawing.Size(105, 16);
            this.label22ya.TabIndex = 96;
            this.label22ya.Text = "Status Yes:";
            // 
            // undoAmtButton
            // 
            this.undoAmtButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undoAmtButton.Enabled = false;
            this.undoAmtButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.undoAmtButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.undoAmtButton.Location = new System.Drawing.Point(692, 201);
            this.undoAmtButton.Name = "undoAmtButton";
            this.undoAmtButton.Size = new System.Drawing.Size(94, 26);
            this.undoAmtButton.TabIndex = 2;
            this.undoAmtButton.Text = "Undo";
            this.undoAmtButton.UseVisualStyleBackColor = true;
            this.undoAmtButton.Click += new System.EventHandler(this.undoAmtButton_Click);
            // 
            // accountTabControl
            // 
            this.accountTabControl.Controls.Add(this.tabPage18ya);
            this.accountTabControl.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.accountTabControl.Location = new System.Drawing.Point(15, 48);
            this.accountTabControl.Name = "accountTabControl";
            this.accountTabControl.SelectedIndex = 0;
            this.accountTabControl.Size = new System.Drawing.Size(974, 246);
            this.accountTabControl.TabIndex = 81;
            // 
            // tabPage18ya
            // 
            this.tabPage18ya.Controls.Add(this.groupFoliosListView);
            this.tabPage18ya.Controls.Add(this.closeAccountButton);
            this.tabPage18ya.Controls.Add(this.splitFolioButton);
            this.tabPage18ya.Controls.Add(this.priorAccountBox);
            this.tabPage18ya.Controls.Add(this.label8ya);
            this.tabPage18ya.Location = new System.Drawing.Point(4, 25);
            this.tabPage18ya.Name = "tabPage18ya";
            this.tabPage18ya.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18ya.Size = new System.Drawing.Size(966, 217);
            this.tabPage18ya.TabIndex = 0;
            this.tabPage18ya.Text = "Account Information";
            this.tabPage18ya.UseVisualStyleBackColor = true;
            // 
            // groupFoliosListView
            // 
            this.groupFoliosListView.AllColumns.Add(this.folioNumberColumn);
            this.groupFoliosListView.AllColumns.Add(this.checked1Column);
            this.groupFoliosListView.AllColumns.Add(this.titleFolioColumn);
            this.groupFoliosListView.AllColumns.Add(this.checked2Column);
            this.groupFoliosListView.AllColumns.Add(this.yesNo1Column);
            this.groupFoliosListView.AllColumns.Add(this.ynRateColumn);
            this.groupFoliosListView.AllColumns.Add(this.lastUserColItem);
            this.groupFoliosListView.AllColumns.Add(this.aptColItem1);
            this.groupFoliosListView.AllColumns.Add(this.ex1LocationColItem);
            this.groupFoliosListView.AllColumns.Add(this.stagingColItem);
            this.groupFoliosListView.AllColumns.Add(this.lastNightColItem1);
            this.groupFoliosListView.BackColor = System.Drawing.Color.White;
            this.groupFoliosListView.CheckedAspectName = "Det";
            this.groupFoliosListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.folioNumberColumn,
            this.checked1Column,
            this.titleFolioColumn,
            this.checked2Column,
            this.yesNo1Column,
            this.ynRateColumn,
            this.lastUserColItem,
            this.aptColItem1,
            this.ex1LocationColItem,
            this.stagingColItem,
            this.lastNightColItem1});
            this.groupFoliosListView.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupFoliosListView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(67)))), ((int)(((byte)(29)))));
            this.groupFoliosListView.FullRowSelect = true;
            this.groupFoliosListView.GridLines = true;
            this.groupFoliosListView.HeaderUsesThemes = false;
            this.groupFoliosListView.HideSelection = false;
            this.groupFoliosListView.Location = new System.Drawing.Point(17, 12);
            this.groupFoliosListView.MultiSelect = false;
            this.groupFoliosListView.Name = "groupFoliosListView";
            this.groupFoliosListView.ShowGroups = false;
            this.groupFoliosListView.Size = new System.Drawing.Size(931, 151);
            this.groupFoliosListView.TabIndex = 0;
            this.groupFoliosListView.UseCompatibleStateImageBehavior = false;
            this.groupFoliosListView.View = System.Windows.Forms.View.Details;
            this.groupFoliosListView.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.groupFoliosListView_AfterSorting);
            this.groupFoliosListView.SelectedIndexChanged += new System.EventHandler(this.groupFoliosListView_SelectedIndexChanged);
            this.groupFoliosListView.DoubleClick += new System.EventHandler(this.priorAccountBox_Click);
            // 
            // folioNumberColumn
            // 
            this.folioNumberColumn.AspectName = "Name";
            this.folioNumberColumn.FillsFreeSpace = true;
            this.folioNumberColumn.HeaderFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.folioNumberColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.folioNumberColumn.HeaderFormatStyle = this.folioHeaderStyle;
            this.folioNumberColumn.HeaderImageKey = "Mode";
            this.folioNumberColumn.IsEditable = false;
            this.folioNumberColumn.Text = "Folio No";
            this.folioNumberColumn.Width = 55;
            // 
            // folioHeaderStyle
            // 
            folioHotState.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            folioHotState.ForeColor = System.Drawing.Color.Gray;
            this.folioHeaderStyle.Hot = folioHotState;
            folioNormalState.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            folioNormalState.ForeColor = System.Drawing.Color.Gray;
            this.folioHeaderStyle.Normal = folioNormalState;
            folioPressedState.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            folioPressedState.ForeColor = System.Drawing.Color.Gray;
            this.folioHeaderStyle.Pressed = folioPressedState;
            // 
            // checked1Column
            // 
            this.checked1Column.AspectName = "Sex";
            this.checked1Column.AspectToStringFormat = "{0:D}";
            this.checked1Column.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checked1Column.HeaderForeColor = System.Drawing.Color.Black;
            this.checked1Column.HeaderFormatStyle = this.keyHeaderStyle;
            this.checked1Column.IsEditable = false;
            this.checked1Column.Text = "P1";
            this.checked1Column.Width = 85;
            // 
            // titleFolioColumn
            // 
            this.titleFolioColumn.AspectName = "Title";
            this.titleFolioColumn.AspectToStringFormat = "{0:D}";
            this.titleFolioColumn.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.titleFolioColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.titleFolioColumn.HeaderFormatStyle = this.columnHeaderStyle;
            this.titleFolioColumn.IsEditable = false;
            this.titleFolioColumn.Text = "Invoice No";
            this.titleFolioColumn.Width = 85;
            // 
            // checked2Column
            // 
            this.checked2Column.AspectName = "Sdca";
            this.checked2Column.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checked2Column.HeaderForeColor = System.Drawing.Color.Gray;
            this.checked2Column.HeaderFormatStyle = this.columnHeaderStyle;
            this.checked2Column.Text = "P2";
            this.checked2Column.Width = 55;
            // 
            // yesNo1Column
            // 
            this.yesNo1Column.AspectName = "For Payment";
            this.yesNo1Column.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.yesNo1Column.HeaderForeColor = System.Drawing.Color.Gray;
            this.yesNo1Column.HeaderFormatStyle = this.columnHeaderStyle;
            this.yesNo1Column.IsEditable = false;
            this.yesNo1Column.Text = "P3";
            this.yesNo1Column.Width = 55;
            // 
            // ynRateColumn
            // 
            this.ynRateColumn.AspectName = "Open";
            this.ynRateColumn.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ynRateColumn.HeaderForeColor = System.Drawing.Color.Gray;
            this.ynRateColumn.HeaderFormatStyle = this.columnHeaderStyle;
            this.ynRateColumn.Text = "P5";
            this.ynRateColumn.Width = 85;
            // 
            // lastUserColItem
            // 
            this.lastUserColItem.AspectName = "Market";
            this.lastUserColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lastUserColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.lastUserColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.lastUserColItem.IsEditable = false;
            this.lastUserColItem.Text = "Folio Status";
            // 
            // aptColItem1
            // 
            this.aptColItem1.AspectName = "Times";
            this.aptColItem1.AspectToStringFormat = "{0:n2}";
            this.aptColItem1.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.aptColItem1.HeaderForeColor = System.Drawing.Color.Gray;
            this.aptColItem1.HeaderFormatStyle = this.columnHeaderStyle;
            this.aptColItem1.Text = "Prev Folio";
            this.aptColItem1.Width = 90;
            // 
            // ex1LocationColItem
            // 
            this.ex1LocationColItem.AspectName = "Profile";
            this.ex1LocationColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ex1LocationColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.ex1LocationColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.ex1LocationColItem.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex1LocationColItem.Text = "Folio Total";
            this.ex1LocationColItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex1LocationColItem.Width = 100;
            // 
            // stagingColItem
            // 
            this.stagingColItem.AspectName = "Cat";
            this.stagingColItem.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.stagingColItem.HeaderForeColor = System.Drawing.Color.Gray;
            this.stagingColItem.HeaderFormatStyle = this.columnHeaderStyle;
            this.stagingColItem.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stagingColItem.Text = "Content Ver";
            this.stagingColItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stagingColItem.Width = 100;
            // 
            // lastNightColItem1
            // 
            this.lastNightColItem1.AspectName = "Title";
            this.lastNightColItem1.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lastNightColItem1.HeaderForeColor = System.Drawing.Color.Black;
            this.lastNightColItem1.HeaderFormatStyle = this.keyHeaderStyle;
            this.lastNightColItem1.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lastNightColItem1.Text = "Unit Type";
            this.lastNightColItem1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lastNightColItem1.Width = 100;
            // 
            // closeAccountButton
            // 
            this.closeAccountButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeAccountButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.closeAccountButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.closeAccountButton.Location = new System.Drawing.Point(818, 169);
            this.closeAccountButton.Name = "closeAccountButton";
            this.closeAccountButton.Size = new System.Drawing.Size(130, 26);
            this.closeAccountButton.TabIndex = 3;
            this.closeAccountButton.Text = "Account Close";
            this.closeAccountButton.UseVisualStyleBackColor = true;
            this.closeAccountButton.Click += new System.EventHandler(this.closeAccountButton_Click);
            // 
            // splitFolioButton
            // 
            this.splitFolioButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.splitFolioButton.Enabled = false;
            this.splitFolioButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.splitFolioButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.splitFolioButton.Location = new System.Drawing.Point(682, 169);
            this.splitFolioButton.Name = "splitFolioButton";
            this.splitFolioButton.Size = new System.Drawing.Size(130, 26);
            this.splitFolioButton.TabIndex = 2;
            this.splitFolioButton.Text = "Split Guest Folio";
            this.splitFolioButton.UseVisualStyleBackColor = true;
            this.splitFolioButton.Click += new System.EventHandler(this.splitFolioButton_Click);
            // 
            // priorAccountBox
            // 
            this.priorAccountBox.Enabled = false;
            this.priorAccountBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.priorAccountBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.priorAccountBox.Location = new System.Drawing.Point(17, 169);
            this.priorAccountBox.Name = "priorAccountBox";
            this.priorAccountBox.Size = new System.Drawing.Size(164, 26);
            this.priorAccountBox.TabIndex = 1;
            this.priorAccountBox.Text = "Create Group Master";
            this.priorAccountBox.UseVisualStyleBackColor = true;
            this.priorAccountBox.Click += new System.EventHandler(this.priorAccountBox_Click);
            // 
            // label8ya
            // 
            this.label8ya.AutoSize = true;
            this.label8ya.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.label8ya.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label8ya.Location = new System.Drawing.Point(24, 198);
            this.label8ya.Name = "label8ya";
            this.label8ya.Size = new System.Drawing.Size(150, 15);
            this.label8ya.TabIndex = 64;
            this.label8ya.Text = "Next Master Folio No:";
            // 
            // accountStatusTextBox
            // 
            this.accountStatusTextBox.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.accountStatusTextBox.ForeColor = System.Drawing.Color.Black;
            this.accountStatusTextBox.Location = new System.Drawing.Point(615, 621);
            this.accountStatusTextBox.Name = "accountStatusTextBox";
            this.accountStatusTextBox.ReadOnly = true;
            this.accountStatusTextBox.Size = new System.Drawing.Size(159, 24);
            this.accountStatusTextBox.TabIndex = 86;
            this.accountStatusTextBox.TabStop = false;
            // 
            // label3ya
            // 
            this.label3ya.AutoSize = true;
            this.label3ya.Font = new System.Drawing.Font("Tahoma", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Pixel);
            this.label3ya.ForeColor = System.Drawing.Color.Black;
            this.label3ya.Location = new System.Drawing.Point(472, 624);
            this.label3ya.Name = "label3ya";
            this.label3ya.Size = new System.Drawing.Size(129, 16);
            this.label3ya.TabIndex = 84;
            this.label3ya.Text = "Account Status:";
            // 
            // accountNoTextBox
            // 
            this.accountNoTextBox.Enabled = false;
            this.accountNoTextBox.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.accountNoTextBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.accountNoTextBox.Location = new System.Drawing.Point(210, 620);
            this.accountNoTextBox.Name = "accountNoTextBox";
            this.accountNoTextBox.Size = new System.Drawing.Size(200, 26);
            this.accountNoTextBox.TabIndex = 2;
            this.accountNoTextBox.Text = "Master Folio No";
            this.accountNoTextBox.UseVisualStyleBackColor = true;
            this.accountNoTextBox.Click += new System.EventHandler(this.accountNoTextBox_Click);
            // 
            // doMasterFolioButton
            // 
            this.doMasterFolioButton.Enabled = false;
            this.doMasterFolioButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.doMasterFolioButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.doMasterFolioButton.Location = new System.Drawing.Point(4, 620);
            this.doMasterFolioButton.Name = "doMasterFolioButton";
            this.doMasterFolioButton.Size = new System.Drawing.Size(200, 26);
            this.doMasterFolioButton.TabIndex = 1;
            this.doMasterFolioButton.Text = "Master Folio Yes";
            this.doMasterFolioButton.UseVisualStyleBackColor = true;
            this.doMasterFolioButton.Click += new System.EventHandler(this.doMasterFolioButton_Click);
            // 
            // GuestAccountScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1015, 653);
            this.ControlBox = false;
            this.Controls.Add(this.picturePost);
            this.Controls.Add(this.management);
            this.Controls.Add(this.closeGuestButton);
            this.Controls.Add(this.iconButton);
            this.Controls.Add(this.doMasterFolioButton);
            this.Controls.Add(this.accountNoTextBox);
            this.Controls.Add(this.accountStatusTextBox);
            this.Controls.Add(this.label3ya);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuestAccountScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "fexGuestAccountScreen";
            this.Load += new System.EventHandler(this.GuestAccountScreen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picturePost)).EndInit();
            this.management.ResumeLayout(false);
            this.management.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2ya.ResumeLayout(false);
            this.tabPage2ya.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ynManageListView)).EndInit();
            this.tabPage4ya.ResumeLayout(false);
            this.tabPage4ya.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moveAmtListView)).EndInit();
            this.accountTabControl.ResumeLayout(false);
            this.tabPage18ya.ResumeLayout(false);
            this.tabPage18ya.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFoliosListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            this.JoinControls();

        }
    }
}
