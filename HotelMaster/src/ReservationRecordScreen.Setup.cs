/*
 * Prepares the reservation record form before it is shown. InitializeScreen opens a new LINQ data
 * context, writes currency and sales-tax captions, fills the department, allocation and status
 * lists, then sets which controls are enabled from the reservation status and the security
 * settings. Finally it shows the form and moves it to the parent's child-form coordinates.
 * Department and payment-type data are each kept as a List<T> field plus combo box items filled in
 * the same order, so a combo index selects the matching entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
	public partial class ReservationRecordScreen : System.Windows.Forms.Form
	{
		#region Methods

		/// <summary>
		/// Passes true to Ⴓ for eight controls and enables dbi. dcp and ddc are enabled only when
		/// the reservation's Status text is not "Cancelled".
		/// </summary>
		private void EnableReservationGroupBoxes()
		{
			HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cwh, true, 394, 407);
			HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cwc, true, 880, 877);
			HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cwt, true, 225, 252);
			HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cuz, true, 472, 453);
			HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cux, true, 124, 97);
			HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cur, true, 620, 625);
			HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(dgk, true, 664, 645);
			HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cyk, true, 607, 578);

			dbi.Enabled = true;
			dbi.Enabled = true;

			// This compares the exact enum name text, so any other Status string, including null,
			// enables dcp and ddc. A cancelled reservation leaves both controls in whatever state
			// they already had.
			if (thisReservation.Status != ReservationStatus.Cancelled.ToString())
			{
				dcp.Enabled = true;
				ddc.Enabled = true;
			}
		}

		/// <summary>
		/// Every caption here is a decoded string or a sales-tax name joined with
		/// Globals.CurrencySymbol, so these globals must be loaded before the method runs. The
		/// column indexes assume the designer's column layout of each list view.
		/// </summary>
		private void SetupCurrencyAndSalesTaxLabels()
		{
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(czs, Globals.CurrencySymbol, 906, 1002);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(czz, Globals.CurrencySymbol, 952, 984);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(czy, Globals.CurrencySymbol, 435, 467);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(czx, Globals.CurrencySymbol, 385, 481);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(czw, Globals.CurrencySymbol, 497, 401);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(czv, Globals.CurrencySymbol, 707, 675);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(czu, Globals.CurrencySymbol, 126, 30);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(czt, Globals.CurrencySymbol, 758, 662);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(cwy, Globals.CurrencySymbol, 821, 853);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(cxm, Globals.CurrencySymbol, 282, 378);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(cxl, Globals.CurrencySymbol, 426, 458);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(dan, Globals.CurrencySymbol, 329, 297);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(ႤႥ, Globals.CurrencySymbol, 640, 736);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(dam, Globals.CurrencySymbol, 283, 379);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(dax, Globals.CurrencySymbol, 746, 650);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(deq, Globals.CurrencySymbol, 173, 205);

			// Each header text comes from FeatureRow.Ⴓ, given a decoded string and the currency
			// symbol, and is written to one column of cwd, paymentsListView,
			// allocationTasksListView or allocationExtrasListView.
			SystemSetupDialog.SetColumnHeaderText(HotelMaster.HMDBDataSetTableAdapters.ExtraItemRecordsTableAdapter.GetColumns(cwd, 555, 553)[2],
				FeatureRow.Ⴓ(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969512372, 0), Globals.CurrencySymbol, 218, 217), 114, 95);
			SystemSetupDialog.SetColumnHeaderText(HotelMaster.HMDBDataSetTableAdapters.ExtraItemRecordsTableAdapter.GetColumns(paymentsListView, 146, 144)[2],
				FeatureRow.Ⴓ(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906966, 1), Globals.CurrencySymbol, 678, 677), 635, 598);
			SystemSetupDialog.SetColumnHeaderText(HotelMaster.HMDBDataSetTableAdapters.ExtraItemRecordsTableAdapter.GetColumns(paymentsListView, 984, 986)[5],
				FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702517, 4), Globals.CurrencySymbol, 142, 141), 173, 128);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(ႤႼ,
				FeatureRow.Ⴓ(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969512379, 1), Globals.CurrencySymbol, 515, 512), 635, 539);
			SystemSetupDialog.SetColumnHeaderText(HotelMaster.HMDBDataSetTableAdapters.ExtraItemRecordsTableAdapter.GetColumns(allocationTasksListView, 204, 206)[6],
				FeatureRow.Ⴓ(StaticMethods.DecodeString(1276594741, 5), Globals.CurrencySymbol, 176, 179), 421, 392);
			SystemSetupDialog.SetColumnHeaderText(HotelMaster.HMDBDataSetTableAdapters.ExtraItemRecordsTableAdapter.GetColumns(allocationTasksListView, 608, 610)[8],
				FeatureRow.Ⴓ(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372487258, 7), Globals.CurrencySymbol, 696, 699), 119, 90);
			HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(dbg,
				FeatureRow.Ⴓ(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969512370, 8), Globals.CurrencySymbol, 241, 242), 133, 229);
			SystemSetupDialog.SetColumnHeaderText(HotelMaster.HMDBDataSetTableAdapters.ExtraItemRecordsTableAdapter.GetColumns(allocationExtrasListView, 483, 481)[4],
				FeatureRow.Ⴓ(StaticMethods.DecodeString(1276594736, 0), Globals.CurrencySymbol, 503, 500), 855, 890);

			// Column 6 is written straight through Columns, with the currency symbol appended to a
			// decoded string.
			allocationExtrasListView.Columns[6].Text = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372487258, 7) + Globals.CurrencySymbol;
			czb.Text = HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969512331, 0) + Globals.CurrencySymbol;

			// The three tax blocks share one pattern. A name replaces the designer text only when
			// it is non-null and differs from a decoded string. Taxes 1, 2 and 3 write
			// totalsListView columns 2, 3 and 4 respectively, plus two labels each.
			if (Globals.SalesTax1Name != null
				&& Globals.SalesTax1Name != HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4))
			{
				totalsListView.Columns[2].Text = Globals.SalesTax1Name;
				cxv.Text = Globals.SalesTax1Name + ManageExtrasTasksDialog.GetString(907532523, 6);
				czp.Text = Globals.SalesTax1Name + ManageExtrasTasksDialog.GetString(907532521, 4);
			}

			if (Globals.SalesTax2Name != null
				&& Globals.SalesTax2Name != HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8))
			{
				totalsListView.Columns[3].Text = Globals.SalesTax2Name;
				cxt.Text = Globals.SalesTax2Name + ManageExtrasTasksDialog.GetString(907532523, 6);
				czo.Text = Globals.SalesTax2Name + ManageExtrasTasksDialog.GetString(907532520, 5);
			}

			if (Globals.SalesTax3Name != null
				&& Globals.SalesTax3Name != HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101068, 2))
			{
				totalsListView.Columns[4].Text = Globals.SalesTax3Name;
				cxs.Text = Globals.SalesTax3Name + ManageExtrasTasksDialog.GetString(907532524, 1);
				czq.Text = Globals.SalesTax3Name + ManageExtrasTasksDialog.GetString(907532524, 1);
			}
		}

		/// <summary>
		/// Runs the setup steps in a fixed order: data context, captions, lists, then enabled
		/// states, then showing the form.
		/// </summary>
		private void InitializeScreen()
		{
			// The ID is read once and passed to PopulateUnitAllocations with 0 as its first
			// argument.
			int reservationId = thisReservation.ID;

			// A new context is created on every call. PopulateDepartmentComboBox and
			// PopulateConnectedAccountComboBox query it, so it must exist before they run.
			linqDataContext = new HMLinqSQLDataContext();

			// The form stays off screen until the end of this method, where it is made visible and
			// then placed at the parent's child coordinates.
			FolioChargeRow.SetLocation(this, new System.Drawing.Point(0, -1000), 385, 407); // move this form offscreen so it isn't stuck over the form

			SetupCurrencyAndSalesTaxLabels();
			PopulateDepartmentComboBox();
			// crf must be false before PopulateStatusComboBox runs. Otherwise that method returns
			// after adding the first three statuses and never checks the reservation's own status.
			crf = false;
			PopulateUnitAllocations(0, reservationId);

			PopulateStatusComboBox();
			ManageTitlesDialog.FocusControl(ctr, 583, 561);

			// Only runs when thisGuest is set and callerForm is not a GuestReservationListScreen.
			if (thisGuest != null && !(callerForm is GuestReservationListScreen))
				HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(dcj, true, 618, 631);

			// Both the cso and the csp block write ctr and zoneLabel. If both flags are true, the
			// csp values replace the cso values because that block runs second.
			if (cso)
			{
				HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(ctr, HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599112933, 1), 136, 232);
				HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(zoneLabel, HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482430, 6), 325, 293);
			}

			if (csp)
			{
				HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(ctr, HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547901405, 2), 446, 478);
				HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(zoneLabel, ManageExtrasTasksDialog.GetString(907533257, 3), 630, 534);
			}

			if (WalkupUnitRow.CompareStrings(thisReservation.Status, AccountsListScreen.ObjectToString(ReservationStatus.Confirmed, 653, 646), 117, 102)
				|| WalkupUnitRow.CompareStrings(thisReservation.Status, AccountsListScreen.ObjectToString(ReservationStatus.Unconfirmed, 110, 101), 133, 150))
				HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cvt, true, 51, 46);

			if (SecurityRow.AreDifferent(thisReservation.Status, AccountsListScreen.ObjectToString(ReservationStatus.Cancelled, 940, 935), 929, 958))
				HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(statusComboBox, true, 506, 487);

			if (WalkupUnitRow.CompareStrings(thisReservation.Status, AccountsListScreen.ObjectToString(ReservationStatus.Cancelled, 517, 526), 952, 939))
			{
				HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(ctz, false, 270, 275);
				HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cub, false, 991, 962);
				HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(cvh, false, 292, 313);
			}

			if (WalkupUnitRow.CompareStrings(thisReservation.Status, AccountsListScreen.ObjectToString(ReservationStatus.CheckedIn, 211, 216), 1005, 1022))
				HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(cua, RateCodeRow.DecodeString(828639064, 1), 71, 39);

			// These checks use == on ToString, so the match is exact and case-sensitive. A
			// CheckedOut or Cancelled status disables cvh and ctz after the earlier calls.
			if (thisReservation.Status == ReservationStatus.CheckedOut.ToString()
				|| thisReservation.Status == ReservationStatus.Cancelled.ToString())
			{
				cvh.Enabled = false;
				ctz.Enabled = false;
			}

			// With security on and admin login accounts present, dfy and dfb are enabled together
			// for an admin user or when Globals.SecSetAcc is set, and disabled together otherwise.
			// Without that, only dfy is enabled and dfb keeps its prior state.
			if (Globals.Security && Globals.AppParentForm.SecurityCheckAdminLoginAccountsExist())
			{
				if (Globals.LoggedInUser.AdminLevel || Globals.SecSetAcc)
				{
					dfy.Enabled = true;
					dfb.Enabled = true;
				}
				else
				{
					dfy.Enabled = false;
					dfb.Enabled = false;
				}
			}
			else
			{
				dfy.Enabled = true;
			}

			// Called after the status checks. It enables dcp and ddc again for any reservation
			// that is not cancelled.
			EnableReservationGroupBoxes();
			this.Visible = true;
			// Processes pending window messages, including painting, after the form becomes
			// visible and before it moves into place.
			Application.DoEvents();
			Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
		}

		/// <summary>
		/// Casting 0 through 2 to ReservationStatus adds the three members with those underlying
		/// values. CheckedOut is then added in only two cases: the reservation is already
		/// CheckedOut, or it passes the CheckedIn comparison and its check-out date has been
		/// reached.
		/// </summary>
		private void PopulateStatusComboBox()
		{
			int i;

			GuestAccountPaymentsDialog.GetItems(statusComboBox, 945, 924).Clear();
			for (i = 0; i <= 2; i++)
			{
				GuestAccountPaymentsDialog.GetItems(statusComboBox, 581, 616).Add((ReservationStatus)i);
			}

			if (crf)
				return;

			// When the status does not pass the CheckedIn comparison, CheckedOut is listed only if
			// the status is already CheckedOut, so the current value can still be displayed.
			if (!WalkupUnitRow.CompareStrings(thisReservation.Status, AccountsListScreen.ObjectToString(ReservationStatus.CheckedIn, 399, 388), 698, 681))
			{
				if (thisReservation.Status == ReservationStatus.CheckedOut.ToString())
					statusComboBox.Items.Add(ReservationStatus.CheckedOut);
				return;
			}

			DateTime checkOutDate = thisReservation.CheckOutDate;
			// The date is compared after SetupWizard.GetDate processes it by ref. For example, a
			// check-out date of today or earlier offers CheckedOut, while tomorrow does not.
			if (SetupWizard.GetDate(ref checkOutDate, 754, 696) <= DateTime.Today)
				statusComboBox.Items.Add(ReservationStatus.CheckedOut);
		}

		/// <summary>
		/// Rebuilds paymentTypes and the paymentTypeComboBox items in the same order. Item index y in paymentTypeComboBox matches paymentTypes[y], so
		/// both must be filled together.
		/// </summary>
		private void PopulateConnectedAccountComboBox()
		{
			int x;
			int y;

			// Fresh list on every call, so repeated rebuilds never append to entries from an
			// earlier call.
			this.paymentTypes = new List<PaymentType>();

			GuestAccountPaymentsDialog.GetItems(paymentTypeComboBox, 210, 255).Clear();

			// One type name, given by a decoded string, is left out by the query, and the rest are
			// sorted by SortOrder.
			var paymentTypeQ = linqDataContext.PaymentTypes.Where(pt => pt.TypeName != ManageExtrasTasksDialog.GetString(907531635, 3))
				.OrderBy(pt => pt.SortOrder);

			List<PaymentType> allPaymentTypes = paymentTypeQ.ToList();

			// With archived data shown, paymentTypes is the full list. Otherwise only rows with Archive ==
			// false are kept, and order is preserved.
			if (Globals.ShowArchivedData)
			{
				this.paymentTypes = allPaymentTypes;
			}
			else
			{
				for (x = 0; x < allPaymentTypes.Count(); x++)
				{
					if (allPaymentTypes[x].Archive == false)
					{
						this.paymentTypes.Add(allPaymentTypes[x]);
					}
				}
			}

			// Items are added from the filtered list, so indexes stay aligned even when archived
			// rows were skipped. For example, A (archived), B and C give paymentTypes [B, C], and
			// combo item 0 is B.
			for (y = 0; y < paymentTypes.Count; y++)
			{
				paymentTypeComboBox.Items.Add(paymentTypes[y].TypeName);
			}
		}

		/// <summary>
		/// departmentList and the departmentComboBox items are filled in the same SortOrder sequence. Item index i matches
		/// departmentList[i].
		/// </summary>
		private void PopulateDepartmentComboBox()
		{
			int i;

			this.departmentList = new List<Department>();

			GuestAccountPaymentsDialog.GetItems(departmentComboBox, 554, 519).Clear();

			IOrderedQueryable<Department> departmentQuery = linqDataContext.Departments.OrderBy(d => d.SortOrder);

			// The query runs once here. An empty Departments table leaves both departmentList and
			// the combo box empty.
			departmentList = departmentQuery.ToList();

			for (i = 0; i < departmentList.Count; i++)
			{
				GuestAccountPaymentsDialog.GetItems(departmentComboBox, 310, 283).Add(departmentList[i].DeptName);
			}
		}

		#endregion
	}
}
