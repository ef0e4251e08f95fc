/*
 * A Windows Forms screen that lists every hotel unit with its occupancy, the current guest and
 * stay dates, and lets the user open the unit, its reservation or its guest in other screens.
 * PopulateList reloads units and allocations from a fresh data context, builds one row per unit,
 * narrows the rows by the optional search pop-up's two text boxes, and hands them to the list
 * view. Child screens receive ServantFormClosed as their close callback, which either refreshes
 * this list or passes a home request up to the caller's callback. Each exit path must unhook the
 * handlers this form attached to the application parent form and the pop-up before disposing.
 */
namespace HotelMaster
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using BrightIdeasSoftware;

	public partial class RoomRegisterScreen : Form
	{
		private IContainer components;

		private Button homeButton;

		private BindingSource bindingSource;

		private Button backButton;

		private HeaderFormatStyle headerFormatStyle1;

		private HeaderFormatStyle headerFormatStyle2;

		private HeaderFormatStyle headerFormatStyle3;

		private PictureBox pictureBox;

		private Button reservationButton;

		private Label label1;

		private ObjectListView roomListView;

		private OLVColumn olvColumn1;

		private OLVColumn olvColumn2;

		private OLVColumn olvColumn3;

		private OLVColumn olvColumn4;

		private OLVColumn olvColumn5;

		private OLVColumn olvColumn6;

		private OLVColumn olvColumn7;

		private OLVColumn olvColumn8;

		private Label label2;

		private Button searchButton;

		private Label label3;

		private Button guestButton;

		private GroupBox groupBox;

		private Button unitButton;

		private OLVColumn olvColumn9;

		/// <summary>
		/// Caller's callback, invoked when this screen closes by the back or home path or when a
		/// child screen reports a home request.
		/// </summary>
		private CloseServantFormCallBackDelegate closeCallBack;

		/// <summary>
		/// Form that opened this screen; when it is a MainForm the back button is hidden, because
		/// home and back would lead to the same place.
		/// </summary>
		private Form callerForm;

		private List<Unit> units;

		/// <summary>
		/// Rows currently shown after filtering; selection restore looks units up here by ID.
		/// </summary>
		private List<RoomRegisterRow> rows;

		/// <summary>
		/// Last selection in the list view, kept so a refresh can reselect the same unit and so the
		/// action buttons know what to open.
		/// </summary>
		private Unit selectedUnit;

		private UnitAllocation selectedAllocation;

		/// <summary>
		/// Replaced on every PopulateList, so the units and allocations of one list build come from
		/// the same context.
		/// </summary>
		private HMLinqSQLDataContext dataContext;

		private ReservationRecordScreen reservationScreen;

		private GuestRecordScreen guestScreen;

		private RoomSearchPopUp searchPopUp;

		private UnitDialog unitDialog;

		/// <summary>
		/// Standard designer disposal: releases the components container only on an explicit
		/// dispose, then lets the base form release itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public RoomRegisterScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
		{
			InitializeComponent();
			// These two subscriptions are on the long-lived parent form, so every close path below
			// removes them again before disposing.
			Globals.AppParentForm.Resize += ParentForm_Resize;
			Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += homeButton_Click;
			callerForm = parentForm;
			// Combining with a null delegate yields masterFormCallBack alone, so closeCallBack
			// holds just the caller's callback here.
			closeCallBack = (CloseServantFormCallBackDelegate)Delegate.Combine(closeCallBack, masterFormCallBack);
			if (parentForm is MainForm)
			{
				backButton.Visible = false;
			}
			PopulateList();
		}

		private void RefreshList()
		{
			// The form is moved off screen while the list is rebuilt, then shown and placed back
			// at the parent's child-form coordinates.
			Location = new Point(-1500, 0);
			int unitId = 0;
			if (selectedUnit != null)
			{
				unitId = selectedUnit.ID;
			}
			if (callerForm is MainForm)
			{
				backButton.Visible = false;
			}
			PopulateList();
			try
			{
				// Reselects the previously selected unit by ID; if it is no longer listed, Find
				// yields null, IndexOf gives -1, and any exception from the list view is ignored.
				roomListView.SelectedIndex = rows.IndexOf(rows.Find(row => row.thisUnit.ID == unitId));
			}
			catch (Exception)
			{
			}
			Visible = true;
			Enabled = true;
			// Lets pending paint messages run while the form is still off screen, before it moves
			// into view.
			Application.DoEvents();
			Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
		}

		private void LoadUnits()
		{
			units = new List<Unit>();
			// The query orders by name, but the final order comes from the UnitRefComparer sort at
			// the end.
			IOrderedQueryable<Unit> query = dataContext.Units.OrderBy(unit => unit.Name);
			// Archived units are dropped unless the global setting asks for archived data.
			if (Globals.ShowArchivedData)
			{
				units = query.ToList();
			}
			else
			{
				List<Unit> allUnits = query.ToList();
				for (int i = 0; i < allUnits.Count; i++)
				{
					if (!allUnits[i].Archived.Value)
					{
						units.Add(allUnits[i]);
					}
				}
			}
			units.Sort(new UnitRefComparer());
		}

		private void PopulateList()
		{
			// A new context is made on each rebuild, so edits saved by child screens are read back
			// rather than served from an older context.
			dataContext = new HMLinqSQLDataContext();
			LoadUnits();
			List<UnitAllocation> allocations = new List<UnitAllocation>();
			allocations.AddRange(dataContext.UnitAllocations);
			rows = new List<RoomRegisterRow>();
			List<RoomRegisterRow> allRows = new List<RoomRegisterRow>();
			for (int i = 0; i < units.Count; i++)
			{
				RoomRegisterRow row = new RoomRegisterRow();
				row.thisUnit = units[i];
				try
				{
					// When LastHK has no value, reading Value throws and the row keeps its default
					// LastHK.
					row.LastHK = units[i].LastHK.Value;
				}
				catch (Exception)
				{
				}
				if (units[i].Occupied.Value)
				{
					row.UnitStatus = "Occupied";
					for (int j = 0; j < allocations.Count; j++)
					{
						// The reference comparison of units works because units and allocations
						// come from the same data context, which hands back one object per row;
						// only an allocation whose reservation has the status string from
						// GetString counts, and the first match wins.
						if (allocations[j].Unit == units[i] && allocations[j].Reservation.Status == ManageExtrasTasksDialog.GetString(907532745, 6))
						{
							row.thisUnitAllocation = allocations[j];
							row.ResID = allocations[j].Reservation.ID.ToString();
							row.CheckIn = allocations[j].Reservation.CheckInDate;
							row.CheckOut = allocations[j].Reservation.CheckOutDate;
							row.GuestName = allocations[j].Reservation.Guest.LastName;
							break;
						}
					}
				}
				else
				{
					row.UnitStatus = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372483617, 6);
				}
				allRows.Add(row);
			}
			// Filtering is skipped entirely when no search pop-up is open or both filter boxes
			// hold the compared strings; otherwise the room filter runs first and the name filter
			// narrows its result.
			if (searchPopUp == null || (searchPopUp.roomFilterTextBox.Text == HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8) && searchPopUp.nameFilterTextBox.Text == HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101070, 0)))
			{
				rows = allRows;
			}
			else
			{
				List<RoomRegisterRow> roomMatches = new List<RoomRegisterRow>();
				List<RoomRegisterRow> nameMatches = new List<RoomRegisterRow>();
				if (searchPopUp.roomFilterTextBox.Text == HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101070, 0))
				{
					roomMatches = allRows;
				}
				else
				{
					for (int k = 0; k < allRows.Count; k++)
					{
						// Room filter is a case-insensitive prefix match on the unit name, e.g.
						// typing "1" keeps units named "101" and "12A" but not "210".
						if (searchPopUp.roomFilterTextBox.Text != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3) && allRows[k].thisUnit.Name.ToLower().StartsWith(searchPopUp.roomFilterTextBox.Text.ToLower()))
						{
							roomMatches.Add(allRows[k]);
						}
					}
				}
				if (searchPopUp.nameFilterTextBox.Text == HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101070, 0))
				{
					nameMatches = roomMatches;
				}
				else
				{
					for (int k = 0; k < roomMatches.Count; k++)
					{
						// Name filter is a case-insensitive prefix match on the guest's last name,
						// and only rows with an allocation can match, so unoccupied units drop out
						// whenever a name is filtered.
						if (searchPopUp.nameFilterTextBox.Text != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1) && roomMatches[k].thisUnitAllocation != null && roomMatches[k].GuestName.ToLower().StartsWith(searchPopUp.nameFilterTextBox.Text.ToLower()))
						{
							nameMatches.Add(roomMatches[k]);
						}
					}
				}
				rows = nameMatches;
			}
			roomListView.SetObjects(rows);
			// Search stays disabled while a pop-up is open, and when there are no units to search.
			if (searchPopUp == null && units.Count > 0)
			{
				searchButton.Enabled = true;
			}
			else
			{
				searchButton.Enabled = false;
			}
		}

		/// <summary>
		/// Close callback handed to every child screen. Unless the child asked to go home or the
		/// database check fails, the list is reloaded and shown again; otherwise the home request
		/// is forwarded to the caller and this form unhooks and disposes itself.
		/// </summary>
		private void ServantFormClosed(ServantFormTypes formType, bool success, int id, string message, List<ReturnObject> returnObjects)
		{
			if (formType != ServantFormTypes.HomeButton && StaticMethods.CheckDatabaseConnection(false))
			{
				try
				{
					dataContext = new HMLinqSQLDataContext();
					RefreshList();
				}
				catch (Exception)
				{
				}
				return;
			}
			closeCallBack(ServantFormTypes.HomeButton, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7), null);
			Globals.AppParentForm.Resize -= ParentForm_Resize;
			Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= homeButton_Click;
			base.Dispose();
		}

		private void backButton_Click(object sender, EventArgs e)
		{
			// The pop-up is owned by the parent form, so it is torn down explicitly and its
			// handlers removed before this form goes away.
			if (searchPopUp != null)
			{
				searchPopUp.clearButton.Click -= ClearButton_Click;
				searchPopUp.roomFilterTextBox.TextChanged -= RoomFilterTextBox_TextChanged;
				searchPopUp.nameFilterTextBox.TextChanged -= NameFilterTextBox_TextChanged;
				searchPopUp.closeButton.Click -= SearchCloseButton_Click;
				searchPopUp.Dispose();
			}
			Visible = false;
			Application.DoEvents();
			// The caller is told this is a RoomRegister close with no success, so it can return to
			// its own screen.
			closeCallBack(ServantFormTypes.RoomRegister, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101064, 6), null);
			Globals.AppParentForm.Resize -= ParentForm_Resize;
			Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= homeButton_Click;
			base.Dispose();
		}

		private void homeButton_Click(object sender, EventArgs e)
		{
			if (searchPopUp != null)
			{
				searchPopUp.clearButton.Click -= ClearButton_Click;
				searchPopUp.roomFilterTextBox.TextChanged -= RoomFilterTextBox_TextChanged;
				searchPopUp.nameFilterTextBox.TextChanged -= NameFilterTextBox_TextChanged;
				searchPopUp.closeButton.Click -= SearchCloseButton_Click;
				searchPopUp.Dispose();
			}
			Visible = false;
			Application.DoEvents();
			// Unlike the back button, this reports HomeButton so the caller returns to the main
			// screen.
			closeCallBack(ServantFormTypes.HomeButton, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101067, 5), null);
			Globals.AppParentForm.Resize -= ParentForm_Resize;
			Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= homeButton_Click;
			base.Dispose();
		}

		/// <summary>
		/// Keeps this child placed at the parent's child-form origin; in normal window state the
		/// parent itself is resized from the child dimensions plus fixed margins.
		/// </summary>
		private void ParentForm_Resize(object sender, EventArgs e)
		{
			Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
			if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
			{
				int width = (int)Globals.AppParentForm.ChildFormWidth + 9;
				int height = (int)Globals.AppParentForm.ChildFormHeight + 70;
				Globals.AppParentForm.Bounds = new Rectangle(0, 0, width, height);
			}
		}

		/// <summary>
		/// Updates the remembered selection and button states; an index below zero leaves
		/// everything as it was.
		/// </summary>
		private void roomListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (roomListView.SelectedIndex >= 0)
				{
					selectedAllocation = null;
					selectedUnit = null;
					RoomRegisterRow row = (RoomRegisterRow)roomListView.SelectedObject;
					if (row != null)
					{
						selectedUnit = row.thisUnit;
						selectedAllocation = row.thisUnitAllocation;
						unitButton.Enabled = true;
						// Reservation and guest need an allocation, so they are enabled only for
						// occupied units that matched one.
						if (selectedAllocation != null)
						{
							reservationButton.Enabled = true;
							guestButton.Enabled = true;
						}
						else
						{
							reservationButton.Enabled = false;
							guestButton.Enabled = false;
						}
					}
					else
					{
						reservationButton.Enabled = false;
						guestButton.Enabled = false;
						unitButton.Enabled = false;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Opens the reservation behind the selected allocation as an MDI child; this screen is
		/// hidden until the child calls ServantFormClosed.
		/// </summary>
		private void reservationButton_Click(object sender, EventArgs e)
		{
			if (selectedAllocation != null)
			{
				try
				{
					// The pop-up is disposed and set to null so the refresh after the child closes
					// shows the unfiltered list and re-enables search.
					if (searchPopUp != null)
					{
						searchPopUp.clearButton.Click -= ClearButton_Click;
						searchPopUp.roomFilterTextBox.TextChanged -= RoomFilterTextBox_TextChanged;
						searchPopUp.nameFilterTextBox.TextChanged -= NameFilterTextBox_TextChanged;
						searchPopUp.closeButton.Click -= SearchCloseButton_Click;
						searchPopUp.Dispose();
						searchPopUp = null;
					}
					Visible = false;
					Application.DoEvents();
					reservationScreen = new ReservationRecordScreen(this, ServantFormClosed, selectedAllocation.ID, 0, 0, 0, false, false);
					reservationScreen.MdiParent = Globals.AppParentForm;
					// The child is shown at an off-screen point first and moved into place after
					// Show, so it is not drawn at a default position.
					reservationScreen.Location = new Point(0, -1000);
					reservationScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
					reservationScreen.Show();
					reservationScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
				}
				catch (Exception)
				{
					// If opening the child fails, the hidden list is rebuilt and shown again so
					// the user is not left with no screen.
					RefreshList();
				}
			}
		}

		private void guestButton_Click(object sender, EventArgs e)
		{
			if (selectedAllocation != null)
			{
				try
				{
					if (searchPopUp != null)
					{
						searchPopUp.clearButton.Click -= ClearButton_Click;
						searchPopUp.roomFilterTextBox.TextChanged -= RoomFilterTextBox_TextChanged;
						searchPopUp.nameFilterTextBox.TextChanged -= NameFilterTextBox_TextChanged;
						searchPopUp.closeButton.Click -= SearchCloseButton_Click;
						searchPopUp.Dispose();
						searchPopUp = null;
					}
					Visible = false;
					Application.DoEvents();
					// Throws when the reservation has no guest ID, which falls to the catch and
					// refreshes the list.
					guestScreen = new GuestRecordScreen(this, ServantFormClosed, selectedAllocation.Reservation.GuestID.Value, null, false, 0);
					guestScreen.MdiParent = Globals.AppParentForm;
					guestScreen.Location = new Point(0, -1000);
					guestScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
					guestScreen.Show();
					guestScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
				}
				catch (Exception)
				{
					RefreshList();
				}
			}
		}

		/// <summary>
		/// Creates the search pop-up at most once, wires its four events to this form, and shows it
		/// owned by the parent, offset from this screen's position.
		/// </summary>
		private void searchButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (searchPopUp == null)
				{
					searchPopUp = new RoomSearchPopUp();
					searchPopUp.clearButton.Click += ClearButton_Click;
					searchPopUp.roomFilterTextBox.TextChanged += RoomFilterTextBox_TextChanged;
					searchPopUp.nameFilterTextBox.TextChanged += NameFilterTextBox_TextChanged;
					searchPopUp.closeButton.Click += SearchCloseButton_Click;
					searchPopUp.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
					searchPopUp.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 200, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 400);
					searchPopUp.Show(Globals.AppParentForm);
					searchButton.Enabled = false;
				}
			}
			catch (Exception)
			{
				// On failure the partly built pop-up is unwired and discarded, and search is
				// re-enabled only when there are rows.
				searchPopUp.clearButton.Click -= ClearButton_Click;
				searchPopUp.roomFilterTextBox.TextChanged -= RoomFilterTextBox_TextChanged;
				searchPopUp.nameFilterTextBox.TextChanged -= NameFilterTextBox_TextChanged;
				searchPopUp.closeButton.Click -= SearchCloseButton_Click;
				searchPopUp.Dispose();
				searchPopUp = null;
				if (rows.Count > 0)
				{
					searchButton.Enabled = true;
				}
			}
		}

		private void ClearButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Each text assignment that changes a box raises its TextChanged handler, which
				// already rebuilds the list, so PopulateList can run up to three times here.
				searchPopUp.roomFilterTextBox.Text = "";
				searchPopUp.nameFilterTextBox.Text = "";
				searchPopUp.clearButton.Enabled = false;
				PopulateList();
			}
			catch (Exception)
			{
			}
		}

		private void SearchCloseButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Closing search discards the pop-up and sets the field to null, so the rebuild
				// below is unfiltered and re-enables the search button.
				searchPopUp.Hide();
				searchPopUp.clearButton.Click -= ClearButton_Click;
				searchPopUp.roomFilterTextBox.TextChanged -= RoomFilterTextBox_TextChanged;
				searchPopUp.nameFilterTextBox.TextChanged -= NameFilterTextBox_TextChanged;
				searchPopUp.closeButton.Click -= SearchCloseButton_Click;
				searchPopUp.Dispose();
				searchPopUp = null;
				int unitId = 0;
				if (selectedUnit != null)
				{
					unitId = selectedUnit.ID;
				}
				PopulateList();
				try
				{
					// Same selection restore as RefreshList: the previously selected unit is
					// reselected by ID if it is still listed.
					roomListView.SelectedIndex = rows.IndexOf(rows.Find(row => row.thisUnit.ID == unitId));
				}
				catch (Exception)
				{
				}
			}
			catch (Exception)
			{
			}
		}

		private void RoomFilterTextBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Clear is enabled when either box differs from the compared string; the list is
				// rebuilt on every keystroke.
				if (searchPopUp.roomFilterTextBox.Text != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3) || searchPopUp.nameFilterTextBox.Text != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3))
				{
					searchPopUp.clearButton.Enabled = true;
				}
				else
				{
					searchPopUp.clearButton.Enabled = false;
				}
				PopulateList();
				// Focus is set back on the box being typed in after the list rebuild.
				searchPopUp.roomFilterTextBox.Focus();
			}
			catch (Exception)
			{
			}
		}

		private void NameFilterTextBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (searchPopUp.roomFilterTextBox.Text != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7) || searchPopUp.nameFilterTextBox.Text != HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101069, 3))
				{
					searchPopUp.clearButton.Enabled = true;
				}
				else
				{
					searchPopUp.clearButton.Enabled = false;
				}
				PopulateList();
				searchPopUp.nameFilterTextBox.Focus();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Opens the unit dialog for the selected unit as an owned window rather than an MDI child,
		/// placed relative to the parent's screen position.
		/// </summary>
		private void unitButton_Click(object sender, EventArgs e)
		{
			if (selectedUnit != null)
			{
				try
				{
					if (searchPopUp != null)
					{
						searchPopUp.clearButton.Click -= ClearButton_Click;
						searchPopUp.roomFilterTextBox.TextChanged -= RoomFilterTextBox_TextChanged;
						searchPopUp.nameFilterTextBox.TextChanged -= NameFilterTextBox_TextChanged;
						searchPopUp.closeButton.Click -= SearchCloseButton_Click;
						searchPopUp.Dispose();
						searchPopUp = null;
					}
					Visible = false;
					Application.DoEvents();
					unitDialog = new UnitDialog(this, ServantFormClosed, selectedUnit.ID);
					unitDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
					unitDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
					unitDialog.Show(Globals.AppParentForm);
					// Focus goes to the dialog's name box so the user can type straight away.
					unitDialog.nameTextBox.Focus();
				}
				catch (Exception)
				{
					RefreshList();
				}
			}
		}
	}
}
