namespace HotelMaster
{
    public partial class ReservationCalendar : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReservationCalendar));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.sbMainRows = new System.Windows.Forms.VScrollBar();
            this.pMainBack = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.sbAddRows = new System.Windows.Forms.VScrollBar();
            this.pModifyBack = new System.Windows.Forms.PictureBox();
            this.mcToDate = new System.Windows.Forms.MonthCalendar();
            this.lWarning = new System.Windows.Forms.Label();
            this.cbBookingRefs = new System.Windows.Forms.ComboBox();
            this.stUnitNumsToReserve = new System.Windows.Forms.Label();
            this.btnSaveAmendedBooking = new System.Windows.Forms.Button();
            this.btnComplaint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.stNewDate = new System.Windows.Forms.Label();
            this.btnHouseKeeping = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnCheckIn = new System.Windows.Forms.Button();
            this.btnCheckOut = new System.Windows.Forms.Button();
            this.btnShowOldBooking = new System.Windows.Forms.Button();
            this.btnHideOldBooking = new System.Windows.Forms.Button();
            this.btnShowNewBooking = new System.Windows.Forms.Button();
            this.btnHideNewBooking = new System.Windows.Forms.Button();
            System.Windows.Forms.Label lHeading = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pMainBack)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pModifyBack)).BeginInit();
            this.SuspendLayout();
            // 
            // lHeading
            // 
            lHeading.AutoSize = true;
            lHeading.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lHeading.ForeColor = System.Drawing.Color.DarkSlateGray;
            lHeading.Location = new System.Drawing.Point(775, 0);
            lHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lHeading.Name = "lHeading";
            lHeading.Size = new System.Drawing.Size(207, 82);
            lHeading.TabIndex = 23;
            lHeading.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControl1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(34, 65);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(960, 553);
            this.tabControl1.TabIndex = 1;
            this.toolTip.SetToolTip(this.tabControl1, "");
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.sbMainRows);
            this.tabPage1.Controls.Add(this.pMainBack);
            this.tabPage1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage1.Size = new System.Drawing.Size(952, 524);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main";
            this.tabPage1.ToolTipText = "";
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.weekUnitRowPicBox_Paint);
            // 
            // sbMainRows
            // 
            this.sbMainRows.Enabled = false;
            this.sbMainRows.LargeChange = 30;
            this.sbMainRows.Location = new System.Drawing.Point(908, 46);
            this.sbMainRows.Name = "sbMainRows";
            this.sbMainRows.Size = new System.Drawing.Size(17, 465);
            this.sbMainRows.SmallChange = 3;
            this.sbMainRows.TabIndex = 3;
            this.sbMainRows.Scroll += new System.Windows.Forms.ScrollEventHandler(this.weekVScrollBar_Scroll);
            // 
            // pMainBack
            // 
            this.pMainBack.BackColor = System.Drawing.Color.White;
            this.pMainBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.pMainBack.Location = new System.Drawing.Point(4, 46);
            this.pMainBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pMainBack.Name = "pMainBack";
            this.pMainBack.Size = new System.Drawing.Size(921, 465);
            this.pMainBack.TabIndex = 2;
            this.pMainBack.TabStop = false;
            this.pMainBack.MouseLeave += new System.EventHandler(this.calendarPicBox_MouseLeave);
            this.pMainBack.Click += new System.EventHandler(this.calendarMenuItem2_Click);
            this.pMainBack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.weekPicBox_MouseMove);
            this.pMainBack.Paint += new System.Windows.Forms.PaintEventHandler(this.unitNamePicBox_Paint);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.sbAddRows);
            this.tabPage2.Controls.Add(this.pModifyBack);
            this.tabPage2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage2.Size = new System.Drawing.Size(952, 524);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Modify";
            this.tabPage2.ToolTipText = "";
            this.tabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.unitRowPicBox_Paint);
            // 
            // sbAddRows
            // 
            this.sbAddRows.LargeChange = 30;
            this.sbAddRows.Location = new System.Drawing.Point(908, 46);
            this.sbAddRows.Name = "sbAddRows";
            this.sbAddRows.Size = new System.Drawing.Size(17, 465);
            this.sbAddRows.SmallChange = 3;
            this.sbAddRows.TabIndex = 4;
            this.sbAddRows.Scroll += new System.Windows.Forms.ScrollEventHandler(this.unitListVScrollBar_Scroll);
            // 
            // pModifyBack
            // 
            this.pModifyBack.BackColor = System.Drawing.Color.White;
            this.pModifyBack.Location = new System.Drawing.Point(4, 46);
            this.pModifyBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pModifyBack.Name = "pModifyBack";
            this.pModifyBack.Size = new System.Drawing.Size(921, 465);
            this.pModifyBack.TabIndex = 3;
            this.pModifyBack.TabStop = false;
            this.pModifyBack.MouseLeave += new System.EventHandler(this.calendarPicBox_MouseLeave);
            this.pModifyBack.Click += new System.EventHandler(this.calendarMenuItem1_Click);
            this.pModifyBack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.calendarPicBox_MouseMove);
            this.pModifyBack.Paint += new System.Windows.Forms.PaintEventHandler(this.rmcPictureBoxCalendar_Paint);
            // 
            // mcToDate
            // 
            this.mcToDate.BackColor = System.Drawing.Color.White;
            this.mcToDate.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.mcToDate.ForeColor = System.Drawing.Color.Black;
            this.mcToDate.Location = new System.Drawing.Point(14, 4);
            this.mcToDate.MaximumSize = new System.Drawing.Size(401, 400);
            this.mcToDate.MaxSelectionCount = 1;
            this.mcToDate.Name = "mcToDate";
            this.mcToDate.TabIndex = 4;
            this.mcToDate.TitleBackColor = System.Drawing.Color.FromArgb(239, 237, 228);
            this.mcToDate.TitleForeColor = System.Drawing.Color.Black;
            this.mcToDate.Visible = false;
            this.mcToDate.Click += new System.EventHandler(this.monthView_MouseDown);
            this.mcToDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mnthCalendar_DateChanged);
            this.mcToDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mnthCalendar_DateSelected);
            // 
            // lWarning
            // 
            this.lWarning.AutoSize = true;
            this.lWarning.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lWarning.ForeColor = System.Drawing.Color.Red;
            this.lWarning.Location = new System.Drawing.Point(368, 623);
            this.lWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lWarning.Name = "lWarning";
            this.lWarning.Size = new System.Drawing.Size(420, 30);
            this.lWarning.TabIndex = 9;
            this.lWarning.Text = "";
            this.lWarning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbBookingRefs
            // 
            this.cbBookingRefs.BackColor = System.Drawing.Color.FromArgb(239, 237, 224);
            this.cbBookingRefs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbBookingRefs.DisplayMember = "";
            this.cbBookingRefs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBookingRefs.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.cbBookingRefs.ForeColor = System.Drawing.Color.Black;
            this.cbBookingRefs.FormattingEnabled = true;
            this.cbBookingRefs.Location = new System.Drawing.Point(249, 23);
            this.cbBookingRefs.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbBookingRefs.Name = "cbBookingRefs";
            this.cbBookingRefs.Size = new System.Drawing.Size(125, 24);
            this.cbBookingRefs.TabIndex = 1;
            this.cbBookingRefs.ValueMember = "";
            this.cbBookingRefs.SelectedIndexChanged += new System.EventHandler(this.sortTypesComboBox_SelectedIndexChanged);
            // 
            // stUnitNumsToReserve
            // 
            this.stUnitNumsToReserve.AutoSize = true;
            this.stUnitNumsToReserve.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.stUnitNumsToReserve.Location = new System.Drawing.Point(245, 5);
            this.stUnitNumsToReserve.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.stUnitNumsToReserve.Name = "stUnitNumsToReserve";
            this.stUnitNumsToReserve.Size = new System.Drawing.Size(105, 16);
            this.stUnitNumsToReserve.TabIndex = 3;
            this.stUnitNumsToReserve.Text = "";
            this.stUnitNumsToReserve.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveAmendedBooking
            // 
            this.btnSaveAmendedBooking.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnSaveAmendedBooking.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveAmendedBooking.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnSaveAmendedBooking.ForeColor = System.Drawing.Color.White;
            this.btnSaveAmendedBooking.Location = new System.Drawing.Point(874, 626);
            this.btnSaveAmendedBooking.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSaveAmendedBooking.Name = "btnSaveAmendedBooking";
            this.btnSaveAmendedBooking.Size = new System.Drawing.Size(120, 26);
            this.btnSaveAmendedBooking.TabIndex = 9;
            this.btnSaveAmendedBooking.Text = "";
            this.btnSaveAmendedBooking.Visible = false;
            this.btnSaveAmendedBooking.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // btnComplaint
            // 
            this.btnComplaint.AutoSize = true;
            this.btnComplaint.BackColor = System.Drawing.Color.White;
            this.btnComplaint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComplaint.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnComplaint.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnComplaint.Location = new System.Drawing.Point(35, 626);
            this.btnComplaint.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnComplaint.Name = "btnComplaint";
            this.btnComplaint.Size = new System.Drawing.Size(190, 26);
            this.btnComplaint.TabIndex = 7;
            this.btnComplaint.Text = "";
            this.btnComplaint.Visible = false;
            this.btnComplaint.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(249, 54);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(23, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.backMonthButton_Click);
            // 
            // stNewDate
            // 
            this.stNewDate.AutoSize = true;
            this.stNewDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.stNewDate.Location = new System.Drawing.Point(278, 50);
            this.stNewDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.stNewDate.Name = "stNewDate";
            this.stNewDate.Size = new System.Drawing.Size(64, 32);
            this.stNewDate.TabIndex = 11;
            this.stNewDate.Text = "";
            this.stNewDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHouseKeeping
            // 
            this.btnHouseKeeping.AutoSize = true;
            this.btnHouseKeeping.BackColor = System.Drawing.Color.White;
            this.btnHouseKeeping.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHouseKeeping.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnHouseKeeping.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnHouseKeeping.Location = new System.Drawing.Point(34, 17);
            this.btnHouseKeeping.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnHouseKeeping.Name = "btnHouseKeeping";
            this.btnHouseKeeping.Size = new System.Drawing.Size(140, 26);
            this.btnHouseKeeping.TabIndex = 0;
            this.btnHouseKeeping.Text = "";
            this.btnHouseKeeping.UseVisualStyleBackColor = false;
            this.btnHouseKeeping.MouseEnter += new System.EventHandler(this.showMonthViewButton_Click);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.BackColor = System.Drawing.Color.White;
            this.btnCheckIn.BackgroundImage = global::HotelMaster.Properties.Resources.Check_In64;
            this.btnCheckIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCheckIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheckIn.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnCheckIn.Location = new System.Drawing.Point(277, 626);
            this.btnCheckIn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new System.Drawing.Size(32, 27);
            this.btnCheckIn.TabIndex = 8;
            this.btnCheckIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckIn.UseVisualStyleBackColor = false;
            this.btnCheckIn.MouseLeave += new System.EventHandler(this.calendarKeyForm_FormClosed);
            this.btnCheckIn.MouseEnter += new System.EventHandler(this.choseDateButton_Click);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.BackColor = System.Drawing.Color.White;
            this.btnCheckOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCheckOut.BackgroundImage")));
            this.btnCheckOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCheckOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheckOut.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnCheckOut.Location = new System.Drawing.Point(836, 625);
            this.btnCheckOut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(32, 27);
            this.btnCheckOut.TabIndex = 10;
            this.btnCheckOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckOut.UseVisualStyleBackColor = false;
            this.btnCheckOut.Click += new System.EventHandler(this.checkInCheckOutButton_Click);
            // 
            // btnShowOldBooking
            // 
            this.btnShowOldBooking.BackColor = System.Drawing.Color.White;
            this.btnShowOldBooking.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowOldBooking.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnShowOldBooking.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnShowOldBooking.Location = new System.Drawing.Point(580, 45);
            this.btnShowOldBooking.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnShowOldBooking.Name = "btnShowOldBooking";
            this.btnShowOldBooking.Size = new System.Drawing.Size(178, 26);
            this.btnShowOldBooking.TabIndex = 5;
            this.btnShowOldBooking.Text = "Show Full Booking";
            this.btnShowOldBooking.UseVisualStyleBackColor = false;
            this.btnShowOldBooking.Click += new System.EventHandler(this.inactivePeriodsButton_Click);
            // 
            // btnHideOldBooking
            // 
            this.btnHideOldBooking.BackColor = System.Drawing.Color.White;
            this.btnHideOldBooking.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHideOldBooking.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnHideOldBooking.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnHideOldBooking.Location = new System.Drawing.Point(580, 12);
            this.btnHideOldBooking.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnHideOldBooking.Name = "btnHideOldBooking";
            this.btnHideOldBooking.Size = new System.Drawing.Size(178, 26);
            this.btnHideOldBooking.TabIndex = 4;
            this.btnHideOldBooking.Text = "Hide Original Booking";
            this.btnHideOldBooking.UseVisualStyleBackColor = false;
            this.btnHideOldBooking.Click += new System.EventHandler(this.reservationsListButton_Click);
            // 
            // btnShowNewBooking
            // 
            this.btnShowNewBooking.BackColor = System.Drawing.Color.White;
            this.btnShowNewBooking.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowNewBooking.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnShowNewBooking.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnShowNewBooking.Location = new System.Drawing.Point(393, 12);
            this.btnShowNewBooking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnShowNewBooking.Name = "btnShowNewBooking";
            this.btnShowNewBooking.Size = new System.Drawing.Size(181, 59);
            this.btnShowNewBooking.TabIndex = 6;
            this.btnShowNewBooking.Text = "Create New Booking From Reservation";
            this.btnShowNewBooking.UseVisualStyleBackColor = false;
            this.btnShowNewBooking.Click += new System.EventHandler(this.stayCheckerButton_Click);
            // 
            // btnHideNewBooking
            // 
            this.btnHideNewBooking.BackColor = System.Drawing.Color.Transparent;
            this.btnHideNewBooking.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHideNewBooking.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnHideNewBooking.Location = new System.Drawing.Point(351, 54);
            this.btnHideNewBooking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnHideNewBooking.Name = "btnHideNewBooking";
            this.btnHideNewBooking.Size = new System.Drawing.Size(23, 26);
            this.btnHideNewBooking.TabIndex = 3;
            this.btnHideNewBooking.Text = "⨯";
            this.btnHideNewBooking.UseVisualStyleBackColor = false;
            this.btnHideNewBooking.Click += new System.EventHandler(this.goforwardButton_Click);
            // 
            // ReservationCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::HotelMaster.Properties.Resources.Calendar_Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1015, 653);
            this.ControlBox = false;
            this.Controls.Add(this.btnCheckIn);
            this.Controls.Add(this.mcToDate);
            this.Controls.Add(this.lWarning);
            this.Controls.Add(this.btnHideOldBooking);
            this.Controls.Add(this.btnShowOldBooking);
            this.Controls.Add(this.btnHouseKeeping);
            this.Controls.Add(this.btnShowNewBooking);
            this.Controls.Add(this.btnCheckOut);
            this.Controls.Add(lHeading);
            this.Controls.Add(this.stNewDate);
            this.Controls.Add(this.btnHideNewBooking);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnComplaint);
            this.Controls.Add(this.stUnitNumsToReserve);
            this.Controls.Add(this.btnSaveAmendedBooking);
            this.Controls.Add(this.cbBookingRefs);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReservationCalendar";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.ReservationCalendar_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pMainBack)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pModifyBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
