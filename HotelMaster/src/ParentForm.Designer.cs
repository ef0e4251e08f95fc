namespace HotelMaster
{
    partial class ParentForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows
        private System.Windows.Forms.ToolStripMenuItem MenuItem(string text, System.EventHandler click)
        {
            System.Windows.Forms.ToolStripMenuItem item = new System.Windows.Forms.ToolStripMenuItem(text);
            if (click != null)
            {
                item.Click += click;
            }
            return item;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.logInToolStripMenuItem = MenuItem("Log In", new System.EventHandler(this.logInToolStripMenuItem_Click));
            this.hotelInformationToolStripMenuItem = MenuItem("Hotel Information", new System.EventHandler(this.mnuHotelInfo_Click));
            this.systemSetupToolStripMenuItem = MenuItem("System Setup", new System.EventHandler(this.systemSetupToolStripMenuItem_Click));
            this.setupWizardToolStripMenuItem = MenuItem("Setup Wizard", new System.EventHandler(this.SetupfirstRoom));
            this.outputFolderSetupToolStripMenuItem = MenuItem("Output Folder Setup", new System.EventHandler(this.mnuOutputFolderSetup_Click));
            this.networkSupportToolStripMenuItem = MenuItem("Network Support", new System.EventHandler(this.mnuNetworkSupport_Click));
            this.guestImportToolStripMenuItem = MenuItem("Guest Import", new System.EventHandler(this.mnuGuestImport_Click));
            this.returnToMainScreenToolStripMenuItem = MenuItem("Return to Main Screen", null);
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem("&File", null, new System.Windows.Forms.ToolStripItem[] {
            this.logInToolStripMenuItem,
            this.hotelInformationToolStripMenuItem,
            this.systemSetupToolStripMenuItem,
            this.setupWizardToolStripMenuItem,
            this.outputFolderSetupToolStripMenuItem,
            this.networkSupportToolStripMenuItem,
            this.guestImportToolStripMenuItem,
            this.returnToMainScreenToolStripMenuItem,
            MenuItem("Exit", new System.EventHandler(this.exitToolStripMenuItem_Click))});
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem("&Setup", null, new System.Windows.Forms.ToolStripItem[] {
            MenuItem("Rate Codes", new System.EventHandler(this.editRateCodesToolStripMenuItem_Click)),
            MenuItem("Rate Cards", new System.EventHandler(this.editRateCardsToolStripMenuItem_Click)),
            MenuItem("Seasons", new System.EventHandler(this.editSeasonsToolStripMenuItem_Click)),
            MenuItem("Units", new System.EventHandler(this.editUnitsToolStripMenuItem_Click)),
            MenuItem("Unit Types", new System.EventHandler(this.editUnitTypesToolStripMenuItem_Click)),
            MenuItem("Zones", new System.EventHandler(this.editZonesToolStripMenuItem_Click)),
            MenuItem("Feature Types", new System.EventHandler(this.editFeatureTypesToolStripMenuItem_Click)),
            MenuItem("Payment Types", new System.EventHandler(this.managePaymentTypesToolStripMenuItem_Click)),
            MenuItem("Referral Types", new System.EventHandler(this.manageReferralTypesToolStripMenuItem_Click)),
            MenuItem("Account Types", new System.EventHandler(this.AccountTypes_Click)),
            MenuItem("Departments", new System.EventHandler(this.Departments_Click)),
            MenuItem("Extras Tasks", new System.EventHandler(this.ExtrasTask_Click)),
            MenuItem("Special Diets", new System.EventHandler(this.SpecialDiets_Click)),
            MenuItem("Telephone Types", new System.EventHandler(this.TelephoneTypes_Click)),
            MenuItem("Titles", new System.EventHandler(this.Titles_Click))});
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem("&Database", null, new System.Windows.Forms.ToolStripItem[] {
            MenuItem("Backup", new System.EventHandler(this.HMData_Backup)),
            MenuItem("Load Backup", new System.EventHandler(this.mnuLoadBackup_Click)),
            MenuItem("Load Existing Data", new System.EventHandler(this.mnuLoadExistingData_Click))});
            this.webBookingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem("&Web Bookings", null, new System.Windows.Forms.ToolStripItem[] {
            MenuItem("Synchronise", new System.EventHandler(this.TrySyncRates))});
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem("&Help", null, new System.Windows.Forms.ToolStripItem[] {
            MenuItem("Calendar View", new System.EventHandler(this.calendarViewToolStripMenuItem_Click)),
            MenuItem("Charge View", new System.EventHandler(this.chargeViewToolStripMenuItem_Click)),
            MenuItem("About", new System.EventHandler(this.aboutToolStripMenuItem_Click))});
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.databaseToolStripMenuItem,
            this.webBookingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1020, 24);
            // 
            // ParentForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 720);
            this.Controls.Add(this.mainMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "ParentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HotelMaster";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ParentForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ParentForm_FormClosing);
            this.Resize += new System.EventHandler(this.ParentForm_Resize);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupWizardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hotelInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputFolderSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webBookingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guestImportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem returnToMainScreenToolStripMenuItem;
    }
}
