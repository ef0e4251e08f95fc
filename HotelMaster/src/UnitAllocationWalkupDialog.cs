/*
 * Lets the user pick one or more units of a single type for a walk-up allocation. The constructor
 * builds the form, shows the first unit's type name and turns every supplied Unit into a
 * WalkupUnitRow in the list view. The selection turns the OK and view buttons on or off. OK, or a
 * double-click on the list, returns the selected unit IDs through the master callback. Cancel
 * returns failure the same way, and both then dispose the form. The view button opens a UnitDialog
 * and hides this form until that dialog's callback makes it visible again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Schema;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public class UnitAllocationWalkupDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOk;
        private BrightIdeasSoftware.ObjectListView olvUnits;
        private BrightIdeasSoftware.OLVColumn olvColUnitName;
        private BrightIdeasSoftware.OLVColumn olvColUnitType;
        private BrightIdeasSoftware.OLVColumn olvColZoneName;
        private System.Windows.Forms.TextBox txtUnitType;
        private System.Windows.Forms.Label lblUnitType;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblSubTitle;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle;
        private BrightIdeasSoftware.OLVColumn olvColUnitStatus;
        private BrightIdeasSoftware.OLVColumn olvColLastHK;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnViewUnit;
        private BrightIdeasSoftware.OLVColumn olvColHKReqd;
        /// <summary>
        /// Receives this dialog's single result, from either OK or Cancel, just before the form
        /// disposes itself.
        /// </summary>
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private System.Windows.Forms.Form parentForm;
        /// <summary>
        /// Source list for the rows; its first element also supplies the unit type name shown at
        /// the top.
        /// </summary>
        private List<Unit> availableUnitList;
        /// <summary>
        /// Rows bound to the list view, each keeping its Unit in thisUnit so OK and view can reach
        /// the unit ID.
        /// </summary>
        private List<WalkupUnitRow> unitRows;
        /// <summary>
        /// Holds the most recently opened unit view; a new one replaces it each time view is
        /// clicked.
        /// </summary>
        private UnitDialog unitDialog;

        static UnitAllocationWalkupDialog()
        {
            ReservationRow.ႣႭ();
        }

        /// <summary>
        /// The list must hold at least one unit, because element 0 is read before loading; an empty
        /// list throws. When reallocating, multi-select is turned off, so OK can return at most one
        /// unit ID.
        /// </summary>
        public UnitAllocationWalkupDialog(System.Windows.Forms.Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, List<Unit> availableUnitList, bool reallocate)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            this.availableUnitList = availableUnitList;
            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(this.txtUnitType, availableUnitList[0].UnitType.TypeName, 776, 872);
            LoadUnits();
            if (reallocate)
            {
                this.olvUnits.MultiSelect = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the list's double-click to cmdOk_Click, so a double-click behaves exactly like
        /// pressing OK. The view button starts disabled until a single row is selected.
        /// </summary>
        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.olvUnits = new BrightIdeasSoftware.ObjectListView();
            this.olvColUnitName = new BrightIdeasSoftware.OLVColumn();
            this.headerFormatStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.olvColUnitType = new BrightIdeasSoftware.OLVColumn();
            this.olvColZoneName = new BrightIdeasSoftware.OLVColumn();
            this.olvColUnitStatus = new BrightIdeasSoftware.OLVColumn();
            this.olvColHKReqd = new BrightIdeasSoftware.OLVColumn();
            this.olvColLastHK = new BrightIdeasSoftware.OLVColumn();
            this.txtUnitType = new System.Windows.Forms.TextBox();
            this.lblUnitType = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblSubTitle = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnViewUnit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.olvUnits)).BeginInit();
            ManageFeatureTypesDialog.SuspendControlLayout(this, 649, 705);
            // 
            // cmdCancel
            // 
            ChargeAccountPaymentsDialog.ႨႭ(this.cmdCancel, true, 164, 233);
            GraphForm.ႭႤ(this.cmdCancel, HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.Ⴜ(954, 896), 421, 505);
            SecurityCentreDialog.SetCursor(this.cmdCancel, GroupSearchPopUp.Ⴗ(946, 991), 402, 463);
            UnitTypesComparisonRow.SetFont(this.cmdCancel, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), 9, 0);
            FinancialReportsScreen.SetForeColor(this.cmdCancel, HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.Ⴜ(1003, 976), 652, 681);
            RateCodeListDialog.SetLocation(this.cmdCancel, new System.Drawing.Point(764, 590), 785, 783);
            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(this.cmdCancel, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101093, 7), 894, 801);
            ChargeArray.SetSize(this.cmdCancel, new System.Drawing.Size(80, 26), 564, 617);
            UnitTypesComparisonRow.SetTabIndex(this.cmdCancel, 3, 909, 964);
            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(this.cmdCancel, ReservationPopUp.DecryptString(96537965, 3), 509, 413);
            ManageZonesDialog.SetUseVisualStyleBackColor(this.cmdCancel, false, 193, 174);
            ManageFeatureTypesDialog.ႷႷ(this.cmdCancel, new System.EventHandler(this.cmdCancel_Click), 573, 596);
            // 
            // cmdOk
            // 
            ChargeAccountPaymentsDialog.ႨႭ(this.cmdOk, true, 310, 379);
            GraphForm.ႭႤ(this.cmdOk, HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(46, 107), 312, 356);
            SecurityCentreDialog.SetCursor(this.cmdOk, GroupSearchPopUp.Ⴗ(627, 542), 1019, 934);
            HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(this.cmdOk, false, 406, 395);
            UnitTypesComparisonRow.SetFont(this.cmdOk, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), 629, 636);
            FinancialReportsScreen.SetForeColor(this.cmdOk, HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.Ⴜ(713, 755), 559, 522);
            RateCodeListDialog.SetLocation(this.cmdOk, new System.Drawing.Point(618, 590), 566, 552);
            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(this.cmdOk, HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969487156, 4), 947, 1004);
            ChargeArray.SetSize(this.cmdOk, new System.Drawing.Size(140, 26), 698, 743);
            UnitTypesComparisonRow.SetTabIndex(this.cmdOk, 2, 86, 31);
            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(this.cmdOk, StaticMethods.DecodeString(1276596302, 0), 463, 431);
            ManageZonesDialog.SetUseVisualStyleBackColor(this.cmdOk, false, 425, 454);
            ManageFeatureTypesDialog.ႷႷ(this.cmdOk, new System.EventHandler(this.cmdOk_Click), 289, 328);
            // 
            // olvUnits
            // 
            this.olvUnits.AllColumns.Add(this.olvColUnitName);
            this.olvUnits.AllColumns.Add(this.olvColUnitType);
            this.olvUnits.AllColumns.Add(this.olvColZoneName);
            this.olvUnits.AllColumns.Add(this.olvColUnitStatus);
            this.olvUnits.AllColumns.Add(this.olvColHKReqd);
            this.olvUnits.AllColumns.Add(this.olvColLastHK);
            System.Windows.Forms.ListView.ColumnHeaderCollection columns = HMDBDataSetTableAdapters.ExtraItemRecordsTableAdapter.GetColumns(this.olvUnits, 524, 526);
            columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColUnitName,
            this.olvColUnitType,
            this.olvColZoneName,
            this.olvColUnitStatus,
            this.olvColHKReqd,
            this.olvColLastHK});
            UnitTypesComparisonRow.SetFont(this.olvUnits, new System.Drawing.Font(HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100794, 1), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0))), 863, 854);
            FinancialReportsScreen.SetForeColor(this.olvUnits, ManageExtrasTasksDialog.GetColor(53, 67, 29, 421, 458), 959, 922);
            RateCardListDialog.SetFullRowSelect(this.olvUnits, true, 134, 169);
            PictureBoxZone.Ⴓ(this.olvUnits, true, 161, 208);
            StayCheckerDialog.SetHasCollapsibleGroups(this.olvUnits, false, 578, 622);
            HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetHeaderFormatStyle(this.olvUnits, this.headerFormatStyle, 156, 196);
            HKRecordDialog.Ⴜ(this.olvUnits, false, 293, 264);
            ReservationPopUp.SetHideSelection(this.olvUnits, false, 923, 967);
            RateCodeListDialog.SetLocation(this.olvUnits, new System.Drawing.Point(28, 93), 863, 833);
            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(this.olvUnits, HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969487112, 8), 126, 33);
            HKRecordDialog.Ⴜ(this.olvUnits, false, 220, 242);
            ChargeArray.SetSize(this.olvUnits, new System.Drawing.Size(799, 473), 291, 382);
            NetworkWizard.SetSortGroupItemsByPrimaryColumn(this.olvUnits, false, 257, 332);
            UnitTypesComparisonRow.SetTabIndex(this.olvUnits, 0, 74, 3);
            GuestRecordsListScreen.SetUseCompatibleStateImageBehavior(this.olvUnits, false, 409, 432);
            HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.SetView(this.olvUnits, System.Windows.Forms.View.Details, 35, 86);
            this.olvUnits.AfterSorting += new System.EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(this.olvUnits_AfterSorting);
            NightChargeItem.AddSelectedIndexChangedHandler(this.olvUnits, new System.EventHandler(this.olvUnits_SelectedIndexChanged), 35, 21);
            HMDBDataSetTableAdapters.TasksTableAdapter.AddDoubleClickHandler(this.olvUnits, new System.EventHandler(this.cmdOk_Click), 243, 202);
            // 
            // olvColUnitName
            // 
            HMDBDataSetTableAdapters.AccountTypesTableAdapter.SetAspectName(this.olvColUnitName, StaticMethods.DecodeString(1276596263, 5), 558, 604);
            TaskSchedulerScreen.SetHeaderFont(this.olvColUnitName, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel), 241, 160);
            HKRecordRow.SetHeaderForeColor(this.olvColUnitName, HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(885, 863), 379, 312);
            RateCardDialog.SetHeaderFormatStyle(this.olvColUnitName, this.headerFormatStyle, 479, 411);
            SystemSetupDialog.SetColumnHeaderText(this.olvColUnitName, HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372483661, 7), 334, 355);
            AddEditExtrasDialog.SetWidth(this.olvColUnitName, 140, 916, 920);
            // 
            // headerFormatStyle
            // 
            GroupBookingListScreen.SetFont(headerStateStyle1, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel), 188, 219);
            HMDBDataSetTableAdapters.HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle1, HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(360, 322), 604, 526);
            HMDBDataSetTableAdapters.GroupBookingsTableAdapter.SetHot(this.headerFormatStyle, headerStateStyle1, 39, 42);
            GroupBookingListScreen.SetFont(headerStateStyle2, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel), 46, 73);
            HMDBDataSetTableAdapters.HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle2, HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(87, 125), 258, 336);
            ChargeAccountSearchPopUp.SetNormal(this.headerFormatStyle, headerStateStyle2, 439, 498);
            GroupBookingListScreen.SetFont(headerStateStyle3, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel), 149, 242);
            HMDBDataSetTableAdapters.HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle3, HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(530, 568), 558, 636);
            ReservationsListScreen.SetPressed(this.headerFormatStyle, headerStateStyle3, 269, 272);
            // 
            // olvColUnitType
            // 
            HMDBDataSetTableAdapters.AccountTypesTableAdapter.SetAspectName(this.olvColUnitType, HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372483649, 2), 440, 458);
            TaskSchedulerScreen.SetHeaderFont(this.olvColUnitType, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel), 249, 168);
            HKRecordRow.SetHeaderForeColor(this.olvColUnitType, HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(335, 357), 814, 877);
            RateCardDialog.SetHeaderFormatStyle(this.olvColUnitType, this.headerFormatStyle, 720, 660);
            SystemSetupDialog.SetColumnHeaderText(this.olvColUnitType, ManageExtrasTasksDialog.GetString(907532608, 7), 439, 410);
            AddEditExtrasDialog.SetWidth(this.olvColUnitType, 110, 726, 730);
            // 
            // olvColZoneName
            // 
            HMDBDataSetTableAdapters.AccountTypesTableAdapter.SetAspectName(this.olvColZoneName, HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324912839, 4), 407, 485);
            CalendarKey.SetFillsFreeSpace(this.olvColZoneName, true, 772, 856);
            TaskSchedulerScreen.SetHeaderFont(this.olvColZoneName, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel), 205, 156);
            HKRecordRow.SetHeaderForeColor(this.olvColZoneName, HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(350, 372), 903, 964);
            RateCardDialog.SetHeaderFormatStyle(this.olvColZoneName, this.headerFormatStyle, 488, 428);
            SystemSetupDialog.SetColumnHeaderText(this.olvColZoneName, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100745, 8), 828, 785);
            AddEditExtrasDialog.SetWidth(this.olvColZoneName, 250, 177, 189);
            // 
            // olvColUnitStatus
            // 
            HMDBDataSetTableAdapters.AccountTypesTableAdapter.SetAspectName(this.olvColUnitStatus, HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547911884, 4), 400, 482);
            SystemSetupDialog.SetColumnHeaderText(this.olvColUnitStatus, StaticMethods.DecodeString(1276596275, 1), 916, 953);
            AddEditExtrasDialog.SetWidth(this.olvColUnitStatus, 100, 299, 295);
            // 
            // olvColHKReqd
            // 
            HMDBDataSetTableAdapters.AccountTypesTableAdapter.SetAspectName(this.olvColHKReqd, HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969487354, 6), 160, 210);
            SystemSetupDialog.SetColumnHeaderText(this.olvColHKReqd, RateCodeRow.DecodeString(828694939, 4), 299, 262);
            AddEditExtrasDialog.SetWidth(this.olvColHKReqd, 80, 23, 27);
            // 
            // olvColLastHK
            // 
            HMDBDataSetTableAdapters.AccountTypesTableAdapter.SetAspectName(this.olvColLastHK, HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547911901, 8), 686, 732);
            SystemSetupDialog.SetColumnHeaderText(this.olvColLastHK, StaticMethods.DecodeString(1276596281, 5), 992, 973);
            AddEditExtrasDialog.SetWidth(this.olvColLastHK, 100, 957, 945);
            // 
            // txtUnitType
            // 
            UnitTypesComparisonRow.SetFont(this.txtUnitType, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), 318, 311);
            FinancialReportsScreen.SetForeColor(this.txtUnitType, HMDBDataSetTableAdapters.UnitsTableAdapter.Ⴗ(823, 798), 80, 117);
            RateCodeListDialog.SetLocation(this.txtUnitType, new System.Drawing.Point(161, 49), 132, 154);
            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(this.txtUnitType, ReservationPopUp.DecryptString(96536424, 1), 33, 126);
            HMDBDataSetTableAdapters.UnitFeaturesTableAdapter.Ⴜ(this.txtUnitType, true, 922, 995);
            ChargeArray.SetSize(this.txtUnitType, new System.Drawing.Size(125, 22), 108, 49);
            UnitTypesComparisonRow.SetTabIndex(this.txtUnitType, 90, 568, 625);
            ChargeAccountPaymentsDialog.ႨႭ(this.txtUnitType, false, 875, 805);
            // 
            // lblUnitType
            // 
            ChargeAccountPaymentsDialog.ႨႭ(this.lblUnitType, true, 790, 859);
            UnitTypesComparisonRow.SetFont(this.lblUnitType, new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), 618, 611);
            FinancialReportsScreen.SetForeColor(this.lblUnitType, ManageExtrasTasksDialog.GetColor(64, 64, 64, 1018, 917), 222, 251);
            RateCodeListDialog.SetLocation(this.lblUnitType, new System.Drawing.Point(51, 52), 450, 476);
            HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(this.lblUnitType, HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324916644, 0), 165, 250);
            ChargeArray.SetSize(this.lblUnitType, new System.Drawing.Size(104, 16), 963, 926);
            this.lblUnitType.TabIndex = 91;
            this.lblUnitType.Text = StaticMethods.DecodeString(1276596238, 4);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.lblNote.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNote.Location = new System.Drawing.Point(654, 77);
            this.lblNote.Name = ReservationPopUp.DecryptString(96538532, 1);
            this.lblNote.Size = new System.Drawing.Size(169, 13);
            this.lblNote.TabIndex = 92;
            this.lblNote.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100044, 7);
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.AutoSize = true;
            this.lblSubTitle.Font = new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485229, 0), 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblSubTitle.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblSubTitle.Location = new System.Drawing.Point(626, 24);
            this.lblSubTitle.Name = ReservationPopUp.DecryptString(96538565, 0);
            this.lblSubTitle.Size = new System.Drawing.Size(197, 16);
            this.lblSubTitle.TabIndex = 93;
            this.lblSubTitle.Text = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547911714, 0);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324916631, 4);
            this.lblTitle.Size = new System.Drawing.Size(294, 31);
            this.lblTitle.TabIndex = 94;
            this.lblTitle.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599099252, 1);
            // 
            // btnViewUnit
            // 
            this.btnViewUnit.BackColor = System.Drawing.Color.White;
            this.btnViewUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnViewUnit.Enabled = false;
            this.btnViewUnit.Font = new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnViewUnit.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnViewUnit.Location = new System.Drawing.Point(28, 572);
            this.btnViewUnit.Name = RateCodeRow.DecodeString(828694926, 4);
            this.btnViewUnit.Size = new System.Drawing.Size(190, 26);
            this.btnViewUnit.TabIndex = 1;
            this.btnViewUnit.Tag = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
            this.btnViewUnit.Text = UnitAllocationDialog.DecodeString(339817325, 0);
            this.btnViewUnit.UseVisualStyleBackColor = false;
            this.btnViewUnit.Click += new System.EventHandler(this.btnViewUnit_Click);
            // 
            // UnitAllocationWalkupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(856, 667);
            this.ControlBox = false;
            this.Controls.Add(this.btnViewUnit);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSubTitle);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtUnitType);
            this.Controls.Add(this.lblUnitType);
            this.Controls.Add(this.olvUnits);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969487296, 3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547911737, 0);
            ((System.ComponentModel.ISupportInitialize)(this.olvUnits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Ignores everything the unit view reports and only shows this form again, undoing the
        /// hide in btnViewUnit_Click.
        /// </summary>
        private void UnitDialogCallBack(ServantFormTypes formType, bool success, int returnInteger, string returnString, List<ReturnObject> returnObjects)
        {
            HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, true, 951, 936);
        }

        /// <summary>
        /// Builds one row per unit in list order, copying the zone name, converting the two flags
        /// to display text and LastHK to a short date, then replaces the list view's contents.
        /// </summary>
        private void LoadUnits()
        {
            this.unitRows = new List<WalkupUnitRow>();
            for (int i = 0; i < this.availableUnitList.Count; i++)
            {
                WalkupUnitRow row = new WalkupUnitRow();
                row.thisUnit = this.availableUnitList[i];
                row.ZoneName = this.availableUnitList[i].Zone.Name;
                bool? occupied = this.availableUnitList[i].Occupied;
                // Value throws InvalidOperationException when Occupied is null, and the same holds
                // for HKReqd and LastHK below, so every unit needs all three set.
                if (occupied.Value)
                {
                    row.UnitStatus = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547911702, 6);
                }
                else
                {
                    row.UnitStatus = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372483619, 4);
                }
                bool? hkReqd = this.availableUnitList[i].HKReqd;
                if (hkReqd.Value)
                {
                    row.HKReqd = RateCodeRow.DecodeString(828695027, 8);
                }
                else
                {
                    row.HKReqd = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599099222, 4);
                }
                DateTime? lastHK = this.availableUnitList[i].LastHK;
                // Copied into a local because FormatShortDate takes its date by ref.
                DateTime lastHKDate = lastHK.Value;
                row.LastHK = ReservationPopUp.FormatShortDate(ref lastHKDate, 144, 204);
                this.unitRows.Add(row);
            }
            this.olvUnits.SetObjects(this.unitRows);
        }

        /// <summary>
        /// Reports failure with 0 and no return objects; the form is disposed afterwards, so the
        /// caller must not reuse it.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.masterFormCallBack.Invoke(ServantFormTypes.UnitAllocationWalkupDialog, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1), null);
            this.Dispose();
        }

        /// <summary>
        /// One or more selected rows enable OK, but view needs exactly one. For example, three rows
        /// selected enables OK and leaves view disabled, and zero rows disables both.
        /// </summary>
        private void olvUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (WebBookingsScreen.GetSelectedIndices(this.olvUnits, 1006, 961).Count > 0)
            {
                HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(this.cmdOk, true, 9, 20);
                if (WebBookingsScreen.GetSelectedIndices(this.olvUnits, 725, 762).Count == 1)
                {
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(this.btnViewUnit, true, 574, 547);
                }
                else
                {
                    this.btnViewUnit.Enabled = false;
                }
            }
            else
            {
                this.cmdOk.Enabled = false;
                this.btnViewUnit.Enabled = false;
            }
        }

        /// <summary>
        /// Moves focus to the Cancel button after each sort of the list.
        /// </summary>
        private void olvUnits_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            ManageTitlesDialog.FocusControl(this.cmdCancel, 241, 135);
        }

        /// <summary>
        /// Also runs on double-click, so the empty-selection guard matters: with nothing selected
        /// it returns without calling back.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (WebBookingsScreen.GetSelectedIndices(this.olvUnits, 933, 906).Count <= 0)
            {
                return;
            }
            List<ReturnObject> returnObjects = new List<ReturnObject>();
            try
            {
                // Each selected row becomes a ReturnObject whose FirstInteger holds the unit ID,
                // in the order the list returns its selected objects.
                ArrayList selectedRows = new ArrayList((ICollection)CalendarKey.GetSelectedObjects(this.olvUnits, 882, 775));
                for (int i = 0; i < ManageDepartmentsDialog.GetCount(selectedRows, 874, 875); i++)
                {
                    WalkupUnitRow row = (WalkupUnitRow)ChargeAccountRow.GetItem(selectedRows, i, 546, 569);
                    ReturnObject returnObject = new ReturnObject();
                    returnObject.FirstInteger = row.thisUnit.ID;
                    returnObjects.Add(returnObject);
                }
            }
            catch (Exception)
            {
                // A failure while collecting IDs shows a message and leaves the dialog open, with
                // no callback.
                HMDBDataSetTableAdapters.UnitTypesTableAdapter.ShowMessageBox(RateCodeRow.DecodeString(828695015, 6), UnitAllocationDialog.DecodeString(339819011, 5), MessageBoxButtons.OK, MessageBoxIcon.Hand, 369, 280);
                return;
            }
            // Only reached when every selected row was converted; the caller gets true and the
            // IDs, and then the form is disposed.
            this.masterFormCallBack.Invoke(ServantFormTypes.UnitAllocationWalkupDialog, true, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101070, 0), returnObjects);
            this.Dispose();
        }

        /// <summary>
        /// Acts only when exactly one row is selected. If the database check fails it returns
        /// without opening anything.
        /// </summary>
        private void btnViewUnit_Click(object sender, EventArgs e)
        {
            if (WebBookingsScreen.GetSelectedIndices(this.olvUnits, 259, 300).Count == 1)
            {
                try
                {
                    WalkupUnitRow row = (WalkupUnitRow)ReservationCalendar.SelectedItemRow(this.olvUnits, 246, 232);
                    if (row != null)
                    {
                        if (!StaticMethods.CheckDatabaseConnection(false))
                        {
                            return;
                        }
                        this.unitDialog = new UnitDialog(this, new CloseServantFormCallBackDelegate(this.UnitDialogCallBack), row.thisUnit.ID);
                        // Scaled by the application's child scale factor on both axes.
                        HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(this.unitDialog, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 778, 875);
                        Point parentLocationX = GuestRecordScreen.GetLocation(Globals.AppParentForm, 280, 330);
                        // Offsets the unit view from the main form: for example, a parent X of 100
                        // with ChildFormXCoord 20 gives x = 100 + 20 + 180 = 300. Y likewise adds
                        // ChildFormYCoord and 50.
                        int x = RateCardComparisonRow.GetX(ref parentLocationX, 402, 453) + Globals.AppParentForm.ChildFormXCoord + 180;
                        Point parentLocationY = GuestRecordScreen.GetLocation(Globals.AppParentForm, 496, 418);
                        this.unitDialog.Location = new Point(x, ChargeAccountRow.GetY(ref parentLocationY, 921, 910) + Globals.AppParentForm.ChildFormYCoord + 50);
                        this.unitDialog.Show(Globals.AppParentForm);
                        // The unit view is shown modeless, owned by the main form; this form stays
                        // hidden until UnitDialogCallBack runs.
                        this.Visible = false;
                    }
                }
                catch (Exception)
                {
                    // Any failure while opening the view makes this form visible again, so it is
                    // not left hidden.
                    this.Visible = true;
                }
            }
        }

        /// <summary>
        /// Like each helper after it, this one spins in the empty loop unless key1 XOR key2 equals
        /// its constant, here 79. Only a matching pair reaches the operation and returns.
        /// </summary>
        internal static decimal AddDecimals(decimal first, decimal second, int key1, int key2)
        {
            while ((key2 ^ key1) != 79)
            {
            }
            return first + second;
        }

        /// <summary>
        /// Needs key1 XOR key2 equal to 19 before File.Open runs with the given mode, access and
        /// share.
        /// </summary>
        internal static FileStream OpenFile(string path, FileMode mode, FileAccess access, FileShare share, int key1, int key2)
        {
            while ((key2 ^ key1) != 19)
            {
            }
            return File.Open(path, mode, access, share);
        }

        /// <summary>
        /// Needs the keys to XOR to 94; Convert.ToInt32 then rounds the float to the nearest
        /// integer, with ties going to the even one.
        /// </summary>
        internal static int ToInt32(float value, int key1, int key2)
        {
            while ((key2 ^ key1) != 94)
            {
            }
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Needs the keys to XOR to 20 before the margin is assigned.
        /// </summary>
        internal static void SetMargin(Control control, Padding margin, int key1, int key2)
        {
            while ((key2 ^ key1) != 20)
            {
            }
            control.Margin = margin;
        }

        /// <summary>
        /// Needs the keys to XOR to 50 before Enabled is assigned.
        /// </summary>
        internal static void ႥႤ(Control control, bool enabled, int key1, int key2)
        {
            while ((key2 ^ key1) != 50)
            {
            }
            control.Enabled = enabled;
        }

        /// <summary>
        /// Needs the keys to XOR to 77 before the scale mode is assigned.
        /// </summary>
        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode, int key1, int key2)
        {
            while ((key2 ^ key1) != 77)
            {
            }
            control.AutoScaleMode = mode;
        }

        /// <summary>
        /// Needs the keys to XOR to 18 before the schema wildcard's namespace is assigned.
        /// </summary>
        internal static void SetNamespace(XmlSchemaAny schemaAny, string ns, int key1, int key2)
        {
            while ((key2 ^ key1) != 18)
            {
            }
            schemaAny.Namespace = ns;
        }

        /// <summary>
        /// Needs the keys to XOR to 27 before the table's parent relations are returned.
        /// </summary>
        internal static DataRelationCollection GetParentRelations(DataTable table, int key1, int key2)
        {
            while ((key2 ^ key1) != 27)
            {
            }
            return table.ParentRelations;
        }
    }
}
