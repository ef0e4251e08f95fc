/*
 * Builds a borderless form with two tabs, each holding a single-select details list whose
 * double-click runs the same handler as one of its buttons.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class AccountsListScreen : Form
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes from the outer
        /// containers inward and finishes with the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            HeaderStateStyle grayHotStyle = new HeaderStateStyle();
            HeaderStateStyle grayNormalStyle = new HeaderStateStyle();
            HeaderStateStyle grayPressedStyle = new HeaderStateStyle();
            HeaderStateStyle blackHotStyle = new HeaderStateStyle();
            HeaderStateStyle blackNormalStyle = new HeaderStateStyle();
            HeaderStateStyle blackPressedStyle = new HeaderStateStyle();
            HeaderStateStyle smallHotStyle = new HeaderStateStyle();
            HeaderStateStyle smallNormalStyle = new HeaderStateStyle();
            HeaderStateStyle smallPressedStyle = new HeaderStateStyle();
            newAccountButton = new Button();
            exitButton = new Button();
            pictureBox3 = new PictureBox();
            groupBox6 = new GroupBox();
            tabControl1 = new TabControl();
            tabPage2 = new TabPage();
            label1 = new Label();
            label3 = new Label();
            nntxtAppendButton = new Button();
            button1 = new Button();
            label27 = new Label();
            ctaBrowse = new Button();
            ctaList = new ObjectListView();
            optAccountName = new OLVColumn();
            headerFormatStyle1 = new HeaderFormatStyle();
            optPhoneNumber = new OLVColumn();
            headerFormatStyle2 = new HeaderFormatStyle();
            optFaxNumber = new OLVColumn();
            optEmailId = new OLVColumn();
            optWebsite = new OLVColumn();
            optAddressLine1 = new OLVColumn();
            optAddressLine2 = new OLVColumn();
            optAddressLine3 = new OLVColumn();
            tabPage3 = new TabPage();
            ctaEntryHeading = new Label();
            guestSearchButton = new Button();
            ctaDetailedReports = new Button();
            label2 = new Label();
            ctaEntryOK = new Button();
            ctaCountMessage = new Label();
            nnlList = new ObjectListView();
            gnaName = new OLVColumn();
            gnaSaid = new OLVColumn();
            gnaCompanyName = new OLVColumn();
            gnaStayId = new OLVColumn();
            gnaAddressLine2 = new OLVColumn();
            gnaPhoneNumber = new OLVColumn();
            gnaArrivalDate = new OLVColumn();
            isTerminatedCheckBox = new CheckBox();
            headerFormatStyle3 = new HeaderFormatStyle();
            ((ISupportInitialize)pictureBox3).BeginInit();
            groupBox6.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)ctaList).BeginInit();
            tabPage3.SuspendLayout();
            ((ISupportInitialize)nnlList).BeginInit();
            SuspendLayout();

            newAccountButton.BackColor = Color.White;
            newAccountButton.BackgroundImageLayout = ImageLayout.Center;
            newAccountButton.Cursor = Cursors.Hand;
            newAccountButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 10f, FontStyle.Bold);
            newAccountButton.Image = global::Ⴀ.Ⴀ.ႣႭ;
            newAccountButton.Location = new Point(825, 619);
            newAccountButton.Name = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101112, 5);
            newAccountButton.Size = new Size(32, 27);
            newAccountButton.TabIndex = 2;
            newAccountButton.TextAlign = ContentAlignment.MiddleLeft;
            newAccountButton.UseVisualStyleBackColor = false;
            newAccountButton.Click += new EventHandler(Home_returnToMainScreenToolStripMenuItem_Click);

            exitButton.AutoSize = true;
            exitButton.BackColor = Color.DarkSlateGray;
            exitButton.Cursor = Cursors.Hand;
            exitButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485231, 2), 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            exitButton.ForeColor = Color.White;
            exitButton.Location = new Point(863, 619);
            exitButton.Name = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101095, 5);
            exitButton.Size = new Size(140, 26);
            exitButton.TabIndex = 1;
            exitButton.Text = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969488805, 1);
            exitButton.UseVisualStyleBackColor = false;
            exitButton.Click += new EventHandler(Home_returnToMainScreenToolStripMenuItem_Click);

            pictureBox3.BackgroundImage = global::Ⴀ.Ⴀ.Ⴜ;
            pictureBox3.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox3.Location = new Point(951, 7);
            pictureBox3.Name = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969488936, 7);
            pictureBox3.Size = new Size(90, 62);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 56;
            pictureBox3.TabStop = false;

            groupBox6.Controls.Add(tabControl1);
            groupBox6.Controls.Add(isTerminatedCheckBox);
            groupBox6.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 36f, FontStyle.Regular, GraphicsUnit.Pixel);
            groupBox6.ForeColor = Color.DarkSlateGray;
            groupBox6.Location = new Point(4, 6);
            groupBox6.Name = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910610, 7);
            groupBox6.Size = new Size(999, 606);
            groupBox6.TabIndex = 0;
            groupBox6.TabStop = false;
            groupBox6.Text = ManageExtrasTasksDialog.GetString(907526364, 3);

            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            tabControl1.Location = new Point(9, 45);
            tabControl1.Name = RateCodeRow.DecodeString(828696662, 0);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(984, 555);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += new EventHandler(CloseSearchPopUps);

            tabPage2.Controls.Add(label1);
            tabPage2.Controls.Add(label3);
            tabPage2.Controls.Add(nntxtAppendButton);
            tabPage2.Controls.Add(button1);
            tabPage2.Controls.Add(label27);
            tabPage2.Controls.Add(ctaBrowse);
            tabPage2.Controls.Add(ctaList);
            tabPage2.Location = new Point(4, 25);
            tabPage2.Name = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100374, 7);
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(976, 526);
            tabPage2.TabIndex = 0;
            tabPage2.Text = UnitAllocationDialog.DecodeString(339816288, 1);
            tabPage2.UseVisualStyleBackColor = true;

            label1.AutoSize = true;
            label1.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            label1.ForeColor = Color.DarkSlateGray;
            label1.Location = new Point(582, 502);
            label1.Name = ReservationPopUp.DecryptString(96538562, 7);
            label1.Size = new Size(150, 15);
            label1.TabIndex = 191;
            label1.Text = UnitAllocationDialog.DecodeString(339816902, 7);

            label3.AutoSize = true;
            label3.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            label3.ForeColor = Color.DarkGray;
            label3.Location = new Point(71, 17);
            label3.Name = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324916624, 3);
            label3.Size = new Size(256, 13);
            label3.TabIndex = 74;
            label3.Text = ManageExtrasTasksDialog.GetString(907526344, 7);

            nntxtAppendButton.BackColor = Color.White;
            nntxtAppendButton.Cursor = Cursors.Hand;
            nntxtAppendButton.Enabled = false;
            nntxtAppendButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            nntxtAppendButton.ForeColor = Color.DarkSlateGray;
            nntxtAppendButton.Location = new Point(548, 472);
            nntxtAppendButton.Name = ManageExtrasTasksDialog.GetString(907526277, 4);
            nntxtAppendButton.Size = new Size(220, 26);
            nntxtAppendButton.TabIndex = 2;
            nntxtAppendButton.Text = RateCodeRow.DecodeString(828697930, 5);
            nntxtAppendButton.UseVisualStyleBackColor = false;
            nntxtAppendButton.Click += new EventHandler(btnRecord_Click);

            button1.Anchor = AnchorStyles.None;
            button1.BackColor = HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(301, 360);
            button1.BackgroundImage = global::Ⴀ.Ⴀ.ႤႤ;
            button1.BackgroundImageLayout = ImageLayout.Center;
            button1.Cursor = Cursors.Hand;
            button1.Enabled = false;
            button1.Location = new Point(15, 9);
            button1.Name = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488260, 6);
            button1.Size = new Size(50, 29);
            button1.TabIndex = 0;
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(filterButton_Click);

            label27.AutoSize = true;
            label27.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            label27.ForeColor = Color.DarkGray;
            label27.Location = new Point(795, 28);
            label27.Name = ReservationPopUp.DecryptString(96538530, 7);
            label27.Size = new Size(169, 13);
            label27.TabIndex = 190;
            label27.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100041, 2);

            ctaBrowse.BackColor = Color.White;
            ctaBrowse.Cursor = Cursors.Hand;
            ctaBrowse.Enabled = false;
            ctaBrowse.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            ctaBrowse.ForeColor = Color.DarkSlateGray;
            ctaBrowse.Location = new Point(774, 472);
            ctaBrowse.Name = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547913065, 1);
            ctaBrowse.Size = new Size(190, 26);
            ctaBrowse.TabIndex = 3;
            ctaBrowse.Tag = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
            ctaBrowse.Text = StaticMethods.DecodeString(1276595010, 5);
            ctaBrowse.UseVisualStyleBackColor = false;
            ctaBrowse.Click += new EventHandler(OpenGuestAccountButton_Click);

            ctaList.AllColumns.Add(optAccountName);
            ctaList.AllColumns.Add(optPhoneNumber);
            ctaList.AllColumns.Add(optFaxNumber);
            ctaList.AllColumns.Add(optEmailId);
            ctaList.AllColumns.Add(optWebsite);
            ctaList.AllColumns.Add(optAddressLine1);
            ctaList.AllColumns.Add(optAddressLine2);
            ctaList.AllColumns.Add(optAddressLine3);
            ctaList.BackColor = Color.White;
            ctaList.CheckedAspectName = ReservationPopUp.DecryptString(96538610, 5);
            ctaList.Columns.AddRange(new ColumnHeader[]
            {
                optAccountName,
                optPhoneNumber,
                optFaxNumber,
                optEmailId,
                optWebsite,
                optAddressLine1,
                optAddressLine2,
                optAddressLine3
            });
            ctaList.Font = new Font(HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100793, 2), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            ctaList.ForeColor = Color.FromArgb(53, 67, 29);
            ctaList.FullRowSelect = true;
            ctaList.GridLines = true;
            ctaList.HeaderUsesThemes = false;
            ctaList.HideSelection = false;
            ctaList.Location = new Point(15, 44);
            ctaList.MultiSelect = false;
            ctaList.Name = ReservationPopUp.DecryptString(96542312, 2);
            ctaList.ShowGroups = false;
            ctaList.Size = new Size(949, 422);
            ctaList.TabIndex = 1;
            ctaList.UseCompatibleStateImageBehavior = false;
            ctaList.View = View.Details;
            ctaList.SelectedIndexChanged += new EventHandler(aclvAccounts_SelectionChanged);
            ctaList.DoubleClick += new EventHandler(btnRecord_Click);

            optAccountName.AspectName = UnitAllocationDialog.DecodeString(339820219, 5);
            optAccountName.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            optAccountName.HeaderForeColor = Color.Gray;
            optAccountName.HeaderFormatStyle = headerFormatStyle1;
            optAccountName.IsEditable = false;
            optAccountName.Text = ManageExtrasTasksDialog.GetString(907527037, 7);
            optAccountName.Width = 65;

            grayHotStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            grayHotStyle.ForeColor = Color.Gray;
            headerFormatStyle1.Hot = grayHotStyle;
            grayNormalStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            grayNormalStyle.ForeColor = Color.Gray;
            headerFormatStyle1.Normal = grayNormalStyle;
            grayPressedStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            grayPressedStyle.ForeColor = Color.Gray;
            headerFormatStyle1.Pressed = grayPressedStyle;

            optPhoneNumber.AspectName = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482194, 1);
            optPhoneNumber.FillsFreeSpace = true;
            optPhoneNumber.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            optPhoneNumber.HeaderForeColor = Color.Black;
            optPhoneNumber.HeaderFormatStyle = headerFormatStyle2;
            optPhoneNumber.IsEditable = false;
            optPhoneNumber.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599098061, 4);
            optPhoneNumber.Width = 160;

            blackHotStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            blackHotStyle.ForeColor = Color.Black;
            headerFormatStyle2.Hot = blackHotStyle;
            blackNormalStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            blackNormalStyle.ForeColor = Color.Black;
            headerFormatStyle2.Normal = blackNormalStyle;
            blackPressedStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485231, 2), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            blackPressedStyle.ForeColor = Color.Black;
            headerFormatStyle2.Pressed = blackPressedStyle;

            optFaxNumber.AspectName = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482412, 8);
            optFaxNumber.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            optFaxNumber.HeaderForeColor = Color.Gray;
            optFaxNumber.HeaderFormatStyle = headerFormatStyle1;
            optFaxNumber.IsEditable = false;
            optFaxNumber.Text = ReservationPopUp.DecryptString(96534620, 0);
            optFaxNumber.Width = 110;

            optEmailId.AspectName = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908863, 8);
            optEmailId.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            optEmailId.HeaderForeColor = Color.Gray;
            optEmailId.HeaderFormatStyle = headerFormatStyle1;
            optEmailId.IsEditable = false;
            optEmailId.Text = UnitAllocationDialog.DecodeString(339816266, 4);
            optEmailId.Width = 150;

            optWebsite.AspectName = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906204, 8);
            optWebsite.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            optWebsite.HeaderForeColor = Color.Gray;
            optWebsite.HeaderFormatStyle = headerFormatStyle1;
            optWebsite.IsEditable = false;
            optWebsite.Text = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908876, 8);
            optWebsite.Width = 130;

            optAddressLine1.AspectName = RateCodeRow.DecodeString(828700818, 2);
            optAddressLine1.AspectToStringFormat = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912641, 8);
            optAddressLine1.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            optAddressLine1.HeaderForeColor = Color.Gray;
            optAddressLine1.HeaderFormatStyle = headerFormatStyle1;
            optAddressLine1.IsEditable = false;
            optAddressLine1.Text = StaticMethods.DecodeString(1276594974, 2);
            optAddressLine1.Width = 100;

            optAddressLine2.AspectName = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485675, 7);
            optAddressLine2.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            optAddressLine2.HeaderForeColor = Color.Gray;
            optAddressLine2.HeaderFormatStyle = headerFormatStyle1;
            optAddressLine2.HeaderTextAlign = HorizontalAlignment.Right;
            optAddressLine2.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104968, 1);
            optAddressLine2.TextAlign = HorizontalAlignment.Right;
            optAddressLine2.Width = 110;

            optAddressLine3.AspectName = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485695, 2);
            optAddressLine3.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485229, 0), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            optAddressLine3.HeaderForeColor = Color.Black;
            optAddressLine3.HeaderFormatStyle = headerFormatStyle2;
            optAddressLine3.HeaderTextAlign = HorizontalAlignment.Right;
            optAddressLine3.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104991, 6);
            optAddressLine3.TextAlign = HorizontalAlignment.Right;
            optAddressLine3.Width = 100;

            tabPage3.Controls.Add(ctaEntryHeading);
            tabPage3.Controls.Add(guestSearchButton);
            tabPage3.Controls.Add(ctaDetailedReports);
            tabPage3.Controls.Add(label2);
            tabPage3.Controls.Add(ctaEntryOK);
            tabPage3.Controls.Add(ctaCountMessage);
            tabPage3.Controls.Add(nnlList);
            tabPage3.Location = new Point(4, 25);
            tabPage3.Name = ReservationPopUp.DecryptString(96536633, 7);
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(976, 526);
            tabPage3.TabIndex = 1;
            tabPage3.Text = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908882, 7);
            tabPage3.UseVisualStyleBackColor = true;

            ctaEntryHeading.AutoSize = true;
            ctaEntryHeading.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            ctaEntryHeading.ForeColor = Color.DarkGray;
            ctaEntryHeading.Location = new Point(88, 17);
            ctaEntryHeading.Name = ManageExtrasTasksDialog.GetString(907532232, 4);
            ctaEntryHeading.Size = new Size(212, 13);
            ctaEntryHeading.TabIndex = 200;
            ctaEntryHeading.Text = UnitAllocationDialog.DecodeString(339816281, 2);

            guestSearchButton.Anchor = AnchorStyles.None;
            guestSearchButton.BackColor = HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(888, 829);
            guestSearchButton.BackgroundImage = global::Ⴀ.Ⴀ.ႤႤ;
            guestSearchButton.BackgroundImageLayout = ImageLayout.Center;
            guestSearchButton.Cursor = Cursors.Hand;
            guestSearchButton.Enabled = false;
            guestSearchButton.Location = new Point(32, 9);
            guestSearchButton.Name = UnitAllocationDialog.DecodeString(339816371, 0);
            guestSearchButton.Size = new Size(50, 29);
            guestSearchButton.TabIndex = 0;
            guestSearchButton.UseVisualStyleBackColor = false;
            guestSearchButton.Click += new EventHandler(ChargeAccountSearchButton_Click);

            ctaDetailedReports.BackColor = Color.White;
            ctaDetailedReports.Cursor = Cursors.Hand;
            ctaDetailedReports.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            ctaDetailedReports.ForeColor = Color.DarkSlateGray;
            ctaDetailedReports.Location = new Point(32, 467);
            ctaDetailedReports.Name = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906276, 2);
            ctaDetailedReports.Size = new Size(220, 26);
            ctaDetailedReports.TabIndex = 2;
            ctaDetailedReports.Text = RateCodeRow.DecodeString(828700801, 5);
            ctaDetailedReports.UseVisualStyleBackColor = false;
            ctaDetailedReports.Click += new EventHandler(NewChargeAccountButton_Click);

            label2.AutoSize = true;
            label2.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            label2.ForeColor = Color.DarkSlateGray;
            label2.Location = new Point(728, 496);
            label2.Name = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324916647, 3);
            label2.Size = new Size(150, 15);
            label2.TabIndex = 196;
            label2.Text = UnitAllocationDialog.DecodeString(339816897, 0);

            ctaEntryOK.BackColor = Color.White;
            ctaEntryOK.Cursor = Cursors.Hand;
            ctaEntryOK.Enabled = false;
            ctaEntryOK.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            ctaEntryOK.ForeColor = Color.DarkSlateGray;
            ctaEntryOK.Location = new Point(696, 467);
            ctaEntryOK.Name = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908943, 3);
            ctaEntryOK.Size = new Size(220, 26);
            ctaEntryOK.TabIndex = 3;
            ctaEntryOK.Text = StaticMethods.DecodeString(1276597053, 6);
            ctaEntryOK.UseVisualStyleBackColor = false;
            ctaEntryOK.Click += new EventHandler(EditChargeAccountButton_Click);

            ctaCountMessage.AutoSize = true;
            ctaCountMessage.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            ctaCountMessage.ForeColor = Color.DarkGray;
            ctaCountMessage.Location = new Point(747, 28);
            ctaCountMessage.Name = ReservationPopUp.DecryptString(96538181, 3);
            ctaCountMessage.Size = new Size(169, 13);
            ctaCountMessage.TabIndex = 195;
            ctaCountMessage.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100045, 6);

            nnlList.AllColumns.Add(gnaName);
            nnlList.AllColumns.Add(gnaSaid);
            nnlList.AllColumns.Add(gnaCompanyName);
            nnlList.AllColumns.Add(gnaStayId);
            nnlList.AllColumns.Add(gnaAddressLine2);
            nnlList.AllColumns.Add(gnaPhoneNumber);
            nnlList.AllColumns.Add(gnaArrivalDate);
            nnlList.BackColor = Color.White;
            nnlList.CheckedAspectName = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101068, 2);
            nnlList.Columns.AddRange(new ColumnHeader[]
            {
                gnaName,
                gnaSaid,
                gnaCompanyName,
                gnaStayId,
                gnaAddressLine2,
                gnaPhoneNumber,
                gnaArrivalDate
            });
            nnlList.Font = new Font(HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100792, 3), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            nnlList.ForeColor = Color.FromArgb(53, 67, 29);
            nnlList.FullRowSelect = true;
            nnlList.GridLines = true;
            nnlList.HeaderUsesThemes = false;
            nnlList.HideSelection = false;
            nnlList.Location = new Point(32, 44);
            nnlList.MultiSelect = false;
            nnlList.Name = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488237, 1);
            nnlList.ShowGroups = false;
            nnlList.Size = new Size(884, 417);
            nnlList.TabIndex = 1;
            nnlList.UseCompatibleStateImageBehavior = false;
            nnlList.View = View.Details;
            nnlList.SelectedIndexChanged += new EventHandler(AccountsListView_SelectedIndexChanged);
            nnlList.DoubleClick += new EventHandler(EditChargeAccountButton_Click);

            gnaName.AspectName = UnitAllocationDialog.DecodeString(339820216, 6);
            gnaName.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            gnaName.HeaderForeColor = Color.Gray;
            gnaName.HeaderFormatStyle = headerFormatStyle1;
            gnaName.IsEditable = false;
            gnaName.Text = UnitAllocationDialog.DecodeString(339816348, 3);
            gnaName.Width = 65;

            gnaSaid.AspectName = ManageExtrasTasksDialog.GetString(907527014, 3);
            gnaSaid.FillsFreeSpace = true;
            gnaSaid.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            gnaSaid.HeaderForeColor = Color.Black;
            gnaSaid.HeaderFormatStyle = headerFormatStyle2;
            gnaSaid.IsEditable = false;
            gnaSaid.Text = UnitAllocationDialog.DecodeString(339816349, 8);
            gnaSaid.Width = 200;

            gnaCompanyName.AspectName = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100392, 7);
            gnaCompanyName.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485231, 2), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            gnaCompanyName.HeaderForeColor = Color.Gray;
            gnaCompanyName.HeaderFormatStyle = headerFormatStyle1;
            gnaCompanyName.Text = ManageExtrasTasksDialog.GetString(907532518, 0);
            gnaCompanyName.Width = 100;

            gnaStayId.AspectName = StaticMethods.DecodeString(1276595436, 0);
            gnaStayId.AspectToStringFormat = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912653, 4);
            gnaStayId.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            gnaStayId.HeaderForeColor = Color.Gray;
            gnaStayId.HeaderFormatStyle = headerFormatStyle1;
            gnaStayId.Text = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908958, 6);
            gnaStayId.Width = 100;

            gnaAddressLine2.AspectName = UnitAllocationDialog.DecodeString(339816419, 5);
            gnaAddressLine2.AspectToStringFormat = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4);
            gnaAddressLine2.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            gnaAddressLine2.HeaderForeColor = Color.Gray;
            gnaAddressLine2.HeaderFormatStyle = headerFormatStyle1;
            gnaAddressLine2.IsEditable = false;
            gnaAddressLine2.Text = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488201, 4);
            gnaAddressLine2.Width = 100;

            gnaPhoneNumber.AspectName = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485675, 7);
            gnaPhoneNumber.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            gnaPhoneNumber.HeaderForeColor = Color.Gray;
            gnaPhoneNumber.HeaderFormatStyle = headerFormatStyle1;
            gnaPhoneNumber.HeaderTextAlign = HorizontalAlignment.Right;
            gnaPhoneNumber.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104975, 6);
            gnaPhoneNumber.TextAlign = HorizontalAlignment.Right;
            gnaPhoneNumber.Width = 120;

            gnaArrivalDate.AspectName = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485695, 2);
            gnaArrivalDate.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            gnaArrivalDate.HeaderForeColor = Color.Black;
            gnaArrivalDate.HeaderFormatStyle = headerFormatStyle2;
            gnaArrivalDate.HeaderTextAlign = HorizontalAlignment.Right;
            gnaArrivalDate.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104990, 7);
            gnaArrivalDate.TextAlign = HorizontalAlignment.Right;
            gnaArrivalDate.Width = 120;

            isTerminatedCheckBox.AutoSize = true;
            isTerminatedCheckBox.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 11f, FontStyle.Italic, GraphicsUnit.Pixel);
            isTerminatedCheckBox.ForeColor = Color.FromArgb(64, 64, 64);
            isTerminatedCheckBox.Location = new Point(765, 0);
            isTerminatedCheckBox.Name = RateCodeRow.DecodeString(828696939, 2);
            isTerminatedCheckBox.Size = new Size(131, 18);
            isTerminatedCheckBox.TabIndex = 70;
            isTerminatedCheckBox.Text = ReservationPopUp.DecryptString(96538588, 6);
            isTerminatedCheckBox.UseVisualStyleBackColor = true;
            isTerminatedCheckBox.CheckedChanged += new EventHandler(accountTypeChangeHandler);

            smallHotStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 11f, FontStyle.Bold, GraphicsUnit.Pixel);
            smallHotStyle.ForeColor = Color.Gray;
            headerFormatStyle3.Hot = smallHotStyle;
            smallNormalStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 11f, FontStyle.Bold, GraphicsUnit.Pixel);
            smallNormalStyle.ForeColor = Color.Gray;
            headerFormatStyle3.Normal = smallNormalStyle;
            smallPressedStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 11f, FontStyle.Bold, GraphicsUnit.Pixel);
            smallPressedStyle.ForeColor = Color.Gray;
            headerFormatStyle3.Pressed = smallPressedStyle;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(1015, 653);
            ControlBox = false;
            Controls.Add(pictureBox3);
            Controls.Add(groupBox6);
            Controls.Add(exitButton);
            Controls.Add(newAccountButton);
            DoubleBuffered = true;
            Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 13f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485639, 4);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910018, 0);
            Load += new EventHandler(AccountsListScreen_Shown);
            ((ISupportInitialize)pictureBox3).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((ISupportInitialize)ctaList).EndInit();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((ISupportInitialize)nnlList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
