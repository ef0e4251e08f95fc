/*
 * Loads a reservation's unit allocations, guest and stay details into the record screen's
 * controls. ShowReservationDetails drives the refresh: it keeps crh true while it runs, fills
 * labels from thisReservation, then calls the loaders in a fixed order. Among them,
 * FillTempUnitAllocationList and FillUnitAllocationList each reload reservationUnitAllocations and
 * turn each allocation into a UnitAllocationRow for their own list view. When cta or ctc is set on
 * entry, it also stamps an invoice or confirmation number and today's date onto the reservation,
 * clears that flag and saves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Linq;
using BrightIdeasSoftware;
using System.Drawing.Printing;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
		/// <summary>
		/// Refilled by LoadReservationUnitAllocations at the start of both fill methods; rows are
		/// built by index over it, so its order sets the row order before any sorting.
		/// </summary>
		private List<UnitAllocation> reservationUnitAllocations;

		/// <summary>
		/// Builds the crq rows shown in dbj after resetting checkboxes and buttons; csw stays true
		/// while the rows are replaced and goes false just before the first row is selected.
		/// </summary>
		private void FillTempUnitAllocationList()
		{
			csw = true;
			dbe.Enabled = false;
			dbf.Enabled = false;
			dbr.Enabled = false;
			dbs.Enabled = false;
			dcc.Enabled = false;
			dcg.Checked = false;
			dcf.Checked = false;
			dce.Checked = false;
			LoadReservationUnitAllocations();
			// cro is replaced by an empty list, so the extras view is emptied on every refill.
			crq = new List<UnitAllocationRow>();
			cro = new List<ExtraItemRecord>();
			allocationExtrasListView.SetObjects(cro);

			for (int i = 0; i < reservationUnitAllocations.Count; i++)
			{
				UnitAllocationRow row = new UnitAllocationRow();
				row.Temp = false;
				row.ID = reservationUnitAllocations[i].ID;
				// When csj is 0 no allocation gets the first marker; otherwise each allocation
				// whose UnitID equals csj does.
				if (csj != 0 && reservationUnitAllocations[i].UnitID == csj)
					row.Main = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372489420, 5);
				else
					row.Main = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8);

				Unit unit = new Unit();
				try
				{
					// Single expects exactly one unit with this ID; if it or the Zone and UnitType
					// reads throw, the catch leaves the row's unit fields unset and the row is
					// still added.
					unit = linqDataContext.Units.Single(u => u.ID == reservationUnitAllocations[i].UnitID);
					row.thisUnit = unit;
					row.Name = unit.Name;
					row.Zone = unit.Zone.Name;
					row.Type = unit.UnitType.TypeName;
				}
				catch (Exception)
				{
				}

				// RateCard, RateCode, Adults and Children are read with no null checks.
				row.RateCode = reservationUnitAllocations[i].RateCard.RateCode.Code;
				row.Adults = reservationUnitAllocations[i].Adults.Value;
				row.Children = reservationUnitAllocations[i].Children.Value;
				row.StartDate = reservationUnitAllocations[i].StartDate;
				row.EndDate = reservationUnitAllocations[i].EndDate;
				crq.Add(row);
			}

			dbj.SetObjects(crq);
			// dbe and dbr stay disabled from the top of the method unless at least one allocation
			// exists.
			if (reservationUnitAllocations.Count > 0)
			{
				dbi.Enabled = true;
				dbe.Enabled = true;
				dbr.Enabled = true;
			}
			csw = false;
			dbj.SelectedIndex = 0;
		}

		/// <summary>
		/// Builds the crp rows for cwi the same way as the temp list, then sorts them by Main
		/// before display.
		/// </summary>
		private void FillUnitAllocationList()
		{
			LoadReservationUnitAllocations();
			StaticMethods.FillReservationFolioChargesList(linqDataContext, thisReservation);
			crp = new List<UnitAllocationRow>();

			for (int i = 0; i < reservationUnitAllocations.Count; i++)
			{
				UnitAllocationRow row = new UnitAllocationRow();
				row.Temp = false;
				row.ID = reservationUnitAllocations[i].ID;
				if (csj != 0 && reservationUnitAllocations[i].UnitID == csj)
					row.Main = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372489423, 6);
				else
					row.Main = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7);

				Unit unit = new Unit();
				try
				{
					unit = linqDataContext.Units.Single(u => u.ID == reservationUnitAllocations[i].UnitID);
					row.thisUnit = unit;
					row.Name = unit.Name;
					row.Zone = unit.Zone.Name;
					row.Type = unit.UnitType.TypeName;
				}
				catch (Exception)
				{
				}

				row.RateCode = reservationUnitAllocations[i].RateCard.RateCode.Code;
				row.Adults = reservationUnitAllocations[i].Adults.Value;
				row.Children = reservationUnitAllocations[i].Children.Value;
				row.StartDate = reservationUnitAllocations[i].StartDate;
				row.EndDate = reservationUnitAllocations[i].EndDate;
				crp.Add(row);
			}

			// OrderBy is a stable sort, so rows with equal Main keep their load order.
			List<UnitAllocationRow> sortedRows = crp.OrderBy<UnitAllocationRow, string>(row => row.Main).ToList();
			cwi.SetObjects(sortedRows);
			cwi.SelectedIndex = 0;
			if (sortedRows.Count > 0)
				cwc.Enabled = true;
		}

		/// <summary>
		/// Title is an optional ID into Titles; with no value, or when the lookup throws,
		/// guestTitleLabel keeps its previous text.
		/// </summary>
		private void ShowGuestDetails()
		{
			guestIdLabel.Text = thisGuest.ID.ToString();
			guestLastNameTextBox.Text = thisGuest.LastName;
			guestFirstNameTextBox.Text = thisGuest.FirstName;
			try
			{
				if (thisGuest.Title.HasValue)
				{
					string titleName = linqDataContext.Titles.Single(t => t.ID == (int)thisGuest.Title).TitleName;
					guestTitleLabel.Text = titleName;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ShowReservationDetails()
		{
			crh = true;
			PopulateSpecialDietsList();
			statusComboBox.Text = thisReservation.Status;
			ShowGuestDetails();
			reservationIdLabel.Text = thisReservation.ID.ToString();
			// CreationDate is read with .Value, so a reservation with it unset throws here; an
			// unset ArrivalTime leaves the picker as it is.
			creationDateLabel.Text = thisReservation.CreationDate.Value.ToShortDateString();
			reservationNotesTextBox.Text = thisReservation.ResNotes;
			if (thisReservation.ArrivalTime.HasValue)
				arrivalTimePicker.Value = thisReservation.ArrivalTime.Value;
			// Only the date part of check-in and check-out is kept in csm and csn, which feed the
			// labels and DisplayStayLength.
			csm = thisReservation.CheckInDate.Date;
			csn = thisReservation.CheckOutDate.Date;
			checkInDateLabel.Text = csm.Date.DayOfWeek + RateCodeRow.DecodeString(828697416, 1) + csm.Date.ToShortDateString();
			checkOutDateLabel.Text = csn.Date.DayOfWeek + RateCodeRow.DecodeString(828697418, 3) + csn.Date.ToShortDateString();
			DisplayStayLength(csm, csn);
			if (!crf)
				PopulateConnectedAccountComboBox();
			crr = StaticMethods.FillReservationFolioChargesList(linqDataContext, thisReservation);
			LoadPayments();
			PopulateExtraItems();
			FillTempUnitAllocationList();
			PopulateTasks();
			LoadUnallocatedReservation();
			FillUnitAllocationList();
			DisplayTotals();
			PopulateGroupAndAccount();

			// With cta set, ctb becomes the invoice number dated today; the flag is cleared before
			// SaveRecord, so a later refresh does not stamp it again.
			if (cta)
			{
				thisReservation.InvoiceNumber = ctb;
				thisReservation.InvoiceDate = DateTime.Now.Date;
				invoiceNumberLabel.Text = thisReservation.InvoiceNumber.ToString();
				invoiceDateLabel.Text = thisReservation.InvoiceDate.Value.ToShortDateString();
				dgd.Enabled = true;
				cta = false;
				SaveRecord();
			}

			// Same pattern for the confirmation: ctd is stamped with today's date, dgh is enabled
			// and the record is saved.
			if (ctc)
			{
				thisReservation.ConfNumber = ctd;
				thisReservation.ConfDate = DateTime.Today.Date;
				confNumberLabel.Text = thisReservation.ConfNumber.ToString();
				confDateLabel.Text = thisReservation.ConfDate.Value.ToShortDateString();
				dgh.Enabled = true;
				ctc = false;
				SaveRecord();
			}

			// crh is cleared only after every loader and both optional saves have run.
			crh = false;
		}
    }
}
