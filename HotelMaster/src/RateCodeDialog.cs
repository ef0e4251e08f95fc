/*
 * Runs a Windows Forms dialog that either creates a hotel rate code or edits an existing one,
 * using one LINQ to SQL data context for the whole life of the dialog. The two-argument
 * constructor starts create mode with a fresh RateCode and seasonal selected. The ID constructor
 * finds the record with SearchForRateCode, copies its stored values into the controls with
 * Populate, and then runs the Activated handler once so that enabled states match the loaded
 * values. Populate sets the PopulatingDialog flag while it writes to controls, and it fills the
 * account dropdown through PopulateAccounts, which create mode also calls. A caller can also lock
 * the dialog so that only a read-only view of package extras is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster {
	public partial class RateCodeDialog : Form {

		CloseServantFormCallBackDelegate OurCallBackMethod;  // this is to signal to the main screen that this dialog has closed
		Form ParentForm;
		RateCode RateCodeToBeModified;  // this is set only if we are in modification mode rather than create mode (we will be passing in an existing RateCode to be changed)
		/// <summary>
		/// One data context per dialog: the rate code, its extra items and the account types are
		/// all loaded through it, so they are tracked by the same context.
		/// </summary>
		HMLinqSQLDataContext db = new HMLinqSQLDataContext();
		/// <summary>
		/// Stays false unless the two-argument constructor runs.
		/// </summary>
		bool CreateMode = false;
		/// <summary>
		/// Backing list for the extras grid, filled by Populate with the items whose RateCode is
		/// the one being edited.
		/// </summary>
		List<PackageExtraItem> ExtraItemsInGrid;
		/// <summary>
		/// Holds the account types shown in the dropdown, filtered for archived ones unless
		/// Globals.ShowArchivedData is set. Dropdown index i matches element i + 1 of this list.
		/// </summary>
		List<AccountType> AllAccountTypes;
		AccountType ExtraItemPosSpecialAccountType;
		bool PopulatingDialog = false;  // we do not want to trigger all the event handlers once changes to the dialog controls are made by the code
		List<ExtraItemTaskType> AllExtraItemTaskTypes;

		private System.ComponentModel.IContainer components;
		private TextBox id_textbox;
		public TextBox codeTextBox;
		private TextBox descriptionTextBox;
		private RadioButton seasonalRadioButton;
		private RadioButton reservationPackageRadioButton;
		private GroupBox rateTypeGroupBox;
		private GroupBox packagePeriodGroupBox;
		private DateTimePicker packageEndDatePicker;
		private DateTimePicker packageStartDatePicker;
		private TabControl rateCodeTabControl;
		private TabPage generalTabPage;
		private TabPage packageSetupTab;
		private Button cancelButton;
		private Button saveButton;
		private Label idLabel;
		private RadioButton permanentRadioButton;
		private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
		private GroupBox rateCodeGroupBox;
		private CheckBox packageLimitedCheckbox;
		private TabPage conditionsTabPage;
		private GroupBox discountGroupBox;
		private RadioButton discountThroughoutMultiplesRadioButton;
		private RadioButton discountOnceOnRadioButton;
		private CheckBox discountIsApplicableTickbox;
		private RadioButton discountAllThroughoutRadioButton;
		private Label discountLabel;
		private NumericUpDown discountOnceOnNumericUpDown;
		private NumericUpDown discountThroughoutMultiplesNumericUpDown;
		private Panel discountOptionsPanel;
		private GroupBox housekeeperChargingGroupBox;
		private RadioButton housekeeperChargeMonthlyButton;
		private RadioButton housekeeperChargeFixedButton;
		private RadioButton housekeeperChargeWeeklyButton;
		private RadioButton housekeeperChargeNightlyButton;
		private GroupBox depositGroupBox;
		private RadioButton advPayRequiredRadioButton;
		private Label fixedDepValueLabel;
		private NumericUpDown fixedDepValueNumericUpDown;
		private RadioButton percDepRequiredRadioButton;
		private RadioButton fixedDepRequiredRadioButton;
		private NumericUpDown percDepValueNumericUpDown;
		private Label percDepValueLabel;
		private GroupBox mealsGroupBox;
		private CheckBox packageIncludesDinnerTickbox;
		private CheckBox packageIncludesLunchTickbox;
		private CheckBox packageIncludesBkfstTickbox;
		private GroupBox packageExtrasGroupbox;
		private ObjectListView PackageExtrasDataListView;
		private OLVColumn packageExtraTaskColumn;
		private OLVColumn packageExtraValueColumn;
		private OLVColumn packageExtraAccountColumn;
		private Label packageExtrasHintLabel;
		private Button removePackageExtraButton;
		private TextBox packageExtrasNotesTextbox;
		private Label packageExtrasAccountLabel;
		private ComboBox PackageExtrasAccount;
		private Label packageExtraValueLabel;
		private NumericUpDown PackageExtraItemValue;
		private Label packageExtrasTaskTypeLabel;
		private Button addPackageExtraButton;
		private ComboBox PackageExtrasTaskTypeCB;
		private GroupBox availabilityGroupBox;
		private CheckBox wedFromAvailCheckbox;
		private CheckBox tueFromAvailCheckbox;
		private NumericUpDown minGuestsNumericUpDown;
		private CheckBox thuFromAvailCheckbox;
		private NumericUpDown minNightsNumericUpDown;
		private CheckBox monFromAvailCheckbox;
		private CheckBox sunFromAvailCheckbox;
		private CheckBox friFromAvailCheckbox;
		private CheckBox satFromAvailCheckbox;
		private Label availabilityLabel;
		private Button availabilityButton;
		private NumericUpDown minWkndNightsNumericUpDown;

		#region Constructor, Load, Events
		/// <summary>
		/// Edit mode. If the ID is not found, SearchForRateCode has already signalled the callback
		/// and disposed the form, so the early return skips all control setup. The Activated
		/// handler is called directly so the enabled states are right before the form is shown. The
		/// package-extras lock is applied last so that the enabled states set just before it do not
		/// undo it.
		/// </summary>
		public RateCodeDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int selectedRateCodeID, bool packageExDisable) {
			InitializeComponent();
			this.ParentForm = parentForm;
			this.OurCallBackMethod = masterFormCallBack;
			SearchForRateCode(selectedRateCodeID);
			if (RateCodeToBeModified == null) { return; }
			Populate();
			this.Text = "Rate Code: " + RateCodeToBeModified.Code;
			rateCodeGroupBox.Text = "Modify Rate Code";
			// Marks each radio button as a tab stop.
			housekeeperChargeNightlyButton.TabStop = true;
			housekeeperChargeWeeklyButton.TabStop = true;
			housekeeperChargeMonthlyButton.TabStop = true;
			housekeeperChargeFixedButton.TabStop = true;
			seasonalRadioButton.TabStop = true;
			permanentRadioButton.TabStop = true;
			reservationPackageRadioButton.TabStop = true;
			RateCodeDialog_Activated(this, new EventArgs());
			codeTextBox.Focus();
			if (packageExDisable) { DisableAssignmentOfExtrasToPackage(); }
		}

		/// <summary>
		/// Create mode. The new RateCode has no ID yet, so the ID controls are hidden. Populate is
		/// not run here, so PopulateAccounts is called directly, and PopulatingDialog stays false
		/// while the default radio button is checked.
		/// </summary>
		public RateCodeDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack) {
			InitializeComponent();
			this.ParentForm = parentForm;
			this.OurCallBackMethod = masterFormCallBack;
			this.RateCodeToBeModified = new RateCode();
			this.CreateMode = true;
			rateCodeGroupBox.Text = "New Rate Code";
			id_textbox.Visible = false;
			idLabel.Visible = false;
			PopulateAccounts();
			codeTextBox.Focus();
			housekeeperChargeNightlyButton.TabStop = true;
			housekeeperChargeWeeklyButton.TabStop = true;
			housekeeperChargeMonthlyButton.TabStop = true;
			housekeeperChargeFixedButton.TabStop = true;
			seasonalRadioButton.TabStop = true;
			permanentRadioButton.TabStop = true;
			reservationPackageRadioButton.TabStop = true;
			seasonalRadioButton.Checked = true;  // default value
		}

		private void RateCodeDialog_Activated(object sender, EventArgs e) {
			// Sets the enabled states that follow from the populated rate type, deposit and package options.
			RbtnPackage_CheckedChanged(sender, e);
			advPayment_CheckedChanged(sender, e);
			perRoomFixed_CheckedChanged(sender, e);
			uniformDepCheck_CheckedChanged(sender, e);
			startCheckBox_CheckedChanged(sender, e);
		}

		/// <summary>
		/// Loads every rate code into a list and scans it for the first row whose ID matches. For
		/// example, with IDs 3, 7, 9 and searchID 7, the loop stops at the second row. On a miss,
		/// RateCodeToBeModified stays null, and the constructor tests for that.
		/// </summary>
		private void SearchForRateCode(int searchID) {
			IQueryable<RateCode> linqQuery = (from myrow in db.RateCodes select myrow);
			List<RateCode> RateCodeImmedList = linqQuery.ToList();  // trigger it to execute and cache the result (rather than using the IQueryable interface), because when we modify it later on, it will repeatedly attempt re-execution

			for (int x = 0; x < RateCodeImmedList.Count(); x++) {
				if (RateCodeImmedList[x].ID == searchID) {  // if it matches
					this.RateCodeToBeModified = RateCodeImmedList[x];  // store it in the class property
					break;  // stop looking
				}
			}

			if (RateCodeToBeModified == null) {  // if we didn't find it
				MessageBox.Show("The selected rate code could not be found.", "Rate Code", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Tells the main screen that the dialog failed, passing false and zero, before the
				// form is disposed.
				this.OurCallBackMethod(ServantFormTypes.RateCodeDialog, false, 0, "Rate code not found", null);
				// After this, the constructor returns at its null check without touching the
				// controls.
				base.Dispose();
			}
		}

		/// <summary>
		/// Each nullable column read through .Value must hold a value, because a null one throws
		/// InvalidOperationException and stops loading partway. PopulatingDialog stays true until
		/// the end so that handlers which check it ignore these programmatic changes.
		/// </summary>
		private void Populate() {
			PopulatingDialog = true;
			codeTextBox.Text = RateCodeToBeModified.Code;
			descriptionTextBox.Text = RateCodeToBeModified.Description;

			bool? returnedVal = RateCodeToBeModified.seasonalRate;
			seasonalRadioButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.permanentRate;
			permanentRadioButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.packageRate;
			reservationPackageRadioButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.IncludesBreakfast;
			packageIncludesBkfstTickbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.IncludesLunch;
			packageIncludesLunchTickbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.IncludesDinner;
			packageIncludesDinnerTickbox.Checked = returnedVal.Value;

			id_textbox.Text = RateCodeToBeModified.ID.ToString();

			int? NumVal = RateCodeToBeModified.MinNumPersons;
			// NumericUpDown throws ArgumentOutOfRangeException for a value outside its
			// Minimum..Maximum, so the stored counts must fit the ranges set in the designer.
			minGuestsNumericUpDown.Value = (NumVal.Value);

			NumVal = RateCodeToBeModified.MinNumNights;
			minNightsNumericUpDown.Value = (NumVal.Value);

			NumVal = RateCodeToBeModified.MinNumWkndNights;
			minWkndNightsNumericUpDown.Value = (NumVal.Value);

			returnedVal = RateCodeToBeModified.AvailMon;
			monFromAvailCheckbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.AvailTue;
			tueFromAvailCheckbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.AvailWed;
			wedFromAvailCheckbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.AvailThu;
			thuFromAvailCheckbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.AvailFri;
			friFromAvailCheckbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.AvailSat;
			satFromAvailCheckbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.AvailSun;
			sunFromAvailCheckbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.NightlyCharging;
			housekeeperChargeNightlyButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.WeeklyCharging;
			housekeeperChargeWeeklyButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.MonthlyCharging;
			housekeeperChargeMonthlyButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.FixedCharge;
			housekeeperChargeFixedButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.percDepReqd;
			percDepRequiredRadioButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.fixedDepReqd;
			fixedDepRequiredRadioButton.Checked = returnedVal.Value;

			decimal? decVal = RateCodeToBeModified.percDepValue;
			// The same range rule applies to the deposit values. A stored percentage or amount
			// beyond the control's limits throws here.
			percDepValueNumericUpDown.Value = decVal.Value;

			decVal = RateCodeToBeModified.fixedDepValue;
			fixedDepValueNumericUpDown.Value = decVal.Value;

			returnedVal = RateCodeToBeModified.advPaymentReqd;
			advPayRequiredRadioButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.discountApplicable;
			discountIsApplicableTickbox.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.discountAllNightsThroughout;
			discountAllThroughoutRadioButton.Checked = returnedVal.Value;

			returnedVal = RateCodeToBeModified.discountOnce;
			discountOnceOnRadioButton.Checked = returnedVal.Value;

			NumVal = RateCodeToBeModified.discountOnceNightNumValue;
			discountOnceOnNumericUpDown.Value = NumVal.Value;

			returnedVal = RateCodeToBeModified.discountThroughoutMultiples;
			discountThroughoutMultiplesRadioButton.Checked = returnedVal.Value;

			NumVal = RateCodeToBeModified.discountThroughoutMultiplesValue;
			discountThroughoutMultiplesNumericUpDown.Value = NumVal.Value;

			// With nightly charging on and the tickbox off, the options panel keeps whatever
			// enabled state it already had. Only nightly plus tickbox turns it on, and any other
			// charging mode turns both off.
			if (housekeeperChargeNightlyButton.Checked) {  // discounts only apply to nightly charging
				discountIsApplicableTickbox.Enabled = true;
				if (discountIsApplicableTickbox.Checked) {
					discountOptionsPanel.Enabled = true;
				}
			} else {
				discountOptionsPanel.Enabled = false;
				discountIsApplicableTickbox.Enabled = false;
			}

			returnedVal = RateCodeToBeModified.packageLimitedPeriod;
			this.packageLimitedCheckbox.Checked = returnedVal.Value;
			DateTime? dateVal = RateCodeToBeModified.packageStart;
			// DateTimePicker.Value throws if the date is outside the picker's MinDate..MaxDate, so
			// both package dates must be stored and within range.
			this.packageStartDatePicker.Value = dateVal.Value;
			dateVal = RateCodeToBeModified.packageEnd;
			this.packageEndDatePicker.Value = dateVal.Value;
			this.packageExtrasNotesTextbox.Text = RateCodeToBeModified.packageExtrasNotes;

			// Loads every extra item and keeps those whose RateCode is the entity loaded above.
			// Both come from the same context, so a matching row compares equal as the same
			// object.
			ExtraItemsInGrid = new List<PackageExtraItem>();
			List<PackageExtraItem> ex = new List<PackageExtraItem>();
			ex.AddRange(db.PackageExtraItems);

			for (int x = 0; x < ex.Count; x++) {
				if (ex[x].RateCode == this.RateCodeToBeModified) {
					this.ExtraItemsInGrid.Add(ex[x]);
				}
			}
			this.PackageExtrasDataListView.SetObjects(ExtraItemsInGrid);
			PopulateAccounts();
			// Leaves the task type dropdown empty; nothing in this method refills it.
			PackageExtrasTaskTypeCB.Items.Clear();

			// Resets the new-extra value to 1. Remove stays disabled because no grid row is
			// selected yet.
			PackageExtraItemValue.Value = 1;
			removePackageExtraButton.Enabled = false;
			saveButton.Focus();

			PopulatingDialog = false;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Opens the package tab and disables every other group, the text boxes and Save. The
		/// extras grid stays enabled so that its rows can still be viewed.
		/// </summary>
		private void DisableAssignmentOfExtrasToPackage() {  // shows the package extras read-only and locks the rest of the dialog
			rateCodeTabControl.SelectedTab = packageSetupTab;
			packagePeriodGroupBox.Enabled = false;
			packageExtrasGroupbox.Enabled = true;
			packageExtrasNotesTextbox.ReadOnly = true;
			PackageExtrasAccount.Enabled = false;
			PackageExtrasTaskTypeCB.Enabled = false;
			PackageExtraItemValue.Enabled = false;
			removePackageExtraButton.Enabled = false;
			addPackageExtraButton.Enabled = false;
			packageExtrasHintLabel.Visible = false;
			packageExtrasAccountLabel.Enabled = false;
			packageExtrasTaskTypeLabel.Enabled = false;
			rateTypeGroupBox.Enabled = false;
			housekeeperChargingGroupBox.Enabled = false;
			mealsGroupBox.Enabled = false;
			availabilityGroupBox.Enabled = false;
			codeTextBox.ReadOnly = true;
			descriptionTextBox.ReadOnly = true;
			discountGroupBox.Enabled = false;
			depositGroupBox.Enabled = false;
			saveButton.Enabled = false;
			// Unhooking the selection handler and turning off cell editing leave the grid
			// view-only. A new delegate can remove the wired one because delegates compare equal
			// by target and method.
			PackageExtrasDataListView.SelectedIndexChanged -= new EventHandler(packageextraitemsList_SelectedIndexChanged);
			PackageExtrasDataListView.CellEditActivation = ObjectListView.CellEditActivateMode.None;
		}

		private void PopulateAccounts() {  // method which pulls HotelMaster account type objects into a list, and populates the visible dropdown box with the accounts
			AllAccountTypes = new List<AccountType>();
			List<AccountType> All = new List<AccountType>();

			// Every account type is read from the context before filtering.
			All.AddRange(db.AccountTypes);

			PackageExtrasAccount.Items.Clear();  // clear the dropdown of all items beforehand
			// Unless archived data is shown, only accounts with Archived == false are kept;
			// otherwise the whole list is used.
			if (!Globals.ShowArchivedData) {
				for (int x = 0; x < All.Count(); x++) {
					if (All[x].Archived == false) {
						AllAccountTypes.Add(All[x]);
					}
				}
			} else {
				AllAccountTypes = All;  // we are assigning to the class member the entire list of accounts
			}

			// Starts at index 1, so AllAccountTypes[0] is never listed. With accounts A, B, C, the
			// dropdown shows B and C, and dropdown index 0 is B.
			for (int x = 1; x < AllAccountTypes.Count; x++) {
				PackageExtrasAccount.Items.Add(AllAccountTypes[x].AccountTypeName);
			}

			// Clears any selection so that no account is chosen by default, and shows "(none)" as
			// the text.
			PackageExtrasAccount.SelectedIndex = -1;
			PackageExtrasAccount.Text = "(none)";
		}
		#endregion
	}
}
