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
        /// Builds both tabs; open and filter buttons start disabled until enabled elsewhere.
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
            iconButton = new Button();
            cancelButton = new Button();
            pictureBox1 = new PictureBox();
            groupBox = new GroupBox();
            tabControl = new TabControl();
            firstTabPage = new TabPage();
            firstTotalLabel = new Label();
            firstTitleLabel = new Label();
            firstOpenButton = new Button();
            filterButton = new Button();
            firstHintLabel = new Label();
            firstActionButton = new Button();
            firstListView = new ObjectListView();
            firstColumn1 = new OLVColumn();
            grayHeaderStyle = new HeaderFormatStyle();
            firstColumn2 = new OLVColumn();
            blackHeaderStyle = new HeaderFormatStyle();
            firstColumn3 = new OLVColumn();
            firstColumn4 = new OLVColumn();
            firstColumn5 = new OLVColumn();
            firstColumn6 = new OLVColumn();
            firstColumn7 = new OLVColumn();
            firstColumn8 = new OLVColumn();
            secondTabPage = new TabPage();
            secondTitleLabel = new Label();
            secondFilterButton = new Button();
            secondActionButton = new Button();
            secondTotalLabel = new Label();
            secondOpenButton = new Button();
            secondHintLabel = new Label();
            secondListView = new ObjectListView();
            secondColumn1 = new OLVColumn();
            secondColumn2 = new OLVColumn();
            secondColumn3 = new OLVColumn();
            secondColumn4 = new OLVColumn();
            secondColumn5 = new OLVColumn();
            secondColumn6 = new OLVColumn();
            secondColumn7 = new OLVColumn();
            filtersCheckBox = new CheckBox();
            smallHeaderStyle = new HeaderFormatStyle();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox.SuspendLayout();
            tabControl.SuspendLayout();
            firstTabPage.SuspendLayout();
            ((ISupportInitialize)firstListView).BeginInit();
            secondTabPage.SuspendLayout();
            ((ISupportInitialize)secondListView).BeginInit();
            SuspendLayout();

            iconButton.BackColor = Color.White;
            iconButton.BackgroundImageLayout = ImageLayout.Center;
            iconButton.Cursor = Cursors.Hand;
            iconButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 10f, FontStyle.Bold);
            iconButton.Image = global::Ⴀ.Ⴀ.ႣႭ;
            iconButton.Location = new Point(825, 619);
            iconButton.Name = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101112, 5);
            iconButton.Size = new Size(32, 27);
            iconButton.TabIndex = 2;
            iconButton.TextAlign = ContentAlignment.MiddleLeft;
            iconButton.UseVisualStyleBackColor = false;
            iconButton.Click += new EventHandler(iconButton_Click);

            cancelButton.AutoSize = true;
            cancelButton.BackColor = Color.DarkSlateGray;
            cancelButton.Cursor = Cursors.Hand;
            cancelButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485231, 2), 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            cancelButton.ForeColor = Color.White;
            cancelButton.Location = new Point(863, 619);
            cancelButton.Name = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101095, 5);
            cancelButton.Size = new Size(140, 26);
            cancelButton.TabIndex = 1;
            cancelButton.Text = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969488805, 1);
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += new EventHandler(cancelButton_Click);

            pictureBox1.BackgroundImage = global::Ⴀ.Ⴀ.Ⴜ;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Location = new Point(951, 7);
            pictureBox1.Name = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969488936, 7);
            pictureBox1.Size = new Size(90, 62);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 56;
            pictureBox1.TabStop = false;

            groupBox.Controls.Add(tabControl);
            groupBox.Controls.Add(filtersCheckBox);
            groupBox.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 36f, FontStyle.Regular, GraphicsUnit.Pixel);
            groupBox.ForeColor = Color.DarkSlateGray;
            groupBox.Location = new Point(4, 6);
            groupBox.Name = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547910610, 7);
            groupBox.Size = new Size(999, 606);
            groupBox.TabIndex = 0;
            groupBox.TabStop = false;
            groupBox.Text = ManageExtrasTasksDialog.GetString(907526364, 3);

            tabControl.Controls.Add(firstTabPage);
            tabControl.Controls.Add(secondTabPage);
            tabControl.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            tabControl.Location = new Point(9, 45);
            tabControl.Name = RateCodeRow.DecodeString(828696662, 0);
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(984, 555);
            tabControl.TabIndex = 0;
            tabControl.SelectedIndexChanged += new EventHandler(tabControl_SelectedIndexChanged);

            firstTabPage.Controls.Add(firstTotalLabel);
            firstTabPage.Controls.Add(firstTitleLabel);
            firstTabPage.Controls.Add(firstOpenButton);
            firstTabPage.Controls.Add(filterButton);
            firstTabPage.Controls.Add(firstHintLabel);
            firstTabPage.Controls.Add(firstActionButton);
            firstTabPage.Controls.Add(firstListView);
            firstTabPage.Location = new Point(4, 25);
            firstTabPage.Name = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100374, 7);
            firstTabPage.Padding = new Padding(3);
            firstTabPage.Size = new Size(976, 526);
            firstTabPage.TabIndex = 0;
            firstTabPage.Text = UnitAllocationDialog.DecodeString(339816288, 1);
            firstTabPage.UseVisualStyleBackColor = true;

            firstTotalLabel.AutoSize = true;
            firstTotalLabel.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            firstTotalLabel.ForeColor = Color.DarkSlateGray;
            firstTotalLabel.Location = new Point(582, 502);
            firstTotalLabel.Name = ReservationPopUp.DecryptString(96538562, 7);
            firstTotalLabel.Size = new Size(150, 15);
            firstTotalLabel.TabIndex = 191;
            firstTotalLabel.Text = UnitAllocationDialog.DecodeString(339816902, 7);

            firstTitleLabel.AutoSize = true;
            firstTitleLabel.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            firstTitleLabel.ForeColor = Color.DarkGray;
            firstTitleLabel.Location = new Point(71, 17);
            firstTitleLabel.Name = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324916624, 3);
            firstTitleLabel.Size = new Size(256, 13);
            firstTitleLabel.TabIndex = 74;
            firstTitleLabel.Text = ManageExtrasTasksDialog.GetString(907526344, 7);

            firstOpenButton.BackColor = Color.White;
            firstOpenButton.Cursor = Cursors.Hand;
            firstOpenButton.Enabled = false;
            firstOpenButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstOpenButton.ForeColor = Color.DarkSlateGray;
            firstOpenButton.Location = new Point(548, 472);
            firstOpenButton.Name = ManageExtrasTasksDialog.GetString(907526277, 4);
            firstOpenButton.Size = new Size(220, 26);
            firstOpenButton.TabIndex = 2;
            firstOpenButton.Text = RateCodeRow.DecodeString(828697930, 5);
            firstOpenButton.UseVisualStyleBackColor = false;
            firstOpenButton.Click += new EventHandler(firstOpenButton_Click);

            filterButton.Anchor = AnchorStyles.None;
            filterButton.BackColor = HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(301, 360);
            filterButton.BackgroundImage = global::Ⴀ.Ⴀ.ႤႤ;
            filterButton.BackgroundImageLayout = ImageLayout.Center;
            filterButton.Cursor = Cursors.Hand;
            filterButton.Enabled = false;
            filterButton.Location = new Point(15, 9);
            filterButton.Name = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488260, 6);
            filterButton.Size = new Size(50, 29);
            filterButton.TabIndex = 0;
            filterButton.UseVisualStyleBackColor = false;
            filterButton.Click += new EventHandler(filterButton_Click);

            firstHintLabel.AutoSize = true;
            firstHintLabel.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            firstHintLabel.ForeColor = Color.DarkGray;
            firstHintLabel.Location = new Point(795, 28);
            firstHintLabel.Name = ReservationPopUp.DecryptString(96538530, 7);
            firstHintLabel.Size = new Size(169, 13);
            firstHintLabel.TabIndex = 190;
            firstHintLabel.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100041, 2);

            firstActionButton.BackColor = Color.White;
            firstActionButton.Cursor = Cursors.Hand;
            firstActionButton.Enabled = false;
            firstActionButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstActionButton.ForeColor = Color.DarkSlateGray;
            firstActionButton.Location = new Point(774, 472);
            firstActionButton.Name = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547913065, 1);
            firstActionButton.Size = new Size(190, 26);
            firstActionButton.TabIndex = 3;
            firstActionButton.Tag = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
            firstActionButton.Text = StaticMethods.DecodeString(1276595010, 5);
            firstActionButton.UseVisualStyleBackColor = false;
            firstActionButton.Click += new EventHandler(firstActionButton_Click);

            firstListView.AllColumns.Add(firstColumn1);
            firstListView.AllColumns.Add(firstColumn2);
            firstListView.AllColumns.Add(firstColumn3);
            firstListView.AllColumns.Add(firstColumn4);
            firstListView.AllColumns.Add(firstColumn5);
            firstListView.AllColumns.Add(firstColumn6);
            firstListView.AllColumns.Add(firstColumn7);
            firstListView.AllColumns.Add(firstColumn8);
            firstListView.BackColor = Color.White;
            firstListView.CheckedAspectName = ReservationPopUp.DecryptString(96538610, 5);
            firstListView.Columns.AddRange(new ColumnHeader[]
            {
                firstColumn1,
                firstColumn2,
                firstColumn3,
                firstColumn4,
                firstColumn5,
                firstColumn6,
                firstColumn7,
                firstColumn8
            });
            firstListView.Font = new Font(HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100793, 2), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            firstListView.ForeColor = Color.FromArgb(53, 67, 29);
            firstListView.FullRowSelect = true;
            firstListView.GridLines = true;
            firstListView.HeaderUsesThemes = false;
            firstListView.HideSelection = false;
            firstListView.Location = new Point(15, 44);
            firstListView.MultiSelect = false;
            firstListView.Name = ReservationPopUp.DecryptString(96542312, 2);
            firstListView.ShowGroups = false;
            firstListView.Size = new Size(949, 422);
            firstListView.TabIndex = 1;
            firstListView.UseCompatibleStateImageBehavior = false;
            firstListView.View = View.Details;
            firstListView.SelectedIndexChanged += new EventHandler(firstListView_SelectedIndexChanged);
            firstListView.DoubleClick += new EventHandler(firstOpenButton_Click);

            firstColumn1.AspectName = UnitAllocationDialog.DecodeString(339820219, 5);
            firstColumn1.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstColumn1.HeaderForeColor = Color.Gray;
            firstColumn1.HeaderFormatStyle = grayHeaderStyle;
            firstColumn1.IsEditable = false;
            firstColumn1.Text = ManageExtrasTasksDialog.GetString(907527037, 7);
            firstColumn1.Width = 65;

            grayHotStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            grayHotStyle.ForeColor = Color.Gray;
            grayHeaderStyle.Hot = grayHotStyle;
            grayNormalStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            grayNormalStyle.ForeColor = Color.Gray;
            grayHeaderStyle.Normal = grayNormalStyle;
            grayPressedStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            grayPressedStyle.ForeColor = Color.Gray;
            grayHeaderStyle.Pressed = grayPressedStyle;

            firstColumn2.AspectName = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482194, 1);
            firstColumn2.FillsFreeSpace = true;
            firstColumn2.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstColumn2.HeaderForeColor = Color.Black;
            firstColumn2.HeaderFormatStyle = blackHeaderStyle;
            firstColumn2.IsEditable = false;
            firstColumn2.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599098061, 4);
            firstColumn2.Width = 160;

            blackHotStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            blackHotStyle.ForeColor = Color.Black;
            blackHeaderStyle.Hot = blackHotStyle;
            blackNormalStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            blackNormalStyle.ForeColor = Color.Black;
            blackHeaderStyle.Normal = blackNormalStyle;
            blackPressedStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485231, 2), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            blackPressedStyle.ForeColor = Color.Black;
            blackHeaderStyle.Pressed = blackPressedStyle;

            firstColumn3.AspectName = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482412, 8);
            firstColumn3.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstColumn3.HeaderForeColor = Color.Gray;
            firstColumn3.HeaderFormatStyle = grayHeaderStyle;
            firstColumn3.IsEditable = false;
            firstColumn3.Text = ReservationPopUp.DecryptString(96534620, 0);
            firstColumn3.Width = 110;

            firstColumn4.AspectName = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908863, 8);
            firstColumn4.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstColumn4.HeaderForeColor = Color.Gray;
            firstColumn4.HeaderFormatStyle = grayHeaderStyle;
            firstColumn4.IsEditable = false;
            firstColumn4.Text = UnitAllocationDialog.DecodeString(339816266, 4);
            firstColumn4.Width = 150;

            firstColumn5.AspectName = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906204, 8);
            firstColumn5.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstColumn5.HeaderForeColor = Color.Gray;
            firstColumn5.HeaderFormatStyle = grayHeaderStyle;
            firstColumn5.IsEditable = false;
            firstColumn5.Text = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908876, 8);
            firstColumn5.Width = 130;

            firstColumn6.AspectName = RateCodeRow.DecodeString(828700818, 2);
            firstColumn6.AspectToStringFormat = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912641, 8);
            firstColumn6.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstColumn6.HeaderForeColor = Color.Gray;
            firstColumn6.HeaderFormatStyle = grayHeaderStyle;
            firstColumn6.IsEditable = false;
            firstColumn6.Text = StaticMethods.DecodeString(1276594974, 2);
            firstColumn6.Width = 100;

            firstColumn7.AspectName = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485675, 7);
            firstColumn7.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstColumn7.HeaderForeColor = Color.Gray;
            firstColumn7.HeaderFormatStyle = grayHeaderStyle;
            firstColumn7.HeaderTextAlign = HorizontalAlignment.Right;
            firstColumn7.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104968, 1);
            firstColumn7.TextAlign = HorizontalAlignment.Right;
            firstColumn7.Width = 110;

            firstColumn8.AspectName = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485695, 2);
            firstColumn8.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485229, 0), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            firstColumn8.HeaderForeColor = Color.Black;
            firstColumn8.HeaderFormatStyle = blackHeaderStyle;
            firstColumn8.HeaderTextAlign = HorizontalAlignment.Right;
            firstColumn8.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104991, 6);
            firstColumn8.TextAlign = HorizontalAlignment.Right;
            firstColumn8.Width = 100;

            secondTabPage.Controls.Add(secondTitleLabel);
            secondTabPage.Controls.Add(secondFilterButton);
            secondTabPage.Controls.Add(secondActionButton);
            secondTabPage.Controls.Add(secondTotalLabel);
            secondTabPage.Controls.Add(secondOpenButton);
            secondTabPage.Controls.Add(secondHintLabel);
            secondTabPage.Controls.Add(secondListView);
            secondTabPage.Location = new Point(4, 25);
            secondTabPage.Name = ReservationPopUp.DecryptString(96536633, 7);
            secondTabPage.Padding = new Padding(3);
            secondTabPage.Size = new Size(976, 526);
            secondTabPage.TabIndex = 1;
            secondTabPage.Text = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908882, 7);
            secondTabPage.UseVisualStyleBackColor = true;

            secondTitleLabel.AutoSize = true;
            secondTitleLabel.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            secondTitleLabel.ForeColor = Color.DarkGray;
            secondTitleLabel.Location = new Point(88, 17);
            secondTitleLabel.Name = ManageExtrasTasksDialog.GetString(907532232, 4);
            secondTitleLabel.Size = new Size(212, 13);
            secondTitleLabel.TabIndex = 200;
            secondTitleLabel.Text = UnitAllocationDialog.DecodeString(339816281, 2);

            secondFilterButton.Anchor = AnchorStyles.None;
            secondFilterButton.BackColor = HMDBDataSetTableAdapters.TableAdapterManager.ႰႷ(888, 829);
            secondFilterButton.BackgroundImage = global::Ⴀ.Ⴀ.ႤႤ;
            secondFilterButton.BackgroundImageLayout = ImageLayout.Center;
            secondFilterButton.Cursor = Cursors.Hand;
            secondFilterButton.Enabled = false;
            secondFilterButton.Location = new Point(32, 9);
            secondFilterButton.Name = UnitAllocationDialog.DecodeString(339816371, 0);
            secondFilterButton.Size = new Size(50, 29);
            secondFilterButton.TabIndex = 0;
            secondFilterButton.UseVisualStyleBackColor = false;
            secondFilterButton.Click += new EventHandler(secondFilterButton_Click);

            secondActionButton.BackColor = Color.White;
            secondActionButton.Cursor = Cursors.Hand;
            secondActionButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondActionButton.ForeColor = Color.DarkSlateGray;
            secondActionButton.Location = new Point(32, 467);
            secondActionButton.Name = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906276, 2);
            secondActionButton.Size = new Size(220, 26);
            secondActionButton.TabIndex = 2;
            secondActionButton.Text = RateCodeRow.DecodeString(828700801, 5);
            secondActionButton.UseVisualStyleBackColor = false;
            secondActionButton.Click += new EventHandler(secondActionButton_Click);

            secondTotalLabel.AutoSize = true;
            secondTotalLabel.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 12f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            secondTotalLabel.ForeColor = Color.DarkSlateGray;
            secondTotalLabel.Location = new Point(728, 496);
            secondTotalLabel.Name = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324916647, 3);
            secondTotalLabel.Size = new Size(150, 15);
            secondTotalLabel.TabIndex = 196;
            secondTotalLabel.Text = UnitAllocationDialog.DecodeString(339816897, 0);

            secondOpenButton.BackColor = Color.White;
            secondOpenButton.Cursor = Cursors.Hand;
            secondOpenButton.Enabled = false;
            secondOpenButton.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondOpenButton.ForeColor = Color.DarkSlateGray;
            secondOpenButton.Location = new Point(696, 467);
            secondOpenButton.Name = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908943, 3);
            secondOpenButton.Size = new Size(220, 26);
            secondOpenButton.TabIndex = 3;
            secondOpenButton.Text = StaticMethods.DecodeString(1276597053, 6);
            secondOpenButton.UseVisualStyleBackColor = false;
            secondOpenButton.Click += new EventHandler(secondOpenButton_Click);

            secondHintLabel.AutoSize = true;
            secondHintLabel.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            secondHintLabel.ForeColor = Color.DarkGray;
            secondHintLabel.Location = new Point(747, 28);
            secondHintLabel.Name = ReservationPopUp.DecryptString(96538181, 3);
            secondHintLabel.Size = new Size(169, 13);
            secondHintLabel.TabIndex = 195;
            secondHintLabel.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100045, 6);

            secondListView.AllColumns.Add(secondColumn1);
            secondListView.AllColumns.Add(secondColumn2);
            secondListView.AllColumns.Add(secondColumn3);
            secondListView.AllColumns.Add(secondColumn4);
            secondListView.AllColumns.Add(secondColumn5);
            secondListView.AllColumns.Add(secondColumn6);
            secondListView.AllColumns.Add(secondColumn7);
            secondListView.BackColor = Color.White;
            secondListView.CheckedAspectName = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101068, 2);
            secondListView.Columns.AddRange(new ColumnHeader[]
            {
                secondColumn1,
                secondColumn2,
                secondColumn3,
                secondColumn4,
                secondColumn5,
                secondColumn6,
                secondColumn7
            });
            secondListView.Font = new Font(HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100792, 3), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            secondListView.ForeColor = Color.FromArgb(53, 67, 29);
            secondListView.FullRowSelect = true;
            secondListView.GridLines = true;
            secondListView.HeaderUsesThemes = false;
            secondListView.HideSelection = false;
            secondListView.Location = new Point(32, 44);
            secondListView.MultiSelect = false;
            secondListView.Name = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488237, 1);
            secondListView.ShowGroups = false;
            secondListView.Size = new Size(884, 417);
            secondListView.TabIndex = 1;
            secondListView.UseCompatibleStateImageBehavior = false;
            secondListView.View = View.Details;
            secondListView.SelectedIndexChanged += new EventHandler(secondListView_SelectedIndexChanged);
            secondListView.DoubleClick += new EventHandler(secondOpenButton_Click);

            secondColumn1.AspectName = UnitAllocationDialog.DecodeString(339820216, 6);
            secondColumn1.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondColumn1.HeaderForeColor = Color.Gray;
            secondColumn1.HeaderFormatStyle = grayHeaderStyle;
            secondColumn1.IsEditable = false;
            secondColumn1.Text = UnitAllocationDialog.DecodeString(339816348, 3);
            secondColumn1.Width = 65;

            secondColumn2.AspectName = ManageExtrasTasksDialog.GetString(907527014, 3);
            secondColumn2.FillsFreeSpace = true;
            secondColumn2.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondColumn2.HeaderForeColor = Color.Black;
            secondColumn2.HeaderFormatStyle = blackHeaderStyle;
            secondColumn2.IsEditable = false;
            secondColumn2.Text = UnitAllocationDialog.DecodeString(339816349, 8);
            secondColumn2.Width = 200;

            secondColumn3.AspectName = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599100392, 7);
            secondColumn3.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485231, 2), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondColumn3.HeaderForeColor = Color.Gray;
            secondColumn3.HeaderFormatStyle = grayHeaderStyle;
            secondColumn3.Text = ManageExtrasTasksDialog.GetString(907532518, 0);
            secondColumn3.Width = 100;

            secondColumn4.AspectName = StaticMethods.DecodeString(1276595436, 0);
            secondColumn4.AspectToStringFormat = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912653, 4);
            secondColumn4.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondColumn4.HeaderForeColor = Color.Gray;
            secondColumn4.HeaderFormatStyle = grayHeaderStyle;
            secondColumn4.Text = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908958, 6);
            secondColumn4.Width = 100;

            secondColumn5.AspectName = UnitAllocationDialog.DecodeString(339816419, 5);
            secondColumn5.AspectToStringFormat = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4);
            secondColumn5.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondColumn5.HeaderForeColor = Color.Gray;
            secondColumn5.HeaderFormatStyle = grayHeaderStyle;
            secondColumn5.IsEditable = false;
            secondColumn5.Text = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488201, 4);
            secondColumn5.Width = 100;

            secondColumn6.AspectName = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485675, 7);
            secondColumn6.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondColumn6.HeaderForeColor = Color.Gray;
            secondColumn6.HeaderFormatStyle = grayHeaderStyle;
            secondColumn6.HeaderTextAlign = HorizontalAlignment.Right;
            secondColumn6.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104975, 6);
            secondColumn6.TextAlign = HorizontalAlignment.Right;
            secondColumn6.Width = 120;

            secondColumn7.AspectName = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485695, 2);
            secondColumn7.HeaderFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            secondColumn7.HeaderForeColor = Color.Black;
            secondColumn7.HeaderFormatStyle = blackHeaderStyle;
            secondColumn7.HeaderTextAlign = HorizontalAlignment.Right;
            secondColumn7.Text = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104990, 7);
            secondColumn7.TextAlign = HorizontalAlignment.Right;
            secondColumn7.Width = 120;

            filtersCheckBox.AutoSize = true;
            filtersCheckBox.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 11f, FontStyle.Italic, GraphicsUnit.Pixel);
            filtersCheckBox.ForeColor = Color.FromArgb(64, 64, 64);
            filtersCheckBox.Location = new Point(765, 0);
            filtersCheckBox.Name = RateCodeRow.DecodeString(828696939, 2);
            filtersCheckBox.Size = new Size(131, 18);
            filtersCheckBox.TabIndex = 70;
            filtersCheckBox.Text = ReservationPopUp.DecryptString(96538588, 6);
            filtersCheckBox.UseVisualStyleBackColor = true;
            filtersCheckBox.CheckedChanged += new EventHandler(filtersCheckBox_CheckedChanged);

            smallHotStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485225, 4), 11f, FontStyle.Bold, GraphicsUnit.Pixel);
            smallHotStyle.ForeColor = Color.Gray;
            smallHeaderStyle.Hot = smallHotStyle;
            smallNormalStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485224, 5), 11f, FontStyle.Bold, GraphicsUnit.Pixel);
            smallNormalStyle.ForeColor = Color.Gray;
            smallHeaderStyle.Normal = smallNormalStyle;
            smallPressedStyle.Font = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485221, 8), 11f, FontStyle.Bold, GraphicsUnit.Pixel);
            smallPressedStyle.ForeColor = Color.Gray;
            smallHeaderStyle.Pressed = smallPressedStyle;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(1015, 653);
            ControlBox = false;
            Controls.Add(pictureBox1);
            Controls.Add(groupBox);
            Controls.Add(cancelButton);
            Controls.Add(iconButton);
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
            Load += new EventHandler(AccountsListScreen_Load);
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox.ResumeLayout(false);
            groupBox.PerformLayout();
            tabControl.ResumeLayout(false);
            firstTabPage.ResumeLayout(false);
            firstTabPage.PerformLayout();
            ((ISupportInitialize)firstListView).EndInit();
            secondTabPage.ResumeLayout(false);
            secondTabPage.PerformLayout();
            ((ISupportInitialize)secondListView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
