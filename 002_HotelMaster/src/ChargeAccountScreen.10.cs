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
    private void InitializeComponent()
    {
        // These labels are locals, not fields. Once this method returns, the only way to reach
        // them is through their parent's Controls collection.
        Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12;
        // Nine header state styles: three for each of the header formats dwj, dwi and dwh. Each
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
        // This resource manager is keyed by this form's type. It is used only for dwt's background
        // image further down. If the resource key is missing, GetObject returns null and the
        // button shows no image.
        resources = new ComponentResourceManager(typeof(ChargeAccountScreen));
        dwb = new Button();
        dwc = new Button();
        dwd = new PictureBox();
        dwe = new GroupBox();
        ႨႼ = new TextBox();
        ႨႭ = new TextBox();
        dyd = new Label();
        dya = new CheckBox();
        ႨႣ = new TextBox();
        ႨႷ = new TextBox();
        dxz = new Label();
        dxy = new Panel();
        dxx = new Button();
        dxw = new Label();
        ႨႤ = new TextBox();
        dwy = new TextBox();
        ႨႥ = new TextBox();
        ႨႨ = new TextBox();
        ႨႰ = new TextBox();
        dxu = new TextBox();
        dxv = new TextBox();
        ႨႠ = new TextBox();
        dxo = new TextBox();
        dxp = new TextBox();
        dxq = new TextBox();
        dxr = new TextBox();
        dxs = new TextBox();
        dxt = new TextBox();
        dxi = new Label();
        dxj = new Label();
        dwu = new TabControl();
        dxn = new TabPage();
        dyh = new NumericUpDown();
        dyg = new Button();
        dyc = new Button();
        ႤႠ = new Button();
        dwk = new ObjectListView();
        dwl = new OLVColumn();
        dwj = new HeaderFormatStyle();
        dwq = new OLVColumn();
        dwi = new HeaderFormatStyle();
        dwm = new OLVColumn();
        dwh = new HeaderFormatStyle();
        dwn = new OLVColumn();
        dwo = new OLVColumn();
        ႤႥ = new OLVColumn();
        dwp = new OLVColumn();
        ႤႭ = new OLVColumn();
        ႤႰ = new OLVColumn();
        ႤႳ = new OLVColumn();
        dwg = new Button();
        dwf = new Label();
        dwv = new TabPage();
        dyf = new CheckBox();
        ႨႳ = new TextBox();
        ႭႥ = new Label();
        dye = new CheckBox();
        dyb = new Button();
        dxm = new Label();
        dxk = new Button();
        dxl = new Label();
        dxg = new TextBox();
        dxh = new Label();
        dxb = new ObjectListView();
        dxc = new OLVColumn();
        ႤႤ = new OLVColumn();
        dxd = new OLVColumn();
        dxe = new OLVColumn();
        dxf = new OLVColumn();
        ႤႷ = new OLVColumn();
        ႤႣ = new OLVColumn();
        dxa = new Button();
        dww = new Button();
        dwx = new Button();
        dwz = new Label();
        dwt = new Button();
        dwr = new Button();
        dws = new Button();
        ႤႨ = new Button();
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
        ((ISupportInitialize)dwd).BeginInit();
        NetworkWizard.Ⴜ(dwe, 803, 876);
        NetworkWizard.Ⴜ(dxy, 814, 865);
        NetworkWizard.Ⴜ(dwu, 879, 800);
        NetworkWizard.Ⴜ(dxn, 744, 679);
        ((ISupportInitialize)dyh).BeginInit();
        ((ISupportInitialize)dwk).BeginInit();
        NetworkWizard.Ⴜ(dwv, 712, 647);
        ((ISupportInitialize)dxb).BeginInit();
        // The form itself is set up through this call before any child is configured. The matching
        // ResumeLayout and PerformLayout for the form come last.
        ManageFeatureTypesDialog.ႷႭ(this, 638, 566);

        // The twelve labels below all follow the same sequence: font, colour, location, name,
        // size, tab index and text. Only the values differ.
        ChargeAccountPaymentsDialog.ႨႭ(label1, true, 1023, 946);
        UnitTypesComparisonRow.Ⴅ(label1, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 658, 667);
        FinancialReportsScreen.ႰႠ(label1, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 794, 885), 542, 571);
        RateCodeListDialog.ႨႠ(label1, new Point(372, 65), 240, 238);
        ZonesTableAdapter.Ⴀ(label1, GenderTableAdapter.DecryptString(547910683, 5), 634, 549);
        ChargeArray.ႠႣ(label1, new Size(67, 16), 672, 765);
        UnitTypesComparisonRow.Ⴄ(label1, 114, 323, 266);
        ZonesTableAdapter.Ⴀ(label1, ManageExtrasTasksDialog.GetString(907530303, 8), 308, 340);

        ChargeAccountPaymentsDialog.ႨႭ(label2, true, 183, 250);
        UnitTypesComparisonRow.Ⴅ(label2, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 488, 481);
        FinancialReportsScreen.ႰႠ(label2, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 502, 409), 728, 765);
        RateCodeListDialog.ႨႠ(label2, new Point(372, 91), 683, 693);
        ZonesTableAdapter.Ⴀ(label2, UnitAllocationsTableAdapter.GetString(1324916134, 0), 291, 380);
        ChargeArray.ႠႣ(label2, new Size(67, 16), 421, 504);
        UnitTypesComparisonRow.Ⴄ(label2, 115, 490, 419);
        ZonesTableAdapter.Ⴀ(label2, StaticMethods.DecodeString(1276599102, 2), 554, 586);

        ChargeAccountPaymentsDialog.ႨႭ(label3, true, 2, 79);
        UnitTypesComparisonRow.Ⴅ(label3, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 265, 256);
        FinancialReportsScreen.ႰႠ(label3, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 128, 239), 186, 159);
        RateCodeListDialog.ႨႠ(label3, new Point(371, 118), 538, 516);
        ZonesTableAdapter.Ⴀ(label3, ReservationPopUp.DecryptString(96537529, 0), 723, 652);
        ChargeArray.ႠႣ(label3, new Size(76, 16), 340, 265);
        UnitTypesComparisonRow.Ⴄ(label3, 110, 33, 104);
        ZonesTableAdapter.Ⴀ(label3, UnitAllocationsTableAdapter.GetString(1324916158, 8), 34, 66);

        ChargeAccountPaymentsDialog.ႨႭ(label4, true, 617, 548);
        UnitTypesComparisonRow.Ⴅ(label4, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 615, 622);
        FinancialReportsScreen.ႰႠ(label4, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 598, 569), 618, 591);
        RateCodeListDialog.ႨႠ(label4, new Point(371, 145), 938, 948);
        ZonesTableAdapter.Ⴀ(label4, RateCodeRow.DecodeString(828698052, 7), 341, 266);
        ChargeArray.ႠႣ(label4, new Size(95, 16), 770, 863);
        UnitTypesComparisonRow.Ⴄ(label4, 111, 404, 477);
        ZonesTableAdapter.Ⴀ(label4, UnitAllocationDialog.DecodeString(339819572, 5), 534, 630);

        ChargeAccountPaymentsDialog.ႨႭ(label5, true, 667, 726);
        UnitTypesComparisonRow.Ⴅ(label5, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 471, 478);
        FinancialReportsScreen.ႰႠ(label5, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 475, 436), 305, 276);
        RateCodeListDialog.ႨႠ(label5, new Point(694, 117), 420, 442);
        ZonesTableAdapter.Ⴀ(label5, GenderTableAdapter.DecryptString(547910771, 4), 1014, 937);
        ChargeArray.ႠႣ(label5, new Size(98, 16), 397, 464);
        UnitTypesComparisonRow.Ⴄ(label5, 112, 400, 473);
        ZonesTableAdapter.Ⴀ(label5, ManageExtrasTasksDialog.GetString(907530275, 0), 610, 514);

        ChargeAccountPaymentsDialog.ႨႭ(label6, true, 459, 390);
        UnitTypesComparisonRow.Ⴅ(label6, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 937, 928);
        FinancialReportsScreen.ႰႠ(label6, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 701, 722), 156, 185);
        RateCodeListDialog.ႨႠ(label6, new Point(694, 144), 381, 355);
        ZonesTableAdapter.Ⴀ(label6, UnitAllocationsTableAdapter.GetString(1324916163, 6), 323, 284);
        ChargeArray.ႠႣ(label6, new Size(57, 16), 324, 281);
        UnitTypesComparisonRow.Ⴄ(label6, 113, 742, 687);
        ZonesTableAdapter.Ⴀ(label6, StaticMethods.DecodeString(1276599053, 5), 446, 478);

        ChargeAccountPaymentsDialog.ႨႭ(label7, true, 510, 435);
        UnitTypesComparisonRow.Ⴅ(label7, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 836, 845);
        FinancialReportsScreen.ႰႠ(label7, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 120, 23), 71, 98);
        RateCodeListDialog.ႨႠ(label7, new Point(24, 130), 202, 212);
        ZonesTableAdapter.Ⴀ(label7, RateCodeRow.DecodeString(828696898, 2), 207, 144);
        ChargeArray.ႠႣ(label7, new Size(65, 16), 600, 517);
        UnitTypesComparisonRow.Ⴄ(label7, 181, 54, 127);
        ZonesTableAdapter.Ⴀ(label7, UnitAllocationDialog.DecodeString(339819582, 2), 732, 700);

        ChargeAccountPaymentsDialog.ႨႭ(label8, true, 734, 659);
        UnitTypesComparisonRow.Ⴅ(label8, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 588, 581);
        FinancialReportsScreen.ႰႠ(label8, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 573, 594), 161, 132);
        RateCodeListDialog.ႨႠ(label8, new Point(24, 157), 982, 968);
        ZonesTableAdapter.Ⴀ(label8, AccountTypesTableAdapter.DecodeString(372484963, 1), 279, 328);
        ChargeArray.ႠႣ(label8, new Size(45, 16), 781, 848);
        UnitTypesComparisonRow.Ⴄ(label8, 180, 778, 835);
        ZonesTableAdapter.Ⴀ(label8, GenderTableAdapter.DecryptString(547910762, 4), 19, 115);

        ChargeAccountPaymentsDialog.ႨႭ(label9, true, 79, 2);
        // label9, label11 and label12 use a bold font while the other labels stay regular.
        UnitTypesComparisonRow.Ⴅ(label9, new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 13F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0))), 720, 729);
        FinancialReportsScreen.ႰႠ(label9, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 869, 778), 137, 172);
        RateCodeListDialog.ႨႠ(label9, new Point(24, 104), 813, 819);
        ZonesTableAdapter.Ⴀ(label9, SpecialDietsTableAdapter.DecodeString(969490343, 4), 138, 213);
        ChargeArray.ႠႣ(label9, new Size(83, 16), 112, 45);
        UnitTypesComparisonRow.Ⴄ(label9, 178, 904, 961);
        ZonesTableAdapter.Ⴀ(label9, ReservationPopUp.DecryptString(96537487, 6), 119, 23);

        ChargeAccountPaymentsDialog.ႨႭ(label10, true, 357, 296);
        UnitTypesComparisonRow.Ⴅ(label10, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 461, 452);
        FinancialReportsScreen.ႰႠ(label10, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 233, 134), 274, 311);
        RateCodeListDialog.ႨႠ(label10, new Point(372, 177), 294, 312);
        ZonesTableAdapter.Ⴀ(label10, GenderTableAdapter.DecryptString(547910713, 2), 196, 155);
        ChargeArray.ႠႣ(label10, new Size(46, 16), 918, 971);
        UnitTypesComparisonRow.Ⴄ(label10, 183, 259, 330);
        ZonesTableAdapter.Ⴀ(label10, ReservationPopUp.DecryptString(96538322, 0), 591, 559);

        ChargeAccountPaymentsDialog.ႨႭ(label11, true, 414, 467);
        UnitTypesComparisonRow.Ⴅ(label11, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 13F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0))), 596, 605);
        FinancialReportsScreen.ႰႠ(label11, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 268, 355), 268, 297);
        RateCodeListDialog.ႨႠ(label11, new Point(24, 51), 729, 711);
        ZonesTableAdapter.Ⴀ(label11, UnitAllocationsTableAdapter.GetString(1324916644, 0), 365, 306);
        ChargeArray.ႠႣ(label11, new Size(101, 16), 282, 327);
        UnitTypesComparisonRow.Ⴄ(label11, 186, 686, 743);
        ZonesTableAdapter.Ⴀ(label11, StaticMethods.DecodeString(1276597133, 0), 835, 803);

        ChargeAccountPaymentsDialog.ႨႭ(label12, true, 36, 105);
        UnitTypesComparisonRow.Ⴅ(label12, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 13F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0))), 298, 291);
        FinancialReportsScreen.ႰႠ(label12, ManageExtrasTasksDialog.ႣႥ(64, 64, 64, 979, 956), 422, 387);
        RateCodeListDialog.ႨႠ(label12, new Point(24, 77), 398, 400);
        ZonesTableAdapter.Ⴀ(label12, UnitAllocationsTableAdapter.GetString(1324916179, 7), 627, 556);
        ChargeArray.ႠႣ(label12, new Size(107, 16), 304, 365);
        UnitTypesComparisonRow.Ⴄ(label12, 205, 245, 188);
        ZonesTableAdapter.Ⴀ(label12, RateCodeRow.DecodeString(828696046, 0), 21, 117);

        GraphForm.ႭႤ(dwb, AccomFolioChargeItemsTableAdapter.Ⴜ(601, 610), 373, 297);
        PictureBoxZone.Ⴈ(dwb, ImageLayout.Center, 23, 122);
        SecurityCentreDialog.Ⴜ(dwb, GroupSearchPopUp.Ⴗ(1005, 896), 982, 907);
        UnitTypesComparisonRow.Ⴅ(dwb, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 10F, FontStyle.Bold), 322, 331);
        SetupWizard.Ⴜ(dwb, global::Ⴀ.Ⴀ.ႣႭ, 87, 8);
        RateCodeListDialog.ႨႠ(dwb, new Point(741, 619), 242, 236);
        ZonesTableAdapter.Ⴀ(dwb, WebBookingAPIsTableAdapter.DecodeString(599101109, 8), 617, 566);
        ChargeArray.ႠႣ(dwb, new Size(32, 27), 499, 430);
        UnitTypesComparisonRow.Ⴄ(dwb, 4, 460, 389);
        DaySectionsTableAdapter.Ⴜ(dwb, ContentAlignment.MiddleLeft, 294, 376);
        ManageZonesDialog.ႰႠ(dwb, false, 376, 279);
        ManageFeatureTypesDialog.ႷႷ(dwb, new EventHandler(Ⴓ), 267, 354);

        ChargeAccountPaymentsDialog.ႨႭ(dwc, true, 722, 671);
        GraphForm.ႭႤ(dwc, AccomFolioChargeItemsTableAdapter.Ⴜ(712, 754), 367, 307);
        SecurityCentreDialog.Ⴜ(dwc, GroupSearchPopUp.Ⴗ(182, 219), 774, 859);
        UnitTypesComparisonRow.Ⴅ(dwc, new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 13F, FontStyle.Bold, GraphicsUnit.Pixel), 835, 842);
        FinancialReportsScreen.ႰႠ(dwc, AccomFolioChargeItemsTableAdapter.Ⴜ(1014, 973), 503, 466);
        RateCodeListDialog.ႨႠ(dwc, new Point(863, 619), 878, 880);
        ZonesTableAdapter.Ⴀ(dwc, WebBookingAPIsTableAdapter.DecodeString(599101088, 2), 126, 33);
        ChargeArray.ႠႣ(dwc, new Size(140, 26), 326, 283);
        UnitTypesComparisonRow.Ⴄ(dwc, 6, 76, 5);
        ZonesTableAdapter.Ⴀ(dwc, RateCodeRow.DecodeString(828696010, 6), 606, 574);
        ManageZonesDialog.ႰႠ(dwc, false, 164, 203);
        ManageFeatureTypesDialog.ႷႷ(dwc, new EventHandler(Ⴗ), 959, 982);

        FinancialReportsScreen.SetBackgroundImage(dwd, global::Ⴀ.Ⴀ.Ⴜ, 62, 21);
        PictureBoxZone.Ⴈ(dwd, ImageLayout.Zoom, 629, 536);
        RateCodeListDialog.ႨႠ(dwd, new Point(950, 7), 993, 1023);
        ZonesTableAdapter.Ⴀ(dwd, SpecialDietsTableAdapter.DecodeString(969488937, 6), 49, 110);
        ChargeArray.ႠႣ(dwd, new Size(90, 62), 175, 242);
        RateCodeRow.ႰႰ(dwd, PictureBoxSizeMode.CenterImage, 316, 352);
        UnitFeaturesTableAdapter.Ⴅ(dwd, 56, 910, 918);
        TaskUnitNameComparer.Ⴀ(dwd, false, 567, 602);

        // Everything added to dwe is laid out inside the group box. Its size is 1005 x 606 at
        // (4,5), so it ends at y 611, just above the bottom button row at y 612 to 620.
        SeasonsTableAdapter.Ⴅ(dwe, 432, 501).Add(ႨႼ);
        SeasonsTableAdapter.Ⴅ(dwe, 637, 568).Add(label12);
        SeasonsTableAdapter.Ⴅ(dwe, 970, 911).Add(ႨႭ);
        SeasonsTableAdapter.Ⴅ(dwe, 180, 241).Add(dyd);
        SeasonsTableAdapter.Ⴅ(dwe, 487, 418).Add(dya);
        SeasonsTableAdapter.Ⴅ(dwe, 772, 833).Add(ႨႣ);
        SeasonsTableAdapter.Ⴅ(dwe, 807, 866).Add(ႨႷ);
        SeasonsTableAdapter.Ⴅ(dwe, 225, 164).Add(dxz);
        // dxy is a bordered panel nested inside dwe. It holds dxx, dxw and ႨႤ, whose locations are
        // relative to the panel's top-left corner rather than the group box's.
        SeasonsTableAdapter.Ⴅ(dwe, 541, 600).Add(dxy);
        SeasonsTableAdapter.Ⴅ(dwe, 683, 750).Add(dwy);
        SeasonsTableAdapter.Ⴅ(dwe, 30, 91).Add(ႨႥ);
        SeasonsTableAdapter.Ⴅ(dwe, 256, 325).Add(label11);
        SeasonsTableAdapter.Ⴅ(dwe, 734, 667).Add(ႨႨ);
        SeasonsTableAdapter.Ⴅ(dwe, 31, 90).Add(ႨႰ);
        SeasonsTableAdapter.Ⴅ(dwe, 445, 504).Add(label10);
        SeasonsTableAdapter.Ⴅ(dwe, 554, 623).Add(dxu);
        SeasonsTableAdapter.Ⴅ(dwe, 434, 503).Add(dxv);
        SeasonsTableAdapter.Ⴅ(dwe, 30, 91).Add(ႨႠ);
        SeasonsTableAdapter.Ⴅ(dwe, 97, 36).Add(label7);
        SeasonsTableAdapter.Ⴅ(dwe, 518, 579).Add(label8);
        SeasonsTableAdapter.Ⴅ(dwe, 920, 989).Add(label9);
        SeasonsTableAdapter.Ⴅ(dwe, 679, 738).Add(dxo);
        SeasonsTableAdapter.Ⴅ(dwe, 905, 972).Add(dxp);
        SeasonsTableAdapter.Ⴅ(dwe, 739, 678).Add(dxq);
        SeasonsTableAdapter.Ⴅ(dwe, 947, 1014).Add(dxr);
        SeasonsTableAdapter.Ⴅ(dwe, 307, 374).Add(dxs);
        SeasonsTableAdapter.Ⴅ(dwe, 554, 623).Add(dxt);
        SeasonsTableAdapter.Ⴅ(dwe, 893, 824).Add(label1);
        SeasonsTableAdapter.Ⴅ(dwe, 491, 430).Add(label2);
        SeasonsTableAdapter.Ⴅ(dwe, 245, 176).Add(label3);
        SeasonsTableAdapter.Ⴅ(dwe, 201, 140).Add(label4);
        SeasonsTableAdapter.Ⴅ(dwe, 975, 906).Add(label5);
        SeasonsTableAdapter.Ⴅ(dwe, 836, 769).Add(label6);
        SeasonsTableAdapter.Ⴅ(dwe, 144, 213).Add(dxi);
        SeasonsTableAdapter.Ⴅ(dwe, 958, 1019).Add(dxj);
        // The tab control sits at (12,294) and is 306 high, so its bottom is at y 600. That is
        // inside the 606-pixel height of dwe.
        SeasonsTableAdapter.Ⴅ(dwe, 568, 637).Add(dwu);
        SeasonsTableAdapter.Ⴅ(dwe, 827, 894).Add(dwz);
        UnitTypesComparisonRow.Ⴅ(dwe, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 34F, FontStyle.Regular, GraphicsUnit.Pixel), 655, 646);
        FinancialReportsScreen.ႰႠ(dwe, AccomFolioChargeItemsTableAdapter.Ⴜ(527, 565), 755, 726);
        RateCodeListDialog.ႨႠ(dwe, new Point(4, 5), 70, 88);
        ZonesTableAdapter.Ⴀ(dwe, GenderTableAdapter.DecryptString(547910611, 6), 925, 962);
        ChargeArray.ႠႣ(dwe, new Size(1005, 606), 808, 885);
        UnitTypesComparisonRow.Ⴄ(dwe, 0, 416, 489);
        SeasonsDialog.ႠႳ(dwe, false, 575, 633);
        ZonesTableAdapter.Ⴀ(dwe, RateCodeRow.DecodeString(828695889, 0), 931, 963);

        GraphForm.ႭႤ(ႨႼ, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 225, 142), 31, 67);
        UnitTypesComparisonRow.Ⴅ(ႨႼ, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 183, 190);
        FinancialReportsScreen.ႰႠ(ႨႼ, UnitsTableAdapter.Ⴗ(439, 414), 638, 603);
        RateCodeListDialog.ႨႠ(ႨႼ, new Point(139, 75), 144, 142);
        PaymentsTableAdapter.ႤႳ(ႨႼ, 40, 218, 233);
        ZonesTableAdapter.Ⴀ(ႨႼ, AccountTypesTableAdapter.DecodeString(372482319, 4), 391, 472);
        ChargeArray.ႠႣ(ႨႼ, new Size(202, 21), 671, 706);
        UnitTypesComparisonRow.Ⴄ(ႨႼ, 2, 776, 833);

        UnitTypesComparisonRow.Ⴅ(ႨႭ, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 14F, FontStyle.Regular, GraphicsUnit.Pixel), 755, 762);
        FinancialReportsScreen.ႰႠ(ႨႭ, UnitsTableAdapter.Ⴗ(230, 207), 256, 293);
        RateCodeListDialog.ႨႠ(ႨႭ, new Point(210, 255), 180, 170);
        ZonesTableAdapter.Ⴀ(ႨႭ, AccountTypesTableAdapter.DecodeString(372452849, 4), 218, 133);
        UnitFeaturesTableAdapter.Ⴜ(ႨႭ, true, 938, 979);
        ChargeArray.ႠႣ(ႨႭ, new Size(131, 24), 758, 683);
        UnitTypesComparisonRow.Ⴄ(ႨႭ, 203, 296, 353);
        ChargeAccountPaymentsDialog.ႨႭ(ႨႭ, false, 481, 431);

        ChargeAccountPaymentsDialog.ႨႭ(dyd, true, 79, 2);
        UnitTypesComparisonRow.Ⴅ(dyd, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 13F, FontStyle.Regular, GraphicsUnit.Pixel), 444, 437);
        FinancialReportsScreen.ႰႠ(dyd, UnitsTableAdapter.Ⴗ(590, 615), 96, 69);
        RateCodeListDialog.ႨႠ(dyd, new Point(207, 237), 901, 923);
        ZonesTableAdapter.Ⴀ(dyd, ReservationPopUp.DecryptString(96538561, 4), 750, 689);
        ChargeArray.ႠႣ(dyd, new Size(97, 16), 803, 894);
        UnitTypesComparisonRow.Ⴄ(dyd, 202, 527, 582);
        ZonesTableAdapter.Ⴀ(dyd, StaticMethods.DecodeString(1276581876, 2), 365, 269);

        ChargeAccountPaymentsDialog.ႨႭ(dya, true, 447, 498);
        UnitTypesComparisonRow.Ⴅ(dya, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 10F, FontStyle.Regular, GraphicsUnit.Pixel), 1019, 1010);
        FinancialReportsScreen.ႰႠ(dya, TableAdapterManager.ႰႷ(894, 826), 489, 460);
        RateCodeListDialog.ႨႠ(dya, new Point(878, 86), 164, 186);
        ZonesTableAdapter.Ⴀ(dya, ManageExtrasTasksDialog.GetString(907531256, 2), 15, 80);
        ChargeArray.ႠႣ(dya, new Size(73, 17), 81, 12);
        UnitTypesComparisonRow.Ⴄ(dya, 13, 522, 579);
        ZonesTableAdapter.Ⴀ(dya, StaticMethods.DecodeString(1276599504, 7), 709, 677);
        ManageZonesDialog.ႰႠ(dya, true, 52, 91);

        UnitTypesComparisonRow.Ⴅ(ႨႣ, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 630, 639);
        FinancialReportsScreen.ႰႠ(ႨႣ, UnitsTableAdapter.Ⴗ(57, 16), 756, 721);
        RateCodeListDialog.ႨႠ(ႨႣ, new Point(852, 31), 444, 418);
        ZonesTableAdapter.Ⴀ(ႨႣ, AccountTypesTableAdapter.DecodeString(372484995, 4), 496, 431);
        UnitFeaturesTableAdapter.Ⴜ(ႨႣ, true, 182, 207);
        ChargeArray.ႠႣ(ႨႣ, new Size(92, 21), 836, 793);
        UnitTypesComparisonRow.Ⴄ(ႨႣ, 200, 597, 540);
        ChargeAccountPaymentsDialog.ႨႭ(ႨႣ, false, 398, 448);

        UnitTypesComparisonRow.Ⴅ(ႨႷ, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 347, 338);
        FinancialReportsScreen.ႰႠ(ႨႷ, UnitsTableAdapter.Ⴗ(537, 560), 156, 185);
        RateCodeListDialog.ႨႠ(ႨႷ, new Point(852, 58), 166, 184);
        ZonesTableAdapter.Ⴀ(ႨႷ, UnitAllocationDialog.DecodeString(339836670, 1), 512, 607);
        UnitFeaturesTableAdapter.Ⴜ(ႨႷ, true, 959, 966);
        ChargeArray.ႠႣ(ႨႷ, new Size(92, 21), 495, 434);
        UnitTypesComparisonRow.Ⴄ(ႨႷ, 199, 486, 431);
        ChargeAccountPaymentsDialog.ႨႭ(ႨႷ, false, 659, 733);

        ChargeAccountPaymentsDialog.ႨႭ(dxz, true, 958, 1011);
        UnitTypesComparisonRow.Ⴅ(dxz, new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 13F, FontStyle.Regular, GraphicsUnit.Pixel), 306, 315);
        FinancialReportsScreen.ႰႠ(dxz, UnitsTableAdapter.Ⴗ(712, 737), 859, 894);
        RateCodeListDialog.ႨႠ(dxz, new Point(772, 60), 640, 670);
        ZonesTableAdapter.Ⴀ(dxz, ManageExtrasTasksDialog.GetString(907530479, 5), 876, 819);
        ChargeArray.ႠႣ(dxz, new Size(57, 16), 968, 917);
        UnitTypesComparisonRow.Ⴄ(dxz, 198, 676, 749);
        ZonesTableAdapter.Ⴀ(dxz, GenderTableAdapter.DecryptString(547913013, 6), 905, 1001);

        // A fixed single border is set on the panel. Its children are placed at least 7 pixels in
        // from each edge of the 150 x 90 area.
        HousekeepingListScreen.ႥႥ(dxy, System.Windows.Forms.BorderStyle.FixedSingle, 266, 381);
        SeasonsTableAdapter.Ⴅ(dxy, 65, 4).Add(dxx);
        SeasonsTableAdapter.Ⴅ(dxy, 241, 180).Add(dxw);
        SeasonsTableAdapter.Ⴅ(dxy, 98, 39).Add(ႨႤ);
        RateCodeListDialog.ႨႠ(dxy, new Point(27, 189), 719, 721);
        ZonesTableAdapter.Ⴀ(dxy, ReservationPopUp.DecryptString(96534557, 6), 228, 187);
        ChargeArray.ႠႣ(dxy, new Size(150, 90), 706, 671);
        UnitTypesComparisonRow.Ⴄ(dxy, 14, 689, 760);

        TitlesTableAdapter.Ⴓ(dxx, false, 424, 437);
        UnitTypesComparisonRow.Ⴅ(dxx, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 347, 338);
        FinancialReportsScreen.ႰႠ(dxx, AccomFolioChargeItemsTableAdapter.Ⴜ(0, 58), 93, 120);
        RateCodeListDialog.ႨႠ(dxx, new Point(18, 53), 938, 948);
        ZonesTableAdapter.Ⴀ(dxx, GenderTableAdapter.DecryptString(547900538, 6), 64, 31);
        ChargeArray.ႠႣ(dxx, new Size(111, 26), 153, 196);
        UnitTypesComparisonRow.Ⴄ(dxx, 0, 404, 477);
        ZonesTableAdapter.Ⴀ(dxx, UnitAllocationDialog.DecodeString(339836617, 7), 180, 212);
        ManageZonesDialog.ႰႠ(dxx, true, 852, 827);
        // dxx's Click handler is attached after all its properties are set, so nothing in this
        // setup can fire it.
        ManageFeatureTypesDialog.ႷႷ(dxx, new EventHandler(ႠႷ), 290, 331);

        ChargeAccountPaymentsDialog.ႨႭ(dxw, true, 852, 793);
        UnitTypesComparisonRow.Ⴅ(dxw, new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 13F, FontStyle.Regular, GraphicsUnit.Pixel), 381, 372);
        FinancialReportsScreen.ႰႠ(dxw, UnitsTableAdapter.Ⴗ(553, 512), 693, 656);
        RateCodeListDialog.ႨႠ(dxw, new Point(15, 7), 552, 566);
        ZonesTableAdapter.Ⴀ(dxw, ManageExtrasTasksDialog.GetString(907532208, 5), 446, 481);
        ChargeArray.ႠႣ(dxw, new Size(114, 16), 588, 529);
        UnitTypesComparisonRow.Ⴄ(dxw, 194, 403, 474);
        ZonesTableAdapter.Ⴀ(dxw, StaticMethods.DecodeString(1276581825, 6), 363, 267);

        UnitTypesComparisonRow.Ⴅ(ႨႤ, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 794, 787);
        FinancialReportsScreen.ႰႠ(ႨႤ, UnitsTableAdapter.Ⴗ(440, 401), 903, 930);
        RateCodeListDialog.ႨႠ(ႨႤ, new Point(18, 26), 500, 490);
        ZonesTableAdapter.Ⴀ(ႨႤ, StaticMethods.DecodeString(1276581848, 3), 844, 787);
        UnitFeaturesTableAdapter.Ⴜ(ႨႤ, true, 300, 341);
        ChargeArray.ႠႣ(ႨႤ, new Size(111, 21), 569, 612);
        UnitTypesComparisonRow.Ⴄ(ႨႤ, 195, 531, 602);
        ChargeAccountPaymentsDialog.ႨႭ(ႨႤ, false, 156, 210);

        UnitTypesComparisonRow.Ⴅ(dwy, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 14F, FontStyle.Bold, GraphicsUnit.Pixel), 249, 240);
        FinancialReportsScreen.ႰႠ(dwy, UnitsTableAdapter.Ⴗ(842, 867), 952, 925);
        RateCodeListDialog.ႨႠ(dwy, new Point(210, 205), 484, 506);
        ZonesTableAdapter.Ⴀ(dwy, AccountTypesTableAdapter.DecodeString(372483296, 0), 847, 784);
        UnitFeaturesTableAdapter.Ⴜ(dwy, true, 534, 623);
        ChargeArray.ႠႣ(dwy, new Size(131, 24), 148, 201);
        UnitTypesComparisonRow.Ⴄ(dwy, 86, 486, 431);
        ChargeAccountPaymentsDialog.ႨႭ(dwy, false, 565, 635);

        GraphForm.ႭႤ(ႨႥ, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 19, 124), 241, 173);
        UnitTypesComparisonRow.Ⴅ(ႨႥ, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 559, 550);
        FinancialReportsScreen.ႰႠ(ႨႥ, UnitsTableAdapter.Ⴗ(455, 494), 460, 489);
        RateCodeListDialog.ႨႠ(ႨႥ, new Point(139, 48), 24, 6);
        PaymentsTableAdapter.ႤႳ(ႨႥ, 40, 677, 662);
        ZonesTableAdapter.Ⴀ(ႨႥ, WebBookingAPIsTableAdapter.DecodeString(599097920, 5), 847, 784);
        ChargeArray.ႠႣ(ႨႥ, new Size(202, 21), 523, 598);
        UnitTypesComparisonRow.Ⴄ(ႨႥ, 1, 736, 681);

        GraphForm.ႭႤ(ႨႨ, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 396, 483), 712, 660);
        UnitTypesComparisonRow.Ⴅ(ႨႨ, new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 675, 682);
        FinancialReportsScreen.ႰႠ(ႨႨ, UnitsTableAdapter.Ⴗ(130, 171), 848, 885);
        RateCodeListDialog.ႨႠ(ႨႨ, new Point(489, 30), 342, 328);
        PaymentsTableAdapter.ႤႳ(ႨႨ, 40, 919, 932);
        ZonesTableAdapter.Ⴀ(ႨႨ, ReservationPopUp.DecryptString(96559906, 1), 1008, 943);
        ChargeArray.ႠႣ(ႨႨ, new Size(267, 22), 467, 398);
        UnitTypesComparisonRow.Ⴄ(ႨႨ, 0, 524, 581);

        GraphForm.ႭႤ(ႨႰ, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 273, 382), 637, 545);
        UnitTypesComparisonRow.Ⴅ(ႨႰ, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0))), 518, 527);
        FinancialReportsScreen.ႰႠ(ႨႰ, UnitsTableAdapter.Ⴗ(645, 684), 248, 221);
        RateCodeListDialog.ႨႠ(ႨႰ, new Point(489, 174), 954, 932);
        PaymentsTableAdapter.ႤႳ(ႨႰ, 10000, 9, 58);
        UnitFeaturesTableAdapter.Ⴜ(ႨႰ, true, 361, 275);
        ZonesTableAdapter.Ⴀ(ႨႰ, WebBookingAPIsTableAdapter.DecodeString(599099449, 3), 368, 303);
        global::Ⴀ.Ⴍ.Ⴓ(ႨႰ, ScrollBars.Vertical, 558, 582);
        // ႨႰ is the only text box given a vertical scroll bar. At 455 x 99 it is much taller than
        // the 21-pixel single-line fields.
        ChargeArray.ႠႣ(ႨႰ, new Size(455, 99), 19, 78);
        UnitTypesComparisonRow.Ⴄ(ႨႰ, 12, 544, 617);

        GraphForm.ႭႤ(dxu, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 66, 45), 905, 981);
        UnitTypesComparisonRow.Ⴅ(dxu, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 568, 561);
        FinancialReportsScreen.ႰႠ(dxu, UnitsTableAdapter.Ⴗ(161, 136), 827, 798);
        RateCodeListDialog.ႨႠ(dxu, new Point(139, 129), 339, 333);
        PaymentsTableAdapter.ႤႳ(dxu, 30, 1003, 984);
        ZonesTableAdapter.Ⴀ(dxu, StaticMethods.DecodeString(1276599427, 8), 879, 816);
        ChargeArray.ႠႣ(dxu, new Size(202, 21), 846, 787);
        UnitTypesComparisonRow.Ⴄ(dxu, 4, 1020, 949);

        GraphForm.ႭႤ(dxv, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 800, 847), 857, 773);
        UnitTypesComparisonRow.Ⴅ(dxv, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 134, 143);
        FinancialReportsScreen.ႰႠ(dxv, UnitsTableAdapter.Ⴗ(468, 509), 598, 627);
        RateCodeListDialog.ႨႠ(dxv, new Point(139, 156), 711, 729);
        PaymentsTableAdapter.ႤႳ(dxv, 40, 104, 91);
        ZonesTableAdapter.Ⴀ(dxv, AccountTypesTableAdapter.DecodeString(372485077, 6), 141, 210);
        ChargeArray.ႠႣ(dxv, new Size(202, 21), 951, 1002);
        UnitTypesComparisonRow.Ⴄ(dxv, 5, 550, 623);

        GraphForm.ႭႤ(ႨႠ, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 704, 687), 986, 902);
        UnitTypesComparisonRow.Ⴅ(ႨႠ, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 292, 301);
        FinancialReportsScreen.ႰႠ(ႨႠ, UnitsTableAdapter.Ⴗ(406, 447), 747, 718);
        RateCodeListDialog.ႨႠ(ႨႠ, new Point(139, 102), 937, 951);
        PaymentsTableAdapter.ႤႳ(ႨႠ, 30, 206, 253);
        ZonesTableAdapter.Ⴀ(ႨႠ, SpecialDietsTableAdapter.DecodeString(969489451, 4), 529, 590);
        ChargeArray.ႠႣ(ႨႠ, new Size(202, 21), 14, 83);
        UnitTypesComparisonRow.Ⴄ(ႨႠ, 3, 315, 370);

        GraphForm.ႭႤ(dxo, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 479, 432), 988, 896);
        UnitTypesComparisonRow.Ⴅ(dxo, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 717, 708);
        FinancialReportsScreen.ႰႠ(dxo, UnitsTableAdapter.Ⴗ(876, 837), 646, 675);
        RateCodeListDialog.ႨႠ(dxo, new Point(489, 63), 793, 775);
        PaymentsTableAdapter.ႤႳ(dxo, 40, 586, 633);
        ZonesTableAdapter.Ⴀ(dxo, WebBookingAPIsTableAdapter.DecodeString(599099396, 1), 686, 753);
        ChargeArray.ႠႣ(dxo, new Size(228, 21), 538, 583);
        UnitTypesComparisonRow.Ⴄ(dxo, 6, 579, 522);

        GraphForm.ႭႤ(dxp, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 4, 107), 612, 568);
        UnitTypesComparisonRow.Ⴅ(dxp, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 701, 692);
        FinancialReportsScreen.ႰႠ(dxp, UnitsTableAdapter.Ⴗ(276, 317), 861, 888);
        RateCodeListDialog.ႨႠ(dxp, new Point(489, 89), 685, 691);
        PaymentsTableAdapter.ႤႳ(dxp, 40, 511, 460);
        ZonesTableAdapter.Ⴀ(dxp, GenderTableAdapter.DecryptString(547911634, 2), 803, 892);
        ChargeArray.ႠႣ(dxp, new Size(228, 21), 356, 313);
        UnitTypesComparisonRow.Ⴄ(dxp, 7, 322, 267);

        GraphForm.ႭႤ(dxq, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 257, 366), 226, 190);
        UnitTypesComparisonRow.Ⴅ(dxq, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 631, 638);
        FinancialReportsScreen.ႰႠ(dxq, UnitsTableAdapter.Ⴗ(493, 452), 864, 837);
        RateCodeListDialog.ႨႠ(dxq, new Point(489, 116), 103, 121);
        PaymentsTableAdapter.ႤႳ(dxq, 30, 613, 598);
        ZonesTableAdapter.Ⴀ(dxq, WebBookingAPIsTableAdapter.DecodeString(599113519, 5), 162, 253);
        ChargeArray.ႠႣ(dxq, new Size(187, 21), 438, 491);
        UnitTypesComparisonRow.Ⴄ(dxq, 8, 913, 984);

        GraphForm.ႭႤ(dxr, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 132, 235), 473, 389);
        UnitTypesComparisonRow.Ⴅ(dxr, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 864, 873);
        FinancialReportsScreen.ႰႠ(dxr, UnitsTableAdapter.Ⴗ(530, 571), 541, 568);
        RateCodeListDialog.ႨႠ(dxr, new Point(489, 143), 835, 861);
        PaymentsTableAdapter.ႤႳ(dxr, 25, 139, 184);
        ZonesTableAdapter.Ⴀ(dxr, UnitAllocationsTableAdapter.GetString(1324911527, 6), 282, 325);
        ChargeArray.ႠႣ(dxr, new Size(187, 21), 845, 784);
        UnitTypesComparisonRow.Ⴄ(dxr, 9, 828, 885);

        FeatureRow.Ⴐ(dxs, true, 125, 79);
        GraphForm.ႭႤ(dxs, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 441, 470), 626, 558);
        UnitTypesComparisonRow.Ⴅ(dxs, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 372, 381);
        FinancialReportsScreen.ႰႠ(dxs, UnitsTableAdapter.Ⴗ(545, 520), 91, 126);
        RateCodeListDialog.ႨႠ(dxs, new Point(798, 115), 284, 258);
        PaymentsTableAdapter.ႤႳ(dxs, 25, 15, 60);
        ZonesTableAdapter.Ⴀ(dxs, UnitAllocationDialog.DecodeString(339819723, 5), 568, 615);
        ChargeArray.ႠႣ(dxs, new Size(146, 21), 61, 96);
        UnitTypesComparisonRow.Ⴄ(dxs, 10, 426, 483);

        GraphForm.ႭႤ(dxt, ManageExtrasTasksDialog.ႣႥ(216, 216, 191, 427, 452), 173, 241);
        UnitTypesComparisonRow.Ⴅ(dxt, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 716, 709);
        FinancialReportsScreen.ႰႠ(dxt, UnitsTableAdapter.Ⴗ(58, 19), 252, 217);
        RateCodeListDialog.ႨႠ(dxt, new Point(798, 142), 357, 379);
        PaymentsTableAdapter.ႤႳ(dxt, 25, 224, 211);
        ZonesTableAdapter.Ⴀ(dxt, UnitAllocationDialog.DecodeString(339819729, 8), 11, 84);
        ChargeArray.ႠႣ(dxt, new Size(146, 21), 542, 579);
        UnitTypesComparisonRow.Ⴄ(dxt, 11, 180, 253);

        ChargeAccountPaymentsDialog.ႨႭ(dxi, true, 423, 490);
        UnitTypesComparisonRow.Ⴅ(dxi, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 13F, FontStyle.Regular, GraphicsUnit.Pixel), 248, 241);
        FinancialReportsScreen.ႰႠ(dxi, UnitsTableAdapter.Ⴗ(648, 673), 447, 410);
        RateCodeListDialog.ႨႠ(dxi, new Point(772, 33), 554, 564);
        ZonesTableAdapter.Ⴀ(dxi, AccountTypesTableAdapter.DecodeString(372484184, 0), 772, 859);
        ChargeArray.ႠႣ(dxi, new Size(24, 16), 170, 247);
        UnitTypesComparisonRow.Ⴄ(dxi, 102, 758, 703);
        ZonesTableAdapter.Ⴀ(dxi, RateCodeRow.DecodeString(828696693, 2), 25, 121);

        ChargeAccountPaymentsDialog.ႨႭ(dxj, true, 545, 620);
        UnitTypesComparisonRow.Ⴅ(dxj, new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 14F, FontStyle.Bold, GraphicsUnit.Pixel), 228, 237);
        FinancialReportsScreen.ႰႠ(dxj, UnitsTableAdapter.Ⴗ(982, 1023), 552, 525);
        RateCodeListDialog.ႨႠ(dxj, new Point(371, 33), 196, 218);
        ZonesTableAdapter.Ⴀ(dxj, ManageExtrasTasksDialog.GetString(907532235, 7), 839, 792);
        ChargeArray.ႠႣ(dxj, new Size(112, 16), 623, 562);
        UnitTypesComparisonRow.Ⴄ(dxj, 100, 259, 330);
        ZonesTableAdapter.Ⴀ(dxj, WebBookingAPIsTableAdapter.DecodeString(599113533, 5), 971, 939);

        // dxn and dwv are the two pages of dwu. The order they are added here is the order their
        // tabs appear.
        SeasonsTableAdapter.Ⴅ(dwu, 772, 833).Add(dxn);
        SeasonsTableAdapter.Ⴅ(dwu, 843, 782).Add(dwv);
        UnitTypesComparisonRow.Ⴅ(dwu, new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 14F, FontStyle.Regular, GraphicsUnit.Pixel), 597, 604);
        RateCodeListDialog.ႨႠ(dwu, new Point(12, 294), 617, 631);
        ZonesTableAdapter.Ⴀ(dwu, ManageExtrasTasksDialog.GetString(907539886, 0), 376, 295);
        GuestAccountPaymentsTableAdapter.ႨႨ(dwu, 0, 487, 454);
        ChargeArray.ႠႣ(dwu, new Size(987, 306), 729, 644);
        UnitTypesComparisonRow.Ⴄ(dwu, 15, 300, 357);

        SeasonsTableAdapter.Ⴅ(dxn, 148, 209).Add(dyh);
        SeasonsTableAdapter.Ⴅ(dxn, 472, 413).Add(dyg);
        SeasonsTableAdapter.Ⴅ(dxn, 289, 356).Add(dyc);
        SeasonsTableAdapter.Ⴅ(dxn, 477, 408).Add(ႤႠ);
        SeasonsTableAdapter.Ⴅ(dxn, 939, 1006).Add(dwk);
        SeasonsTableAdapter.Ⴅ(dxn, 270, 331).Add(dwg);
        SeasonsTableAdapter.Ⴅ(dxn, 303, 362).Add(dwf);
        // dxn and dwv share the location (4,25) and the size 979 x 277, so controls placed at
        // matching coordinates line up when switching tabs.
        WebBookingsScreen.ႠႨ(dxn, new Point(4, 25), 648, 668);
        ZonesTableAdapter.Ⴀ(dxn, SpecialDietsTableAdapter.DecodeString(969512294, 6), 726, 649);
        RateCodeDialog.ႠႥ(dxn, new Padding(3), 193, 209);
        ChargeArray.ႠႣ(dxn, new Size(979, 277), 1001, 948);
        UnitTypeDialog.ႰႰ(dxn, 1, 948, 1008);
        ZonesTableAdapter.Ⴀ(dxn, StaticMethods.DecodeString(1276581809, 2), 1014, 918);
        GroupBookingScreen.ႤႥ(dxn, true, 343, 369);

        StaticMethods.ႷႤ(dyh, 2, 114, 66);
        TitlesTableAdapter.Ⴓ(dyh, false, 281, 260);
        UnitTypesComparisonRow.Ⴅ(dyh, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 543, 534);
        RateCodeListDialog.ႨႠ(dyh, new Point(439, 221), 540, 514);
        ZonesTableAdapter.Ⴀ(dyh, ReservationPopUp.DecryptString(96559872, 6), 198, 153);
        ChargeArray.ႠႣ(dyh, new Size(120, 21), 468, 393);
        UnitTypesComparisonRow.Ⴄ(dyh, 3, 644, 717);
        UnitTypeListDialog.ႭႥ(dyh, HorizontalAlignment.Right, 520, 592);

        TitlesTableAdapter.Ⴓ(dyg, false, 242, 239);
        UnitTypesComparisonRow.Ⴅ(dyg, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 652, 645);
        FinancialReportsScreen.ႰႠ(dyg, AccomFolioChargeItemsTableAdapter.Ⴜ(98, 88), 276, 305);
        RateCodeListDialog.ႨႠ(dyg, new Point(259, 219), 263, 281);
        ZonesTableAdapter.Ⴀ(dyg, WebBookingAPIsTableAdapter.DecodeString(599113486, 6), 723, 652);
        ChargeArray.ႠႣ(dyg, new Size(164, 26), 606, 515);
        UnitTypesComparisonRow.Ⴄ(dyg, 2, 830, 887);
        ZonesTableAdapter.Ⴀ(dyg, SpecialDietsTableAdapter.DecodeString(969512317, 0), 895, 799);
        ManageZonesDialog.ႰႠ(dyg, true, 161, 206);
        // The buttons on this page get their Click handlers last, after location, size and text,
        // matching the pattern used throughout.
        ManageFeatureTypesDialog.ႷႷ(dyg, new EventHandler(ႳႤ), 741, 652);

        TitlesTableAdapter.Ⴓ(dyc, false, 254, 227);
        UnitTypesComparisonRow.Ⴅ(dyc, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 624, 633);
        FinancialReportsScreen.ႰႠ(dyc, AccomFolioChargeItemsTableAdapter.Ⴜ(722, 744), 469, 496);
        RateCodeListDialog.ႨႠ(dyc, new Point(800, 219), 571, 549);
        ZonesTableAdapter.Ⴀ(dyc, AccountTypesTableAdapter.DecodeString(372482221, 7), 629, 554);
        ChargeArray.ႠႣ(dyc, new Size(164, 26), 982, 907);
        UnitTypesComparisonRow.Ⴄ(dyc, 5, 678, 751);
        ZonesTableAdapter.Ⴀ(dyc, WebBookingAPIsTableAdapter.DecodeString(599098110, 4), 928, 960);
        ManageZonesDialog.ႰႠ(dyc, true, 494, 385);
        ManageFeatureTypesDialog.ႷႷ(dyc, new EventHandler(ႳႷ), 645, 748);

        TitlesTableAdapter.Ⴓ(ႤႠ, false, 645, 664);
        UnitTypesComparisonRow.Ⴅ(ႤႠ, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Regular, GraphicsUnit.Pixel), 334, 327);
        FinancialReportsScreen.ႰႠ(ႤႠ, AccomFolioChargeItemsTableAdapter.Ⴜ(980, 1006), 428, 393);
        RateCodeListDialog.ႨႠ(ႤႠ, new Point(630, 219), 729, 711);
        ZonesTableAdapter.Ⴀ(ႤႠ, ReservationPopUp.DecryptString(96560109, 0), 316, 355);
        ChargeArray.ႠႣ(ႤႠ, new Size(164, 26), 73, 20);
        UnitTypesComparisonRow.Ⴄ(ႤႠ, 4, 860, 789);
        ZonesTableAdapter.Ⴀ(ႤႠ, AccountTypesTableAdapter.DecodeString(372452807, 7), 288, 320);
        ManageZonesDialog.ႰႠ(ႤႠ, true, 260, 363);
        ManageFeatureTypesDialog.ႷႷ(ႤႠ, new EventHandler(ႳႨ), 679, 718);

        // AllColumns is ObjectListView's full list of columns, including any that may be hidden.
        // Columns, set next, holds the ones currently shown. Both must list the same OLVColumn
        // objects, or columns can vanish when the view rebuilds its column set.
        dwk.AllColumns.Add(dwl);
        dwk.AllColumns.Add(dwq);
        dwk.AllColumns.Add(dwm);
        dwk.AllColumns.Add(dwn);
        dwk.AllColumns.Add(dwo);
        dwk.AllColumns.Add(ႤႥ);
        dwk.AllColumns.Add(dwp);
        dwk.AllColumns.Add(ႤႭ);
        dwk.AllColumns.Add(ႤႰ);
        dwk.AllColumns.Add(ႤႳ);
        GraphForm.ႭႤ(dwk, AccomFolioChargeItemsTableAdapter.Ⴜ(651, 688), 229, 185);
        StaticMethods.ႷႥ(dwk, WebBookingAPIsTableAdapter.DecodeString(599101069, 3), 660, 655);
        // This is the same ten columns in the same order as AllColumns. The order here is the
        // order they appear left to right.
        ExtraItemRecordsTableAdapter.Ⴓ(dwk, 379, 377).AddRange(new ColumnHeader[] {
            dwl,
            dwq,
            dwm,
            dwn,
            dwo,
            ႤႥ,
            dwp,
            ႤႭ,
            ႤႰ,
            ႤႳ});
        UnitTypesComparisonRow.Ⴅ(dwk, new Font(WebBookingAPIsTableAdapter.DecodeString(599100797, 6), 11F, FontStyle.Regular, GraphicsUnit.Pixel), 663, 670);
        FinancialReportsScreen.ႰႠ(dwk, ManageExtrasTasksDialog.ႣႥ(53, 67, 29, 7, 104), 603, 638);
        RateCardListDialog.ႭႰ(dwk, true, 41, 6);
        PictureBoxZone.Ⴓ(dwk, true, 919, 998);
        HKRecordDialog.Ⴜ(dwk, false, 322, 367);
        ReservationPopUp.ႠႨ(dwk, false, 839, 795);
        RateCodeListDialog.ႨႠ(dwk, new Point(14, 15), 206, 208);
        PictureBoxZone.Ⴓ(dwk, false, 760, 650);
        ZonesTableAdapter.Ⴀ(dwk, WebBookingAPIsTableAdapter.DecodeString(599113570, 5), 743, 696);
        HKRecordDialog.Ⴜ(dwk, false, 415, 433);
        ChargeArray.ႠႣ(dwk, new Size(950, 198), 835, 798);
        UnitTypesComparisonRow.Ⴄ(dwk, 0, 996, 941);
        GuestRecordsListScreen.ႰႭ(dwk, false, 934, 911);
        WebBookingAPIsTableAdapter.ႷႭ(dwk, System.Windows.Forms.View.Details, 239, 154);
        // A sort handler runs after every sort of dwk. Code that keeps selection or totals in step
        // with row order belongs there.
        dwk.AfterSorting += new EventHandler<AfterSortingEventArgs>(ႠႠ);
        NightChargeItem.Ⴈ(dwk, new EventHandler(ႳႠ), 813, 795);
        // Ⴃ is also wired to dwg.Click below. That handler is reached from both the list and the
        // button, so it must not assume which one sent the event.
        TasksTableAdapter.Ⴜ(dwk, new EventHandler(this.Ⴃ), 740, 733);

        AccountTypesTableAdapter.ႨႥ(dwl, UnitAllocationDialog.DecodeString(339820214, 8), 25, 107);
        TaskSchedulerScreen.ႭႤ(dwl, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 11F, FontStyle.Bold, GraphicsUnit.Pixel), 621, 572);
        HKRecordRow.Ⴓ(dwl, TableAdapterManager.ႰႷ(7, 67), 788, 855);
        RateCardDialog.ႨႳႤ(dwl, dwj, 320, 260);
        TempUnitAllocationRow.Ⴜ(dwl, WebBookingAPIsTableAdapter.DecodeString(599101064, 6), 858, 887);
        MainForm.ႭႥ(dwl, false, 1018, 986);
        SystemSetupDialog.ႭႰ(dwl, ManageExtrasTasksDialog.GetString(907533251, 2), 290, 271);
        AddEditExtrasDialog.ႣႭ(dwl, 55, 756, 760);

        // Three header state styles are built for each of dwj, dwi and dwh. Each one gets a font
        // and a colour before it is attached to its format.
        GroupBookingListScreen.ႰႨ(headerStateStyle1, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 11F, FontStyle.Bold, GraphicsUnit.Pixel), 34, 69);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle1, TableAdapterManager.ႰႷ(897, 965), 481, 435);
        GroupBookingsTableAdapter.Ⴜ(dwj, headerStateStyle1, 598, 603);
        GroupBookingListScreen.ႰႨ(headerStateStyle2, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 11F, FontStyle.Bold, GraphicsUnit.Pixel), 996, 899);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle2, TableAdapterManager.ႰႷ(492, 424), 833, 787);
        ChargeAccountSearchPopUp.ႠႷ(dwj, headerStateStyle2, 192, 133);
        GroupBookingListScreen.ႰႨ(headerStateStyle3, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 11F, FontStyle.Bold, GraphicsUnit.Pixel), 990, 953);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle3, TableAdapterManager.ႰႷ(974, 906), 75, 25);
        ReservationsListScreen.ႰႤ(dwj, headerStateStyle3, 887, 874);

        AccountTypesTableAdapter.ႨႥ(dwq, AccountTypesTableAdapter.DecodeString(372482193, 2), 598, 548);
        ManageExtrasTasksDialog.ႣႭ(dwq, WebBookingAPIsTableAdapter.DecodeString(599101067, 5), 323, 282);
        CalendarKey.ႠႰ(dwq, true, 829, 865);
        TaskSchedulerScreen.ႭႤ(dwq, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 127, 46);
        HKRecordRow.Ⴓ(dwq, UnitsTableAdapter.Ⴗ(220, 245), 709, 646);
        RateCardDialog.ႨႳႤ(dwq, dwi, 313, 381);
        SystemSetupDialog.ႭႰ(dwq, StaticMethods.DecodeString(1276595226, 7), 504, 469);
        AddEditExtrasDialog.ႣႭ(dwq, 140, 101, 105);

        GroupBookingListScreen.ႰႨ(headerStateStyle4, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 950, 977);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle4, UnitsTableAdapter.Ⴗ(49, 24), 470, 388);
        GroupBookingsTableAdapter.Ⴜ(dwi, headerStateStyle4, 963, 974);
        GroupBookingListScreen.ႰႨ(headerStateStyle5, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 626, 533);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle5, UnitsTableAdapter.Ⴗ(632, 593), 653, 735);
        ChargeAccountSearchPopUp.ႠႷ(dwi, headerStateStyle5, 614, 547);
        GroupBookingListScreen.ႰႨ(headerStateStyle6, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 342, 305);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle6, UnitsTableAdapter.Ⴗ(173, 132), 609, 563);
        ReservationsListScreen.ႰႤ(dwi, headerStateStyle6, 774, 795);

        AccountTypesTableAdapter.ႨႥ(dwm, UnitAllocationDialog.DecodeString(339816953, 1), 163, 209);
        ManageExtrasTasksDialog.ႣႭ(dwm, GenderTableAdapter.DecryptString(547912655, 6), 288, 377);
        TaskSchedulerScreen.ႭႤ(dwm, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 966, 919);
        HKRecordRow.Ⴓ(dwm, TableAdapterManager.ႰႷ(749, 681), 161, 226);
        RateCardDialog.ႨႳႤ(dwm, dwh, 771, 839);
        MainForm.ႭႥ(dwm, false, 947, 915);
        SystemSetupDialog.ႭႰ(dwm, AccountTypesTableAdapter.DecodeString(372482431, 7), 2, 47);
        AddEditExtrasDialog.ႣႭ(dwm, 80, 803, 815);

        GroupBookingListScreen.ႰႨ(headerStateStyle7, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 967, 928);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle7, TableAdapterManager.ႰႷ(289, 357), 738, 688);
        GroupBookingsTableAdapter.Ⴜ(dwh, headerStateStyle7, 876, 865);
        GroupBookingListScreen.ႰႨ(headerStateStyle8, new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 451, 420);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle8, TableAdapterManager.ႰႷ(297, 365), 201, 155);
        ChargeAccountSearchPopUp.ႠႷ(dwh, headerStateStyle8, 661, 720);
        GroupBookingListScreen.ႰႨ(headerStateStyle9, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 99, 4);
        HousekeepingRecordsTableAdapter.Ⴄ(headerStateStyle9, TableAdapterManager.ႰႷ(148, 208), 704, 658);
        ReservationsListScreen.ႰႤ(dwh, headerStateStyle9, 810, 823);

        AccountTypesTableAdapter.ႨႥ(dwn, ReservationPopUp.DecryptString(96534617, 8), 654, 764);
        ManageExtrasTasksDialog.ႣႭ(dwn, GenderTableAdapter.DecryptString(547912649, 0), 107, 50);
        TaskSchedulerScreen.ႭႤ(dwn, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 848, 769);
        HKRecordRow.Ⴓ(dwn, TableAdapterManager.ႰႷ(10, 78), 658, 721);
        RateCardDialog.ႨႳႤ(dwn, dwh, 370, 310);
        MainForm.ႭႥ(dwn, false, 884, 852);
        SystemSetupDialog.ႭႰ(dwn, ManageExtrasTasksDialog.GetString(907533263, 5), 179, 158);
        AddEditExtrasDialog.ႣႭ(dwn, 80, 601, 597);

        AccountTypesTableAdapter.ႨႥ(dwo, ReservationPopUp.DecryptString(96536112, 8), 647, 757);
        TaskSchedulerScreen.ႭႤ(dwo, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 801, 880);
        HKRecordRow.Ⴓ(dwo, TableAdapterManager.ႰႷ(489, 429), 112, 51);
        RateCardDialog.ႨႳႤ(dwo, dwh, 434, 502);
        UnitAllocationsTableAdapter.ႭႤ(dwo, HorizontalAlignment.Right, 35, 36);
        SystemSetupDialog.ႭႰ(dwo, UnitAllocationDialog.DecodeString(339813192, 4), 887, 858);
        SplashScreen.Ⴗ(dwo, HorizontalAlignment.Right, 401, 453);
        AddEditExtrasDialog.ႣႭ(dwo, 95, 58, 54);

        AccountTypesTableAdapter.ႨႥ(ႤႥ, AccountTypesTableAdapter.DecodeString(372452781, 3), 962, 944);
        TaskSchedulerScreen.ႭႤ(ႤႥ, new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 390, 471);
        HKRecordRow.Ⴓ(ႤႥ, TableAdapterManager.ႰႷ(501, 433), 321, 258);
        RateCardDialog.ႨႳႤ(ႤႥ, dwh, 1006, 938);
        UnitAllocationsTableAdapter.ႭႤ(ႤႥ, HorizontalAlignment.Right, 783, 776);
        SystemSetupDialog.ႭႰ(ႤႥ, ReservationPopUp.DecryptString(96560078, 0), 755, 734);
        SplashScreen.Ⴗ(ႤႥ, HorizontalAlignment.Right, 86, 2);
        AddEditExtrasDialog.ႣႭ(ႤႥ, 95, 174, 162);

        AccountTypesTableAdapter.ႨႥ(dwp, UnitAllocationDialog.DecodeString(339811023, 8), 334, 316);
        TaskSchedulerScreen.ႭႤ(dwp, new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Bold, GraphicsUnit.Pixel), 452, 405);
        HKRecordRow.Ⴓ(dwp, TableAdapterManager.ႰႷ(977, 917), 243, 176);
        RateCardDialog.ႨႳႤ(dwp, dwh, 24, 92);
        UnitAllocationsTableAdapter.ႭႤ(dwp, HorizontalAlignment.Right, 928, 935);
        SystemSetupDialog.ႭႰ(dwp, ReservationPopUp.DecryptString(96560069, 6), 988, 1009);
        SplashScreen.Ⴗ(dwp, HorizontalAlignment.Right, 532, 576);
        AddEditExtrasDialog.ႣႭ(dwp, 95, 180, 184);

        // This column's header and its cells are both right-aligned, so the values line up under
        // the heading. The width is 95 pixels.
        ႤႭ.AspectName = AccountTypesTableAdapter.DecodeString(372452797, 5);
        ႤႭ.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        ႤႭ.HeaderForeColor = Color.Black;
        // Across both lists, columns with black header text use dwi and columns with gray header
        // text use dwh. Keep this pairing when adding columns.
        ႤႭ.HeaderFormatStyle = dwi;
        ႤႭ.HeaderTextAlign = HorizontalAlignment.Right;
        ႤႭ.Text = ReservationPopUp.DecryptString(96560090, 8);
        ႤႭ.TextAlign = HorizontalAlignment.Right;
        ႤႭ.Width = 95;

        ႤႰ.AspectName = UnitAllocationDialog.DecodeString(339816907, 1);
        ႤႰ.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        ႤႰ.HeaderForeColor = Color.Gray;
        ႤႰ.HeaderFormatStyle = dwh;
        ႤႰ.Text = UnitAllocationDialog.DecodeString(339816908, 6);
        ႤႰ.Width = 100;

        ႤႳ.AspectName = StaticMethods.DecodeString(1276597058, 2);
        ႤႳ.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        ႤႳ.HeaderForeColor = Color.Black;
        ႤႳ.HeaderFormatStyle = dwi;
        ႤႳ.Text = WebBookingAPIsTableAdapter.DecodeString(599104169, 1);
        ႤႳ.Width = 80;

        // dwg starts disabled. It stays unusable until other code enables it, typically once a
        // charge row is selected.
        dwg.Enabled = false;
        dwg.Font = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        dwg.ForeColor = Color.DarkSlateGray;
        dwg.Location = new Point(17, 219);
        dwg.Name = SpecialDietsTableAdapter.DecodeString(969488301, 8);
        dwg.Size = new Size(164, 26);
        dwg.TabIndex = 1;
        dwg.Text = SpecialDietsTableAdapter.DecodeString(969486643, 6);
        dwg.UseVisualStyleBackColor = true;
        // Ⴃ is shared with dwk's second event handler registered above.
        dwg.Click += new EventHandler(this.Ⴃ);

        // dwf sits at (24,247) on the charges tab. dxl occupies the same spot on the payments tab,
        // so the two pages read alike.
        dwf.AutoSize = true;
        dwf.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
        dwf.ForeColor = Color.DarkSlateGray;
        dwf.Location = new Point(24, 247);
        dwf.Name = StaticMethods.DecodeString(1276597080, 8);
        dwf.Size = new Size(150, 15);
        dwf.TabIndex = 64;
        dwf.Text = UnitAllocationDialog.DecodeString(339816898, 3);

        // The order of controls added to dwv sets their z-order: earlier entries are drawn above
        // later ones where they overlap.
        dwv.Controls.Add(dyf);
        dwv.Controls.Add(ႨႳ);
        dwv.Controls.Add(ႭႥ);
        dwv.Controls.Add(dye);
        dwv.Controls.Add(dyb);
        dwv.Controls.Add(dxm);
        dwv.Controls.Add(dxk);
        dwv.Controls.Add(dxl);
        dwv.Controls.Add(dxg);
        dwv.Controls.Add(dxh);
        dwv.Controls.Add(dxb);
        dwv.Controls.Add(dxa);
        dwv.Controls.Add(dww);
        dwv.Controls.Add(dwx);
        dwv.Location = new Point(4, 25);
        dwv.Name = ReservationPopUp.DecryptString(96539558, 4);
        dwv.Padding = new Padding(3);
        dwv.Size = new Size(979, 277);
        // dwv is given tab index 0. The page order shown to staff still comes from the order the
        // pages were added to dwu.
        dwv.TabIndex = 0;
        dwv.Text = AccountTypesTableAdapter.DecodeString(372477170, 7);
        dwv.UseVisualStyleBackColor = true;

        // Checked and CheckState are both set so the box starts ticked with no indeterminate
        // state.
        dyf.AutoSize = true;
        dyf.Checked = true;
        dyf.CheckState = CheckState.Checked;
        dyf.Font = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        dyf.Location = new Point(823, 63);
        dyf.Name = StaticMethods.DecodeString(1276581760, 5);
        dyf.Size = new Size(113, 34);
        dyf.TabIndex = 2;
        dyf.Text = WebBookingAPIsTableAdapter.DecodeString(599113546, 8);
        dyf.UseVisualStyleBackColor = true;
        // ႳႭ is attached after Checked is set to true, so the initial tick does not run the
        // handler during construction.
        dyf.CheckedChanged += new EventHandler(ႳႭ);

        ႨႳ.Font = new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        ႨႳ.ForeColor = Color.Black;
        ႨႳ.Location = new Point(320, 246);
        ႨႳ.Name = SpecialDietsTableAdapter.DecodeString(969512286, 8);
        // The text box is read-only and has TabStop off, so Tab skips it. It is for display only.
        ႨႳ.ReadOnly = true;
        ႨႳ.Size = new Size(139, 21);
        ႨႳ.TabIndex = 106;
        ႨႳ.TabStop = false;

        ႭႥ.AutoSize = true;
        ႭႥ.Font = new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        ႭႥ.ForeColor = Color.Black;
        ႭႥ.Location = new Point(209, 249);
        ႭႥ.Name = AccountTypesTableAdapter.DecodeString(372484164, 5);
        ႭႥ.Size = new Size(87, 15);
        ႭႥ.TabIndex = 105;
        ႭႥ.Text = ReservationPopUp.DecryptString(96560035, 6);

        dye.AutoSize = true;
        dye.Font = new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        dye.Location = new Point(823, 160);
        dye.Name = WebBookingAPIsTableAdapter.DecodeString(599112866, 1);
        dye.Size = new Size(121, 34);
        dye.TabIndex = 4;
        dye.Text = ReservationPopUp.DecryptString(96560051, 3);
        dye.UseVisualStyleBackColor = true;
        // Like dyf, dye's handler is wired after its state is set. dye starts unchecked because
        // Checked is never set.
        dye.CheckedChanged += new EventHandler(ႳႣ);

        // dyb, dxk, dxa, dww and dwx on this tab all start disabled. Each needs enabling elsewhere
        // before it can be clicked.
        dyb.Enabled = false;
        dyb.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        dyb.ForeColor = Color.DarkSlateGray;
        dyb.Location = new Point(823, 112);
        dyb.Name = UnitAllocationsTableAdapter.GetString(1324922893, 6);
        dyb.Size = new Size(124, 42);
        dyb.TabIndex = 3;
        dyb.Text = ManageExtrasTasksDialog.GetString(907539851, 5);
        dyb.UseVisualStyleBackColor = true;
        dyb.Click += new EventHandler(ႠႭ);

        dxm.AutoSize = true;
        dxm.BackColor = Color.White;
        dxm.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel, ((byte)(0)));
        dxm.ForeColor = Color.Black;
        dxm.Location = new Point(465, 222);
        dxm.Name = GenderTableAdapter.DecryptString(547909377, 0);
        dxm.Size = new Size(128, 15);
        dxm.TabIndex = 102;
        dxm.Text = ReservationPopUp.DecryptString(96539570, 3);
        // dxm starts hidden. Its white background and bold italic text only show once other code
        // makes it visible.
        dxm.Visible = false;

        dxk.Enabled = false;
        dxk.Font = new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        dxk.ForeColor = Color.DarkSlateGray;
        dxk.Location = new Point(17, 216);
        dxk.Name = UnitAllocationsTableAdapter.GetString(1324923356, 5);
        dxk.Size = new Size(164, 26);
        dxk.TabIndex = 6;
        dxk.Text = GenderTableAdapter.DecryptString(547909400, 7);
        dxk.UseVisualStyleBackColor = true;
        // ႠႰ is also bound to dxb.DoubleClick below. Double-clicking a payment row and clicking
        // dxk therefore run the same handler.
        dxk.Click += new EventHandler(ႠႰ);

        dxl.AutoSize = true;
        dxl.Font = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
        dxl.ForeColor = Color.DarkSlateGray;
        dxl.Location = new Point(24, 247);
        dxl.Name = WebBookingAPIsTableAdapter.DecodeString(599100153, 1);
        dxl.Size = new Size(150, 15);
        dxl.TabIndex = 101;
        dxl.Text = UnitAllocationDialog.DecodeString(339816897, 0);

        dxg.Font = new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        dxg.ForeColor = Color.Black;
        dxg.Location = new Point(320, 219);
        dxg.Name = GenderTableAdapter.DecryptString(547909498, 8);
        // This is a read-only field paired with label dxh at the same height (219 to 222), just
        // like ႨႳ and ႭႥ one row lower.
        dxg.ReadOnly = true;
        dxg.Size = new Size(139, 21);
        dxg.TabIndex = 99;
        dxg.TabStop = false;

        dxh.AutoSize = true;
        dxh.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        dxh.ForeColor = Color.Black;
        dxh.Location = new Point(209, 222);
        dxh.Name = UnitAllocationsTableAdapter.GetString(1324916631, 4);
        dxh.Size = new Size(90, 15);
        dxh.TabIndex = 98;
        dxh.Text = ManageExtrasTasksDialog.GetString(907539870, 2);

        // AllColumns and Columns for dxb must list the same seven columns in the same order, for
        // the same reason given for dwk.
        dxb.AllColumns.Add(dxc);
        dxb.AllColumns.Add(ႤႤ);
        dxb.AllColumns.Add(dxd);
        dxb.AllColumns.Add(dxe);
        dxb.AllColumns.Add(dxf);
        dxb.AllColumns.Add(ႤႷ);
        dxb.AllColumns.Add(ႤႣ);
        dxb.BackColor = Color.White;
        // CheckedAspectName binds each row's check box to the named property on the row object.
        // Ticking a row writes that property, and the property's value sets the tick.
        dxb.CheckedAspectName = WebBookingAPIsTableAdapter.DecodeString(599101062, 8);
        dxb.Columns.AddRange(new ColumnHeader[] {
            dxc,
            ႤႤ,
            dxd,
            dxe,
            dxf,
            ႤႷ,
            ႤႣ});
        dxb.Font = new Font(WebBookingAPIsTableAdapter.DecodeString(599100794, 1), 11F, FontStyle.Regular, GraphicsUnit.Pixel);
        dxb.ForeColor = Color.FromArgb(53, 67, 29);
        // Full-row selection makes a click anywhere on a row select it, not just on the first
        // cell.
        dxb.FullRowSelect = true;
        dxb.GridLines = true;
        // Themed headers are turned off so the HeaderFormatStyle and header colours set on each
        // column take effect. With themes on, ObjectListView draws plain system headers.
        dxb.HeaderUsesThemes = false;
        // The selection stays highlighted when focus moves to a button, so staff can still see
        // which payment the button will act on.
        dxb.HideSelection = false;
        dxb.Location = new Point(17, 15);
        // Only one payment can be selected at a time. Handlers such as ႠႼ and ႠႰ can therefore
        // work on a single row.
        dxb.MultiSelect = false;
        dxb.Name = SpecialDietsTableAdapter.DecodeString(969480267, 7);
        // Grouping is switched off, so rows show as one flat list in the current sort order.
        dxb.ShowGroups = false;
        dxb.Size = new Size(759, 195);
        dxb.TabIndex = 0;
        dxb.UseCompatibleStateImageBehavior = false;
        dxb.View = System.Windows.Forms.View.Details;
        dxb.AfterSorting += new EventHandler<AfterSortingEventArgs>(ႠႳ);
        dxb.SelectedIndexChanged += new EventHandler(ႠႼ);
        // Double-click reuses ႠႰ, the same handler as dxk's Click.
        dxb.DoubleClick += new EventHandler(ႠႰ);

        dxc.AspectName = SpecialDietsTableAdapter.DecodeString(969486340, 1);
        // AspectToStringFormat is a .NET composite format string applied to this column's value
        // before display.
        dxc.AspectToStringFormat = GenderTableAdapter.DecryptString(547912641, 8);
        dxc.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        dxc.HeaderForeColor = Color.Black;
        dxc.HeaderFormatStyle = dwi;
        dxc.Text = SpecialDietsTableAdapter.DecodeString(969486341, 0);
        dxc.Width = 90;

        ႤႤ.AspectName = ManageExtrasTasksDialog.GetString(907532516, 2);
        ႤႤ.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        ႤႤ.HeaderForeColor = Color.Gray;
        ႤႤ.HeaderFormatStyle = dwh;
        ႤႤ.Text = ReservationPopUp.DecryptString(96539548, 5);
        ႤႤ.Width = 90;

        dxd.AspectName = UnitAllocationDialog.DecodeString(339810972, 6);
        dxd.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        dxd.HeaderForeColor = Color.Gray;
        dxd.HeaderFormatStyle = dwh;
        // This one column is marked not editable. The others keep the list's default editing
        // behaviour.
        dxd.IsEditable = false;
        dxd.Text = UnitAllocationDialog.DecodeString(339810968, 2);
        dxd.Width = 80;

        dxe.AspectName = RateCodeRow.DecodeString(828700524, 3);
        dxe.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        dxe.HeaderForeColor = Color.Black;
        dxe.HeaderFormatStyle = dwi;
        dxe.Text = RateCodeRow.DecodeString(828700523, 4);
        dxe.Width = 120;

        dxf.AspectName = ReservationPopUp.DecryptString(96539236, 8);
        dxf.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        dxf.HeaderForeColor = Color.Gray;
        dxf.HeaderFormatStyle = dwh;
        dxf.Text = ManageExtrasTasksDialog.GetString(907532517, 3);
        dxf.Width = 110;

        ႤႷ.AspectName = UnitAllocationDialog.DecodeString(339811049, 7);
        ႤႷ.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        ႤႷ.HeaderForeColor = Color.Gray;
        ႤႷ.HeaderFormatStyle = dwh;
        ႤႷ.Text = ManageExtrasTasksDialog.GetString(907533252, 5);
        ႤႷ.Width = 80;

        ႤႣ.AspectName = WebBookingAPIsTableAdapter.DecodeString(599109297, 4);
        // FillsFreeSpace makes this last column stretch to take up leftover width. The Width of
        // 140 is only its starting and minimum share: in a 759-pixel list the other six columns
        // take 560 pixels.
        ႤႣ.FillsFreeSpace = true;
        ႤႣ.HeaderFont = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        ႤႣ.HeaderForeColor = Color.Gray;
        ႤႣ.HeaderFormatStyle = dwh;
        ႤႣ.Text = AccountTypesTableAdapter.DecodeString(372477125, 7);
        ႤႣ.Width = 140;

        dxa.Cursor = Cursors.Hand;
        dxa.Enabled = false;
        dxa.Font = new Font(AccountTypesTableAdapter.DecodeString(372485227, 6), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        dxa.ForeColor = Color.DarkSlateGray;
        dxa.Location = new Point(682, 216);
        dxa.Name = AccountTypesTableAdapter.DecodeString(372477140, 7);
        dxa.Size = new Size(94, 26);
        dxa.TabIndex = 7;
        dxa.Text = RateCodeRow.DecodeString(828700225, 7);
        dxa.UseVisualStyleBackColor = true;
        dxa.Click += new EventHandler(ႳႥ);

        dww.Enabled = false;
        dww.Font = new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, FontStyle.Bold, GraphicsUnit.Pixel);
        dww.ForeColor = Color.DarkSlateGray;
        dww.Location = new Point(823, 15);
        dww.Name = RateCodeRow.DecodeString(828700081, 5);
        dww.Size = new Size(124, 42);
        dww.TabIndex = 1;
        dww.Text = UnitAllocationsTableAdapter.GetString(1324923360, 2);
        dww.UseVisualStyleBackColor = true;
        dww.Click += new EventHandler(ႠႣ);

        dwx.Enabled = false;
        dwx.Font = new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        dwx.ForeColor = Color.DarkSlateGray;
        dwx.Location = new Point(823, 216);
        dwx.Name = GenderTableAdapter.DecryptString(547909454, 6);
        dwx.Size = new Size(124, 42);
        dwx.TabIndex = 5;
        dwx.Text = UnitAllocationDialog.DecodeString(339811070, 3);
        dwx.UseVisualStyleBackColor = true;
        dwx.Click += new EventHandler(ႠႤ);

        dwz.AutoSize = true;
        dwz.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 13F, FontStyle.Bold, GraphicsUnit.Pixel);
        dwz.ForeColor = Color.Black;
        dwz.Location = new Point(207, 187);
        dwz.Name = ReservationPopUp.DecryptString(96538180, 2);
        dwz.Size = new Size(119, 16);
        dwz.TabIndex = 84;
        dwz.Text = ManageExtrasTasksDialog.GetString(907530454, 2);

        dwt.BackColor = Color.White;
        // Only this button takes an image from the resource file. A null result leaves the button
        // blank, since it has no text either.
        dwt.BackgroundImage = (Image)resources.GetObject(ManageExtrasTasksDialog.GetString(907539891, 2));
        dwt.BackgroundImageLayout = ImageLayout.Zoom;
        dwt.Cursor = Cursors.Hand;
        // This font is measured in points, unlike the pixel-sized fonts used elsewhere on the
        // form. It is the one font that may change size with screen DPI.
        dwt.Font = new Font(AccountTypesTableAdapter.DecodeString(372485221, 8), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        dwt.ForeColor = Color.DarkSlateGray;
        dwt.Location = new Point(579, 612);
        dwt.Name = UnitAllocationsTableAdapter.GetString(1324923329, 5);
        dwt.Size = new Size(46, 42);
        dwt.TabIndex = 3;
        dwt.UseVisualStyleBackColor = false;
        dwt.Click += new EventHandler(Ⴐ);

        dwr.Enabled = false;
        dwr.Font = new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        dwr.ForeColor = Color.DarkSlateGray;
        dwr.Location = new Point(210, 620);
        dwr.Name = SpecialDietsTableAdapter.DecodeString(969482403, 4);
        dwr.Size = new Size(200, 26);
        dwr.TabIndex = 2;
        dwr.Text = SpecialDietsTableAdapter.DecodeString(969482920, 6);
        dwr.UseVisualStyleBackColor = true;
        dwr.Click += new EventHandler(ႠႥ);

        dws.Enabled = false;
        dws.Font = new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        dws.ForeColor = Color.DarkSlateGray;
        dws.Location = new Point(4, 620);
        dws.Name = ReservationPopUp.DecryptString(96539215, 4);
        dws.Size = new Size(200, 26);
        dws.TabIndex = 1;
        dws.Text = UnitAllocationsTableAdapter.GetString(1324923296, 2);
        dws.UseVisualStyleBackColor = true;
        dws.Click += new EventHandler(Ⴜ);

        ႤႨ.AutoSize = true;
        // ႤႨ uses a dark background with white text and turns off visual styles.
        // UseVisualStyleBackColor must stay false or the BackColor is ignored.
        ႤႨ.BackColor = Color.DarkSlateGray;
        ႤႨ.Cursor = Cursors.Hand;
        ႤႨ.Font = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 11F, FontStyle.Regular, GraphicsUnit.Pixel);
        ႤႨ.ForeColor = Color.White;
        ႤႨ.Location = new Point(782, 619);
        ႤႨ.Name = UnitAllocationDialog.DecodeString(339820282, 5);
        ႤႨ.Size = new Size(75, 26);
        ႤႨ.TabIndex = 5;
        ႤႨ.Text = ReservationPopUp.DecryptString(96537958, 8);
        ႤႨ.UseVisualStyleBackColor = false;
        ႤႨ.Click += new EventHandler(ႳႳ);

        // AutoScaleMode is None, so nothing rescales with DPI. Together with the pixel-sized
        // fonts, every coordinate in this method stays exactly as written.
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.White;
        this.BackgroundImageLayout = ImageLayout.Center;
        // The client area is 1015 x 653. The group box reaches x 1009 and the lowest buttons reach
        // y 646 (620 + 26), so all controls fit inside it.
        this.ClientSize = new Size(1015, 653);
        // With no control box and no border there is no title bar or close button. The form can
        // only be closed through its own buttons' handlers.
        this.ControlBox = false;
        // Controls added earlier sit above later ones in z-order, so ႤႨ and dwd are drawn over dwe
        // where they overlap.
        this.Controls.Add(ႤႨ);
        this.Controls.Add(dwd);
        this.Controls.Add(dwe);
        this.Controls.Add(dwc);
        this.Controls.Add(dwb);
        this.Controls.Add(dws);
        this.Controls.Add(dwr);
        this.Controls.Add(dwt);
        // Double buffering cuts flicker when this borderless form repaints its many controls.
        this.DoubleBuffered = true;
        this.Font = new Font(AccountTypesTableAdapter.DecodeString(372485225, 4), 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ForeColor = Color.Black;
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = GenderTableAdapter.DecryptString(547901333, 4);
        this.ShowInTaskbar = false;
        // A manual start position means the form opens wherever its Location is set. Callers must
        // set Location before showing it.
        this.StartPosition = FormStartPosition.Manual;
        this.Text = GenderTableAdapter.DecryptString(547910016, 2);
        // Load is wired last, so Ⴀ runs only after every control above exists and is configured.
        this.Load += new EventHandler(this.Ⴀ);
        ((ISupportInitialize)dwd).EndInit();
        // Layout is resumed from the inside out: group box and panel first, then the tab control
        // and pages, then the form. Passing false defers the layout pass, and each PerformLayout
        // then runs it once.
        dwe.ResumeLayout(false);
        dwe.PerformLayout();
        dxy.ResumeLayout(false);
        dxy.PerformLayout();
        dwu.ResumeLayout(false);
        dxn.ResumeLayout(false);
        dxn.PerformLayout();
        ((ISupportInitialize)dyh).EndInit();
        ((ISupportInitialize)dwk).EndInit();
        dwv.ResumeLayout(false);
        dwv.PerformLayout();
        ((ISupportInitialize)dxb).EndInit();
        // The form's own layout is resumed last, after all its children, so a single final pass
        // places everything.
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
