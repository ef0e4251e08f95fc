namespace HotelMaster
{
    partial class ParentForm
    {     
        #region Windows
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParentForm));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.logOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newReservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guestSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agentSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companySearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChargeTransactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnToMainScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rateCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newRateCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editRateCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRateCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allocateRoomsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignAllocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchAllocateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupAllocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allocationMap2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.amendReservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateReservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.amendMultiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelReservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reinstateReservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchReinstateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateFoliosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tLogTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.posImportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nightAuditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.maintenanceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cleanUnitsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.unitMaintenceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.maintenanceScanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.refreshAllocationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenu,
            this.editToolStripMenu,
            this.maintenanceMenu});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1020, 24);
            this.mainMenuStrip.TabIndex = 10;
            this.mainMenuStrip.Text = "Main Menu";
            // 
            // fileToolStripMenu
            // 
            this.fileToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logOutToolStripMenuItem,
            this.refreshAllocationsToolStripMenuItem,
            this.newReservationToolStripMenuItem,
            this.guestSearchToolStripMenuItem,
            this.agentSearchToolStripMenuItem,
            this.groupSearchToolStripMenuItem,
            this.companySearchToolStripMenuItem,
            this.ChargeTransactionsToolStripMenuItem,
            this.returnToMainScreenToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenu.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.fileToolStripMenu.Name = "fileToolStripMenu";
            this.fileToolStripMenu.ShortcutKeyDisplayString = "Alt+F";
            this.fileToolStripMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.fileToolStripMenu.Size = new System.Drawing.Size(41, 20);
            this.fileToolStripMenu.Tag = "File";
            this.fileToolStripMenu.Text = "&File";
            // 
            // logOutToolStripMenuItem
            // 
            this.logOutToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.logOutToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.logOutToolStripMenuItem.Name = "logOutToolStripMenuItem";
            this.logOutToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.logOutToolStripMenuItem.Text = "Log Out";
            this.logOutToolStripMenuItem.Click += new System.EventHandler(this.logInToolStripMenuItem_Click);
            // 
            // newReservationToolStripMenuItem
            // 
            this.newReservationToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.newReservationToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.newReservationToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.newReservationToolStripMenuItem.Name = "newReservationToolStripMenuItem";
            this.newReservationToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.newReservationToolStripMenuItem.Text = "New Reservation";
            this.newReservationToolStripMenuItem.Click += new System.EventHandler(this.newReservationToolStripMenuItem_Click);
            // 
            // guestSearchToolStripMenuItem
            // 
            this.guestSearchToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.guestSearchToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.guestSearchToolStripMenuItem.Name = "guestSearchToolStripMenuItem";
            this.guestSearchToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.guestSearchToolStripMenuItem.Text = "Guest Search";
            this.guestSearchToolStripMenuItem.Click += new System.EventHandler(this.guestSearchToolStripMenuItem_Click);
            // 
            // agentSearchToolStripMenuItem
            // 
            this.agentSearchToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.agentSearchToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.agentSearchToolStripMenuItem.Name = "agentSearchToolStripMenuItem";
            this.agentSearchToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.agentSearchToolStripMenuItem.Text = "Agent Search";
            this.agentSearchToolStripMenuItem.Click += new System.EventHandler(this.agentSearchToolStripMenuItem_Click);
            // 
            // groupSearchToolStripMenuItem
            // 
            this.groupSearchToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.groupSearchToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.groupSearchToolStripMenuItem.Name = "groupSearchToolStripMenuItem";
            this.groupSearchToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.groupSearchToolStripMenuItem.Text = "Group Search";
            this.groupSearchToolStripMenuItem.Click += new System.EventHandler(this.groupSearchToolStripMenuItem_Click);
            // 
            // companySearchToolStripMenuItem
            // 
            this.companySearchToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.companySearchToolStripMenuItem.Name = "companySearchToolStripMenuItem";
            this.companySearchToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.companySearchToolStripMenuItem.Text = "Company Search";
            this.companySearchToolStripMenuItem.Click += new System.EventHandler(this.companySearchToolStripMenuItem_Click);
            // 
            // ChargeTransactionsToolStripMenuItem
            // 
            this.ChargeTransactionsToolStripMenuItem.Name = "ChargeTransactionsToolStripMenuItem";
            this.ChargeTransactionsToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.ChargeTransactionsToolStripMenuItem.Text = "Charge Transactions";
            this.ChargeTransactionsToolStripMenuItem.Click += new System.EventHandler(this.ChargeTransactionsToolStripMenuItem_Click);
            // 
            // returnToMainScreenToolStripMenuItem
            // 
            this.returnToMainScreenToolStripMenuItem.Name = "returnToMainScreenToolStripMenuItem";
            this.returnToMainScreenToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.returnToMainScreenToolStripMenuItem.Text = "Return to Main Screen";
            this.returnToMainScreenToolStripMenuItem.Click += new System.EventHandler(this.returnToMainScreenToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.exitToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenu
            // 
            this.editToolStripMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.editToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rateCodesToolStripMenuItem,
            this.allocateRoomsToolStripMenuItem,
            this.amendReservationToolStripMenuItem,
            this.duplicateReservationToolStripMenuItem,
            this.amendMultiToolStripMenuItem,
            this.cancelReservationToolStripMenuItem,
            this.BatchCancelToolStripMenuItem,
            this.reinstateReservationToolStripMenuItem,
            this.BatchReinstateToolStripMenuItem,
            this.generateFoliosToolStripMenuItem,
            this.tLogsToolStripMenuItem,
            this.tLogTransferToolStripMenuItem,
            this.posImportMenu,
            this.nightAuditMenu});
            this.editToolStripMenu.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.editToolStripMenu.Name = "editToolStripMenu";
            this.editToolStripMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.editToolStripMenu.Size = new System.Drawing.Size(54, 20);
            this.editToolStripMenu.Text = "&Edit";
            // 
            // rateCodesToolStripMenuItem
            // 
            this.rateCodesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newRateCodesToolStripMenuItem,
            this.editRateCodesToolStripMenuItem,
            this.deleteRateCodesToolStripMenuItem});
            this.rateCodesToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.rateCodesToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.rateCodesToolStripMenuItem.Name = "rateCodesToolStripMenuItem";
            this.rateCodesToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.rateCodesToolStripMenuItem.Text = "Rate Code";
            // 
            // newRateCodesToolStripMenuItem
            // 
            this.newRateCodesToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.newRateCodesToolStripMenuItem.Name = "newRateCodesToolStripMenuItem";
            this.newRateCodesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.newRateCodesToolStripMenuItem.Text = "New";
            this.newRateCodesToolStripMenuItem.Click += new System.EventHandler(this.newRateCodesToolStripMenuItem_Click);
            // 
            // editRateCodesToolStripMenuItem
            // 
            this.editRateCodesToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.editRateCodesToolStripMenuItem.Name = "editRateCodesToolStripMenuItem";
            this.editRateCodesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.editRateCodesToolStripMenuItem.Text = "Edit";
            this.editRateCodesToolStripMenuItem.Click += new System.EventHandler(this.editRateCodesToolStripMenuItem_Click);
            // 
            // deleteRateCodesToolStripMenuItem
            // 
            this.deleteRateCodesToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.deleteRateCodesToolStripMenuItem.Name = "deleteRateCodesToolStripMenuItem";
            this.deleteRateCodesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.deleteRateCodesToolStripMenuItem.Text = "Delete";
            this.deleteRateCodesToolStripMenuItem.Click += new System.EventHandler(this.deleteRateCodesToolStripMenuItem_Click);
            // 
            // allocateRoomsToolStripMenuItem
            // 
            this.allocateRoomsToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.allocateRoomsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.assignAllocationToolStripMenuItem,
            this.batchAllocateToolStripMenuItem,
            this.groupAllocationToolStripMenuItem,
            this.allocationMap2ToolStripMenuItem});
            this.allocateRoomsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.allocateRoomsToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.allocateRoomsToolStripMenuItem.Name = "allocateRoomsToolStripMenuItem";
            this.allocateRoomsToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.allocateRoomsToolStripMenuItem.Text = "Allocate Rooms";
            // 
            // assignAllocationToolStripMenuItem
            // 
            this.assignAllocationToolStripMenuItem.Name = "assignAllocationToolStripMenuItem";
            this.assignAllocationToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.assignAllocationToolStripMenuItem.Text = "Assign Allocation";
            this.assignAllocationToolStripMenuItem.Click += new System.EventHandler(this.assignAllocationToolStripMenuItem_Click);
            // 
            // batchAllocateToolStripMenuItem
            // 
            this.batchAllocateToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.batchAllocateToolStripMenuItem.Name = "batchAllocateToolStripMenuItem";
            this.batchAllocateToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.batchAllocateToolStripMenuItem.Text = "Batch Allocate";
            this.batchAllocateToolStripMenuItem.Click += new System.EventHandler(this.batchAllocateToolStripMenuItem_Click);
            // 
            // groupAllocationToolStripMenuItem
            // 
            this.groupAllocationToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupAllocationToolStripMenuItem.Name = "groupAllocationToolStripMenuItem";
            this.groupAllocationToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.groupAllocationToolStripMenuItem.Text = "Group Allocation";
            this.groupAllocationToolStripMenuItem.Click += new System.EventHandler(this.groupAllocationToolStripMenuItem_Click);
            // 
            // allocationMap2ToolStripMenuItem
            // 
            this.allocationMap2ToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.allocationMap2ToolStripMenuItem.Name = "allocationMap2ToolStripMenuItem";
            this.allocationMap2ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.allocationMap2ToolStripMenuItem.Text = "Unit Allocation Grid";
            this.allocationMap2ToolStripMenuItem.Click += new System.EventHandler(this.allocationMap2ToolStripMenuItem_Click);
            // 
            // amendReservationToolStripMenuItem
            // 
            this.amendReservationToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.amendReservationToolStripMenuItem.Name = "amendReservationToolStripMenuItem";
            this.amendReservationToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.amendReservationToolStripMenuItem.Text = "Amend Reservation";
            this.amendReservationToolStripMenuItem.Click += new System.EventHandler(this.amendReservationToolStripMenuItem_Click);
            // 
            // duplicateReservationToolStripMenuItem
            // 
            this.duplicateReservationToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.duplicateReservationToolStripMenuItem.Name = "duplicateReservationToolStripMenuItem";
            this.duplicateReservationToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.duplicateReservationToolStripMenuItem.Text = "Duplicate Reservation";
            this.duplicateReservationToolStripMenuItem.Click += new System.EventHandler(this.duplicateReservationToolStripMenuItem_Click);
            // 
            // amendMultiToolStripMenuItem
            // 
            this.amendMultiToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.amendMultiToolStripMenuItem.Name = "amendMultiToolStripMenuItem";
            this.amendMultiToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.amendMultiToolStripMenuItem.Text = "Amend RES by SRS";
            this.amendMultiToolStripMenuItem.Click += new System.EventHandler(this.editReservationByRateToolStripMenuItem_Click);
            // 
            // cancelReservationToolStripMenuItem
            // 
            this.cancelReservationToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.cancelReservationToolStripMenuItem.Name = "cancelReservationToolStripMenuItem";
            this.cancelReservationToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.cancelReservationToolStripMenuItem.Text = "Cancel Reservation";
            this.cancelReservationToolStripMenuItem.Click += new System.EventHandler(this.cancelReservationToolStripMenuItem_Click);
            // 
            // BatchCancelToolStripMenuItem
            // 
            this.BatchCancelToolStripMenuItem.Name = "BatchCancelToolStripMenuItem";
            this.BatchCancelToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.BatchCancelToolStripMenuItem.Text = "Batch Cancel";
            this.BatchCancelToolStripMenuItem.Click += new System.EventHandler(this.BatchCancelToolStripMenuItem_Click);
            // 
            // reinstateReservationToolStripMenuItem
            // 
            this.reinstateReservationToolStripMenuItem.Name = "reinstateReservationToolStripMenuItem";
            this.reinstateReservationToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.reinstateReservationToolStripMenuItem.Text = "Reinstate Reservation";
            this.reinstateReservationToolStripMenuItem.Click += new System.EventHandler(this.reinstateReservationToolStripMenuItem_Click);
            // 
            // BatchReinstateToolStripMenuItem
            // 
            this.BatchReinstateToolStripMenuItem.Name = "BatchReinstateToolStripMenuItem";
            this.BatchReinstateToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.BatchReinstateToolStripMenuItem.Text = "Batch Reinstate";
            this.BatchReinstateToolStripMenuItem.Click += new System.EventHandler(this.BatchReinstateToolStripMenuItem_Click);
            // 
            // generateFoliosToolStripMenuItem
            // 
            this.generateFoliosToolStripMenuItem.Name = "generateFoliosToolStripMenuItem";
            this.generateFoliosToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.generateFoliosToolStripMenuItem.Text = "Generate Folios";
            this.generateFoliosToolStripMenuItem.Click += new System.EventHandler(this.generateFoliosToolStripMenuItem_Click);
            // 
            // tLogsToolStripMenuItem
            // 
            this.tLogsToolStripMenuItem.Name = "tLogsToolStripMenuItem";
            this.tLogsToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.tLogsToolStripMenuItem.Text = "POS Status";
            this.tLogsToolStripMenuItem.Click += new System.EventHandler(this.tLogsToolStripMenuItem_Click);
            // 
            // tLogTransferToolStripMenuItem
            // 
            this.tLogTransferToolStripMenuItem.Name = "tLogTransferToolStripMenuItem";
            this.tLogTransferToolStripMenuItem.Size = new System.Drawing.Size(309, 22);
            this.tLogTransferToolStripMenuItem.Text = "POS Status";
            this.tLogTransferToolStripMenuItem.Click += new System.EventHandler(this.tLogTransferToolStripMenuItem_Click);
            // 
            // posImportMenu
            // 
            this.posImportMenu.Name = "posImportMenu";
            this.posImportMenu.Size = new System.Drawing.Size(309, 22);
            this.posImportMenu.Text = "POS";
            this.posImportMenu.Click += new System.EventHandler(this.posImportMenu_Click);
            // 
            // nightAuditMenu
            // 
            this.nightAuditMenu.Name = "nightAuditMenu";
            this.nightAuditMenu.Size = new System.Drawing.Size(309, 22);
            this.nightAuditMenu.Text = "NA";
            this.nightAuditMenu.Click += new System.EventHandler(this.nightAuditMenu_Click);
            // 
            // maintenanceMenu
            // 
            this.maintenanceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cleanUnitsMenu,
            this.unitMaintenceMenu,
            this.maintenanceScanToolStripMenuItem});
            this.maintenanceMenu.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.maintenanceMenu.Name = "maintenanceMenu";
            this.maintenanceMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.maintenanceMenu.Size = new System.Drawing.Size(46, 20);
            this.maintenanceMenu.Text = "HK";
            // 
            // cleanUnitsMenu
            // 
            this.cleanUnitsMenu.ForeColor = System.Drawing.Color.Black;
            this.cleanUnitsMenu.Name = "cleanUnitsMenu";
            this.cleanUnitsMenu.Size = new System.Drawing.Size(190, 22);
            this.cleanUnitsMenu.Text = "Clean Units";
            this.cleanUnitsMenu.Click += new System.EventHandler(this.cleanUnitsMenu_Click);
            // 
            // unitMaintenceMenu
            // 
            this.unitMaintenceMenu.ForeColor = System.Drawing.Color.Black;
            this.unitMaintenceMenu.Name = "unitMaintenceMenu";
            this.unitMaintenceMenu.Size = new System.Drawing.Size(190, 22);
            this.unitMaintenceMenu.Text = "Unit Status";
            this.unitMaintenceMenu.Click += new System.EventHandler(this.unitMaintenceMenu_Click);
            // 
            // maintenanceScanToolStripMenuItem
            // 
            this.maintenanceScanToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.maintenanceScanToolStripMenuItem.Name = "maintenanceScanToolStripMenuItem";
            this.maintenanceScanToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.maintenanceScanToolStripMenuItem.Text = "Maintenance Scan";
            this.maintenanceScanToolStripMenuItem.Click += new System.EventHandler(this.maintenanceScanToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "Make choice";
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 698);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1020, 22);
            this.statusStrip.TabIndex = 12;
            this.statusStrip.Text = "statusStrip2";
            // 
            // refreshAllocationsToolStripMenuItem
            // 
            this.refreshAllocationsToolStripMenuItem.Name = "refreshAllocationsToolStripMenuItem";
            this.refreshAllocationsToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.refreshAllocationsToolStripMenuItem.Text = "Refresh Allocations";
            this.refreshAllocationsToolStripMenuItem.Click += new System.EventHandler(this.refreshAllocationsToolStripMenuItem_Click);
            // 
            // ParentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 720);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "HotelMaster";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hotel Information System";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ParentForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParentForm_Closing);
            this.Resize += new System.EventHandler(this.ParentForm_Resize);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenu;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem newReservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guestSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agentSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companySearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allocateRoomsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChargeTransactionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateReservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem amendReservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem amendMultiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelReservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BatchCancelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reinstateReservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BatchReinstateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allocationMap2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assignAllocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem batchAllocateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupAllocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maintenanceMenu;
        private System.Windows.Forms.ToolStripMenuItem posImportMenu;
        private System.Windows.Forms.ToolStripMenuItem cleanUnitsMenu;
        private System.Windows.Forms.ToolStripMenuItem unitMaintenceMenu;
        private System.Windows.Forms.ToolStripMenuItem nightAuditMenu;
        private System.Windows.Forms.ToolStripMenuItem rateCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editRateCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newRateCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRateCodesToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ToolStripMenuItem logOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshAllocationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tLogTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returnToMainScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maintenanceScanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateFoliosToolStripMenuItem;
    }
}
