/*
 * Edits adult and child counts in the unit allocation grid, and hands this screen off to a group
 * booking screen. The finish handler validates a new count against a rate card check and a
 * unit-type space check, then writes it to either a temporary allocation (group mode) or a stored
 * allocation. Stored allocations then have their folio charges rebuilt and taxes recalculated. Any
 * rejection or exception sets e.Cancel, so the grid keeps its old value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        private void TheGrid_CellEditFinishing(Object sender, CellEditEventArgs e)
        {
            // Edits apply only when exactly one row is selected; with none or several the edit is
            // cancelled.
            if (UnitsForAllocationView.SelectedObjects.Count == 1)
            {
                // Negative counts are rejected before any lookup.
                if (((int)e.NewValue >= 0))
                {
                    try
                    {
                        UnitAllocationRow unitSelected;

                        unitSelected = (UnitAllocationRow)UnitsForAllocationView.SelectedObject;

                        // The null check covers a selection that is not a UnitAllocationRow-backed
                        // object or is empty.
                        var _with1 = unitSelected;
                        if ((_with1 != null))
                        {
                            // Group mode edits entries in TemporaryUnitAllocations; otherwise
                            // entries in UnitAllocations are edited. Either way the entry is
                            // matched on the selected row's ID.
                            if (isGroupMode)
                            {
                                TemporaryUnitAllocation temporaryUnitAllocation = null;
                                try
                                {
                                    temporaryUnitAllocation = TemporaryUnitAllocations.Find(allocation => allocation.ID == unitSelected.ID);
                                }
                                catch (Exception)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                // Header text is upper-cased, so matching ignores case. A column
                                // other than these two changes nothing but still reaches the list
                                // refresh below.
                                switch (e.Column.Text.ToUpper() ?? "")
                                {
                                    case "ADULTS":
                                        // Both checks use the new value for the edited field and
                                        // the stored value for the other. For example, adults
                                        // edited to 3 with 1 child stored checks (3, 1). A
                                        // non-zero integrity result or a false space result
                                        // rejects the edit.
                                        if ((StaticMethods.BookingRateCardIntegrityCheck(temporaryUnitAllocation.RateCardID, temporaryUnitAllocation.StartDate.Date, temporaryUnitAllocation.EndDate.Date, (int)e.NewValue, temporaryUnitAllocation.Children.Value, GuestDataContext) != 0)
                                            || StaticMethods.CheckUnitTypeSpace(temporaryUnitAllocation.Unit.UnitType.ID, (int)e.NewValue, temporaryUnitAllocation.Children.Value, GuestDataContext).Boolean == false)
                                        {
                                            MessageBox.Show("Invalid Party #", "Not Enough Space", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            e.Cancel = true;
                                            return;
                                        }
                                        // In group mode there is no minimum-guest prompt and no
                                        // folio rebuild; the list is just refreshed.
                                        temporaryUnitAllocation.Adults = (int)e.NewValue;
                                        break;
                                    case "CHILD(REN)":
                                        if ((StaticMethods.BookingRateCardIntegrityCheck(temporaryUnitAllocation.RateCardID, temporaryUnitAllocation.StartDate.Date, temporaryUnitAllocation.EndDate.Date, temporaryUnitAllocation.Adults.Value, (int)e.NewValue, GuestDataContext) != 0)
                                            || StaticMethods.CheckUnitTypeSpace(temporaryUnitAllocation.Unit.UnitType.ID, temporaryUnitAllocation.Adults.Value, (int)e.NewValue, GuestDataContext).Boolean == false)
                                        {
                                            MessageBox.Show("Invalid Party #", "Not Enough Space", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            e.Cancel = true;
                                            return;
                                        }
                                        temporaryUnitAllocation.Children = (int)e.NewValue;
                                        break;
                                }
                                // Redraws the grid so the committed count shows.
                                FillTempUnitAllocationList();
                            }
                            else
                            {
                                UnitAllocation unitAllocation = null;
                                try
                                {
                                    unitAllocation = UnitAllocations.Find(allocation => allocation.ID == unitSelected.ID);
                                }
                                catch (Exception)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                switch (e.Column.Text.ToUpper() ?? "")
                                {
                                    case "ADULTS":
                                        if ((StaticMethods.BookingRateCardIntegrityCheck(unitAllocation.RateCardID, unitAllocation.StartDate.Date, unitAllocation.EndDate.Date, (int)e.NewValue, unitAllocation.Children.Value, GuestDataContext) != 0)
                                            || StaticMethods.CheckUnitTypeSpace(unitAllocation.Unit.UnitType.ID, (int)e.NewValue, unitAllocation.Children.Value, GuestDataContext).Boolean == false)
                                        {
                                            MessageBox.Show("Invalid Party #", "Not Enough Space", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            e.Cancel = true;
                                            return;
                                        }
                                        // The change is committed silently only if both old and
                                        // new totals are at most MinGuestChrg and neither total
                                        // equals 1. Example: MinGuestChrg 4, 2 adults and 1 child,
                                        // adults to 3 gives 4, so it commits silently. Adults to 4
                                        // gives 5, which goes to the prompt. A null count makes
                                        // the lifted comparisons false, which also leads to the
                                        // prompt.
                                        if (unitAllocation.Adults + unitAllocation.Children <= unitAllocation.Unit.UnitType.MinGuestChrg.Value
                                            && unitAllocation.Adults.Value + unitAllocation.Children.Value != 1
                                            && (int)e.NewValue + unitAllocation.Children <= unitAllocation.Unit.UnitType.MinGuestChrg.Value
                                            && (int)e.NewValue + unitAllocation.Children != 1)
                                        {
                                            unitAllocation.Adults = (int)e.NewValue;
                                            FillTempUnitAllocationList();
                                            // This silent path returns before the folio and tax
                                            // steps at the end of the method.
                                            return;
                                        }
                                        // The Yes/No prompt has no text. No cancels the edit; Yes
                                        // commits and continues to the charge rebuild.
                                        if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                                        {
                                            e.Cancel = true;
                                            return;
                                        }
                                        unitAllocation.Adults = (int)e.NewValue;
                                        break;
                                    case "CHILD(REN)":
                                        if ((StaticMethods.BookingRateCardIntegrityCheck(unitAllocation.RateCardID, unitAllocation.StartDate.Date, unitAllocation.EndDate.Date, unitAllocation.Adults.Value, (int)e.NewValue, GuestDataContext) != 0)
                                            || StaticMethods.CheckUnitTypeSpace(unitAllocation.Unit.UnitType.ID, unitAllocation.Adults.Value, (int)e.NewValue, GuestDataContext).Boolean == false)
                                        {
                                            MessageBox.Show("Invalid Party #", "Not Enough Space", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            e.Cancel = true;
                                            return;
                                        }
                                        // Same rule as for adults, with the new value standing in
                                        // for the child count.
                                        if (unitAllocation.Adults + unitAllocation.Children <= unitAllocation.Unit.UnitType.MinGuestChrg.Value
                                            && unitAllocation.Adults.Value + unitAllocation.Children.Value != 1
                                            && unitAllocation.Adults + (int)e.NewValue <= unitAllocation.Unit.UnitType.MinGuestChrg.Value
                                            && unitAllocation.Adults + (int)e.NewValue != 1)
                                        {
                                            unitAllocation.Children = (int)e.NewValue;
                                            FillTempUnitAllocationList();
                                            return;
                                        }
                                        if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                                        {
                                            e.Cancel = true;
                                            return;
                                        }
                                        unitAllocation.Children = (int)e.NewValue;
                                        break;
                                }
                                // Charges for this allocation are rebuilt first, the active child
                                // form is refreshed, and only then are taxes recalculated.
                                RebuildAllocationFolioCharges(unitAllocation);
                                RefreshActiveChildForm();
                                RecalculateAllocationChargeTaxes();
                            }
                        }

                    }
                    catch (Exception)
                    {
                        // Any exception from the cast, lookups, checks or refresh steps cancels
                        // the edit. Changes already made to the allocation object are not undone
                        // here.
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Blocks editing before it begins when the group reservation status is an empty string. A
        /// null status does not match, so editing is allowed in that case.
        /// </summary>
        private void TheGrid_CellEditStarting(Object sender, CellEditEventArgs e)
        {
            if (GroupReservation.Status == "")
            {
                e.Cancel = true;
                return;
            }

        }
        /// <summary>
        /// After a Yes/No confirmation and a database connection check, hides this screen and opens
        /// the group booking screen for the reservation's group booking ID.
        /// </summary>
        private void btn_Action_Click(object sender, EventArgs e)
        {
            DialogResult message = default(DialogResult);
            message = MessageBox.Show("Are you sure you want to cancel this reservation? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if ((message == System.Windows.Forms.DialogResult.No))
                return;
            // Stops silently if the connection check fails; this screen stays visible and
            // unchanged.
            if ((StaticMethods.CheckDatabaseConnection(false) == false))
                return;
            RefreshActiveChildForm();
            // Lets pending UI messages run, such as the child form refresh, before the screen is
            // hidden.
            Application.DoEvents();
            try
            {
                Visible = false;
                Application.DoEvents();
                // The new screen gets this form and a callback bound to GroupBookingClosed. If
                // GroupBookingID has no value, reading .Value throws, and the catch below runs.
                groupBookingScreen = new GroupBookingScreen(this, new CloseServantFormCallBackDelegate(GroupBookingClosed), GroupReservation.GroupBookingID.Value);
                groupBookingScreen.MdiParent = Globals.AppParentForm;
                // The form is placed off-screen while it is scaled and first shown, then moved to
                // the parent's child-form coordinates.
                groupBookingScreen.Location = new Point(0, -1000);
                groupBookingScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                groupBookingScreen.Show();
                groupBookingScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // On any failure while opening the group screen, RestoreScreen is called, since
                // this form was already hidden.
                RestoreScreen();
            }
        }
    }
}
