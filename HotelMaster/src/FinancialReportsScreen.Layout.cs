using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
	public partial class FinancialReportsScreen : Form
	{
		private ComboBox							awo;
		private ComboBox							aww;
		private DateTimePicker						avr;
		private DateTimePicker						avq;
		private DateTimePicker						avo;
		private DateTimePicker						avn;
		private DateTimePicker						axh;
		private DateTimePicker						axi;
		private Label								ႠႼ;
		private Label								ႣႼ;
		private Label								avz;
		private Button								ayc;
		private Button								ႣႭ;

		private void InitializeComponent()
		{
			components = new Container();
			tabControl1 = new TabControl();
			tabPage1 = new TabPage();
			tabPage2 = new TabPage();
			tabPage3 = new TabPage();
			awo = new ComboBox();
			aww = new ComboBox();
			avr = new DateTimePicker();
			avq = new DateTimePicker();
			avo = new DateTimePicker();
			avn = new DateTimePicker();
			axh = new DateTimePicker();
			axi = new DateTimePicker();
			ႠႼ = new Label();
			ႣႼ = new Label();
			avz = new Label();
			ayc = new Button();
			ႣႭ = new Button();
			button1 = new Button();
			button2 = new Button();
			button3 = new Button();
			button4 = new Button();
			button5 = new Button();
			tabControl1.SuspendLayout();
			SuspendLayout();

			tabControl1.Location = new Point(4, 4);
			tabControl1.Size = new Size(1000, 600);
			tabControl1.TabPages.AddRange(new TabPage[] { tabPage1, tabPage2, tabPage3 });
			tabPage1.Text = "Revenues";
			tabPage2.Text = "Overdue payments";
			tabPage3.Text = "Reports";

			Place(tabPage1, avr, 20, 20, 200).ValueChanged += new EventHandler(salesDateFrom_ValueChanged);
			Place(tabPage1, avq, 240, 20, 200).ValueChanged += new EventHandler(salesDateTo_ValueChanged);
			Place(tabPage1, ႠႼ, 460, 20, 200);
			Place(tabPage1, ႣႼ, 460, 50, 200);
			Place(tabPage1, button1, 680, 20, 140, "Sales graph").Click += new EventHandler(createGraph2_Click);
			Place(tabPage1, avo, 20, 100, 200).ValueChanged += new EventHandler(transactionDateFrom_ValueChanged);
			Place(tabPage1, avn, 240, 100, 200).ValueChanged += new EventHandler(transactionDateTo_ValueChanged);
			Place(tabPage1, avz, 460, 100, 200);
			Place(tabPage1, button2, 680, 100, 140, "Transactions graph").Click += new EventHandler(createGraph3_Click);
			Place(tabPage1, axh, 20, 160, 200);
			Place(tabPage1, axi, 240, 160, 200);
			Place(tabPage1, button3, 460, 160, 100, "Apply").Click += new EventHandler(ApplyDateRange);
			Place(tabPage1, button4, 570, 160, 100, "Refresh").Click += new EventHandler(RefreshDateRange);

			awo.DropDownStyle = ComboBoxStyle.DropDownList;
			Place(tabPage2, awo, 20, 20, 400).SelectedIndexChanged += new EventHandler(AccountComboBox_SelectedIndexChanged);
			Place(tabPage2, ayc, 440, 20, 140, "Print or e-mail").Click += new EventHandler(PrintOrEmail_Click);
			aww.DropDownStyle = ComboBoxStyle.DropDownList;
			Place(tabPage2, aww, 20, 60, 400).SelectedIndexChanged += new EventHandler(ChargeAccountComboBox_SelectedIndexChanged);
			Place(tabPage2, ႣႭ, 440, 60, 140, "Print or e-mail").Click += new EventHandler(ReportButton_Click);

			EventHandler[] reports = { GraphReport6_Click, GraphReport7_Click, ListReport8_Click, ListReport10_Click, ListReport11_Click,
				ListReport12_Click, ListReport13_Click, ListReport14_Click, ListReport15_Click, ListReport16_Click, ListReport17_Click,
				ShowListReport18, ShowListReport19, ShowListReport20, ShowListReport21, ShowListReport22, ShowListReport23,
				ShowListReport24, ShowGraph8, ShowGraph9, ShowListReport25, ShowListReport26, ShowListReport27, ShowListReport28 };
			for (int i = 0; i < reports.Length; i++)
			{
				Place(tabPage3, new Button(), 20 + (i % 4) * 240, 20 + (i / 4) * 40, 220, reports[i].Method.Name.Replace("_Click", "")).Click += reports[i];
			}

			Place(this, button5, 904, 612, 100, "Close").Click += new EventHandler(closeButton_Click);
			Controls.Add(tabControl1);
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(1008, 644);
			FormBorderStyle = FormBorderStyle.None;
			Name = "FinancialReportsScreen";
			tabControl1.ResumeLayout(false);
			ResumeLayout(false);
		}

		private static T Place<T>(Control parent, T control, int x, int y, int width, string text = null) where T : Control
		{
			control.Location = new Point(x, y);
			control.Size = new Size(width, 26);
			if (text != null)
			{
				control.Text = text;
			}
			parent.Controls.Add(control);
			return control;
		}

		private void InitializeScreenData()
		{
			selectedGuest = null;
			selectedAccount = null;
			ayc.Enabled = false;
			ႣႭ.Enabled = false;
		}

		private void PopulateOverduePaymentControls()
		{
			GetUnpaidGuestAccounts();
			GetAllChargeAccountUnpaidBalances();
		}

		private void PopulateTotalRevenuesControls()
		{
			countSalesMade(avr.Value.Date, avq.Value.Date);
			checkRoomSalesChargeAmount(avr.Value.Date, avq.Value.Date);
			countTransactionMade(avo.Value.Date, avn.Value.Date);
		}

		private void Ⴅ(DateTime fromDate, DateTime toDate)
		{
			countTransactionMade(fromDate, toDate);
		}

		private void Ⴃ()
		{
			Enabled = true;
			Visible = true;
			Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
		}
	}

	internal static class HMConstants
	{
		internal static class strings
		{
			public const string NULL_STRING = "";
			public static string HMMasterForm_dev_request_failed_ok_button_flag => HotelEnglish.rs(nameof(HMMasterForm_dev_request_failed_ok_button_flag));
			public static string cfolIndividual => HotelEnglish.rs(nameof(cfolIndividual));
			public const string dev_invoice_email_body_string = "";
			public static string CA_missing_booking => HotelEnglish.rs(nameof(CA_missing_booking));
		}
	}
}
