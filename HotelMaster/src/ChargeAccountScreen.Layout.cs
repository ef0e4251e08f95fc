/*
 * Builds and lays out the charge account form's controls, then wires their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
public partial class ChargeAccountScreen : Form
{
    /// <summary>
    /// Child layout is resumed only at the end, after every control is added and configured.
    /// </summary>
    private void InitializeComponent()
    {
        Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12;
        // Nine header state styles: three for each of the header formats headerFormatStyle3, headerFormatStyle2 and headerFormatStyle1. Each
        // style is built before it is handed to its format.
        HeaderStateStyle headerStateStyle1, headerStateStyle2, headerStateStyle3, headerStateStyle4, headerStateStyle5, headerStateStyle6, headerStateStyle7, headerStateStyle8, headerStateStyle9;
        ComponentResourceManager resources;
        headerStateStyle1 = new HeaderStateStyle();
        headerStateStyle2 = new HeaderStateStyle();
        headerStateStyle3 = new HeaderStateStyle();
        headerStateStyle4 = new HeaderStateStyle();
        headerStateStyle5 = new HeaderStateStyle();
        headerStateStyle6 = new HeaderStateStyle();
        headerStateStyle7 = new HeaderStateStyle();
        headerStateStyle8 = new HeaderStateStyle();
        headerStateStyle9 = new HeaderStateStyle();
        // This resource manager is keyed by this form's type. It is used only for btnDepositForSelectedPayment's background
        // image further down. If the resource key is missing, GetObject returns null and the
        // button shows no image.
        resources = new ComponentResourceManager(typeof(ChargeAccountScreen));
        btnCustomerSearch = new Button();
        btnPrintChargesToBill = new Button();
        pictureBox1 = new PictureBox();
        folioRadioButtons = new GroupBox();
        tbDiscountReason = new TextBox();
        tbRevReasons = new TextBox();
        labelTransactionsFee = new Label();
        chkUsePaymentsInDailyFolios = new CheckBox();
        tbChargeAccountID = new TextBox();
        tbSearch = new TextBox();
        labelFeaturesUpdated = new Label();
        panelFeaturesForNewCharge = new Panel();
        btnSavePayment = new Button();
        labelNotes = new Label();
        tbArrival = new TextBox();
        tbAutocomplete = new TextBox();
        tbDeparture = new TextBox();
        tbNotes = new TextBox();
        tbFeatureDescription = new TextBox();
        tbPaymentRef = new TextBox();
        tbDescription = new TextBox();
        tbReservationNumber = new TextBox();
        tbPaymentAmount = new TextBox();
        tbPaymentElement = new TextBox();
        tbDate = new TextBox();
        tbType = new TextBox();
        tbArrangement = new TextBox();
        tbTax = new TextBox();
        lblManageFeatureRefresh = new Label();
        labelFolioTransactions = new Label();
        tabChargeAccountTabs = new TabControl();
        tabEdit = new TabPage();
        nudDiscountsPercentage = new NumericUpDown();
        btnAddNewFolioCharges = new Button();
        btnAutomaticallyBill = new Button();
        btnEditTransaction = new Button();
        olvAllReservations = new ObjectListView();
        olvColResNumber = new OLVColumn();
        headerFormatStyle3 = new HeaderFormatStyle();
        olvColStatus = new OLVColumn();
        headerFormatStyle2 = new HeaderFormatStyle();
        olvColArrivalDate = new OLVColumn();
        headerFormatStyle1 = new HeaderFormatStyle();
        olvColDepartureDates = new OLVColumn();
        olvColBalance = new OLVColumn();
        olvColRoomRate = new OLVColumn();
        olvColGuarantee = new OLVColumn();
        olvColGraph = new OLVColumn();
        olvColUnit = new OLVColumn();
        olvColBrowsable = new OLVColumn();
        btnDisplayAll = new Button();
        labelDisplayPointer = new Label();
        tabSettlement = new TabPage();
        cbAutomaticPostingToRestaurants = new CheckBox();
        txtAdjustTransactions = new TextBox();
        labelSearch = new Label();
        chkFolioItem = new CheckBox();
        btnCancelEdit = new Button();
        lblServerInfo = new Label();
        btnRemovePayment = new Button();
        labelPaymentDetails = new Label();
        textBoxChargeAccountCumulative = new TextBox();
        labelChargeAccountSummary = new Label();
        olvChargeAccountSummary = new ObjectListView();
        olvColAccountBalance = new OLVColumn();
        olvChargeAccountID = new OLVColumn();
        olvColReservationCharges = new OLVColumn();
        olvColOtherCharges = new OLVColumn();
        olvColTotalCharges = new OLVColumn();
        olvChargeAccountPaymentDescription = new OLVColumn();
        olvColDateCreated = new OLVColumn();
        btnBalanceAllin = new Button();
        btnChargeWCC = new Button();
        btnConfirmCheckIn = new Button();
        labelAutoActualpayments = new Label();
        btnDepositForSelectedPayment = new Button();
        btnEmail = new Button();
        btnPrint = new Button();
        btnSplitPaymentForChecked = new Button();
        label1 = new Label();
        label2 = new Label();
        label3 = new Label();
        label4 = new Label();
        label5 = new Label();
        label6 = new Label();
        label7 = new Label();
        label8 = new Label();
        label9 = new Label();
        label10 = new Label();
        label11 = new Label();
        label12 = new Label();
        ((ISupportInitialize)pictureBox1).BeginInit();
        NetworkWizard.SuspendControlLayout(folioRadioButtons, 803, 876);
        NetworkWizard.SuspendControlLayout(panelFeaturesForNewCharge, 814, 865);
        NetworkWizard.SuspendControlLayout(tabChargeAccountTabs, 879, 800);
        NetworkWizard.SuspendControlLayout(tabEdit, 744, 679);
        ((ISupportInitialize)nudDiscountsPercentage).BeginInit();
        ((ISupportInitialize)olvAllReservations).BeginInit();
        NetworkWizard.SuspendControlLayout(tabSettlement, 712, 647);
        ((ISupportInitialize)olvChargeAccountSummary).BeginInit();
        ManageFeatureTypesDialog.SuspendControlLayout(this, 638, 566);

        ChargeAccountPaymentsDialog.ႨႭ(label1, true, 1023, 946);
        UnitTypesComparisonRow.SetFont(label1, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 658, 667);
        FinancialReportsScreen.SetForeColor(label1, ManageExtrasTasksDialog.GetColor(64, 64, 64, 794, 885), 542, 571);
        RateCodeListDialog.SetLocation(label1, new Point(372, 65), 240, 238);
        ZonesTableAdapter.Ⴀ(label1, GenderTableAdapter.DecryptString(547910683, 5), 634, 549);
        ChargeArray.SetSize(label1, new Size(67, 16), 672, 765);
        UnitTypesComparisonRow.SetTabIndex(label1, 114, 323, 266);
        ZonesTableAdapter.Ⴀ(label1, ManageExtrasTasksDialog.GetString(907530303, 8), 308, 340);

        ChargeAccountPaymentsDialog.ႨႭ(label2, true, 183, 250);
        UnitTypesComparisonRow.SetFont(label2, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 488, 481);
        FinancialReportsScreen.SetForeColor(label2, ManageExtrasTasksDialog.GetColor(64, 64, 64, 502, 409), 728, 765);
        RateCodeListDialog.SetLocation(label2, new Point(372, 91), 683, 693);
        ZonesTableAdapter.Ⴀ(label2, UnitAllocationsTableAdapter.GetString(1324916134, 0), 291, 380);
        ChargeArray.SetSize(label2, new Size(67, 16), 421, 504);
        UnitTypesComparisonRow.SetTabIndex(label2, 115, 490, 419);
        ZonesTableAdapter.Ⴀ(label2, StaticMethods.DecodeString(1276599102, 2), 554, 586);

        ChargeAccountPaymentsDialog.ႨႭ(label3, true, 2, 79);
        UnitTypesComparisonRow.SetFont(label3, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 265, 256);
        FinancialReportsScreen.SetForeColor(label3, ManageExtrasTasksDialog.GetColor(64, 64, 64, 128, 239), 186, 159);
        RateCodeListDialog.SetLocation(label3, new Point(371, 118), 538, 516);
        ZonesTableAdapter.Ⴀ(label3, ReservationPopUp.DecryptString(96537529, 0), 723, 652);
        ChargeArray.SetSize(label3, new Size(76, 16), 340, 265);
        UnitTypesComparisonRow.SetTabIndex(label3, 110, 33, 104);
        ZonesTableAdapter.Ⴀ(label3, UnitAllocationsTableAdapter.GetString(1324916158, 8), 34, 66);

        ChargeAccountPaymentsDialog.ႨႭ(label4, true, 617, 548);
        UnitTypesComparisonRow.SetFont(label4, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 615, 622);
        FinancialReportsScreen.SetForeColor(label4, ManageExtrasTasksDialog.GetColor(64, 64, 64, 598, 569), 618, 591);
        RateCodeListDialog.SetLocation(label4, new Point(371, 145), 938, 948);
        ZonesTableAdapter.Ⴀ(label4, RateCodeRow.DecodeString(828698052, 7), 341, 266);
        ChargeArray.SetSize(label4, new Size(95, 16), 770, 863);
        UnitTypesComparisonRow.SetTabIndex(label4, 111, 404, 477);
        ZonesTableAdapter.Ⴀ(label4, UnitAllocationDialog.DecodeString(339819572, 5), 534, 630);

        ChargeAccountPaymentsDialog.ႨႭ(label5, true, 667, 726);
        UnitTypesComparisonRow.SetFont(label5, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 471, 478);
        FinancialReportsScreen.SetForeColor(label5, ManageExtrasTasksDialog.GetColor(64, 64, 64, 475, 436), 305, 276);
        RateCodeListDialog.SetLocation(label5, new Point(694, 117), 420, 442);
        ZonesTableAdapter.Ⴀ(label5, GenderTableAdapter.DecryptString(547910771, 4), 1014, 937);
        ChargeArray.SetSize(label5, new Size(98, 16), 397, 464);
        UnitTypesComparisonRow.SetTabIndex(label5, 112, 400, 473);
        ZonesTableAdapter.Ⴀ(label5, ManageExtrasTasksDialog.GetString(907530275, 0), 610, 514);

        ChargeAccountPaymentsDialog.ႨႭ(label6, true, 459, 390);
        UnitTypesComparisonRow.SetFont(label6, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 937, 928);
        FinancialReportsScreen.SetForeColor(label6, ManageExtrasTasksDialog.GetColor(64, 64, 64, 701, 722), 156, 185);
        RateCodeListDialog.SetLocation(label6, new Point(694, 144), 381, 355);
        ZonesTableAdapter.Ⴀ(label6, UnitAllocationsTableAdapter.GetString(1324916163, 6), 323, 284);
        ChargeArray.SetSize(label6, new Size(57, 16), 324, 281);
        UnitTypesComparisonRow.SetTabIndex(label6, 113, 742, 687);
        ZonesTableAdapter.Ⴀ(label6, StaticMethods.DecodeString(1276599053, 5), 446, 478);

        ChargeAccountPaymentsDialog.ႨႭ(label7, true, 510, 435);
        UnitTypesComparisonRow.SetFont(label7, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 836, 845);
        FinancialReportsScreen.SetForeColor(label7, ManageExtrasTasksDialog.GetColor(64, 64, 64, 120, 23), 71, 98);
        RateCodeListDialog.SetLocation(label7, new Point(24, 130), 202, 212);
        ZonesTableAdapter.Ⴀ(label7, RateCodeRow.DecodeString(828696898, 2), 207, 144);
        ChargeArray.SetSize(label7, new Size(65, 16), 600, 517);
        UnitTypesComparisonRow.SetTabIndex(label7, 181, 54, 127);
        ZonesTableAdapter.Ⴀ(label7, UnitAllocationDialog.DecodeString(339819582, 2), 732, 700);

        ChargeAccountPaymentsDialog.ႨႭ(label8, true, 734, 659);
        UnitTypesComparisonRow.SetFont(label8, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 588, 581);
        FinancialReportsScreen.SetForeColor(label8, ManageExtrasTasksDialog.GetColor(64, 64, 64, 573, 594), 161, 132);
        RateCodeListDialog.SetLocation(label8, new Point(24, 157), 982, 968);
        ZonesTableAdapter.Ⴀ(label8, AccountTypesTableAdapter.DecodeString(372484963, 1), 279, 328);
        ChargeArray.SetSize(label8, new Size(45, 16), 781, 848);
        UnitTypesComparisonRow.SetTabIndex(label8, 180, 778, 835);
        ZonesTableAdapter.Ⴀ(label8, GenderTableAdapter.DecryptString(547910762, 4), 19, 115);

        ChargeAccountPaymentsDialog.ႨႭ(label9, true, 79, 2);
        UnitTypesComparisonRow.SetFont(label9, new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 13F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0))), 720, 729);
        FinancialReportsScreen.SetForeColor(label9, ManageExtrasTasksDialog.GetColor(64, 64, 64, 869, 778), 137, 172);
        RateCodeListDialog.SetLocation(label9, new Point(24, 104), 813, 819);
        ZonesTableAdapter.Ⴀ(label9, SpecialDietsTableAdapter.DecodeString(969490343, 4), 138, 213);
        ChargeArray.SetSize(label9, new Size(83, 16), 112, 45);
        UnitTypesComparisonRow.SetTabIndex(label9, 178, 904, 961);
        ZonesTableAdapter.Ⴀ(label9, ReservationPopUp.DecryptString(96537487, 6), 119, 23);

        ChargeAccountPaymentsDialog.ႨႭ(label10, true, 357, 296);
        UnitTypesComparisonRow.SetFont(label10, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 461, 452);
        FinancialReportsScreen.SetForeColor(label10, ManageExtrasTasksDialog.GetColor(64, 64, 64, 233, 134), 274, 311);
        RateCodeListDialog.SetLocation(label10, new Point(372, 177), 294, 312);
        ZonesTableAdapter.Ⴀ(label10, GenderTableAdapter.DecryptString(547910713, 2), 196, 155);
        ChargeArray.SetSize(label10, new Size(46, 16), 918, 971);
        UnitTypesComparisonRow.SetTabIndex(label10, 183, 259, 330);
        ZonesTableAdapter.Ⴀ(label10, ReservationPopUp.DecryptString(96538322, 0), 591, 559);

        ChargeAccountPaymentsDialog.ႨႭ(label11, true, 414, 467);
        UnitTypesComparisonRow.SetFont(label11, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 13F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0))), 596, 605);
        FinancialReportsScreen.SetForeColor(label11, ManageExtrasTasksDialog.GetColor(64, 64, 64, 268, 355), 268, 297);
        RateCodeListDialog.SetLocation(label11, new Point(24, 51), 729, 711);
        ZonesTableAdapter.Ⴀ(label11, UnitAllocationsTableAdapter.GetString(1324916644, 0), 365, 306);
        ChargeArray.SetSize(label11, new Size(101, 16), 282, 327);
        UnitTypesComparisonRow.SetTabIndex(label11, 186, 686, 743);
        ZonesTableAdapter.Ⴀ(label11, StaticMethods.DecodeString(1276597133, 0), 835, 803);

        ChargeAccountPaymentsDialog.ႨႭ(label12, true, 36, 105);
        UnitTypesComparisonRow.SetFont(label12, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 13F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0))), 298, 291);
        FinancialReportsScreen.SetForeColor(label12, ManageExtrasTasksDialog.GetColor(64, 64, 64, 979, 956), 422, 387);
        RateCodeListDialog.SetLocation(label12, new Point(24, 77), 398, 400);
        ZonesTableAdapter.Ⴀ(label12, UnitAllocationsTableAdapter.GetString(1324916179, 7), 627, 556);
        ChargeArray.SetSize(label12, new Size(107, 16), 304, 365);
        UnitTypesComparisonRow.SetTabIndex(label12, 205, 245, 188);
        ZonesTableAdapter.Ⴀ(label12, RateCodeRow.DecodeString(828696046, 0), 21, 117);

        GraphForm.ႭႤ(btnCustomerSearch, AccomFolioChargeItemsTableAdapter.Ⴜ(601, 610), 373, 297);
        PictureBoxZone.SetBackgroundImageLayout(btnCustomerSearch, ImageLayout.Center, 23, 122);
        SecurityCentreDialog.SetCursor(btnCustomerSearch, GroupSearchPopUp.Ⴗ(1005, 896), 982, 907);
        UnitTypesComparisonRow.SetFont(btnCustomerSearch, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 10F, FontStyle.Bold), 322, 331);
        SetupWizard.SetImage(btnCustomerSearch, global::Ⴀ.Ⴀ.ႣႭ, 87, 8);
        RateCodeListDialog.SetLocation(btnCustomerSearch, new Point(741, 619), 242, 236);
        ZonesTableAdapter.Ⴀ(btnCustomerSearch, WebBookingAPIsTableAdapter.DecodeString(599101109, 8), 617, 566);
        ChargeArray.SetSize(btnCustomerSearch, new Size(32, 27), 499, 430);
        UnitTypesComparisonRow.SetTabIndex(btnCustomerSearch, 4, 460, 389);
        DaySectionsTableAdapter.SetTextAlign(btnCustomerSearch, ContentAlignment.MiddleLeft, 294, 376);
        ManageZonesDialog.SetUseVisualStyleBackColor(btnCustomerSearch, false, 376, 279);
        ManageFeatureTypesDialog.ႷႷ(btnCustomerSearch, new EventHandler(Close_cChargeAccountForm), 267, 354);

        ChargeAccountPaymentsDialog.ႨႭ(btnPrintChargesToBill, true, 722, 671);
        GraphForm.ႭႤ(btnPrintChargesToBill, AccomFolioChargeItemsTableAdapter.Ⴜ(712, 754), 367, 307);
        SecurityCentreDialog.SetCursor(btnPrintChargesToBill, GroupSearchPopUp.Ⴗ(182, 219), 774, 859);
        UnitTypesComparisonRow.SetFont(btnPrintChargesToBill, new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 13F, FontStyle.Bold, GraphicsUnit.Pixel), 835, 842);
        FinancialReportsScreen.SetForeColor(btnPrintChargesToBill, AccomFolioChargeItemsTableAdapter.Ⴜ(1014, 973), 503, 466);
        RateCodeListDialog.SetLocation(btnPrintChargesToBill, new Point(863, 619), 878, 880);
        ZonesTableAdapter.Ⴀ(btnPrintChargesToBill, WebBookingAPIsTableAdapter.DecodeString(599101088, 2), 126, 33);
        ChargeArray.SetSize(btnPrintChargesToBill, new Size(140, 26), 326, 283);
        UnitTypesComparisonRow.SetTabIndex(btnPrintChargesToBill, 6, 76, 5);
        ZonesTableAdapter.Ⴀ(btnPrintChargesToBill, RateCodeRow.DecodeString(828696010, 6), 606, 574);
        ManageZonesDialog.SetUseVisualStyleBackColor(btnPrintChargesToBill, false, 164, 203);
        ManageFeatureTypesDialog.ႷႷ(btnPrintChargesToBill, new EventHandler(btn_OK_Click), 959, 982);

        FinancialReportsScreen.SetBackgroundImage(pictureBox1, global::Ⴀ.Ⴀ.Ⴜ, 62, 21);
        PictureBoxZone.SetBackgroundImageLayout(pictureBox1, ImageLayout.Zoom, 629, 536);
        RateCodeListDialog.SetLocation(pictureBox1, new Point(950, 7), 993, 1023);
        ZonesTableAdapter.Ⴀ(pictureBox1, SpecialDietsTableAdapter.DecodeString(969488937, 6), 49, 110);
        ChargeArray.SetSize(pictureBox1, new Size(90, 62), 175, 242);
        RateCodeRow.SetSizeMode(pictureBox1, PictureBoxSizeMode.CenterImage, 316, 352);
        UnitFeaturesTableAdapter.SetTabIndex(pictureBox1, 56, 910, 918);
        TaskUnitNameComparer.SetTabStop(pictureBox1, false, 567, 602);

        // Everything added to folioRadioButtons is laid out inside the group box. Its size is 1005 x 606 at
        // (4,5), so it ends at y 611, just above the bottom button row at y 612 to 620.
        SeasonsTableAdapter.GetControls(folioRadioButtons, 432, 501).Add(tbDiscountReason);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 637, 568).Add(label12);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 970, 911).Add(tbRevReasons);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 180, 241).Add(labelTransactionsFee);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 487, 418).Add(chkUsePaymentsInDailyFolios);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 772, 833).Add(tbChargeAccountID);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 807, 866).Add(tbSearch);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 225, 164).Add(labelFeaturesUpdated);
        // panelFeaturesForNewCharge is a bordered panel nested inside folioRadioButtons. It holds btnSavePayment, labelNotes and tbArrival, whose locations are
        // relative to the panel's top-left corner rather than the group box's.
        SeasonsTableAdapter.GetControls(folioRadioButtons, 541, 600).Add(panelFeaturesForNewCharge);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 683, 750).Add(tbAutocomplete);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 30, 91).Add(tbDeparture);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 256, 325).Add(label11);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 734, 667).Add(tbNotes);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 31, 90).Add(tbFeatureDescription);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 445, 504).Add(label10);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 554, 623).Add(tbPaymentRef);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 434, 503).Add(tbDescription);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 30, 91).Add(tbReservationNumber);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 97, 36).Add(label7);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 518, 579).Add(label8);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 920, 989).Add(label9);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 679, 738).Add(tbPaymentAmount);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 905, 972).Add(tbPaymentElement);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 739, 678).Add(tbDate);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 947, 1014).Add(tbType);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 307, 374).Add(tbArrangement);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 554, 623).Add(tbTax);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 893, 824).Add(label1);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 491, 430).Add(label2);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 245, 176).Add(label3);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 201, 140).Add(label4);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 975, 906).Add(label5);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 836, 769).Add(label6);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 144, 213).Add(lblManageFeatureRefresh);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 958, 1019).Add(labelFolioTransactions);
        // The tab control sits at (12,294) and is 306 high, so its bottom is at y 600. That is
        // inside the 606-pixel height of folioRadioButtons.
        SeasonsTableAdapter.GetControls(folioRadioButtons, 568, 637).Add(tabChargeAccountTabs);
        SeasonsTableAdapter.GetControls(folioRadioButtons, 827, 894).Add(labelAutoActualpayments);
        UnitTypesComparisonRow.SetFont(folioRadioButtons, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 34F, FontStyle.Regular, GraphicsUnit.Pixel), 655, 646);
        FinancialReportsScreen.SetForeColor(folioRadioButtons, AccomFolioChargeItemsTableAdapter.Ⴜ(527, 565), 755, 726);
        RateCodeListDialog.SetLocation(folioRadioButtons, new Point(4, 5), 70, 88);
        ZonesTableAdapter.Ⴀ(folioRadioButtons, GenderTableAdapter.DecryptString(547910611, 6), 925, 962);
        ChargeArray.SetSize(folioRadioButtons, new Size(1005, 606), 808, 885);
        UnitTypesComparisonRow.SetTabIndex(folioRadioButtons, 0, 416, 489);
        SeasonsDialog.SetTabStop(folioRadioButtons, false, 575, 633);
        ZonesTableAdapter.Ⴀ(folioRadioButtons, RateCodeRow.DecodeString(828695889, 0), 931, 963);

        GraphForm.ႭႤ(tbDiscountReason, ManageExtrasTasksDialog.GetColor(216, 216, 191, 225, 142), 31, 67);
        UnitTypesComparisonRow.SetFont(tbDiscountReason, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 183, 190);
        FinancialReportsScreen.SetForeColor(tbDiscountReason, UnitsTableAdapter.Ⴗ(439, 414), 638, 603);
        RateCodeListDialog.SetLocation(tbDiscountReason, new Point(139, 75), 144, 142);
        PaymentsTableAdapter.SetMaxLength(tbDiscountReason, 40, 218, 233);
        ZonesTableAdapter.Ⴀ(tbDiscountReason, AccountTypesTableAdapter.DecodeString(372482319, 4), 391, 472);
        ChargeArray.SetSize(tbDiscountReason, new Size(202, 21), 671, 706);
        UnitTypesComparisonRow.SetTabIndex(tbDiscountReason, 2, 776, 833);

        UnitTypesComparisonRow.SetFont(tbRevReasons, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 14F, FontStyle.Regular, GraphicsUnit.Pixel), 755, 762);
        FinancialReportsScreen.SetForeColor(tbRevReasons, UnitsTableAdapter.Ⴗ(230, 207), 256, 293);
        RateCodeListDialog.SetLocation(tbRevReasons, new Point(210, 255), 180, 170);
        ZonesTableAdapter.Ⴀ(tbRevReasons, AccountTypesTableAdapter.DecodeString(372452849, 4), 218, 133);
        UnitFeaturesTableAdapter.Ⴜ(tbRevReasons, true, 938, 979);
        ChargeArray.SetSize(tbRevReasons, new Size(131, 24), 758, 683);
        UnitTypesComparisonRow.SetTabIndex(tbRevReasons, 203, 296, 353);
        ChargeAccountPaymentsDialog.ႨႭ(tbRevReasons, false, 481, 431);

        ChargeAccountPaymentsDialog.ႨႭ(labelTransactionsFee, true, 79, 2);
        UnitTypesComparisonRow.SetFont(labelTransactionsFee, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 13F, FontStyle.Regular, GraphicsUnit.Pixel), 444, 437);
        FinancialReportsScreen.SetForeColor(labelTransactionsFee, UnitsTableAdapter.Ⴗ(590, 615), 96, 69);
        RateCodeListDialog.SetLocation(labelTransactionsFee, new Point(207, 237), 901, 923);
        ZonesTableAdapter.Ⴀ(labelTransactionsFee, ReservationPopUp.DecryptString(96538561, 4), 750, 689);
        ChargeArray.SetSize(labelTransactionsFee, new Size(97, 16), 803, 894);
        UnitTypesComparisonRow.SetTabIndex(labelTransactionsFee, 202, 527, 582);
        ZonesTableAdapter.Ⴀ(labelTransactionsFee, StaticMethods.DecodeString(1276581876, 2), 365, 269);

        ChargeAccountPaymentsDialog.ႨႭ(chkUsePaymentsInDailyFolios, true, 447, 498);
        UnitTypesComparisonRow.SetFont(chkUsePaymentsInDailyFolios, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 10F, FontStyle.Regular, GraphicsUnit.Pixel), 1019, 1010);
        FinancialReportsScreen.SetForeColor(chkUsePaymentsInDailyFolios, TableAdapterManager.ႰႷ(894, 826), 489, 460);
        RateCodeListDialog.SetLocation(chkUsePaymentsInDailyFolios, new Point(878, 86), 164, 186);
        ZonesTableAdapter.Ⴀ(chkUsePaymentsInDailyFolios, ManageExtrasTasksDialog.GetString(907531256, 2), 15, 80);
        ChargeArray.SetSize(chkUsePaymentsInDailyFolios, new Size(73, 17), 81, 12);
        UnitTypesComparisonRow.SetTabIndex(chkUsePaymentsInDailyFolios, 13, 522, 579);
        ZonesTableAdapter.Ⴀ(chkUsePaymentsInDailyFolios, StaticMethods.DecodeString(1276599504, 7), 709, 677);
        ManageZonesDialog.SetUseVisualStyleBackColor(chkUsePaymentsInDailyFolios, true, 52, 91);

        UnitTypesComparisonRow.SetFont(tbChargeAccountID, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 630, 639);
        FinancialReportsScreen.SetForeColor(tbChargeAccountID, UnitsTableAdapter.Ⴗ(57, 16), 756, 721);
        RateCodeListDialog.SetLocation(tbChargeAccountID, new Point(852, 31), 444, 418);
        ZonesTableAdapter.Ⴀ(tbChargeAccountID, AccountTypesTableAdapter.DecodeString(372484995, 4), 496, 431);
        UnitFeaturesTableAdapter.Ⴜ(tbChargeAccountID, true, 182, 207);
        ChargeArray.SetSize(tbChargeAccountID, new Size(92, 21), 836, 793);
        UnitTypesComparisonRow.SetTabIndex(tbChargeAccountID, 200, 597, 540);
        ChargeAccountPaymentsDialog.ႨႭ(tbChargeAccountID, false, 398, 448);

        UnitTypesComparisonRow.SetFont(tbSearch, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 347, 338);
        FinancialReportsScreen.SetForeColor(tbSearch, UnitsTableAdapter.Ⴗ(537, 560), 156, 185);
        RateCodeListDialog.SetLocation(tbSearch, new Point(852, 58), 166, 184);
        ZonesTableAdapter.Ⴀ(tbSearch, UnitAllocationDialog.DecodeString(339836670, 1), 512, 607);
        UnitFeaturesTableAdapter.Ⴜ(tbSearch, true, 959, 966);
        ChargeArray.SetSize(tbSearch, new Size(92, 21), 495, 434);
        UnitTypesComparisonRow.SetTabIndex(tbSearch, 199, 486, 431);
        ChargeAccountPaymentsDialog.ႨႭ(tbSearch, false, 659, 733);

        ChargeAccountPaymentsDialog.ႨႭ(labelFeaturesUpdated, true, 958, 1011);
        UnitTypesComparisonRow.SetFont(labelFeaturesUpdated, new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 13F, FontStyle.Regular, GraphicsUnit.Pixel), 306, 315);
        FinancialReportsScreen.SetForeColor(labelFeaturesUpdated, UnitsTableAdapter.Ⴗ(712, 737), 859, 894);
        RateCodeListDialog.SetLocation(labelFeaturesUpdated, new Point(772, 60), 640, 670);
        ZonesTableAdapter.Ⴀ(labelFeaturesUpdated, ManageExtrasTasksDialog.GetString(907530479, 5), 876, 819);
        ChargeArray.SetSize(labelFeaturesUpdated, new Size(57, 16), 968, 917);
        UnitTypesComparisonRow.SetTabIndex(labelFeaturesUpdated, 198, 676, 749);
        ZonesTableAdapter.Ⴀ(labelFeaturesUpdated, GenderTableAdapter.DecryptString(547913013, 6), 905, 1001);

        HousekeepingListScreen.SetBorderStyle(panelFeaturesForNewCharge, System.Windows.Forms.BorderStyle.FixedSingle, 266, 381);
        SeasonsTableAdapter.GetControls(panelFeaturesForNewCharge, 65, 4).Add(btnSavePayment);
        SeasonsTableAdapter.GetControls(panelFeaturesForNewCharge, 241, 180).Add(labelNotes);
        SeasonsTableAdapter.GetControls(panelFeaturesForNewCharge, 98, 39).Add(tbArrival);
        RateCodeListDialog.SetLocation(panelFeaturesForNewCharge, new Point(27, 189), 719, 721);
        ZonesTableAdapter.Ⴀ(panelFeaturesForNewCharge, ReservationPopUp.DecryptString(96534557, 6), 228, 187);
        ChargeArray.SetSize(panelFeaturesForNewCharge, new Size(150, 90), 706, 671);
        UnitTypesComparisonRow.SetTabIndex(panelFeaturesForNewCharge, 14, 689, 760);

        TitlesTableAdapter.Ⴓ(btnSavePayment, false, 424, 437);
        UnitTypesComparisonRow.SetFont(btnSavePayment, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 347, 338);
        FinancialReportsScreen.SetForeColor(btnSavePayment, AccomFolioChargeItemsTableAdapter.Ⴜ(0, 58), 93, 120);
        RateCodeListDialog.SetLocation(btnSavePayment, new Point(18, 53), 938, 948);
        ZonesTableAdapter.Ⴀ(btnSavePayment, GenderTableAdapter.DecryptString(547900538, 6), 64, 31);
        ChargeArray.SetSize(btnSavePayment, new Size(111, 26), 153, 196);
        UnitTypesComparisonRow.SetTabIndex(btnSavePayment, 0, 404, 477);
        ZonesTableAdapter.Ⴀ(btnSavePayment, UnitAllocationDialog.DecodeString(339836617, 7), 180, 212);
        ManageZonesDialog.SetUseVisualStyleBackColor(btnSavePayment, true, 852, 827);
        // btnSavePayment's Click handler is attached after all its properties are set, so nothing in this
        // setup can fire it.
        ManageFeatureTypesDialog.ႷႷ(btnSavePayment, new EventHandler(groupBookingButton_Click), 290, 331);

        ChargeAccountPaymentsDialog.ႨႭ(labelNotes, true, 852, 793);
        UnitTypesComparisonRow.SetFont(labelNotes, new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 13F, FontStyle.Regular, GraphicsUnit.Pixel), 381, 372);
        FinancialReportsScreen.SetForeColor(labelNotes, UnitsTableAdapter.Ⴗ(553, 512), 693, 656);
        RateCodeListDialog.SetLocation(labelNotes, new Point(15, 7), 552, 566);
        ZonesTableAdapter.Ⴀ(labelNotes, ManageExtrasTasksDialog.GetString(907532208, 5), 446, 481);
        ChargeArray.SetSize(labelNotes, new Size(114, 16), 588, 529);
        UnitTypesComparisonRow.SetTabIndex(labelNotes, 194, 403, 474);
        ZonesTableAdapter.Ⴀ(labelNotes, StaticMethods.DecodeString(1276581825, 6), 363, 267);

        UnitTypesComparisonRow.SetFont(tbArrival, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 794, 787);
        FinancialReportsScreen.SetForeColor(tbArrival, UnitsTableAdapter.Ⴗ(440, 401), 903, 930);
        RateCodeListDialog.SetLocation(tbArrival, new Point(18, 26), 500, 490);
        ZonesTableAdapter.Ⴀ(tbArrival, StaticMethods.DecodeString(1276581848, 3), 844, 787);
        UnitFeaturesTableAdapter.Ⴜ(tbArrival, true, 300, 341);
        ChargeArray.SetSize(tbArrival, new Size(111, 21), 569, 612);
        UnitTypesComparisonRow.SetTabIndex(tbArrival, 195, 531, 602);
        ChargeAccountPaymentsDialog.ႨႭ(tbArrival, false, 156, 210);

        UnitTypesComparisonRow.SetFont(tbAutocomplete, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 14F, FontStyle.Bold, GraphicsUnit.Pixel), 249, 240);
        FinancialReportsScreen.SetForeColor(tbAutocomplete, UnitsTableAdapter.Ⴗ(842, 867), 952, 925);
        RateCodeListDialog.SetLocation(tbAutocomplete, new Point(210, 205), 484, 506);
        ZonesTableAdapter.Ⴀ(tbAutocomplete, AccountTypesTableAdapter.DecodeString(372483296, 0), 847, 784);
        UnitFeaturesTableAdapter.Ⴜ(tbAutocomplete, true, 534, 623);
        ChargeArray.SetSize(tbAutocomplete, new Size(131, 24), 148, 201);
        UnitTypesComparisonRow.SetTabIndex(tbAutocomplete, 86, 486, 431);
        ChargeAccountPaymentsDialog.ႨႭ(tbAutocomplete, false, 565, 635);

        GraphForm.ႭႤ(tbDeparture, ManageExtrasTasksDialog.GetColor(216, 216, 191, 19, 124), 241, 173);
        UnitTypesComparisonRow.SetFont(tbDeparture, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 559, 550);
        FinancialReportsScreen.SetForeColor(tbDeparture, UnitsTableAdapter.Ⴗ(455, 494), 460, 489);
        RateCodeListDialog.SetLocation(tbDeparture, new Point(139, 48), 24, 6);
        PaymentsTableAdapter.SetMaxLength(tbDeparture, 40, 677, 662);
        ZonesTableAdapter.Ⴀ(tbDeparture, WebBookingAPIsTableAdapter.DecodeString(599097920, 5), 847, 784);
        ChargeArray.SetSize(tbDeparture, new Size(202, 21), 523, 598);
        UnitTypesComparisonRow.SetTabIndex(tbDeparture, 1, 736, 681);

        GraphForm.ႭႤ(tbNotes, ManageExtrasTasksDialog.GetColor(216, 216, 191, 396, 483), 712, 660);
        UnitTypesComparisonRow.SetFont(tbNotes, new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 675, 682);
        FinancialReportsScreen.SetForeColor(tbNotes, UnitsTableAdapter.Ⴗ(130, 171), 848, 885);
        RateCodeListDialog.SetLocation(tbNotes, new Point(489, 30), 342, 328);
        PaymentsTableAdapter.SetMaxLength(tbNotes, 40, 919, 932);
        ZonesTableAdapter.Ⴀ(tbNotes, ReservationPopUp.DecryptString(96559906, 1), 1008, 943);
        ChargeArray.SetSize(tbNotes, new Size(267, 22), 467, 398);
        UnitTypesComparisonRow.SetTabIndex(tbNotes, 0, 524, 581);

        GraphForm.ႭႤ(tbFeatureDescription, ManageExtrasTasksDialog.GetColor(216, 216, 191, 273, 382), 637, 545);
        UnitTypesComparisonRow.SetFont(tbFeatureDescription, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 518, 527);
        FinancialReportsScreen.SetForeColor(tbFeatureDescription, UnitsTableAdapter.Ⴗ(645, 684), 248, 221);
        RateCodeListDialog.SetLocation(tbFeatureDescription, new Point(489, 174), 954, 932);
        PaymentsTableAdapter.SetMaxLength(tbFeatureDescription, 10000, 9, 58);
        UnitFeaturesTableAdapter.Ⴜ(tbFeatureDescription, true, 361, 275);
        ZonesTableAdapter.Ⴀ(tbFeatureDescription, WebBookingAPIsTableAdapter.DecodeString(599099449, 3), 368, 303);
        global::Ⴀ.Ⴍ.Ⴓ(tbFeatureDescription, ScrollBars.Vertical, 558, 582);
        // tbFeatureDescription is the only text box given a vertical scroll bar. At 455 x 99 it is much taller than
        // the 21-pixel single-line fields.
        ChargeArray.SetSize(tbFeatureDescription, new Size(455, 99), 19, 78);
        UnitTypesComparisonRow.SetTabIndex(tbFeatureDescription, 12, 544, 617);

        GraphForm.ႭႤ(tbPaymentRef, ManageExtrasTasksDialog.GetColor(216, 216, 191, 66, 45), 905, 981);
        UnitTypesComparisonRow.SetFont(tbPaymentRef, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 568, 561);
        FinancialReportsScreen.SetForeColor(tbPaymentRef, UnitsTableAdapter.Ⴗ(161, 136), 827, 798);
        RateCodeListDialog.SetLocation(tbPaymentRef, new Point(139, 129), 339, 333);
        PaymentsTableAdapter.SetMaxLength(tbPaymentRef, 30, 1003, 984);
        ZonesTableAdapter.Ⴀ(tbPaymentRef, StaticMethods.DecodeString(1276599427, 8), 879, 816);
        ChargeArray.SetSize(tbPaymentRef, new Size(202, 21), 846, 787);
        UnitTypesComparisonRow.SetTabIndex(tbPaymentRef, 4, 1020, 949);

        GraphForm.ႭႤ(tbDescription, ManageExtrasTasksDialog.GetColor(216, 216, 191, 800, 847), 857, 773);
        UnitTypesComparisonRow.SetFont(tbDescription, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 134, 143);
        FinancialReportsScreen.SetForeColor(tbDescription, UnitsTableAdapter.Ⴗ(468, 509), 598, 627);
        RateCodeListDialog.SetLocation(tbDescription, new Point(139, 156), 711, 729);
        PaymentsTableAdapter.SetMaxLength(tbDescription, 40, 104, 91);
        ZonesTableAdapter.Ⴀ(tbDescription, AccountTypesTableAdapter.DecodeString(372485077, 6), 141, 210);
        ChargeArray.SetSize(tbDescription, new Size(202, 21), 951, 1002);
        UnitTypesComparisonRow.SetTabIndex(tbDescription, 5, 550, 623);

        GraphForm.ႭႤ(tbReservationNumber, ManageExtrasTasksDialog.GetColor(216, 216, 191, 704, 687), 986, 902);
        UnitTypesComparisonRow.SetFont(tbReservationNumber, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 292, 301);
        FinancialReportsScreen.SetForeColor(tbReservationNumber, UnitsTableAdapter.Ⴗ(406, 447), 747, 718);
        RateCodeListDialog.SetLocation(tbReservationNumber, new Point(139, 102), 937, 951);
        PaymentsTableAdapter.SetMaxLength(tbReservationNumber, 30, 206, 253);
        ZonesTableAdapter.Ⴀ(tbReservationNumber, SpecialDietsTableAdapter.DecodeString(969489451, 4), 529, 590);
        ChargeArray.SetSize(tbReservationNumber, new Size(202, 21), 14, 83);
        UnitTypesComparisonRow.SetTabIndex(tbReservationNumber, 3, 315, 370);

        GraphForm.ႭႤ(tbPaymentAmount, ManageExtrasTasksDialog.GetColor(216, 216, 191, 479, 432), 988, 896);
        UnitTypesComparisonRow.SetFont(tbPaymentAmount, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 717, 708);
        FinancialReportsScreen.SetForeColor(tbPaymentAmount, UnitsTableAdapter.Ⴗ(876, 837), 646, 675);
        RateCodeListDialog.SetLocation(tbPaymentAmount, new Point(489, 63), 793, 775);
        PaymentsTableAdapter.SetMaxLength(tbPaymentAmount, 40, 586, 633);
        ZonesTableAdapter.Ⴀ(tbPaymentAmount, WebBookingAPIsTableAdapter.DecodeString(599099396, 1), 686, 753);
        ChargeArray.SetSize(tbPaymentAmount, new Size(228, 21), 538, 583);
        UnitTypesComparisonRow.SetTabIndex(tbPaymentAmount, 6, 579, 522);

        GraphForm.ႭႤ(tbPaymentElement, ManageExtrasTasksDialog.GetColor(216, 216, 191, 4, 107), 612, 568);
        UnitTypesComparisonRow.SetFont(tbPaymentElement, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 701, 692);
        FinancialReportsScreen.SetForeColor(tbPaymentElement, UnitsTableAdapter.Ⴗ(276, 317), 861, 888);
        RateCodeListDialog.SetLocation(tbPaymentElement, new Point(489, 89), 685, 691);
        PaymentsTableAdapter.SetMaxLength(tbPaymentElement, 40, 511, 460);
        ZonesTableAdapter.Ⴀ(tbPaymentElement, GenderTableAdapter.DecryptString(547911634, 2), 803, 892);
        ChargeArray.SetSize(tbPaymentElement, new Size(228, 21), 356, 313);
        UnitTypesComparisonRow.SetTabIndex(tbPaymentElement, 7, 322, 267);

        GraphForm.ႭႤ(tbDate, ManageExtrasTasksDialog.GetColor(216, 216, 191, 257, 366), 226, 190);
        UnitTypesComparisonRow.SetFont(tbDate, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 631, 638);
        FinancialReportsScreen.SetForeColor(tbDate, UnitsTableAdapter.Ⴗ(493, 452), 864, 837);
        RateCodeListDialog.SetLocation(tbDate, new Point(489, 116), 103, 121);
        PaymentsTableAdapter.SetMaxLength(tbDate, 30, 613, 598);
        ZonesTableAdapter.Ⴀ(tbDate, WebBookingAPIsTableAdapter.DecodeString(599113519, 5), 162, 253);
        ChargeArray.SetSize(tbDate, new Size(187, 21), 438, 491);
        UnitTypesComparisonRow.SetTabIndex(tbDate, 8, 913, 984);

        GraphForm.ႭႤ(tbType, ManageExtrasTasksDialog.GetColor(216, 216, 191, 132, 235), 473, 389);
        UnitTypesComparisonRow.SetFont(tbType, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 864, 873);
        FinancialReportsScreen.SetForeColor(tbType, UnitsTableAdapter.Ⴗ(530, 571), 541, 568);
        RateCodeListDialog.SetLocation(tbType, new Point(489, 143), 835, 861);
        PaymentsTableAdapter.SetMaxLength(tbType, 25, 139, 184);
        ZonesTableAdapter.Ⴀ(tbType, UnitAllocationsTableAdapter.GetString(1324911527, 6), 282, 325);
        ChargeArray.SetSize(tbType, new Size(187, 21), 845, 784);
        UnitTypesComparisonRow.SetTabIndex(tbType, 9, 828, 885);

        FeatureRow.SetAcceptsReturn(tbArrangement, true, 125, 79);
        GraphForm.ႭႤ(tbArrangement, ManageExtrasTasksDialog.GetColor(216, 216, 191, 441, 470), 626, 558);
        UnitTypesComparisonRow.SetFont(tbArrangement, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 372, 381);
        FinancialReportsScreen.SetForeColor(tbArrangement, UnitsTableAdapter.Ⴗ(545, 520), 91, 126);
        RateCodeListDialog.SetLocation(tbArrangement, new Point(798, 115), 284, 258);
        PaymentsTableAdapter.SetMaxLength(tbArrangement, 25, 15, 60);
        ZonesTableAdapter.Ⴀ(tbArrangement, UnitAllocationDialog.DecodeString(339819723, 5), 568, 615);
        ChargeArray.SetSize(tbArrangement, new Size(146, 21), 61, 96);
        UnitTypesComparisonRow.SetTabIndex(tbArrangement, 10, 426, 483);

        GraphForm.ႭႤ(tbTax, ManageExtrasTasksDialog.GetColor(216, 216, 191, 427, 452), 173, 241);
        UnitTypesComparisonRow.SetFont(tbTax, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 716, 709);
        FinancialReportsScreen.SetForeColor(tbTax, UnitsTableAdapter.Ⴗ(58, 19), 252, 217);
        RateCodeListDialog.SetLocation(tbTax, new Point(798, 142), 357, 379);
        PaymentsTableAdapter.SetMaxLength(tbTax, 25, 224, 211);
        ZonesTableAdapter.Ⴀ(tbTax, UnitAllocationDialog.DecodeString(339819729, 8), 11, 84);
        ChargeArray.SetSize(tbTax, new Size(146, 21), 542, 579);
        UnitTypesComparisonRow.SetTabIndex(tbTax, 11, 180, 253);

        ChargeAccountPaymentsDialog.ႨႭ(lblManageFeatureRefresh, true, 423, 490);
        UnitTypesComparisonRow.SetFont(lblManageFeatureRefresh, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 13F, FontStyle.Regular, GraphicsUnit.Pixel), 248, 241);
        FinancialReportsScreen.SetForeColor(lblManageFeatureRefresh, UnitsTableAdapter.Ⴗ(648, 673), 447, 410);
        RateCodeListDialog.SetLocation(lblManageFeatureRefresh, new Point(772, 33), 554, 564);
        ZonesTableAdapter.Ⴀ(lblManageFeatureRefresh, AccountTypesTableAdapter.DecodeString(372484184, 0), 772, 859);
        ChargeArray.SetSize(lblManageFeatureRefresh, new Size(24, 16), 170, 247);
        UnitTypesComparisonRow.SetTabIndex(lblManageFeatureRefresh, 102, 758, 703);
        ZonesTableAdapter.Ⴀ(lblManageFeatureRefresh, RateCodeRow.DecodeString(828696693, 2), 25, 121);

        ChargeAccountPaymentsDialog.ႨႭ(labelFolioTransactions, true, 545, 620);
        UnitTypesComparisonRow.SetFont(labelFolioTransactions, new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 14F, FontStyle.Bold, GraphicsUnit.Pixel), 228, 237);
        FinancialReportsScreen.SetForeColor(labelFolioTransactions, UnitsTableAdapter.Ⴗ(982, 1023), 552, 525);
        RateCodeListDialog.SetLocation(labelFolioTransactions, new Point(371, 33), 196, 218);
        ZonesTableAdapter.Ⴀ(labelFolioTransactions, ManageExtrasTasksDialog.GetString(907532235, 7), 839, 792);
        ChargeArray.SetSize(labelFolioTransactions, new Size(112, 16), 623, 562);
        UnitTypesComparisonRow.SetTabIndex(labelFolioTransactions, 100, 259, 330);
        ZonesTableAdapter.Ⴀ(labelFolioTransactions, WebBookingAPIsTableAdapter.DecodeString(599113533, 5), 971, 939);

        // tabEdit and tabSettlement are the two pages of tabChargeAccountTabs. The order they are added here is the order their
        // tabs appear.
        SeasonsTableAdapter.GetControls(tabChargeAccountTabs, 772, 833).Add(tabEdit);
        SeasonsTableAdapter.GetControls(tabChargeAccountTabs, 843, 782).Add(tabSettlement);
        UnitTypesComparisonRow.SetFont(tabChargeAccountTabs, new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 14F, FontStyle.Regular, GraphicsUnit.Pixel), 597, 604);
        RateCodeListDialog.SetLocation(tabChargeAccountTabs, new Point(12, 294), 617, 631);
        ZonesTableAdapter.Ⴀ(tabChargeAccountTabs, ManageExtrasTasksDialog.GetString(907539886, 0), 376, 295);
        GuestAccountPaymentsTableAdapter.SetSelectedIndex(tabChargeAccountTabs, 0, 487, 454);
        ChargeArray.SetSize(tabChargeAccountTabs, new Size(987, 306), 729, 644);
        UnitTypesComparisonRow.SetTabIndex(tabChargeAccountTabs, 15, 300, 357);

        SeasonsTableAdapter.GetControls(tabEdit, 148, 209).Add(nudDiscountsPercentage);
        SeasonsTableAdapter.GetControls(tabEdit, 472, 413).Add(btnAddNewFolioCharges);
        SeasonsTableAdapter.GetControls(tabEdit, 289, 356).Add(btnAutomaticallyBill);
        SeasonsTableAdapter.GetControls(tabEdit, 477, 408).Add(btnEditTransaction);
        SeasonsTableAdapter.GetControls(tabEdit, 939, 1006).Add(olvAllReservations);
        SeasonsTableAdapter.GetControls(tabEdit, 270, 331).Add(btnDisplayAll);
        SeasonsTableAdapter.GetControls(tabEdit, 303, 362).Add(labelDisplayPointer);
        // tabEdit and tabSettlement share the location (4,25) and the size 979 x 277, so controls placed at
        // matching coordinates line up when switching tabs.
        WebBookingsScreen.SetLocation(tabEdit, new Point(4, 25), 648, 668);
        ZonesTableAdapter.Ⴀ(tabEdit, SpecialDietsTableAdapter.DecodeString(969512294, 6), 726, 649);
        RateCodeDialog.SetControlPadding(tabEdit, new Padding(3), 193, 209);
        ChargeArray.SetSize(tabEdit, new Size(979, 277), 1001, 948);
        UnitTypeDialog.SetTabIndex(tabEdit, 1, 948, 1008);
        ZonesTableAdapter.Ⴀ(tabEdit, StaticMethods.DecodeString(1276581809, 2), 1014, 918);
        GroupBookingScreen.SetUseVisualStyleBackColor(tabEdit, true, 343, 369);

        StaticMethods.SetDecimalPlaces(nudDiscountsPercentage, 2, 114, 66);
        TitlesTableAdapter.Ⴓ(nudDiscountsPercentage, false, 281, 260);
        UnitTypesComparisonRow.SetFont(nudDiscountsPercentage, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 543, 534);
        RateCodeListDialog.SetLocation(nudDiscountsPercentage, new Point(439, 221), 540, 514);
        ZonesTableAdapter.Ⴀ(nudDiscountsPercentage, ReservationPopUp.DecryptString(96559872, 6), 198, 153);
        ChargeArray.SetSize(nudDiscountsPercentage, new Size(120, 21), 468, 393);
        UnitTypesComparisonRow.SetTabIndex(nudDiscountsPercentage, 3, 644, 717);
        UnitTypeListDialog.SetTextAlign(nudDiscountsPercentage, HorizontalAlignment.Right, 520, 592);

        TitlesTableAdapter.Ⴓ(btnAddNewFolioCharges, false, 242, 239);
        UnitTypesComparisonRow.SetFont(btnAddNewFolioCharges, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 652, 645);
        FinancialReportsScreen.SetForeColor(btnAddNewFolioCharges, AccomFolioChargeItemsTableAdapter.Ⴜ(98, 88), 276, 305);
        RateCodeListDialog.SetLocation(btnAddNewFolioCharges, new Point(259, 219), 263, 281);
        ZonesTableAdapter.Ⴀ(btnAddNewFolioCharges, WebBookingAPIsTableAdapter.DecodeString(599113486, 6), 723, 652);
        ChargeArray.SetSize(btnAddNewFolioCharges, new Size(164, 26), 606, 515);
        UnitTypesComparisonRow.SetTabIndex(btnAddNewFolioCharges, 2, 830, 887);
        ZonesTableAdapter.Ⴀ(btnAddNewFolioCharges, SpecialDietsTableAdapter.DecodeString(969512317, 0), 895, 799);
        ManageZonesDialog.SetUseVisualStyleBackColor(btnAddNewFolioCharges, true, 161, 206);
        ManageFeatureTypesDialog.ႷႷ(btnAddNewFolioCharges, new EventHandler(btnUpdate_Click), 741, 652);

        TitlesTableAdapter.Ⴓ(btnAutomaticallyBill, false, 254, 227);
        UnitTypesComparisonRow.SetFont(btnAutomaticallyBill, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 624, 633);
        FinancialReportsScreen.SetForeColor(btnAutomaticallyBill, AccomFolioChargeItemsTableAdapter.Ⴜ(722, 744), 469, 496);
        RateCodeListDialog.SetLocation(btnAutomaticallyBill, new Point(800, 219), 571, 549);
        ZonesTableAdapter.Ⴀ(btnAutomaticallyBill, AccountTypesTableAdapter.DecodeString(372482221, 7), 629, 554);
        ChargeArray.SetSize(btnAutomaticallyBill, new Size(164, 26), 982, 907);
        UnitTypesComparisonRow.SetTabIndex(btnAutomaticallyBill, 5, 678, 751);
        ZonesTableAdapter.Ⴀ(btnAutomaticallyBill, WebBookingAPIsTableAdapter.DecodeString(599098110, 4), 928, 960);
        ManageZonesDialog.SetUseVisualStyleBackColor(btnAutomaticallyBill, true, 494, 385);
        ManageFeatureTypesDialog.ႷႷ(btnAutomaticallyBill, new EventHandler(btnSelectPayment_Click), 645, 748);

        TitlesTableAdapter.Ⴓ(btnEditTransaction, false, 645, 664);
        UnitTypesComparisonRow.SetFont(btnEditTransaction, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 334, 327);
        FinancialReportsScreen.SetForeColor(btnEditTransaction, AccomFolioChargeItemsTableAdapter.Ⴜ(980, 1006), 428, 393);
        RateCodeListDialog.SetLocation(btnEditTransaction, new Point(630, 219), 729, 711);
        ZonesTableAdapter.Ⴀ(btnEditTransaction, ReservationPopUp.DecryptString(96560109, 0), 316, 355);
        ChargeArray.SetSize(btnEditTransaction, new Size(164, 26), 73, 20);
        UnitTypesComparisonRow.SetTabIndex(btnEditTransaction, 4, 860, 789);
        ZonesTableAdapter.Ⴀ(btnEditTransaction, AccountTypesTableAdapter.DecodeString(372452807, 7), 288, 320);
        ManageZonesDialog.SetUseVisualStyleBackColor(btnEditTransaction, true, 260, 363);
        ManageFeatureTypesDialog.ႷႷ(btnEditTransaction, new EventHandler(btnRemoveBooking_Click), 679, 718);

        olvAllReservations.AllColumns.Add(olvColResNumber);
        olvAllReservations.AllColumns.Add(olvColStatus);
        olvAllReservations.AllColumns.Add(olvColArrivalDate);
        olvAllReservations.AllColumns.Add(olvColDepartureDates);
        olvAllReservations.AllColumns.Add(olvColBalance);
        olvAllReservations.AllColumns.Add(olvColRoomRate);
        olvAllReservations.AllColumns.Add(olvColGuarantee);
        olvAllReservations.AllColumns.Add(olvColGraph);
        olvAllReservations.AllColumns.Add(olvColUnit);
        olvAllReservations.AllColumns.Add(olvColBrowsable);
        GraphForm.ႭႤ(olvAllReservations, AccomFolioChargeItemsTableAdapter.Ⴜ(651, 688), 229, 185);
        StaticMethods.SetEmptyListMsg(olvAllReservations, WebBookingAPIsTableAdapter.DecodeString(599101069, 3), 660, 655);
        ExtraItemRecordsTableAdapter.GetColumns(olvAllReservations, 379, 377).AddRange(new ColumnHeader[] {
            olvColResNumber,
            olvColStatus,
            olvColArrivalDate,
            olvColDepartureDates,
            olvColBalance,
            olvColRoomRate,
            olvColGuarantee,
            olvColGraph,
            olvColUnit,
            olvColBrowsable});
        UnitTypesComparisonRow.SetFont(olvAllReservations, new Font(WebBookingAPIsTableAdapter.DecodeString(599100797, 6), 11F, FontStyle.Regular, GraphicsUnit.Pixel), 663, 670);
        FinancialReportsScreen.SetForeColor(olvAllReservations, ManageExtrasTasksDialog.GetColor(53, 67, 29, 7, 104), 603, 638);
        RateCardListDialog.SetFullRowSelect(olvAllReservations, true, 41, 6);
        PictureBoxZone.Ⴓ(olvAllReservations, true, 919, 998);
        HKRecordDialog.Ⴜ(olvAllReservations, false, 322, 367);
        ReservationPopUp.SetHideSelection(olvAllReservations, false, 839, 795);
        RateCodeListDialog.SetLocation(olvAllReservations, new Point(14, 15), 206, 208);
        PictureBoxZone.Ⴓ(olvAllReservations, false, 760, 650);
        ZonesTableAdapter.Ⴀ(olvAllReservations, WebBookingAPIsTableAdapter.DecodeString(599113570, 5), 743, 696);
        HKRecordDialog.Ⴜ(olvAllReservations, false, 415, 433);
        ChargeArray.SetSize(olvAllReservations, new Size(950, 198), 835, 798);
        UnitTypesComparisonRow.SetTabIndex(olvAllReservations, 0, 996, 941);
        GuestRecordsListScreen.SetUseCompatibleStateImageBehavior(olvAllReservations, false, 934, 911);
        WebBookingAPIsTableAdapter.SetView(olvAllReservations, System.Windows.Forms.View.Details, 239, 154);
        // A sort handler runs after every sort of olvAllReservations. Code that keeps selection or totals in step
        // with row order belongs there.
        olvAllReservations.AfterSorting += new EventHandler<AfterSortingEventArgs>(listView_AfterSortingFirst);
        NightChargeItem.AddSelectedIndexChangedHandler(olvAllReservations, new EventHandler(datalistChargeAccountBookings_SelectedIndexChanged), 813, 795);
        // viewReservationButton_Click is also wired to btnDisplayAll.Click below. That handler is reached from both the list and the
        // button, so it must not assume which one sent the event.
        TasksTableAdapter.AddDoubleClickHandler(olvAllReservations, new EventHandler(this.viewReservationButton_Click), 740, 733);

        AccountTypesTableAdapter.SetAspectName(olvColResNumber, UnitAllocationDialog.DecodeString(339820214, 8), 25, 107);
        TaskSchedulerScreen.SetHeaderFont(olvColResNumber, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 11F, FontStyle.Bold, GraphicsUnit.Pixel), 621, 572);
        HKRecordRow.SetHeaderForeColor(olvColResNumber, TableAdapterManager.ႰႷ(7, 67), 788, 855);
        RateCardDialog.SetHeaderFormatStyle(olvColResNumber, headerFormatStyle3, 320, 260);
        TempUnitAllocationRow.SetImageAspectName(olvColResNumber, WebBookingAPIsTableAdapter.DecodeString(599101064, 6), 858, 887);
        MainForm.SetIsEditable(olvColResNumber, false, 1018, 986);
        SystemSetupDialog.SetColumnHeaderText(olvColResNumber, ManageExtrasTasksDialog.GetString(907533251, 2), 290, 271);
        AddEditExtrasDialog.SetWidth(olvColResNumber, 55, 756, 760);

        // Three header state styles are built for each of headerFormatStyle3, headerFormatStyle2 and headerFormatStyle1. Each one gets a font
        // and a colour before it is attached to its format.
        GroupBookingListScreen.SetFont(headerStateStyle1, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 11F, FontStyle.Bold, GraphicsUnit.Pixel), 34, 69);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle1, TableAdapterManager.ႰႷ(897, 965), 481, 435);
        GroupBookingsTableAdapter.SetHot(headerFormatStyle3, headerStateStyle1, 598, 603);
        GroupBookingListScreen.SetFont(headerStateStyle2, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 11F, FontStyle.Bold, GraphicsUnit.Pixel), 996, 899);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle2, TableAdapterManager.ႰႷ(492, 424), 833, 787);
        ChargeAccountSearchPopUp.SetNormal(headerFormatStyle3, headerStateStyle2, 192, 133);
        GroupBookingListScreen.SetFont(headerStateStyle3, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 11F, FontStyle.Bold, GraphicsUnit.Pixel), 990, 953);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle3, TableAdapterManager.ႰႷ(974, 906), 75, 25);
        ReservationsListScreen.SetPressed(headerFormatStyle3, headerStateStyle3, 887, 874);

        AccountTypesTableAdapter.SetAspectName(olvColStatus, AccountTypesTableAdapter.DecodeString(372482193, 2), 598, 548);
        ManageExtrasTasksDialog.SetAspectToStringFormat(olvColStatus, WebBookingAPIsTableAdapter.DecodeString(599101067, 5), 323, 282);
        CalendarKey.SetFillsFreeSpace(olvColStatus, true, 829, 865);
        TaskSchedulerScreen.SetHeaderFont(olvColStatus, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 127, 46);
        HKRecordRow.SetHeaderForeColor(olvColStatus, UnitsTableAdapter.Ⴗ(220, 245), 709, 646);
        RateCardDialog.SetHeaderFormatStyle(olvColStatus, headerFormatStyle2, 313, 381);
        SystemSetupDialog.SetColumnHeaderText(olvColStatus, StaticMethods.DecodeString(1276595226, 7), 504, 469);
        AddEditExtrasDialog.SetWidth(olvColStatus, 140, 101, 105);

        GroupBookingListScreen.SetFont(headerStateStyle4, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 950, 977);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle4, UnitsTableAdapter.Ⴗ(49, 24), 470, 388);
        GroupBookingsTableAdapter.SetHot(headerFormatStyle2, headerStateStyle4, 963, 974);
        GroupBookingListScreen.SetFont(headerStateStyle5, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 626, 533);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle5, UnitsTableAdapter.Ⴗ(632, 593), 653, 735);
        ChargeAccountSearchPopUp.SetNormal(headerFormatStyle2, headerStateStyle5, 614, 547);
        GroupBookingListScreen.SetFont(headerStateStyle6, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 342, 305);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle6, UnitsTableAdapter.Ⴗ(173, 132), 609, 563);
        ReservationsListScreen.SetPressed(headerFormatStyle2, headerStateStyle6, 774, 795);

        AccountTypesTableAdapter.SetAspectName(olvColArrivalDate, UnitAllocationDialog.DecodeString(339816953, 1), 163, 209);
        ManageExtrasTasksDialog.SetAspectToStringFormat(olvColArrivalDate, GenderTableAdapter.DecryptString(547912655, 6), 288, 377);
        TaskSchedulerScreen.SetHeaderFont(olvColArrivalDate, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 966, 919);
        HKRecordRow.SetHeaderForeColor(olvColArrivalDate, TableAdapterManager.ႰႷ(749, 681), 161, 226);
        RateCardDialog.SetHeaderFormatStyle(olvColArrivalDate, headerFormatStyle1, 771, 839);
        MainForm.SetIsEditable(olvColArrivalDate, false, 947, 915);
        SystemSetupDialog.SetColumnHeaderText(olvColArrivalDate, AccountTypesTableAdapter.DecodeString(372482431, 7), 2, 47);
        AddEditExtrasDialog.SetWidth(olvColArrivalDate, 80, 803, 815);

        GroupBookingListScreen.SetFont(headerStateStyle7, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 967, 928);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle7, TableAdapterManager.ႰႷ(289, 357), 738, 688);
        GroupBookingsTableAdapter.SetHot(headerFormatStyle1, headerStateStyle7, 876, 865);
        GroupBookingListScreen.SetFont(headerStateStyle8, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 451, 420);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle8, TableAdapterManager.ႰႷ(297, 365), 201, 155);
        ChargeAccountSearchPopUp.SetNormal(headerFormatStyle1, headerStateStyle8, 661, 720);
        GroupBookingListScreen.SetFont(headerStateStyle9, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 99, 4);
        HousekeepingRecordsTableAdapter.SetForeColor(headerStateStyle9, TableAdapterManager.ႰႷ(148, 208), 704, 658);
        ReservationsListScreen.SetPressed(headerFormatStyle1, headerStateStyle9, 810, 823);

        AccountTypesTableAdapter.SetAspectName(olvColDepartureDates, ReservationPopUp.DecryptString(96534617, 8), 654, 764);
        ManageExtrasTasksDialog.SetAspectToStringFormat(olvColDepartureDates, GenderTableAdapter.DecryptString(547912649, 0), 107, 50);
        TaskSchedulerScreen.SetHeaderFont(olvColDepartureDates, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 848, 769);
        HKRecordRow.SetHeaderForeColor(olvColDepartureDates, TableAdapterManager.ႰႷ(10, 78), 658, 721);
        RateCardDialog.SetHeaderFormatStyle(olvColDepartureDates, headerFormatStyle1, 370, 310);
        MainForm.SetIsEditable(olvColDepartureDates, false, 884, 852);
        SystemSetupDialog.SetColumnHeaderText(olvColDepartureDates, ManageExtrasTasksDialog.GetString(907533263, 5), 179, 158);
        AddEditExtrasDialog.SetWidth(olvColDepartureDates, 80, 601, 597);

        AccountTypesTableAdapter.SetAspectName(olvColBalance, ReservationPopUp.DecryptString(96536112, 8), 647, 757);
        TaskSchedulerScreen.SetHeaderFont(olvColBalance, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 801, 880);
        HKRecordRow.SetHeaderForeColor(olvColBalance, TableAdapterManager.ႰႷ(489, 429), 112, 51);
        RateCardDialog.SetHeaderFormatStyle(olvColBalance, headerFormatStyle1, 434, 502);
        UnitAllocationsTableAdapter.SetTextAlign(olvColBalance, HorizontalAlignment.Right, 35, 36);
        SystemSetupDialog.SetColumnHeaderText(olvColBalance, UnitAllocationDialog.DecodeString(339813192, 4), 887, 858);
        SplashScreen.SetTextAlign(olvColBalance, HorizontalAlignment.Right, 401, 453);
        AddEditExtrasDialog.SetWidth(olvColBalance, 95, 58, 54);

        AccountTypesTableAdapter.SetAspectName(olvColRoomRate, AccountTypesTableAdapter.DecodeString(372452781, 3), 962, 944);
        TaskSchedulerScreen.SetHeaderFont(olvColRoomRate, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 390, 471);
        HKRecordRow.SetHeaderForeColor(olvColRoomRate, TableAdapterManager.ႰႷ(501, 433), 321, 258);
        RateCardDialog.SetHeaderFormatStyle(olvColRoomRate, headerFormatStyle1, 1006, 938);
        UnitAllocationsTableAdapter.SetTextAlign(olvColRoomRate, HorizontalAlignment.Right, 783, 776);
        SystemSetupDialog.SetColumnHeaderText(olvColRoomRate, ReservationPopUp.DecryptString(96560078, 0), 755, 734);
        SplashScreen.SetTextAlign(olvColRoomRate, HorizontalAlignment.Right, 86, 2);
        AddEditExtrasDialog.SetWidth(olvColRoomRate, 95, 174, 162);

        AccountTypesTableAdapter.SetAspectName(olvColGuarantee, UnitAllocationDialog.DecodeString(339811023, 8), 334, 316);
        TaskSchedulerScreen.SetHeaderFont(olvColGuarantee, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 452, 405);
        HKRecordRow.SetHeaderForeColor(olvColGuarantee, TableAdapterManager.ႰႷ(977, 917), 243, 176);
        RateCardDialog.SetHeaderFormatStyle(olvColGuarantee, headerFormatStyle1, 24, 92);
        UnitAllocationsTableAdapter.SetTextAlign(olvColGuarantee, HorizontalAlignment.Right, 928, 935);
        SystemSetupDialog.SetColumnHeaderText(olvColGuarantee, ReservationPopUp.DecryptString(96560069, 6), 988, 1009);
        SplashScreen.SetTextAlign(olvColGuarantee, HorizontalAlignment.Right, 532, 576);
        AddEditExtrasDialog.SetWidth(olvColGuarantee, 95, 180, 184);

        olvColGraph.AspectName = AccountTypesTableAdapter.DecodeString(372452797, 5);
        olvColGraph.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvColGraph.HeaderForeColor = Color.Black;
        // Across both lists, columns with black header text use headerFormatStyle2 and columns with gray header
        // text use headerFormatStyle1. Keep this pairing when adding columns.
        olvColGraph.HeaderFormatStyle = headerFormatStyle2;
        olvColGraph.HeaderTextAlign = HorizontalAlignment.Right;
        olvColGraph.Text = ReservationPopUp.DecryptString(96560090, 8);
        olvColGraph.TextAlign = HorizontalAlignment.Right;
        olvColGraph.Width = 95;

        olvColUnit.AspectName = UnitAllocationDialog.DecodeString(339816907, 1);
        olvColUnit.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvColUnit.HeaderForeColor = Color.Gray;
        olvColUnit.HeaderFormatStyle = headerFormatStyle1;
        olvColUnit.Text = UnitAllocationDialog.DecodeString(339816908, 6);
        olvColUnit.Width = 100;

        olvColBrowsable.AspectName = StaticMethods.DecodeString(1276597058, 2);
        olvColBrowsable.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvColBrowsable.HeaderForeColor = Color.Black;
        olvColBrowsable.HeaderFormatStyle = headerFormatStyle2;
        olvColBrowsable.Text = WebBookingAPIsTableAdapter.DecodeString(599104169, 1);
        olvColBrowsable.Width = 80;

        // btnDisplayAll starts disabled. It stays unusable until other code enables it, typically once a
        // charge row is selected.
        btnDisplayAll.Enabled = false;
        btnDisplayAll.Font = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        btnDisplayAll.ForeColor = Color.DarkSlateGray;
        btnDisplayAll.Location = new Point(17, 219);
        btnDisplayAll.Name = SpecialDietsTableAdapter.DecodeString(969488301, 8);
        btnDisplayAll.Size = new Size(164, 26);
        btnDisplayAll.TabIndex = 1;
        btnDisplayAll.Text = SpecialDietsTableAdapter.DecodeString(969486643, 6);
        btnDisplayAll.UseVisualStyleBackColor = true;
        // viewReservationButton_Click is shared with olvAllReservations's second event handler registered above.
        btnDisplayAll.Click += new EventHandler(this.viewReservationButton_Click);

        // labelDisplayPointer sits at (24,247) on the charges tab. labelPaymentDetails occupies the same spot on the payments tab,
        // so the two pages read alike.
        labelDisplayPointer.AutoSize = true;
        labelDisplayPointer.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
        labelDisplayPointer.ForeColor = Color.DarkSlateGray;
        labelDisplayPointer.Location = new Point(24, 247);
        labelDisplayPointer.Name = StaticMethods.DecodeString(1276597080, 8);
        labelDisplayPointer.Size = new Size(150, 15);
        labelDisplayPointer.TabIndex = 64;
        labelDisplayPointer.Text = UnitAllocationDialog.DecodeString(339816898, 3);

        // The order of controls added to tabSettlement sets their z-order: earlier entries are drawn above
        // later ones where they overlap.
        tabSettlement.Controls.Add(cbAutomaticPostingToRestaurants);
        tabSettlement.Controls.Add(txtAdjustTransactions);
        tabSettlement.Controls.Add(labelSearch);
        tabSettlement.Controls.Add(chkFolioItem);
        tabSettlement.Controls.Add(btnCancelEdit);
        tabSettlement.Controls.Add(lblServerInfo);
        tabSettlement.Controls.Add(btnRemovePayment);
        tabSettlement.Controls.Add(labelPaymentDetails);
        tabSettlement.Controls.Add(textBoxChargeAccountCumulative);
        tabSettlement.Controls.Add(labelChargeAccountSummary);
        tabSettlement.Controls.Add(olvChargeAccountSummary);
        tabSettlement.Controls.Add(btnBalanceAllin);
        tabSettlement.Controls.Add(btnChargeWCC);
        tabSettlement.Controls.Add(btnConfirmCheckIn);
        tabSettlement.Location = new Point(4, 25);
        tabSettlement.Name = ReservationPopUp.DecryptString(96539558, 4);
        tabSettlement.Padding = new Padding(3);
        tabSettlement.Size = new Size(979, 277);
        // tabSettlement is given tab index 0. The page order shown to staff still comes from the order the
        // pages were added to tabChargeAccountTabs.
        tabSettlement.TabIndex = 0;
        tabSettlement.Text = AccountTypesTableAdapter.DecodeString(372477170, 7);
        tabSettlement.UseVisualStyleBackColor = true;

        cbAutomaticPostingToRestaurants.AutoSize = true;
        cbAutomaticPostingToRestaurants.Checked = true;
        cbAutomaticPostingToRestaurants.CheckState = CheckState.Checked;
        cbAutomaticPostingToRestaurants.Font = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        cbAutomaticPostingToRestaurants.Location = new Point(823, 63);
        cbAutomaticPostingToRestaurants.Name = StaticMethods.DecodeString(1276581760, 5);
        cbAutomaticPostingToRestaurants.Size = new Size(113, 34);
        cbAutomaticPostingToRestaurants.TabIndex = 2;
        cbAutomaticPostingToRestaurants.Text = WebBookingAPIsTableAdapter.DecodeString(599113546, 8);
        cbAutomaticPostingToRestaurants.UseVisualStyleBackColor = true;
        // chkboxAutoRebalance_CheckedChanged is attached after Checked is set to true, so the initial tick does not run the
        // handler during construction.
        cbAutomaticPostingToRestaurants.CheckedChanged += new EventHandler(chkboxAutoRebalance_CheckedChanged);

        txtAdjustTransactions.Font = new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        txtAdjustTransactions.ForeColor = Color.Black;
        txtAdjustTransactions.Location = new Point(320, 246);
        txtAdjustTransactions.Name = SpecialDietsTableAdapter.DecodeString(969512286, 8);
        txtAdjustTransactions.ReadOnly = true;
        txtAdjustTransactions.Size = new Size(139, 21);
        txtAdjustTransactions.TabIndex = 106;
        txtAdjustTransactions.TabStop = false;

        labelSearch.AutoSize = true;
        labelSearch.Font = new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        labelSearch.ForeColor = Color.Black;
        labelSearch.Location = new Point(209, 249);
        labelSearch.Name = AccountTypesTableAdapter.DecodeString(372484164, 5);
        labelSearch.Size = new Size(87, 15);
        labelSearch.TabIndex = 105;
        labelSearch.Text = ReservationPopUp.DecryptString(96560035, 6);

        chkFolioItem.AutoSize = true;
        chkFolioItem.Font = new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        chkFolioItem.Location = new Point(823, 160);
        chkFolioItem.Name = WebBookingAPIsTableAdapter.DecodeString(599112866, 1);
        chkFolioItem.Size = new Size(121, 34);
        chkFolioItem.TabIndex = 4;
        chkFolioItem.Text = ReservationPopUp.DecryptString(96560051, 3);
        chkFolioItem.UseVisualStyleBackColor = true;
        // Like cbAutomaticPostingToRestaurants, chkFolioItem's handler is wired after its state is set. chkFolioItem starts unchecked because
        // Checked is never set.
        chkFolioItem.CheckedChanged += new EventHandler(chkBoxPriority_CheckedChanged);

        // btnCancelEdit, btnRemovePayment, btnBalanceAllin, btnChargeWCC and btnConfirmCheckIn on this tab all start disabled. Each needs enabling elsewhere
        // before it can be clicked.
        btnCancelEdit.Enabled = false;
        btnCancelEdit.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        btnCancelEdit.ForeColor = Color.DarkSlateGray;
        btnCancelEdit.Location = new Point(823, 112);
        btnCancelEdit.Name = UnitAllocationsTableAdapter.GetString(1324922893, 6);
        btnCancelEdit.Size = new Size(124, 42);
        btnCancelEdit.TabIndex = 3;
        btnCancelEdit.Text = ManageExtrasTasksDialog.GetString(907539851, 5);
        btnCancelEdit.UseVisualStyleBackColor = true;
        btnCancelEdit.Click += new EventHandler(refundButton_Click);

        lblServerInfo.AutoSize = true;
        lblServerInfo.BackColor = Color.White;
        lblServerInfo.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel, ((byte)(0)));
        lblServerInfo.ForeColor = Color.Black;
        lblServerInfo.Location = new Point(465, 222);
        lblServerInfo.Name = GenderTableAdapter.DecryptString(547909377, 0);
        lblServerInfo.Size = new Size(128, 15);
        lblServerInfo.TabIndex = 102;
        lblServerInfo.Text = ReservationPopUp.DecryptString(96539570, 3);
        // lblServerInfo starts hidden. Its white background and bold italic text only show once other code
        // makes it visible.
        lblServerInfo.Visible = false;

        btnRemovePayment.Enabled = false;
        btnRemovePayment.Font = new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        btnRemovePayment.ForeColor = Color.DarkSlateGray;
        btnRemovePayment.Location = new Point(17, 216);
        btnRemovePayment.Name = UnitAllocationsTableAdapter.GetString(1324923356, 5);
        btnRemovePayment.Size = new Size(164, 26);
        btnRemovePayment.TabIndex = 6;
        btnRemovePayment.Text = GenderTableAdapter.DecryptString(547909400, 7);
        btnRemovePayment.UseVisualStyleBackColor = true;
        // editPaymentButton_Click is also bound to olvChargeAccountSummary.DoubleClick below. Double-clicking a payment row and clicking
        // btnRemovePayment therefore run the same handler.
        btnRemovePayment.Click += new EventHandler(editPaymentButton_Click);

        labelPaymentDetails.AutoSize = true;
        labelPaymentDetails.Font = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
        labelPaymentDetails.ForeColor = Color.DarkSlateGray;
        labelPaymentDetails.Location = new Point(24, 247);
        labelPaymentDetails.Name = WebBookingAPIsTableAdapter.DecodeString(599100153, 1);
        labelPaymentDetails.Size = new Size(150, 15);
        labelPaymentDetails.TabIndex = 101;
        labelPaymentDetails.Text = UnitAllocationDialog.DecodeString(339816897, 0);

        textBoxChargeAccountCumulative.Font = new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        textBoxChargeAccountCumulative.ForeColor = Color.Black;
        textBoxChargeAccountCumulative.Location = new Point(320, 219);
        textBoxChargeAccountCumulative.Name = GenderTableAdapter.DecryptString(547909498, 8);
        // This is a read-only field paired with label labelChargeAccountSummary at the same height (219 to 222), just
        // like txtAdjustTransactions and labelSearch one row lower.
        textBoxChargeAccountCumulative.ReadOnly = true;
        textBoxChargeAccountCumulative.Size = new Size(139, 21);
        textBoxChargeAccountCumulative.TabIndex = 99;
        textBoxChargeAccountCumulative.TabStop = false;

        labelChargeAccountSummary.AutoSize = true;
        labelChargeAccountSummary.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        labelChargeAccountSummary.ForeColor = Color.Black;
        labelChargeAccountSummary.Location = new Point(209, 222);
        labelChargeAccountSummary.Name = UnitAllocationsTableAdapter.GetString(1324916631, 4);
        labelChargeAccountSummary.Size = new Size(90, 15);
        labelChargeAccountSummary.TabIndex = 98;
        labelChargeAccountSummary.Text = ManageExtrasTasksDialog.GetString(907539870, 2);

        // AllColumns and Columns for olvChargeAccountSummary must list the same seven columns in the same order, for
        // the same reason given for olvAllReservations.
        olvChargeAccountSummary.AllColumns.Add(olvColAccountBalance);
        olvChargeAccountSummary.AllColumns.Add(olvChargeAccountID);
        olvChargeAccountSummary.AllColumns.Add(olvColReservationCharges);
        olvChargeAccountSummary.AllColumns.Add(olvColOtherCharges);
        olvChargeAccountSummary.AllColumns.Add(olvColTotalCharges);
        olvChargeAccountSummary.AllColumns.Add(olvChargeAccountPaymentDescription);
        olvChargeAccountSummary.AllColumns.Add(olvColDateCreated);
        olvChargeAccountSummary.BackColor = Color.White;
        olvChargeAccountSummary.CheckedAspectName = WebBookingAPIsTableAdapter.DecodeString(599101062, 8);
        olvChargeAccountSummary.Columns.AddRange(new ColumnHeader[] {
            olvColAccountBalance,
            olvChargeAccountID,
            olvColReservationCharges,
            olvColOtherCharges,
            olvColTotalCharges,
            olvChargeAccountPaymentDescription,
            olvColDateCreated});
        olvChargeAccountSummary.Font = new Font(WebBookingAPIsTableAdapter.DecodeString(599100794, 1), 11F, FontStyle.Regular, GraphicsUnit.Pixel);
        olvChargeAccountSummary.ForeColor = Color.FromArgb(53, 67, 29);
        olvChargeAccountSummary.FullRowSelect = true;
        olvChargeAccountSummary.GridLines = true;
        olvChargeAccountSummary.HeaderUsesThemes = false;
        olvChargeAccountSummary.HideSelection = false;
        olvChargeAccountSummary.Location = new Point(17, 15);
        // Only one payment can be selected at a time. Handlers such as paymentsList_SelectedIndexChanged and editPaymentButton_Click can therefore
        // work on a single row.
        olvChargeAccountSummary.MultiSelect = false;
        olvChargeAccountSummary.Name = SpecialDietsTableAdapter.DecodeString(969480267, 7);
        olvChargeAccountSummary.ShowGroups = false;
        olvChargeAccountSummary.Size = new Size(759, 195);
        olvChargeAccountSummary.TabIndex = 0;
        olvChargeAccountSummary.UseCompatibleStateImageBehavior = false;
        olvChargeAccountSummary.View = System.Windows.Forms.View.Details;
        olvChargeAccountSummary.AfterSorting += new EventHandler<AfterSortingEventArgs>(listView_AfterSortingSecond);
        olvChargeAccountSummary.SelectedIndexChanged += new EventHandler(paymentsList_SelectedIndexChanged);
        // Double-click reuses editPaymentButton_Click, the same handler as btnRemovePayment's Click.
        olvChargeAccountSummary.DoubleClick += new EventHandler(editPaymentButton_Click);

        olvColAccountBalance.AspectName = SpecialDietsTableAdapter.DecodeString(969486340, 1);
        olvColAccountBalance.AspectToStringFormat = GenderTableAdapter.DecryptString(547912641, 8);
        olvColAccountBalance.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvColAccountBalance.HeaderForeColor = Color.Black;
        olvColAccountBalance.HeaderFormatStyle = headerFormatStyle2;
        olvColAccountBalance.Text = SpecialDietsTableAdapter.DecodeString(969486341, 0);
        olvColAccountBalance.Width = 90;

        olvChargeAccountID.AspectName = ManageExtrasTasksDialog.GetString(907532516, 2);
        olvChargeAccountID.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvChargeAccountID.HeaderForeColor = Color.Gray;
        olvChargeAccountID.HeaderFormatStyle = headerFormatStyle1;
        olvChargeAccountID.Text = ReservationPopUp.DecryptString(96539548, 5);
        olvChargeAccountID.Width = 90;

        olvColReservationCharges.AspectName = UnitAllocationDialog.DecodeString(339810972, 6);
        olvColReservationCharges.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvColReservationCharges.HeaderForeColor = Color.Gray;
        olvColReservationCharges.HeaderFormatStyle = headerFormatStyle1;
        olvColReservationCharges.IsEditable = false;
        olvColReservationCharges.Text = UnitAllocationDialog.DecodeString(339810968, 2);
        olvColReservationCharges.Width = 80;

        olvColOtherCharges.AspectName = RateCodeRow.DecodeString(828700524, 3);
        olvColOtherCharges.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvColOtherCharges.HeaderForeColor = Color.Black;
        olvColOtherCharges.HeaderFormatStyle = headerFormatStyle2;
        olvColOtherCharges.Text = RateCodeRow.DecodeString(828700523, 4);
        olvColOtherCharges.Width = 120;

        olvColTotalCharges.AspectName = ReservationPopUp.DecryptString(96539236, 8);
        olvColTotalCharges.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvColTotalCharges.HeaderForeColor = Color.Gray;
        olvColTotalCharges.HeaderFormatStyle = headerFormatStyle1;
        olvColTotalCharges.Text = ManageExtrasTasksDialog.GetString(907532517, 3);
        olvColTotalCharges.Width = 110;

        olvChargeAccountPaymentDescription.AspectName = UnitAllocationDialog.DecodeString(339811049, 7);
        olvChargeAccountPaymentDescription.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvChargeAccountPaymentDescription.HeaderForeColor = Color.Gray;
        olvChargeAccountPaymentDescription.HeaderFormatStyle = headerFormatStyle1;
        olvChargeAccountPaymentDescription.Text = ManageExtrasTasksDialog.GetString(907533252, 5);
        olvChargeAccountPaymentDescription.Width = 80;

        olvColDateCreated.AspectName = WebBookingAPIsTableAdapter.DecodeString(599109297, 4);
        olvColDateCreated.FillsFreeSpace = true;
        olvColDateCreated.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        olvColDateCreated.HeaderForeColor = Color.Gray;
        olvColDateCreated.HeaderFormatStyle = headerFormatStyle1;
        olvColDateCreated.Text = AccountTypesTableAdapter.DecodeString(372477125, 7);
        olvColDateCreated.Width = 140;

        btnBalanceAllin.Cursor = Cursors.Hand;
        btnBalanceAllin.Enabled = false;
        btnBalanceAllin.Font = new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        btnBalanceAllin.ForeColor = Color.DarkSlateGray;
        btnBalanceAllin.Location = new Point(682, 216);
        btnBalanceAllin.Name = AccountTypesTableAdapter.DecodeString(372477140, 7);
        btnBalanceAllin.Size = new Size(94, 26);
        btnBalanceAllin.TabIndex = 7;
        btnBalanceAllin.Text = RateCodeRow.DecodeString(828700225, 7);
        btnBalanceAllin.UseVisualStyleBackColor = true;
        btnBalanceAllin.Click += new EventHandler(btnDeletePayment_Click);

        btnChargeWCC.Enabled = false;
        btnChargeWCC.Font = new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        btnChargeWCC.ForeColor = Color.DarkSlateGray;
        btnChargeWCC.Location = new Point(823, 15);
        btnChargeWCC.Name = RateCodeRow.DecodeString(828700081, 5);
        btnChargeWCC.Size = new Size(124, 42);
        btnChargeWCC.TabIndex = 1;
        btnChargeWCC.Text = UnitAllocationsTableAdapter.GetString(1324923360, 2);
        btnChargeWCC.UseVisualStyleBackColor = true;
        btnChargeWCC.Click += new EventHandler(addPaymentButton_Click);

        btnConfirmCheckIn.Enabled = false;
        btnConfirmCheckIn.Font = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        btnConfirmCheckIn.ForeColor = Color.DarkSlateGray;
        btnConfirmCheckIn.Location = new Point(823, 216);
        btnConfirmCheckIn.Name = GenderTableAdapter.DecryptString(547909454, 6);
        btnConfirmCheckIn.Size = new Size(124, 42);
        btnConfirmCheckIn.TabIndex = 5;
        btnConfirmCheckIn.Text = UnitAllocationDialog.DecodeString(339811070, 3);
        btnConfirmCheckIn.UseVisualStyleBackColor = true;
        btnConfirmCheckIn.Click += new EventHandler(paymentButton_Click);

        labelAutoActualpayments.AutoSize = true;
        labelAutoActualpayments.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 13F, FontStyle.Bold, GraphicsUnit.Pixel);
        labelAutoActualpayments.ForeColor = Color.Black;
        labelAutoActualpayments.Location = new Point(207, 187);
        labelAutoActualpayments.Name = ReservationPopUp.DecryptString(96538180, 2);
        labelAutoActualpayments.Size = new Size(119, 16);
        labelAutoActualpayments.TabIndex = 84;
        labelAutoActualpayments.Text = ManageExtrasTasksDialog.GetString(907530454, 2);

        btnDepositForSelectedPayment.BackColor = Color.White;
        btnDepositForSelectedPayment.BackgroundImage = (Image)resources.GetObject(ManageExtrasTasksDialog.GetString(907539891, 2));
        btnDepositForSelectedPayment.BackgroundImageLayout = ImageLayout.Zoom;
        btnDepositForSelectedPayment.Cursor = Cursors.Hand;
        btnDepositForSelectedPayment.Font = new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnDepositForSelectedPayment.ForeColor = Color.DarkSlateGray;
        btnDepositForSelectedPayment.Location = new Point(579, 612);
        btnDepositForSelectedPayment.Name = UnitAllocationsTableAdapter.GetString(1324923329, 5);
        btnDepositForSelectedPayment.Size = new Size(46, 42);
        btnDepositForSelectedPayment.TabIndex = 3;
        btnDepositForSelectedPayment.UseVisualStyleBackColor = false;
        btnDepositForSelectedPayment.Click += new EventHandler(addChargeButton_Click);

        btnEmail.Enabled = false;
        btnEmail.Font = new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        btnEmail.ForeColor = Color.DarkSlateGray;
        btnEmail.Location = new Point(210, 620);
        btnEmail.Name = SpecialDietsTableAdapter.DecodeString(969482403, 4);
        btnEmail.Size = new Size(200, 26);
        btnEmail.TabIndex = 2;
        btnEmail.Text = SpecialDietsTableAdapter.DecodeString(969482920, 6);
        btnEmail.UseVisualStyleBackColor = true;
        btnEmail.Click += new EventHandler(printStatementButton_Click);

        btnPrint.Enabled = false;
        btnPrint.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        btnPrint.ForeColor = Color.DarkSlateGray;
        btnPrint.Location = new Point(4, 620);
        btnPrint.Name = ReservationPopUp.DecryptString(96539215, 4);
        btnPrint.Size = new Size(200, 26);
        btnPrint.TabIndex = 1;
        btnPrint.Text = UnitAllocationsTableAdapter.GetString(1324923296, 2);
        btnPrint.UseVisualStyleBackColor = true;
        btnPrint.Click += new EventHandler(printListButton_Click);

        btnSplitPaymentForChecked.AutoSize = true;
        // btnSplitPaymentForChecked uses a dark background with white text and turns off visual styles.
        // UseVisualStyleBackColor must stay false or the BackColor is ignored.
        btnSplitPaymentForChecked.BackColor = Color.DarkSlateGray;
        btnSplitPaymentForChecked.Cursor = Cursors.Hand;
        btnSplitPaymentForChecked.Font = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 11F, FontStyle.Regular, GraphicsUnit.Pixel);
        btnSplitPaymentForChecked.ForeColor = Color.White;
        btnSplitPaymentForChecked.Location = new Point(782, 619);
        btnSplitPaymentForChecked.Name = UnitAllocationDialog.DecodeString(339820282, 5);
        btnSplitPaymentForChecked.Size = new Size(75, 26);
        btnSplitPaymentForChecked.TabIndex = 5;
        btnSplitPaymentForChecked.Text = ReservationPopUp.DecryptString(96537958, 8);
        btnSplitPaymentForChecked.UseVisualStyleBackColor = false;
        btnSplitPaymentForChecked.Click += new EventHandler(quitToolStripMenuItem_Click);

        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.White;
        this.BackgroundImageLayout = ImageLayout.Center;
        this.ClientSize = new Size(1015, 653);
        this.ControlBox = false;
        // Controls added earlier sit above later ones in z-order, so btnSplitPaymentForChecked and pictureBox1 are drawn over folioRadioButtons
        // where they overlap.
        this.Controls.Add(btnSplitPaymentForChecked);
        this.Controls.Add(pictureBox1);
        this.Controls.Add(folioRadioButtons);
        this.Controls.Add(btnPrintChargesToBill);
        this.Controls.Add(btnCustomerSearch);
        this.Controls.Add(btnPrint);
        this.Controls.Add(btnEmail);
        this.Controls.Add(btnDepositForSelectedPayment);
        this.DoubleBuffered = true;
        this.Font = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ForeColor = Color.Black;
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = GenderTableAdapter.DecryptString(547901333, 4);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = GenderTableAdapter.DecryptString(547910016, 2);
        // Load is wired last, so ChargeAccountScreen_Load runs only after every control above exists and is configured.
        this.Load += new EventHandler(this.ChargeAccountScreen_Load);
        ((ISupportInitialize)pictureBox1).EndInit();
        folioRadioButtons.ResumeLayout(false);
        folioRadioButtons.PerformLayout();
        panelFeaturesForNewCharge.ResumeLayout(false);
        panelFeaturesForNewCharge.PerformLayout();
        tabChargeAccountTabs.ResumeLayout(false);
        tabEdit.ResumeLayout(false);
        tabEdit.PerformLayout();
        ((ISupportInitialize)nudDiscountsPercentage).EndInit();
        ((ISupportInitialize)olvAllReservations).EndInit();
        tabSettlement.ResumeLayout(false);
        tabSettlement.PerformLayout();
        ((ISupportInitialize)olvChargeAccountSummary).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
