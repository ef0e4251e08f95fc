/*
 * Draws a bar chart of hotel activity on a picture box and prints the same chart on a page. The
 * constructor picks one of ten chart kinds through a version number: even versions chart one value
 * per day of the month chosen in the combo box, and odd versions chart one value per month over
 * the thirteen months ending with the current one. Every paint and every printed page first calls
 * the matching Populate method. That method reads reservations or payments from the data context
 * and fills the shared fields chargeItems, positionGuideLegend, daysThisMonth, maxGraphValue and
 * the titles, and DrawGraph or PrintGraph then lays out axes and bars from those fields. Closing
 * detaches the form from the application's main form and reports back through the callback given
 * to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;



namespace HotelMaster
{
    public partial class GraphForm : Form
    {
	    private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button closeSalesGraphButton;
        private System.Windows.Forms.ComboBox monthComboBox;
        private System.Windows.Forms.Label region2Label;
        private System.Windows.Forms.Label region1Label;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.PictureBox horizontalPictureBox;
        private System.Windows.Forms.Form parentForm;
        /// <summary>
        /// Invoked once when the form closes, with ServantFormTypes.GraphForm from the close button
        /// or ServantFormTypes.HomeButton from the main form's return-to-main-screen menu item.
        /// </summary>
        private CloseServantFormCallBackDelegate closeServantFormCallBack;
        /// <summary>
        /// Created in the constructor; the Populate methods enumerate its Reservations, Payments,
        /// GuestAccountPayments and ChargeAccountPayments tables.
        /// </summary>
        private HMLinqSQLDataContext context;
        /// <summary>
        /// Chart kind from 0 to 9. Even values are daily charts for the selected month. Odd values
        /// are monthly charts over thirteen months, which also hide the month picker and colour the
        /// last bar differently on screen.
        /// </summary>
        private int graphVersion;
        /// <summary>
        /// Month and year are read from the clock once in the constructor; they anchor both the
        /// combo box list and the thirteen-month window of the monthly charts.
        /// </summary>
        private int currentMonth;
        private int currentYear;
        /// <summary>
        /// Month and year of the daily charts, set from the combo box selection in
        /// monthComboBox_SelectedIndexChanged.
        /// </summary>
        private int selectedMonth;
        private int selectedYear;
        /// <summary>
        /// Number of bars and x-axis ticks: the day count of the selected month for daily charts,
        /// or 13 for monthly charts. Zero until a Populate method runs.
        /// </summary>
        private int daysThisMonth;
        /// <summary>
        /// Top of the y axis as returned by RoundUpGraphMaximum; once populated it is never below
        /// 10, so the divisions that use it never divide by zero.
        /// </summary>
        private int maxGraphValue;
        private string xAxisLegend;
        private string yAxisLegend;
        /// <summary>
        /// One integer per bar, left to right, with the same length as daysThisMonth after a
        /// Populate method; currency amounts are rounded to whole units before they are stored.
        /// </summary>
        private int[] chargeItems;
        /// <summary>
        /// Text under each x-axis tick: day numbers for daily charts, or a three-letter month plus
        /// a two-digit year for monthly charts.
        /// </summary>
        private string[] positionGuideLegend;
        /// <summary>
        /// Title shown in region1Label and on the printed page; the subtitle below is set only by
        /// the daily Populate methods.
        /// </summary>
        private string titleToPrint;
        private string subTitleToPrint;
        /// <summary>
        /// Child scale factor of the main form, applied to every on-screen coordinate; printing
        /// uses unscaled page units.
        /// </summary>
        private float scaleFactor;
        private bool landscape;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base form
        /// release its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
	        if (disposing && (components != null))
	        {
		        components.Dispose();
	        }
	        base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 1000 by 650 borderless layout: a title label, a month label and a
        /// drop-down across the top, a 960 by 540 white picture box for the chart, and PRINT and
        /// CLOSE buttons below it. DropDownList style means only the listed months can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            closeSalesGraphButton = new Button();
            monthComboBox = new ComboBox();
            region1Label = new Label();
            region2Label = new Label();
            PrintButton = new Button();
            horizontalPictureBox = new PictureBox();
            ((ISupportInitialize)horizontalPictureBox).BeginInit();
            SuspendLayout();
            region1Label.AutoSize = true;
            region1Label.Font = new Font("Lucida Sans Unicode", 14F, FontStyle.Bold, GraphicsUnit.Pixel);
            region1Label.Location = new Point(20, 14);
            region2Label.AutoSize = true;
            region2Label.Location = new Point(560, 18);
            region2Label.Text = "Month";
            monthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            monthComboBox.Location = new Point(620, 14);
            monthComboBox.Size = new Size(160, 24);
            monthComboBox.SelectedIndexChanged += new EventHandler(monthComboBox_SelectedIndexChanged);
            horizontalPictureBox.BackColor = Color.White;
            horizontalPictureBox.Location = new Point(20, 50);
            horizontalPictureBox.Size = new Size(960, 540);
            horizontalPictureBox.Paint += new PaintEventHandler(horizontalPictureBox_Paint);
            PrintButton.Location = new Point(780, 600);
            PrintButton.Size = new Size(95, 30);
            PrintButton.Text = "PRINT";
            PrintButton.Click += new EventHandler(PrintButton_Click);
            closeSalesGraphButton.Location = new Point(885, 600);
            closeSalesGraphButton.Size = new Size(95, 30);
            closeSalesGraphButton.Text = "CLOSE";
            closeSalesGraphButton.Click += new EventHandler(closeSalesGraphButton_Click);
            BackColor = Color.White;
            ClientSize = new Size(1000, 650);
            ControlBox = false;
            Controls.Add(region1Label);
            Controls.Add(region2Label);
            Controls.Add(monthComboBox);
            Controls.Add(horizontalPictureBox);
            Controls.Add(PrintButton);
            Controls.Add(closeSalesGraphButton);
            FormBorderStyle = FormBorderStyle.None;
            Name = "GraphForm";
            ((ISupportInitialize)horizontalPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Chooses the page orientation when printing; the constructor sets it to true.
        /// </summary>
        public bool Landscape
        {
	        get { return landscape; }
	        set { landscape = value; }
        }

		/// <summary>
		/// version selects the chart kind (see graphVersion); masterFormCallBack is called when the
		/// form closes.
		/// </summary>
		public GraphForm(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int version)
        {
	        InitializeComponent();
            context = new HMLinqSQLDataContext();

            // keep this form placed on the parent form
            Globals.AppParentForm.Resize += new System.EventHandler(this.AppParentForm_Resize);
            // The main form's return-to-main-screen menu item closes this form through
            // HomeButton_Click; both close paths remove these two handlers again.
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new System.EventHandler(this.HomeButton_Click);

            scaleFactor = Globals.AppParentForm.ChildScaleFactor;
            this.Landscape = true;
            
            this.parentForm = parentForm;
            this.closeServantFormCallBack = masterFormCallBack;
            this.graphVersion = version;
	        Globals.AppParentForm.LoadGlobalData();
	        // currentMonth and currentYear must be set before SetComboBox, which builds its list
	        // from them.
	        this.currentMonth = DateTime.Now.Month;
	        this.currentYear = DateTime.Now.Year;
	        SetComboBox();
	        // Selecting the first entry raises monthComboBox_SelectedIndexChanged, which sets
	        // selectedMonth and selectedYear to the current month before the first paint needs
	        // them.
	        this.monthComboBox.SelectedIndex = 0;
	        this.horizontalPictureBox.Invalidate();
        }

        /// <summary>
        /// Any exception thrown while loading data or drawing is caught and discarded here, so a
        /// failed paint leaves the picture box partly drawn or blank instead of propagating out of
        /// the paint event.
        /// </summary>
        private void horizontalPictureBox_Paint(object sender, PaintEventArgs e)
        {
	        try
	        {
		        DrawGraph(e.Graphics);
	        }
	        catch (Exception)
	        {
	        }
        }

        /// <summary>
        /// Reloads the chart data on every paint, then draws in picture-box coordinates multiplied
        /// by scaleFactor. The origin sits at (100, 500) before scaling, the x axis runs to 850 and
        /// the y axis up to 50, and ten y ticks 40 units apart span the 400 units that bar heights
        /// are scaled into.
        /// </summary>
        private void DrawGraph(Graphics horizontalGraphics)
        {
            int oneUnitInPixels;
            double graphMultiplier;
            int graphSpacing;
            int defaultXPos, defaultYPos;
            StringFormat sf;

            // Cleared first so that a version with no Populate method leaves the title label
            // empty.
            titleToPrint = "";
            // Monthly versions also hide the month label and drop-down, because those charts
            // always end at the current month.
            switch (this.graphVersion)
            {
                case 0:
	                PopulateDailyCheckInsData();
	                break;

                case 1:
	                region2Label.Visible = false;
	                monthComboBox.Visible = false;
	                PopulateMonthlyCheckInsData();
	                break;

                case 2:
	                PopulateDailyGuestsData();
	                break;

                case 3:
	                region2Label.Visible = false;
	                monthComboBox.Visible = false;
	                PopulateMonthlyGuestsData();
	                break;

                case 4:
	                PopulateDailyInvoicedSalesData();
	                break;

                case 5:
	                region2Label.Visible = false;
	                monthComboBox.Visible = false;
	                PopulateMonthlyInvoicedSalesData();
	                break;

                case 6:
	                PopulateDailyPaymentsData();
	                break;

                case 7:
	                region2Label.Visible = false;
	                monthComboBox.Visible = false;
	                PopulateMonthlyPaymentsData();
	                break;

                case 8:
	                PopulateDailyCheckOutSalesData();
	                break;

                case 9:
	                region2Label.Visible = false;
	                monthComboBox.Visible = false;
	                PopulateMonthlyCheckOutSalesData();
	                break;

                // Any other version loads nothing and draws from whatever the shared fields
                // already hold.
                default:
	                break;
            }

            region1Label.Text = titleToPrint;

            // Bar width and x-tick spacing. The division is integer and happens before scaling:
            // with 31 days and scaleFactor 1, 700 / 31 gives 22 pixels; with 13 months it gives
            // 53. The guard keeps 1 pixel while daysThisMonth is still zero.
            oneUnitInPixels = 1;
            if (daysThisMonth != 0)
            {
                oneUnitInPixels = (int)(scaleFactor * (700 / daysThisMonth));
            }
            // Pixels per unit of value, chosen so that maxGraphValue reaches 400 scaled pixels.
            // With maxGraphValue 50 and scaleFactor 1, each unit is 8 pixels, so a bar of 37 is
            // 296 pixels tall.
            graphMultiplier = scaleFactor * (400.00 / maxGraphValue);
            // Value step between the ten y-axis labels, using integer division: 50 gives 5 and
            // labels 5 to 50, while 1234 gives 123 and a top label of 1230.
            graphSpacing = maxGraphValue / 10;

            using (Font xLegendFont = new Font("Verdana", 11f, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                defaultXPos = 100;
                defaultYPos = 500;

                // draw horizontal axis
                horizontalGraphics.DrawLine(Pens.Black, new Point((int)(scaleFactor * defaultXPos), (int)(scaleFactor * defaultYPos)), new Point((int)(scaleFactor * 850f), (int)(scaleFactor * defaultYPos)));
                // The tick for position index sits on the right edge of bar index - 1. Its label
                // is shifted left by three quarters of a bar width plus 4 pixels so it lands
                // roughly under that bar.
                for (int index = 1; index <= this.daysThisMonth; index++)
                {
                    horizontalGraphics.DrawLine(Pens.Black, new Point((int)(scaleFactor * defaultXPos + oneUnitInPixels * index), (int)(scaleFactor * defaultYPos)), new Point((int)(scaleFactor * defaultXPos + oneUnitInPixels * index), (int)(scaleFactor * defaultYPos + 5f)));
                    horizontalGraphics.DrawString(this.positionGuideLegend[index - 1], xLegendFont, Brushes.Black, new Point((int)(scaleFactor * defaultXPos) + oneUnitInPixels * index - 3 * oneUnitInPixels / 4 - 4, (int)(scaleFactor * defaultYPos + 5f)));
                }
                horizontalGraphics.DrawString(this.xAxisLegend, xLegendFont, Brushes.Black, new Point((int)(scaleFactor * 860f), (int)(scaleFactor * 492f)));

                // draw vertical axis and the totals
                sf = new StringFormat();
                // Far alignment right-aligns each y label so that its text ends 10 units left of
                // the axis.
                sf.Alignment = StringAlignment.Far;
                horizontalGraphics.DrawLine(Pens.Black, new Point((int)(scaleFactor * defaultXPos), (int)(scaleFactor * 50f)), new Point((int)(scaleFactor * defaultXPos), (int)(scaleFactor * defaultYPos)));
                for (int legend = 1; legend <= 10; legend++)
                {
                    // Tick number legend sits 40 × legend units above the origin, matching
                    // graphMultiplier, so the tenth tick at 400 marks maxGraphValue.
                    horizontalGraphics.DrawLine(Pens.Black, new Point((int)(scaleFactor * defaultXPos), (int)(scaleFactor * (defaultYPos - 40 * legend))), new Point((int)(scaleFactor * (defaultXPos - 5)), (int)(scaleFactor * (defaultYPos - 40 * legend))));
                    horizontalGraphics.DrawString((legend * graphSpacing).ToString(), xLegendFont, Brushes.Black, new PointF((int)(scaleFactor * (defaultXPos - 10)), (int)(scaleFactor * (defaultYPos - 6 - 40 * legend))), sf);
                }
                horizontalGraphics.DrawString(this.yAxisLegend, xLegendFont, Brushes.Black, new Point((int)(scaleFactor * 78f), (int)(scaleFactor * 30f)));

                // draw bars, the latest month stands out on the yearly graphs
                for (int index = 0; index < chargeItems.Count(); index++)
                {
                    // On monthly versions the last bar is the current month and is filled Olive;
                    // every other bar is DarkOliveGreen.
                    if (index == chargeItems.Count() - 1 && (graphVersion == 1 || graphVersion == 3 || graphVersion == 5 || graphVersion == 7 || graphVersion == 9))
                    {
                        // The rectangle's top is the axis y minus the height rounded by
                        // Convert.ToInt32, so the bar grows upward from the x axis by value ×
                        // graphMultiplier.
                        horizontalGraphics.FillRectangle(Brushes.Olive, new Rectangle((int)(scaleFactor * defaultXPos) + index * oneUnitInPixels, (int)(scaleFactor * defaultYPos) - Convert.ToInt32(chargeItems[index] * graphMultiplier), oneUnitInPixels, Convert.ToInt32(graphMultiplier * chargeItems[index])));
                    }
                    else
                    {
                        horizontalGraphics.FillRectangle(Brushes.DarkOliveGreen, new Rectangle((int)(scaleFactor * defaultXPos) + index * oneUnitInPixels, (int)(scaleFactor * defaultYPos) - Convert.ToInt32(chargeItems[index] * graphMultiplier), oneUnitInPixels, Convert.ToInt32(chargeItems[index] * graphMultiplier)));
                    }
                }
            }
        }

        /// <summary>
        /// Draws the printed page in unscaled page units: the hotel name, the title and an optional
        /// subtitle at the top left, a logo at the top right, and a larger chart with its origin at
        /// (150, 730). The x axis runs to 1000, the y axis up to 180, and ten ticks 50 units apart
        /// span the 500 units used for bar heights. The data is reloaded here, so the page shows
        /// the same version and selected month as the screen.
        /// </summary>
        private void PrintGraph(Graphics horizontalGraphics)
        {
            int oneUnitInPixels;
            double graphMultiplier;
            int graphSpacing;
            int defaultXPos, defaultYPos;
            StringFormat sf;

            titleToPrint = "";
            // Cleared because only the daily Populate methods set a subtitle; monthly pages print
            // only the title.
            subTitleToPrint = "";
            // Unlike the switch in DrawGraph, this one leaves the on-screen month controls alone.
            switch (this.graphVersion)
            {
                case 0:
	                PopulateDailyCheckInsData();
	                break;

                case 1:
	                PopulateMonthlyCheckInsData();
	                break;

                case 2:
	                PopulateDailyGuestsData();
	                break;

                case 3:
	                PopulateMonthlyGuestsData();
	                break;

                case 4:
	                PopulateDailyInvoicedSalesData();
	                break;

                case 5:
	                PopulateMonthlyInvoicedSalesData();
	                break;

                case 6:
	                PopulateDailyPaymentsData();
	                break;

                case 7:
	                PopulateMonthlyPaymentsData();
	                break;

                case 8:
	                PopulateDailyCheckOutSalesData();
	                break;

                case 9:
	                PopulateMonthlyCheckOutSalesData();
	                break;

                default:
	                break;
            }

            oneUnitInPixels = 1;
            if (daysThisMonth != 0)
            {
                // Integer bar width: 800 / 31 gives 25 for a 31-day month, and 800 / 13 gives 61
                // for monthly charts.
                oneUnitInPixels = 800 / daysThisMonth;
            }
            // With maxGraphValue 200, each unit is 2.5 page units, so a value of 120 prints a bar
            // 300 units tall.
            graphMultiplier = 500.00 / maxGraphValue;
            graphSpacing = maxGraphValue / 10;

            using (Font axisFont = new Font("Verdana", 16f, FontStyle.Bold))
            using (Font titleFont = new Font("Segoe UI", 18f, FontStyle.Bold))
            using (Font subtitleFont = new Font("Verdana", 12f, FontStyle.Bold))
            using (Font xLegendFont = new Font("Verdana", 11f, FontStyle.Bold))
            {
                // The logo comes from the project resources and is drawn at a fixed 65 by 33 size
                // in the top right.
                horizontalGraphics.DrawImage(Properties.Resources.GraphLogo, 1055, 55, 65, 33);
                horizontalGraphics.DrawString("", axisFont, Brushes.Black, new Point(940, 25));

                // draw the hotel name
                horizontalGraphics.DrawString(Globals.HotelName, titleFont, Brushes.Black, new Point(50, 25));
                horizontalGraphics.DrawString(titleToPrint, subtitleFont, Brushes.Black, new Point(50, 80));
                horizontalGraphics.DrawString(subTitleToPrint, subtitleFont, Brushes.Black, new Point(50, 105));

                defaultXPos = 150;
                defaultYPos = 730;

                // draw horizontal axis
                horizontalGraphics.DrawLine(Pens.Black, new Point(defaultXPos, defaultYPos), new Point(1000, defaultYPos));
                for (int index = 1; index <= this.daysThisMonth; index++)
                {
                    horizontalGraphics.DrawLine(Pens.Black, new Point(defaultXPos + oneUnitInPixels * index, defaultYPos), new Point(defaultXPos + oneUnitInPixels * index, defaultYPos + 5));
                    // Labels shift 6 units left here, against 4 on screen.
                    horizontalGraphics.DrawString(positionGuideLegend[index - 1], xLegendFont, Brushes.Black, new Point(defaultXPos + oneUnitInPixels * index - 3 * oneUnitInPixels / 4 - 6, defaultYPos + 5));
                }
                horizontalGraphics.DrawString(xAxisLegend, xLegendFont, Brushes.Black, new Point(1010, 722));

                // draw vertical axis and the totals
                sf = new StringFormat();
                sf.Alignment = StringAlignment.Far;
                // The printed y axis runs from 730 up to 180, which is 50 units above the top tick
                // at 230.
                horizontalGraphics.DrawLine(Pens.Black, new Point(defaultXPos, 180), new Point(defaultXPos, defaultYPos));
                for (int legend = 1; legend <= 10; legend++)
                {
                    horizontalGraphics.DrawLine(Pens.Black, new Point(defaultXPos, defaultYPos - 50 * legend), new Point(defaultXPos - 5, defaultYPos - 50 * legend));

                    horizontalGraphics.DrawString((legend * graphSpacing).ToString(), xLegendFont, Brushes.Black, new PointF((float)(defaultXPos - 10), (float)(defaultYPos - 6 - 50 * legend)), sf);
                }
                horizontalGraphics.DrawString(yAxisLegend, xLegendFont, Brushes.Black, new Point(123, 160));

                // draw bars
                for (int j = 0; j < chargeItems.Count(); j++)
                {
                    // On paper, the last bar is highlighted only for versions 1 and 3; the other
                    // monthly versions print every bar in DarkOliveGreen.
                    if (j == chargeItems.Count() - 1 && (graphVersion == 1 || graphVersion == 3))
                    {
                        horizontalGraphics.FillRectangle(Brushes.Olive, new Rectangle(defaultXPos + j * oneUnitInPixels, defaultYPos - Convert.ToInt32(chargeItems[j] * graphMultiplier), oneUnitInPixels, Convert.ToInt32(graphMultiplier * chargeItems[j])));
                    }
                    else
                    {
                        horizontalGraphics.FillRectangle(Brushes.DarkOliveGreen, new Rectangle(defaultXPos + j * oneUnitInPixels, defaultYPos - Convert.ToInt32(chargeItems[j] * graphMultiplier), oneUnitInPixels, Convert.ToInt32(chargeItems[j] * graphMultiplier)));
                    }
                }
            }
        }

        /// <summary>
        /// Fills thirteen entries from the current month backwards, each as the MonthTypes name and
        /// a year. Months at or below zero wrap into the previous year by adding 12: with
        /// currentMonth 3, indexes 0 to 2 are months 3, 2 and 1 of this year, and indexes 3 to 12
        /// are months 12 down to 3 of last year. monthComboBox_SelectedIndexChanged relies on this
        /// order to turn an index back into a month.
        /// </summary>
        private void SetComboBox()
        {
            monthComboBox.Items.Clear();
            for (int index = 0; index < 13; index++)
            {
                if (currentMonth - index > 0)
                {
                    monthComboBox.Items.Add((MonthTypes)(currentMonth - index) + " " + currentYear);
                }
                else
                {
                    monthComboBox.Items.Add((MonthTypes)(currentMonth - index + 12) + " " + (currentYear - 1).ToString());
                }
            }
        }

        /// <summary>
        /// Reservation status is stored as text, so it is compared with the enum member names; only
        /// checked-in or checked-out reservations count as stays.
        /// </summary>
        private bool IsCheckedInOrOut(Reservation reservation)
        {
            return reservation.Status == ReservationStatus.CheckedOut.ToString() || reservation.Status == ReservationStatus.CheckedIn.ToString();
        }

        /// <summary>
        /// Used by the check-out charts, which count reservations that ended either by check-out or
        /// by cancellation.
        /// </summary>
        private bool IsCheckedOutOrCancelled(Reservation reservation)
        {
            return reservation.Status == ReservationStatus.CheckedOut.ToString() || reservation.Status == ReservationStatus.Cancelled.ToString();
        }

        /// <summary>
        /// Builds an x label from the first three letters of the MonthTypes name, a hyphen, and the
        /// third and fourth characters of the year, which are the last two digits of a four-digit
        /// year.
        /// </summary>
        private string MonthLegend(int month, int year)
        {
            return Convert.ToString((MonthTypes)month).Substring(0, 3) + "-" + Convert.ToString(year).Substring(2, 2);
        }

        // check-ins per day of the selected month
        private void PopulateDailyCheckInsData()
        {
            xAxisLegend = "";
            yAxisLegend = "";
            titleToPrint = "MONTHLY SALES ANALYSIS";
            subTitleToPrint = (MonthTypes)selectedMonth + " " + selectedYear;
            // The array lengths follow the day count, so a 28-day month draws 28 bars and 28
            // labels.
            daysThisMonth = StaticMethods.CalculateNoOfDaysThisMonth(selectedMonth, selectedYear);
            chargeItems = new int[daysThisMonth];
            positionGuideLegend = new string[daysThisMonth];

            List<Reservation> reservations = new List<Reservation>();
            // Copies every reservation into a list, then keeps those whose check-in falls in the
            // selected month and year and whose status is checked in or checked out.
            reservations.AddRange(context.Reservations);
            List<Reservation> monthReservations = new List<Reservation>();
            for (int index = 0; index < reservations.Count; index++)
            {
                if (reservations[index].CheckInDate.Year == selectedYear && reservations[index].CheckInDate.Month == selectedMonth && IsCheckedInOrOut(reservations[index]))
                {
                    monthReservations.Add(reservations[index]);
                }
            }

            // For each day, counts the kept reservations that checked in on that day; a day with
            // none gets a zero bar.
            for (int day = 1; day <= daysThisMonth; day++)
            {
                int checkIns = 0;
                for (int index = 0; index < monthReservations.Count; index++)
                {
                    if (monthReservations[index].CheckInDate.Day == day)
                    {
                        checkIns++;
                    }
                }
                chargeItems[day - 1] = checkIns;
                positionGuideLegend[day - 1] = day.ToString();
            }
            // The largest day sets the y scale; a month with no check-ins gives a scale of 10.
            maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
        }

        // check-ins per month over the last 13 months
        private void PopulateMonthlyCheckInsData()
        {
            // daysThisMonth doubles as the bar count and is fixed at 13 for monthly charts.
            daysThisMonth = 13;
            chargeItems = new int[13];
            positionGuideLegend = new string[13];
            xAxisLegend = "";
            yAxisLegend = "";
            titleToPrint = "HOLDING ACCOUNT PAYMENTS";

            // monthsBack 0 is the current month. Results at or below zero wrap into the previous
            // year: with currentMonth 3 and monthsBack 5, 3 - 5 = -2, which becomes month 10 of
            // currentYear - 1.
            for (int monthsBack = 0; monthsBack < 13; monthsBack++)
            {
                int month;
                int year;
                if (currentMonth - monthsBack > 0)
                {
                    month = currentMonth - monthsBack;
                    year = currentYear;
                }
                else
                {
                    month = currentMonth - monthsBack + 12;
                    year = currentYear - 1;
                }

                // The reservation list is rebuilt from the data context for each of the thirteen
                // months.
                List<Reservation> reservations = new List<Reservation>();
                reservations.AddRange(context.Reservations);
                List<Reservation> monthReservations = new List<Reservation>();
                for (int index = 0; index < reservations.Count; index++)
                {
                    if (reservations[index].CheckInDate.Year == year && reservations[index].CheckInDate.Month == month && IsCheckedInOrOut(reservations[index]))
                    {
                        monthReservations.Add(reservations[index]);
                    }
                }

                // Filled from the right: monthsBack 0 goes to index 12, so the bars run oldest to
                // newest and the current month is the last bar.
                chargeItems[13 - monthsBack - 1] = monthReservations.Count();
                // Recomputed after each month; the final pass sees all thirteen values, so the
                // result equals the rounded overall maximum.
                maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
                positionGuideLegend[13 - monthsBack - 1] = MonthLegend(month, year);
            }
        }

        // guests in house per day of the selected month
        private void PopulateDailyGuestsData()
        {
            xAxisLegend = "";
            yAxisLegend = "";
            titleToPrint = "HOLDING ACCOUNT VISITS";
            subTitleToPrint = (MonthTypes)selectedMonth + " " + selectedYear;
            daysThisMonth = StaticMethods.CalculateNoOfDaysThisMonth(selectedMonth, selectedYear);
            chargeItems = new int[daysThisMonth];
            positionGuideLegend = new string[daysThisMonth];

            for (int day = 1; day <= daysThisMonth; day++)
            {
                DateTime date = new DateTime(selectedYear, selectedMonth, day);
                List<Reservation> reservations = new List<Reservation>();
                reservations.AddRange(context.Reservations);
                List<Reservation> stayingReservations = new List<Reservation>();
                for (int index = 0; index < reservations.Count; index++)
                {
                    // A reservation is in house on a day when it checked in on or before that day
                    // and checks out after it, so the check-out day itself is not counted. A stay
                    // from the 3rd to the 5th counts on the 3rd and the 4th.
                    if (reservations[index].CheckInDate.Date <= date && reservations[index].CheckOutDate.Date > date.Date && IsCheckedInOrOut(reservations[index]))
                    {
                        stayingReservations.Add(reservations[index]);
                    }
                }

                int guests = 0;
                for (int index = 0; index < stayingReservations.Count; index++)
                {
                    // Adds the adults and children of each in-house reservation to that day's bar.
                    guests = guests + (stayingReservations[index].Adults.Value + stayingReservations[index].Children.Value);
                }
                chargeItems[day - 1] = guests;
                positionGuideLegend[day - 1] = day.ToString();
            }
            maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
        }

        // guests staying per month over the last 13 months
        private void PopulateMonthlyGuestsData()
        {
            daysThisMonth = 13;
            chargeItems = new int[13];
            positionGuideLegend = new string[13];
            xAxisLegend = "";
            yAxisLegend = "";
            titleToPrint = "PAYMENT ACCOUNT VISITS";

            // Filters by status once, then tests each kept reservation against each of the
            // thirteen months.
            List<Reservation> reservations = new List<Reservation>();
            reservations.AddRange(context.Reservations);
            List<Reservation> stayedReservations = new List<Reservation>();
            for (int index = 0; index < reservations.Count; index++)
            {
                if (IsCheckedInOrOut(reservations[index]))
                {
                    stayedReservations.Add(reservations[index]);
                }
            }

            for (int monthsBack = 0; monthsBack < 13; monthsBack++)
            {
                int month;
                int year;
                if (currentMonth - monthsBack > 0)
                {
                    month = currentMonth - monthsBack;
                    year = currentYear;
                }
                else
                {
                    month = currentMonth - monthsBack + 12;
                    year = currentYear - 1;
                }

                int guests = 0;
                for (int index = 0; index < stayedReservations.Count; index++)
                {
                    DateTime checkIn = stayedReservations[index].CheckInDate;
                    DateTime checkOut = stayedReservations[index].CheckOutDate;
                    // True when the stay touches the month in any way: check-in or check-out falls
                    // in it; the stay spans it within one year; it starts in an earlier year and
                    // ends later this year; it starts earlier this year and ends in a later year;
                    // or it spans the whole year. A stay from November to the following February
                    // counts for November, December, January and February.
                    bool stayedInMonth =
                        (checkIn.Year == year && checkIn.Month == month) ||
                        (checkOut.Year == year && checkOut.Month == month) ||
                        (checkIn.Year == year && checkIn.Month < month && checkOut.Year == year && checkOut.Month > month) ||
                        (checkIn.Year < year && checkOut.Year == year && checkOut.Month > month) ||
                        (checkIn.Year == year && checkIn.Month < month && checkOut.Year > year) ||
                        (checkIn.Year < year && checkOut.Year > year);
                    if (stayedInMonth)
                    {
                        // A reservation's guests are added to every month the stay touches, so one
                        // long stay adds to several bars.
                        guests = guests + (stayedReservations[index].Adults.Value + stayedReservations[index].Children.Value);
                    }
                }

                chargeItems[13 - monthsBack - 1] = guests;
                positionGuideLegend[13 - monthsBack - 1] = MonthLegend(month, year);
            }
            maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
        }

        // invoiced sales per day of the selected month
        private void PopulateDailyInvoicedSalesData()
        {
            xAxisLegend = "";
            // Currency charts label the y axis with the currency symbol from Globals.
            yAxisLegend = "" + Globals.CurrencySymbol;
            titleToPrint = "PAYMENT ACCOUNT SALES";
            subTitleToPrint = (MonthTypes)selectedMonth + " " + selectedYear;
            daysThisMonth = StaticMethods.CalculateNoOfDaysThisMonth(selectedMonth, selectedYear);
            chargeItems = new int[daysThisMonth];
            positionGuideLegend = new string[daysThisMonth];

            for (int day = 1; day <= daysThisMonth; day++)
            {
                DateTime date = new DateTime(selectedYear, selectedMonth, day);
                List<Reservation> reservations = new List<Reservation>();
                reservations.AddRange(context.Reservations);
                List<Reservation> invoicedReservations = new List<Reservation>();
                for (int index = 0; index < reservations.Count; index++)
                {
                    // Only reservations with an invoice date count, matched on the calendar date
                    // so that the time of day is ignored.
                    if (reservations[index].InvoiceDate.HasValue && reservations[index].InvoiceDate.Value.Date == date.Date)
                    {
                        invoicedReservations.Add(reservations[index]);
                    }
                }

                for (int index = 0; index < invoicedReservations.Count; index++)
                {
                    // Each GrossTotal is rounded to a whole number by Convert.ToInt32 before it is
                    // added to the day's bar.
                    chargeItems[day - 1] += Convert.ToInt32(invoicedReservations[index].GrossTotal);
                }
                positionGuideLegend[day - 1] = day.ToString();
            }
            maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
        }

        // invoiced sales per month over the last 13 months
        private void PopulateMonthlyInvoicedSalesData()
        {
            daysThisMonth = 13;
            chargeItems = new int[13];
            positionGuideLegend = new string[13];
            xAxisLegend = "";
            yAxisLegend = "" + Globals.CurrencySymbol;
            titleToPrint = "CHARGE ACCOUNT VISITS";

            for (int monthsBack = 0; monthsBack < 13; monthsBack++)
            {
                int month;
                int year;
                if (currentMonth - monthsBack > 0)
                {
                    month = currentMonth - monthsBack;
                    year = currentYear;
                }
                else
                {
                    month = currentMonth - monthsBack + 12;
                    year = currentYear - 1;
                }

                List<Reservation> reservations = new List<Reservation>();
                reservations.AddRange(context.Reservations);
                List<Reservation> invoicedReservations = new List<Reservation>();
                for (int index = 0; index < reservations.Count; index++)
                {
                    // Matches the invoice year and month; reservations without an invoice date are
                    // skipped.
                    if (reservations[index].InvoiceDate.HasValue && reservations[index].InvoiceDate.Value.Year == year && reservations[index].InvoiceDate.Value.Month == month)
                    {
                        invoicedReservations.Add(reservations[index]);
                    }
                }

                for (int index = 0; index < invoicedReservations.Count; index++)
                {
                    chargeItems[13 - monthsBack - 1] += Convert.ToInt32(invoicedReservations[index].GrossTotal);
                }
                maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
                positionGuideLegend[13 - monthsBack - 1] = MonthLegend(month, year);
            }
        }

        // net payments per day of the selected month
        private void PopulateDailyPaymentsData()
        {
            xAxisLegend = "";
            yAxisLegend = "" + Globals.CurrencySymbol;
            titleToPrint = "CHARGE ACCOUNT SALES";
            subTitleToPrint = (MonthTypes)selectedMonth + " " + selectedYear;
            daysThisMonth = StaticMethods.CalculateNoOfDaysThisMonth(selectedMonth, selectedYear);
            chargeItems = new int[daysThisMonth];
            positionGuideLegend = new string[daysThisMonth];

            for (int day = 1; day <= daysThisMonth; day++)
            {
                DateTime date = new DateTime(selectedYear, selectedMonth, day);

                // Collects the day's entries from three payment tables, Payments,
                // GuestAccountPayments and ChargeAccountPayments, each matched on calendar date.
                List<Payment> payments = new List<Payment>();
                payments.AddRange(context.Payments);
                List<Payment> dayPayments = new List<Payment>();
                for (int index = 0; index < payments.Count; index++)
                {
                    if (payments[index].PaymentDate.Date == date.Date && payments[index].PaymentType.TypeName != "")
                    {
                        dayPayments.Add(payments[index]);
                    }
                }

                List<GuestAccountPayment> guestPayments = new List<GuestAccountPayment>();
                guestPayments.AddRange(context.GuestAccountPayments);
                List<GuestAccountPayment> dayGuestPayments = new List<GuestAccountPayment>();
                for (int index = 0; index < guestPayments.Count; index++)
                {
                    if (guestPayments[index].PaymentDate.Date == date.Date && guestPayments[index].PaymentType.TypeName != "")
                    {
                        dayGuestPayments.Add(guestPayments[index]);
                    }
                }

                List<ChargeAccountPayment> chargePayments = new List<ChargeAccountPayment>();
                chargePayments.AddRange(context.ChargeAccountPayments);
                List<ChargeAccountPayment> dayChargePayments = new List<ChargeAccountPayment>();
                for (int index = 0; index < chargePayments.Count; index++)
                {
                    if (chargePayments[index].PaymentDate.Date == date.Date && chargePayments[index].PaymentType.TypeName != "")
                    {
                        dayChargePayments.Add(chargePayments[index]);
                    }
                }

                // Net total kept in decimal: when PaymentNotRefund is true the amount is added,
                // otherwise it is a refund and is subtracted. Payments of 100 and 50 and a refund
                // of 30 give 120.
                decimal dayTotal = 0;
                for (int index = 0; index < dayPayments.Count; index++)
                {
                    if (dayPayments[index].PaymentNotRefund)
                    {
                        dayTotal = dayTotal + dayPayments[index].TotalPayment;
                    }
                    else
                    {
                        dayTotal = dayTotal - dayPayments[index].TotalPayment;
                    }
                }
                for (int index = 0; index < dayGuestPayments.Count; index++)
                {
                    if (dayGuestPayments[index].PaymentNotRefund)
                    {
                        dayTotal = dayTotal + dayGuestPayments[index].TotalPayment;
                    }
                    else
                    {
                        dayTotal = dayTotal - dayGuestPayments[index].TotalPayment;
                    }
                }
                for (int index = 0; index < dayChargePayments.Count; index++)
                {
                    if (dayChargePayments[index].PaymentNotRefund)
                    {
                        dayTotal = dayTotal + dayChargePayments[index].TotalPayment;
                    }
                    else
                    {
                        dayTotal = dayTotal - dayChargePayments[index].TotalPayment;
                    }
                }

                // The decimal total is rounded once per day. A day whose refunds exceed its
                // payments is set to zero, so no bar points downward.
                chargeItems[day - 1] += Convert.ToInt32(dayTotal);
                if (chargeItems[day - 1] < 0)
                {
                    chargeItems[day - 1] = 0;
                }
                positionGuideLegend[day - 1] = day.ToString();
            }
            maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
        }

        // net payments per month over the last 13 months
        private void PopulateMonthlyPaymentsData()
        {
            daysThisMonth = 13;
            chargeItems = new int[13];
            positionGuideLegend = new string[13];
            xAxisLegend = "";
            yAxisLegend = "" + Globals.CurrencySymbol;
            titleToPrint = "GROUP BOOKING VISITS";

            for (int monthsBack = 0; monthsBack < 13; monthsBack++)
            {
                int month;
                int year;
                if (currentMonth - monthsBack > 0)
                {
                    month = currentMonth - monthsBack;
                    year = currentYear;
                }
                else
                {
                    month = currentMonth - monthsBack + 12;
                    year = currentYear - 1;
                }

                List<Payment> payments = new List<Payment>();
                payments.AddRange(context.Payments);
                List<Payment> monthPayments = new List<Payment>();
                for (int index = 0; index < payments.Count; index++)
                {
                    if (payments[index].PaymentDate.Year == year && payments[index].PaymentDate.Month == month && payments[index].PaymentType.TypeName != "")
                    {
                        monthPayments.Add(payments[index]);
                    }
                }

                List<GuestAccountPayment> guestPayments = new List<GuestAccountPayment>();
                guestPayments.AddRange(context.GuestAccountPayments);
                List<GuestAccountPayment> monthGuestPayments = new List<GuestAccountPayment>();
                for (int index = 0; index < guestPayments.Count; index++)
                {
                    if (guestPayments[index].PaymentDate.Year == year && guestPayments[index].PaymentDate.Month == month && guestPayments[index].PaymentType.TypeName != "")
                    {
                        monthGuestPayments.Add(guestPayments[index]);
                    }
                }

                List<ChargeAccountPayment> chargePayments = new List<ChargeAccountPayment>();
                chargePayments.AddRange(context.ChargeAccountPayments);
                List<ChargeAccountPayment> monthChargePayments = new List<ChargeAccountPayment>();
                for (int index = 0; index < chargePayments.Count; index++)
                {
                    if (chargePayments[index].PaymentDate.Year == year && chargePayments[index].PaymentDate.Month == month && chargePayments[index].PaymentType.TypeName != "")
                    {
                        monthChargePayments.Add(chargePayments[index]);
                    }
                }

                // Unlike the daily chart, each payment is rounded to a whole number before it is
                // added, so two payments of 10.4 give 10 + 10 = 20 rather than 21.
                for (int index = 0; index < monthPayments.Count; index++)
                {
                    if (monthPayments[index].PaymentNotRefund)
                    {
                        chargeItems[13 - monthsBack - 1] += Convert.ToInt32(monthPayments[index].TotalPayment);
                    }
                    else
                    {
                        chargeItems[13 - monthsBack - 1] -= Convert.ToInt32(monthPayments[index].TotalPayment);
                    }
                }
                for (int index = 0; index < monthGuestPayments.Count; index++)
                {
                    if (monthGuestPayments[index].PaymentNotRefund)
                    {
                        chargeItems[13 - monthsBack - 1] += Convert.ToInt32(monthGuestPayments[index].TotalPayment);
                    }
                    else
                    {
                        chargeItems[13 - monthsBack - 1] -= Convert.ToInt32(monthGuestPayments[index].TotalPayment);
                    }
                }
                for (int index = 0; index < monthChargePayments.Count; index++)
                {
                    if (monthChargePayments[index].PaymentNotRefund)
                    {
                        chargeItems[13 - monthsBack - 1] += Convert.ToInt32(monthChargePayments[index].TotalPayment);
                    }
                    else
                    {
                        chargeItems[13 - monthsBack - 1] -= Convert.ToInt32(monthChargePayments[index].TotalPayment);
                    }
                }

                // A month with more refunds than payments is shown as zero.
                if (chargeItems[13 - monthsBack - 1] < 0)
                {
                    chargeItems[13 - monthsBack - 1] = 0;
                }
                maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
                positionGuideLegend[13 - monthsBack - 1] = MonthLegend(month, year);
            }
        }

        // check-out sales per day of the selected month
        private void PopulateDailyCheckOutSalesData()
        {
            xAxisLegend = "";
            yAxisLegend = "" + Globals.CurrencySymbol;
            titleToPrint = "GROUP BOOKING SALES";
            subTitleToPrint = (MonthTypes)selectedMonth + " " + selectedYear;
            daysThisMonth = StaticMethods.CalculateNoOfDaysThisMonth(selectedMonth, selectedYear);
            chargeItems = new int[daysThisMonth];
            positionGuideLegend = new string[daysThisMonth];

            for (int day = 1; day <= daysThisMonth; day++)
            {
                DateTime date = new DateTime(selectedYear, selectedMonth, day);
                List<Reservation> reservations = new List<Reservation>();
                reservations.AddRange(context.Reservations);
                List<Reservation> checkedOutReservations = new List<Reservation>();
                for (int index = 0; index < reservations.Count; index++)
                {
                    // Keeps reservations whose check-out falls on the day and whose status is
                    // checked out or cancelled; their GrossTotal values are summed into the bar.
                    if (reservations[index].CheckOutDate.Date == date.Date && IsCheckedOutOrCancelled(reservations[index]))
                    {
                        checkedOutReservations.Add(reservations[index]);
                    }
                }

                for (int index = 0; index < checkedOutReservations.Count; index++)
                {
                    chargeItems[day - 1] += Convert.ToInt32(checkedOutReservations[index].GrossTotal);
                }
                positionGuideLegend[day - 1] = day.ToString();
            }
            maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
        }

        // check-out sales per month over the last 13 months
        private void PopulateMonthlyCheckOutSalesData()
        {
            daysThisMonth = 13;
            chargeItems = new int[13];
            positionGuideLegend = new string[13];
            xAxisLegend = "";
            yAxisLegend = "" + Globals.CurrencySymbol;
            titleToPrint = "STATEMENT PAYMENTS";

            for (int monthsBack = 0; monthsBack < 13; monthsBack++)
            {
                int month;
                int year;
                if (currentMonth - monthsBack > 0)
                {
                    month = currentMonth - monthsBack;
                    year = currentYear;
                }
                else
                {
                    month = currentMonth - monthsBack + 12;
                    year = currentYear - 1;
                }

                List<Reservation> reservations = new List<Reservation>();
                reservations.AddRange(context.Reservations);
                List<Reservation> checkedOutReservations = new List<Reservation>();
                for (int index = 0; index < reservations.Count; index++)
                {
                    // Same rule as the daily check-out chart, matched on the check-out month and
                    // year instead of the day.
                    if (reservations[index].CheckOutDate.Month == month && reservations[index].CheckOutDate.Year == year && IsCheckedOutOrCancelled(reservations[index]))
                    {
                        checkedOutReservations.Add(reservations[index]);
                    }
                }

                for (int index = 0; index < checkedOutReservations.Count; index++)
                {
                    chargeItems[13 - monthsBack - 1] += Convert.ToInt32(checkedOutReservations[index].GrossTotal);
                }
                maxGraphValue = RoundUpGraphMaximum(chargeItems.Max());
                positionGuideLegend[13 - monthsBack - 1] = MonthLegend(month, year);
            }
        }

        /// <summary>
        /// Rounds the largest bar value up to the next of 10, 20, 50, 100, 200, 500 or 1000 so that
        /// the ten y-axis steps are whole numbers; 37 becomes 50, with steps of 5. Zero and
        /// negative values give 10. Above 1000 the value is returned unchanged, so the tallest bar
        /// reaches the top tick and the step is value / 10 rounded down.
        /// </summary>
        private int RoundUpGraphMaximum(int value)
        {
            if (value <= 10)
            {
                return 10;
            }
            if (value <= 20)
            {
                return 20;
            }
            if (value <= 50)
            {
                return 50;
            }
            if (value <= 100)
            {
                return 100;
            }
            if (value <= 200)
            {
                return 200;
            }
            if (value <= 500)
            {
                return 500;
            }
            if (value <= 1000)
            {
                return 1000;
            }
            return value;
        }

        /// <summary>
        /// Shows the print dialog with the orientation taken from Landscape. OnPrintPage is
        /// attached and the document printed only after OK, so cancelling prints nothing.
        /// Exceptions from the dialog or the printer are caught and discarded.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
	        try
	        {
		        PrintDialog PD = new PrintDialog();
		        PD.AllowSomePages = true;
		        PD.ShowHelp = true;
		        PrintDocument PrntDoc = new PrintDocument();
		        if (Landscape)
		        {
			        PrntDoc.DefaultPageSettings.Landscape = true;
		        }
		        PD.Document = PrntDoc;
		        DialogResult result = PD.ShowDialog();
		        if (result == DialogResult.OK)
		        {
			        PrntDoc.PrintPage += new PrintPageEventHandler(OnPrintPage);
			        PrntDoc.Print();
		        }

	        }
	        catch (Exception)
	        {
	        }
        }

        /// <summary>
        /// Draws a single page through PrintGraph; HasMorePages stays false, so every print job is
        /// one page.
        /// </summary>
        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
	        try
	        {
		        Graphics graph = e.Graphics;
		        PrintGraph(graph);
	        }
	        catch (Exception)
	        {
	        }
        }

        /// <summary>
        /// Turns the selected index back into a month, using the order built by SetComboBox.
        /// Indexes at or past currentMonth belong to last year: with currentMonth 3, index 3 gives
        /// 12 - 0 = 12 and index 12 gives 12 - 9 = 3. Lower indexes give currentMonth - index, so
        /// index 2 gives month 1.
        /// </summary>
        private void monthComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
	        try
	        {
		        // SelectedIndex is -1 while the list is empty or nothing is selected; nothing
		        // changes in that case.
		        if (monthComboBox.SelectedIndex < 0)
		        {
			        return;
		        }
		        if (monthComboBox.SelectedIndex >= currentMonth)
		        {
			        selectedMonth = 12 - (monthComboBox.SelectedIndex - currentMonth);
			        // The year is read from the clock at the moment of selection, not from
			        // currentYear.
			        selectedYear = DateTime.Today.Year - 1;
		        }
		        else
		        {
			        selectedMonth = currentMonth - monthComboBox.SelectedIndex;
			        selectedYear = DateTime.Now.Year;
		        }
		        // Repaints so that DrawGraph reloads the data for the new month.
		        horizontalPictureBox.Invalidate();
	        }
	        catch (Exception)
	        {
	        }
        }

        /// <summary>
        /// Hides the form and processes pending messages so that the screen behind it repaints
        /// before the owner is notified through the callback. It then removes the two handlers
        /// added in the constructor and disposes the form.
        /// </summary>
        private void closeSalesGraphButton_Click(object sender, EventArgs e)
        {
	        this.Visible = false;
	        Application.DoEvents();
	        closeServantFormCallBack(ServantFormTypes.GraphForm, false, 0, "", null);
	        // unsubscribe from the parent form events
	        Globals.AppParentForm.Resize -= new System.EventHandler(this.AppParentForm_Resize);
	        // Removal works with a new delegate because delegates with the same target and method
	        // compare equal. Without it, the main form's events would keep a reference to this
	        // disposed form and still call its handlers.
	        Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new System.EventHandler(this.HomeButton_Click);
	        this.Dispose();
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
	        this.Visible = false;
	        Application.DoEvents();
	        // Same close sequence as closeSalesGraphButton_Click, but passes
	        // ServantFormTypes.HomeButton to the callback.
	        closeServantFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
	        // unsubscribe from the parent form events
	        Globals.AppParentForm.Resize -= new System.EventHandler(this.AppParentForm_Resize);
	        Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new System.EventHandler(this.HomeButton_Click);
	        this.Dispose();
        }

        /// <summary>
        /// Moves this form to the main form's child origin on every resize of the main form. When
        /// the main form is in the normal window state, it also sets the main form's bounds at the
        /// top left to the child width and height plus fixed margins.
        /// </summary>
        private void AppParentForm_Resize(object sender, EventArgs e)
        {
            int width;
            int height;
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                width = (int)Globals.AppParentForm.ChildFormWidth + 9;
                height = (int)Globals.AppParentForm.ChildFormHeight + 70;
                Globals.AppParentForm.Bounds = new Rectangle(0, 0, width, height);
            }
        }

        internal static void ႭႤ(Control control, Color color, int first, int second)
        {
            while ((second ^ first) != 92)
            {
            }
            control.BackColor = color;
        }

        internal static bool SystemFloatCompare(decimal a, decimal b, int first, int second)
        {
            while ((second ^ first) != 56)
            {
            }
            return a > b;
        }

        internal static void StartProcess(System.Diagnostics.ProcessStartInfo startInfo, int first, int second)
        {
            while ((second ^ first) != 80)
            {
            }
            System.Diagnostics.Process.Start(startInfo);
        }

        internal static System.Globalization.CultureInfo GetLocale(System.Data.DataTable table, int first, int second)
        {
            while ((second ^ first) != 111)
            {
            }
            return table.Locale;
        }
    }
}
