/*
 * Shows one of many list reports in a window and prints it, with the report picked by the integer
 * version given to the constructor. The constructor stores the version, preselected date and
 * guest, then prepares and selects the filter controls that suit that version's group. BuildReport
 * empties the row and column lists and dispatches on the same version before repainting the canvas
 * and header. PrintReportPage repeats that reset and dispatch for every printed page and then
 * passes the page event on for drawing. Because the lists are recreated before each dispatch, rows
 * from an earlier build or page never pile up.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace HotelMaster
{

	public partial class ListReportForm : Form
	{
		private Form _parentForm;
		private CloseServantFormCallBackDelegate _masterFormCallBack;
		private HMLinqSQLDataContext _dataContext;
		private int _reportVersion;
		private int _currentMonth;
		private int _currentYear;
		private int _selectedMonth;
		private int _selectedYear;
		private DateTime _preSelectedDate;
		private DateTime _selectedDate;
		private ReportColumnList _dataColumns;
		private ReportColumnList _totalsColumns;
		private List<string[]> _dataRows;
		private List<string[]> _exportRows;
		private int _canvasHeight;
		private int _contentHeight;
		private int _pageCount;
		private List<Guest> _guests;
		private Guest _selectedGuest;
		private int _mainGuestID;
		private string _reportTitle;
		private string _reportSubheading;
		private int _printStartRow;
		private int _pageNumber;
		private bool _printOnly;
		private float _scaleFactor;
		private bool _ignoreSelectionChanges;
		private int _selectedDepartmentID;
		private int _chargeAccountIndex;
		private List<Department> _departments;
		private ChargeAccount _selectedChargeAccount;
		private List<ChargeAccount> _chargeAccounts;
		private System.ComponentModel.IContainer components;
		private Label _titleLabel;
		private PictureBox canvasPanel;
		private PictureBox _logoPictureBox;
		private Button _printButton;
		private Button _closeButton;
		private PictureBox _headerPictureBox;
		private VScrollBar scrollBar;
		private Label _filterLabel;
		private ComboBox _filterComboBox;
		private Button _backButton;
		private Label _periodLabel;
		private Button _forwardButton;
		private ComboBox _secondaryComboBox;
		private Label _secondaryLabel;
		private bool _landscape;

		/// <summary>
		/// Plain wrapper over _landscape; the constructor sets it to true, so reports start in
		/// landscape unless a caller changes it.
		/// </summary>
		public bool Landscape
		{
			get
			{
				return _landscape;
			}
			set
			{
				_landscape = value;
			}
		}

		public ListReportForm(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int version, bool printOnly, DateTime preSelectedDate, int thisGuestID)
		{
			// Raised before any control setup below and before any filter SelectedIndex is
			// assigned; nothing in the constructor clears it again.
			_ignoreSelectionChanges = true;
			this.ႨႳ();
			Landscape = true;
			_dataContext = new HMLinqSQLDataContext();
			// Subscribing to the application parent form's events means that form holds a
			// reference to this one for as long as the handlers stay attached.
			Globals.AppParentForm.CloseAllScreensThatAreOpen += exitButton_Click;
			Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += ListReportForm_HomeClicked;
			_scaleFactor = Globals.AppParentForm.ChildScaleFactor;
			_parentForm = parentForm;
			_masterFormCallBack = masterFormCallBack;
			_reportVersion = version;
			_printOnly = printOnly;
			_preSelectedDate = preSelectedDate;
			_mainGuestID = thisGuestID;
			// Month and year come from two separate reads of the current time and are stored only
			// here, at construction.
			DateTime monthSource = HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(688, 707);
			_currentMonth = StayCheckerDialog.GetMonth(ref monthSource, 130, 201);
			DateTime yearSource = HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(424, 475);
			_currentYear = GroupBookingScreen.GetDatePart(ref yearSource, 334, 350);
			_printStartRow = 0;
			_pageNumber = 1;
			_pageCount = 0;
			// Versions 1, 14, 15 and 25 index their filter by position in _guests, so _guests must
			// already be set when Count is read just below.
			if (_reportVersion == 1 || _reportVersion == 14 || _reportVersion == 15 || _reportVersion == 25)
			{
				Ⴜ();
				// Only version 15 with a nonzero guest ID tries to preselect that guest. If no
				// guest matches, Find returns null and IndexOf returns -1, which the combo box
				// accepts as "no selection", so the catch only covers exceptions raised while the
				// index is set.
				if (_reportVersion == 15 && _guests.Count > 0 && _mainGuestID != 0)
				{
					try
					{
						_filterComboBox.SelectedIndex = _guests.IndexOf(_guests.Find(FindMainGuest));
					}
					catch (Exception)
					{
						_filterComboBox.SelectedIndex = 0;
					}
				}
				else if (_guests.Count > 0)
				{
					_filterComboBox.SelectedIndex = 0;
					return;
				}
			}
			else if (_reportVersion == 3)
			{
				Ⴄ();
				// Compares date parts only. If the preselected day is today, the first entry is
				// chosen. Otherwise the entry whose text equals the day's short date string is
				// chosen, or -1 if it is absent.
				DateTime selectedDay = SetupWizard.GetDate(ref preSelectedDate, 209, 155);
				DateTime now = HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(879, 796);
				if (ReservationRow.AreEqual(selectedDay, SetupWizard.GetDate(ref now, 728, 658), 76, 68))
				{
					_filterComboBox.SelectedIndex = 0;
					return;
				}
				try
				{
					_filterComboBox.SelectedIndex = _filterComboBox.Items.IndexOf(UnitTypeDialog.ToShortDateString(ref preSelectedDate, 835, 831));
				}
				catch (Exception)
				{
					_filterComboBox.SelectedIndex = 0;
				}
			}
			else if (_reportVersion == 12 || _reportVersion == 16 || _reportVersion == 17 || _reportVersion == 18 || _reportVersion == 19 | _reportVersion == 22 | _reportVersion == 23)
			{
				this.Ⴀ();
				_filterComboBox.SelectedIndex = 0;
				_periodLabel.Text = RateCodeRow.DecodeString(828700760, 7);
				_forwardButton.Visible = true;
				_periodLabel.Visible = true;
				_backButton.Visible = false;
				if (_reportVersion == 17)
				{
					_secondaryComboBox.Visible = true;
					_secondaryLabel.Visible = true;
					Ⴗ();
					_secondaryComboBox.SelectedIndex = 0;
					return;
				}
			}
			else
			{
				// Versions 10, 11, 20, 21 and 24 use the same forward-only navigation but show no
				// secondary filter.
				if (_reportVersion == 10 || _reportVersion == 11 || _reportVersion == 20 || _reportVersion == 21 | _reportVersion == 24)
				{
					Ⴃ();
					_filterComboBox.SelectedIndex = 0;
					_backButton.Visible = false;
					_forwardButton.Visible = true;
					_periodLabel.Visible = true;
					return;
				}
				// Versions 26 and 27 only select the first filter entry. Any other version leaves
				// the filter combo box as the designer set it.
				if (_reportVersion == 26 || _reportVersion == 27)
				{
					ႭႥ();
					_filterComboBox.SelectedIndex = 0;
				}
			}
		}

		private void BuildReport()
		{
			// Replaces the context created in the constructor, so each build works against a new
			// context.
			_dataContext = new HMLinqSQLDataContext();
			_reportTitle = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3);
			_dataRows = new List<string[]>();
			_dataColumns = new List<Ⴀ.Ⴓ>();
			// Versions with no case here, such as 2 and 4, leave the lists empty and trigger no
			// repaint, although PrintReportPage does handle 2 and 4.
			switch (_reportVersion)
			{
			case 0:
				Ⴍ();
				RefreshReportView();
				break;
			case 1:
				ShowFilter(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488416, 2));
				ႭႭ();
				RefreshReportView();
				break;
			case 3:
				ShowFilter(RateCodeRow.DecodeString(828702649, 5));
				this.ႨႥ();
				RefreshReportView();
				break;
			case 8:
				Ⴓ();
				RefreshReportView();
				break;
			case 10:
				ShowFilter(ManageExtrasTasksDialog.GetString(907526999, 8));
				ႭႠ();
				RefreshReportView();
				break;
			case 11:
				ShowFilter(ManageExtrasTasksDialog.GetString(907526999, 8));
				ႳႤ();
				RefreshReportView();
				break;
			case 12:
				ShowFilter(RateCodeRow.DecodeString(828702654, 2));
				ႳႭ();
				RefreshReportView();
				break;
			case 13:
				// Version 13 hides the filter instead of calling ShowFilter, so the report has no
				// filter control.
				_filterLabel.Visible = false;
				_filterComboBox.Visible = false;
				Ⴐ();
				RefreshReportView();
				break;
			case 14:
				ShowFilter(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488420, 6));
				ႭႳ();
				RefreshReportView();
				break;
			case 15:
				ShowFilter(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488423, 5));
				ႭႰ();
				RefreshReportView();
				break;
			case 16:
				ShowFilter(RateCodeRow.DecodeString(828702655, 3));
				ႳႰ();
				RefreshReportView();
				break;
			case 17:
				ShowFilter(RateCodeRow.DecodeString(828702648, 4));
				// Version 17 is the only case that sets up both the main and the secondary filter.
				_secondaryLabel.Text = ManageExtrasTasksDialog.GetString(907526984, 7);
				_secondaryLabel.Visible = true;
				_secondaryComboBox.Visible = true;
				ႳႣ();
				RefreshReportView();
				break;
			case 18:
				ShowFilter(RateCodeRow.DecodeString(828702650, 6));
				ႳႳ();
				RefreshReportView();
				break;
			case 19:
				ShowFilter(RateCodeRow.DecodeString(828702644, 8));
				ႳႨ();
				RefreshReportView();
				break;
			case 20:
				ShowFilter(ManageExtrasTasksDialog.GetString(907527003, 4));
				ႳႠ();
				RefreshReportView();
				break;
			case 21:
				ShowFilter(ManageExtrasTasksDialog.GetString(907527006, 1));
				ႳႷ();
				RefreshReportView();
				break;
			case 22:
				ShowFilter(RateCodeRow.DecodeString(828702653, 1));
				ႭႷ();
				RefreshReportView();
				break;
			case 23:
				ShowFilter(RateCodeRow.DecodeString(828702649, 5));
				ႭႼ();
				RefreshReportView();
				break;
			case 24:
				ShowFilter(ManageExtrasTasksDialog.GetString(907527004, 3));
				ႳႥ();
				RefreshReportView();
				break;
			case 25:
				ShowFilter(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488417, 3));
				ႭႣ();
				RefreshReportView();
				break;
			case 26:
				ShowFilter(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324909001, 6));
				ႭႨ();
				RefreshReportView();
				break;
			case 27:
				ShowFilter(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324909000, 7));
				ႭႤ();
				RefreshReportView();
				break;
			case 28:
				Ⴈ();
				RefreshReportView();
				break;
			}
			// Uses the heights as they stand after the case ran. For example, with content 1200
			// and canvas 800 the bar appears, and with content 600 it stays hidden.
			scrollBar.Visible = _contentHeight > _canvasHeight;
		}

		/// <summary>
		/// Sets the caption and shows both the label and the combo box. Nothing here hides them
		/// again.
		/// </summary>
		private void ShowFilter(string caption)
		{
			_filterLabel.Text = caption;
			_filterLabel.Visible = true;
			_filterComboBox.Visible = true;
		}

		/// <summary>
		/// Invalidate only queues a repaint. DoEvents then processes the queued messages so the
		/// canvas and header are drawn before this returns, and other event handlers may run during
		/// that call.
		/// </summary>
		private void RefreshReportView()
		{
			canvasPanel.Invalidate();
			_headerPictureBox.Invalidate();
			Application.DoEvents();
		}

		/// <summary>
		/// Called once per printed page. It rebuilds the title, subheading, rows and columns from
		/// scratch every time, so every page sees the same full data set, and the paging position
		/// lives in fields such as _printStartRow and _pageNumber.
		/// </summary>
		private void PrintReportPage(PrintPageEventArgs e)
		{
			_reportTitle = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8);
			_reportSubheading = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3);
			_dataRows = new List<string[]>();
			_dataColumns = new List<Ⴀ.Ⴓ>();
			switch (_reportVersion)
			{
			case 0:
				Ⴍ();
				break;
			case 1:
				ႭႭ();
				break;
			case 2:
				ႳႼ();
				break;
			case 3:
				this.ႨႥ();
				break;
			case 4:
				this.ႨႭ();
				break;
			case 8:
				Ⴓ();
				break;
			case 10:
				ႭႠ();
				break;
			case 11:
				ႳႤ();
				break;
			case 12:
				ႳႭ();
				break;
			case 13:
				Ⴐ();
				break;
			case 14:
				ႭႳ();
				break;
			case 15:
				ႭႰ();
				break;
			case 16:
				ႳႰ();
				break;
			case 17:
				ႳႣ();
				break;
			case 18:
				ႳႳ();
				break;
			case 19:
				ႳႨ();
				break;
			case 20:
				ႳႠ();
				break;
			case 21:
				ႳႷ();
				break;
			case 22:
				ႭႷ();
				break;
			case 23:
				ႭႼ();
				break;
			case 24:
				ႳႥ();
				break;
			case 25:
				ႭႣ();
				break;
			case 26:
				ႭႨ();
				break;
			case 27:
				ႭႤ();
				break;
			case 28:
				Ⴈ();
				break;
			// An unlisted version returns before the drawing call, so that page gets no content.
			default:
				return;
			}
			// Runs only after a matching case has refilled the lists.
			Ⴈ(e);
		}
        /// <summary>
        /// Returns the exception's Message. The two integers are used only in the loop condition
        /// and never reach the result.
        /// </summary>
        internal static string GetMessage(Exception exception, int first, int second)
        {
            while ((second ^ first) != 27)
            {
            }
            return exception.Message;
        }
	}
}
