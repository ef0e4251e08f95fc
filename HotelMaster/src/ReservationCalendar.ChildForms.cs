/*
 * Handles each child form's close on the reservation calendar, opens whichever form comes next,
 * and shows a reservation pop-up for the calendar block under a stored point. ServantFormClosed is
 * passed as the close callback to every form this file creates, including each ReservationPopUp.
 * The chain runs from a pop-up to a record screen or inactive-period dialog, and from the stay
 * checker to the guest select dialog to a guest list or guest record screen. The flag nn, set when
 * the stay checker closes, is handed to the guest screens opened later. The two
 * ShowReservationPopUp methods differ only in the point they test, mq or mr, and in the helper
 * arguments.
 */
namespace HotelMaster
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Windows.Forms;
    using HotelMaster.HMDBDataSetTableAdapters;

    public partial class ReservationCalendar : Form
    {
        /// <summary>
        /// formType picks the branch, confirmed gates each follow-up form, and recordId, command
        /// and returnObjects carry the data that branch needs. The HomeButton type or a failed
        /// database check tears the calendar down. A cancelled or unrecognised close sets Enabled
        /// back to true, replaces ni with a new HMLinqSQLDataContext and calls Ⴈ.
        /// </summary>
        private void ServantFormClosed(ServantFormTypes formType, bool confirmed, int recordId, string command, List<ReturnObject> returnObjects)
        {
            UnitAllocation selectedAllocation = null;
            // This check runs before the try block, so a lost connection takes the same teardown
            // path as the home button whatever the form type.
            if (formType == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                this.lz(ServantFormTypes.HomeButton, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101067, 5), null);
                // Both calls get handlers built from this form's appFormResize and
                // returnToMainScreenToolStripMenuItem_Clicked methods and are made before Dispose;
                // the return keeps every later branch from running on the disposed form.
                ManageExtrasTasksDialog.RemoveResizeHandler(Globals.AppParentForm, new System.EventHandler(this.appFormResize), 0x165, 0x11e);
                MainForm.RemoveClickHandler(Globals.AppParentForm.returnToMainScreenToolStripMenuItem, new System.EventHandler(this.returnToMainScreenToolStripMenuItem_Clicked), 0x125, 0x11e);
                base.Dispose();
                return;
            }
            try
            {
                // Only a confirmed pop-up close leads on here; an unconfirmed one falls through to
                // the final else.
                if ((formType == ServantFormTypes.ReservationPopUp) && confirmed)
                {
                    selectedAllocation = null;
                    // The allocation search runs only when AreDifferent is true for command and
                    // the decoded string; otherwise selectedAllocation stays null and the
                    // inactive-period dialog opens.
                    if (SecurityRow.AreDifferent(command, StaticMethods.DecodeString(1276596717, 5), 0xd0, 0xcf))
                    {
                        // Month view searches mi and week view searches mk, and the first match
                        // wins. A match needs the reservation ID to equal recordId and the
                        // reservation status to match command. In any other view, or with no
                        // match, selectedAllocation stays null.
                        if (this.CurrentView == CalendarViews.Month)
                        {
                            foreach (UnitAllocation allocation in this.mi)
                            {
                                if (allocation.ReservationID == recordId && WalkupUnitRow.CompareStrings(allocation.Reservation.Status, command, 0x1e9, 0x1fa))
                                {
                                    selectedAllocation = allocation;
                                    break;
                                }
                            }
                        }
                        if (this.CurrentView == CalendarViews.Week)
                        {
                            foreach (UnitAllocation allocation in this.mk)
                            {
                                if (allocation.ReservationID == recordId && WalkupUnitRow.CompareStrings(allocation.Reservation.Status, command, 25, 10))
                                {
                                    selectedAllocation = allocation;
                                    break;
                                }
                            }
                        }
                    }
                    this.PrepareToOpenServantForm();
                    try
                    {
                        ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 501, 490);
                        WalkupUnitRow.DoEvents(570, 608);
                        // With no matching allocation, recordId goes to
                        // ManageUnitInactivePeriodsDialog instead of opening a reservation screen.
                        if (selectedAllocation == null)
                        {
                            this.mz = new ManageUnitInactivePeriodsDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), recordId);
                            this.mz.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                            Point parentLeft = GuestRecordScreen.GetLocation(Globals.AppParentForm, 203, 153);
                            // Left is GetX's result plus ChildFormXCoord plus 80, so 100 and 20
                            // give 200; top is GetY's result plus ChildFormYCoord plus 40.
                            int left = RateCardComparisonRow.GetX(ref parentLeft, 554, 637) + Globals.AppParentForm.ChildFormXCoord + 80;
                            Point parentTop = GuestRecordScreen.GetLocation(Globals.AppParentForm, 624, 546);
                            RateCodeDialog.SetFormLocation(this.mz, new Point(left, ChargeAccountRow.GetY(ref parentTop, 378, 365) + Globals.AppParentForm.ChildFormYCoord + 40), 162, 226);
                            RateCardComparisonRow.ShowForm(this.mz, Globals.AppParentForm, 755, 700);
                        }
                        else
                        {
                            // The screen is opened with selectedAllocation.ID, the allocation's
                            // own ID, not recordId.
                            this.mt = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), selectedAllocation.ID, 0, 0, 0, false, false);
                            StayCheckerDialog.SetMdiParent(this.mt, Globals.AppParentForm, 795, 865);
                            // The form is shown at y = -1000, outside the visible area, and moved
                            // to ChildFormXCoord, ChildFormYCoord only after it has been scaled
                            // and shown.
                            this.mt.Location = new Point(0, -1000);
                            this.mt.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                            ImagePopUp.ShowForm(this.mt, 520, 544);
                            this.mt.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                        }
                    }
                    catch (Exception)
                    {
                        // On failure ni is replaced by a new data context before Ⴈ runs, the same
                        // recovery the other fallback paths use.
                        this.ni = new HMLinqSQLDataContext();
                        this.Ⴈ();
                    }
                }
                else if (formType == ServantFormTypes.StayChecker)
                {
                    // Without both a confirmed close and returned objects, control goes to the
                    // else that restores the calendar.
                    if (confirmed && (returnObjects != null))
                    {
                        // nn becomes true only when command matches the decoded string and is not
                        // cleared on a non-match, so a true value from an earlier close is kept.
                        if (WalkupUnitRow.CompareStrings(command, ManageExtrasTasksDialog.GetString(907532730, 1), 883, 864))
                        {
                            this.nn = true;
                        }
                        try
                        {
                            // The guest select dialog receives the same returnObjects list that
                            // came from the stay checker.
                            this.mw = new NewReservationGuestSelectDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), returnObjects);
                            this.mw.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                            // The dialog is placed 200 pixels below the child origin.
                            this.mw.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord + 200);
                            RateCardComparisonRow.ShowForm(this.mw, Globals.AppParentForm, 601, 534);
                            // ႥႤ gets false after the dialog is shown, and true on failure or on
                            // an unconfirmed close.
                            UnitAllocationWalkupDialog.ႥႤ(this, false, 0x31f, 0x32d);
                        }
                        catch (Exception)
                        {
                            // A failed dialog resets nn, so the guest screens opened later are not
                            // given a stale true.
                            this.nn = false;
                            UnitAllocationWalkupDialog.ႥႤ(this, true, 0x4c, 0x7e);
                        }
                    }
                    else
                    {
                        UnitAllocationWalkupDialog.ႥႤ(this, true, 822, 772);
                        this.ni = new HMLinqSQLDataContext();
                        this.Ⴈ();
                    }
                }
                else if (formType == ServantFormTypes.NewResGuestSelectDialog)
                {
                    // recordId here is a choice code: 1 opens GuestRecordsListScreen and 2 opens
                    // GuestRecordScreen. Any other value on a confirmed close ends the method with
                    // no further step.
                    if (confirmed)
                    {
                        if (recordId == 1)
                        {
                            try
                            {
                                // A second connection check; if it fails, the method returns with
                                // no form opened.
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    return;
                                }
                                ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 934, 953);
                                WalkupUnitRow.DoEvents(0xd1, 0x8b);
                                // Both guest screens receive returnObjects and the nn flag from
                                // the stay-checker step, with 0 as the last argument.
                                this.mx = new GuestRecordsListScreen(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), returnObjects, this.nn, 0);
                                StayCheckerDialog.SetMdiParent(this.mx, Globals.AppParentForm, 945, 971);
                                this.mx.Location = new Point(0, -1000);
                                this.mx.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                                RateCodeDialog.SetFormLocation(this.mx, new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord), 0x2e5, 0x2a5);
                                ImagePopUp.ShowForm(this.mx, 846, 870);
                                // The list's filter handler runs once, right after the list is
                                // shown, with this calendar as sender.
                                this.mx.filterButton_Click(this, new EventArgs());
                                return;
                            }
                            catch (Exception)
                            {
                                // These recovery paths set Enabled back to true, which the pop-up
                                // branch's catch does not.
                                this.Enabled = true;
                                this.ni = new HMLinqSQLDataContext();
                                this.Ⴈ();
                                return;
                            }
                        }
                        if (recordId == 2)
                        {
                            try
                            {
                                // The form uses the same off-screen show and reposition as the
                                // record screen, written here as direct property and method calls.
                                this.Visible = false;
                                System.Windows.Forms.Application.DoEvents();
                                this.my = new GuestRecordScreen(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), returnObjects, this.nn, 0);
                                this.my.MdiParent = Globals.AppParentForm;
                                this.my.Location = new Point(0, -1000);
                                this.my.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                                this.my.Show();
                                this.my.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                                return;
                            }
                            catch (Exception)
                            {
                                this.Enabled = true;
                                this.ni = new HMLinqSQLDataContext();
                                this.Ⴈ();
                                return;
                            }
                        }
                    }
                    else
                    {
                        this.Enabled = true;
                        this.ni = new HMLinqSQLDataContext();
                        this.Ⴈ();
                    }
                }
                else
                {
                    // Every other form type, including an unconfirmed pop-up close, goes through
                    // the shared recovery.
                    this.Enabled = true;
                    this.ni = new HMLinqSQLDataContext();
                    this.Ⴈ();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a ReservationPopUp for the first block in mo whose ScreenZone contains the point
        /// mq. nb is set to true for the run. The method first polls a count up to 120 times, and
        /// returns at once if the count reads zero. The pop-up work runs only if the count stayed
        /// nonzero on all 120 checks. When nj is false, no pop-up opens and any existing one in mp
        /// is disposed instead.
        /// </summary>
        private void ShowReservationPopUpAtFirstPoint()
        {
            int index = 0;
            if (StaticMethods.CheckDatabaseConnection(false))
            {
                this.nb = true;
                int waitCount = 0;
                while (waitCount < 120)
                {
                    // A zero count ends the method here, before nj is checked and before nb is
                    // reset.
                    if (GroupBookingScreen.GetElementCount(ChargeAccountRow.GetControls(this, 299, 281), 807, 844) == 0)
                    {
                        return;
                    }
                    WalkupUnitRow.DoEvents(0x61, 0x3b);
                    // Each pass pumps events, then calls PauseFor with 20 before the next check.
                    ChargeAccountScreen.PauseFor(20, 520, 606);
                    waitCount++;
                }
                if (this.nj)
                {
                    index = 0;
                    while (index < this.mo.Count)
                    {
                        Rectangle screenZone = this.mo[index].ScreenZone;
                        // Only the first block whose zone contains mq is used; the break after a
                        // successful show stops the scan.
                        if (CalendarKey.ContainsPoint(ref screenZone, this.mq, 805, 855))
                        {
                            try
                            {
                                // A block without an allocation passes its InactivePeriod and a
                                // null reservation. A block with one passes the allocation's
                                // Reservation and a null inactive period.
                                if (this.mo[index].Block.UnitAllocation == null)
                                {
                                    // Each pop-up shares the current ni data context and gets
                                    // ServantFormClosed as its close callback.
                                    this.mp = new ReservationPopUp(this.mo[index].ScreenZone, null, this.mo[index].Block.InactivePeriod, this.mo[index].Block.Unit, this.mo[index].Block.StartDate, this.mo[index].Block.EndDate, new CloseServantFormCallBackDelegate(this.ServantFormClosed), this.ni);
                                }
                                else
                                {
                                    this.mp = new ReservationPopUp(this.mo[index].ScreenZone, this.mo[index].Block.UnitAllocation.Reservation, null, this.mo[index].Block.Unit, this.mo[index].Block.StartDate, this.mo[index].Block.EndDate, new CloseServantFormCallBackDelegate(this.ServantFormClosed), this.ni);
                                }
                                Point parentLeft = GuestRecordScreen.GetLocation(Globals.AppParentForm, 703, 749);
                                // The offsets are 600 across and 47 down, against 80 and 40 for
                                // the inactive-period dialog; a base of 100 with ChildFormXCoord
                                // 20 gives a left of 720.
                                int left = RateCardComparisonRow.GetX(ref parentLeft, 742, 689) + Globals.AppParentForm.ChildFormXCoord + 600;
                                Point parentTop = GuestRecordScreen.GetLocation(Globals.AppParentForm, 409, 459);
                                RateCodeDialog.SetFormLocation(this.mp, new Point(left, ChargeAccountRow.GetY(ref parentTop, 387, 404) + Globals.AppParentForm.ChildFormYCoord + 47), 938, 1002);
                                this.mp.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                                // Shown with AppParentForm as its owner, not set as an MDI child.
                                this.mp.Show(Globals.AppParentForm);
                            }
                            catch (Exception)
                            {
                                // On failure the pop-up in mp is disposed and the method returns
                                // before nb is reset.
                                this.mp.Dispose();
                                return;
                            }
                            break;
                        }
                        index++;
                    }
                }
                else if (this.mp != null)
                {
                    // With nj false, the open pop-up is disposed and the field cleared so later
                    // code sees no pop-up.
                    this.mp.Dispose();
                    this.mp = null;
                }
                // nb is reset only on paths that reach this line; the early returns above skip it.
                this.nb = false;
            }
        }

        /// <summary>
        /// Follows the same steps as ShowReservationPopUpAtFirstPoint, but tests blocks against the
        /// point mr instead of mq. It uses different helper arguments and the same 600 and 47
        /// offsets.
        /// </summary>
        private void ShowReservationPopUpAtSecondPoint()
        {
            int index = 0;
            if (StaticMethods.CheckDatabaseConnection(false))
            {
                this.nb = true;
                int waitCount = 0;
                while (waitCount < 120)
                {
                    if (GroupBookingScreen.GetElementCount(ChargeAccountRow.GetControls(this, 646, 692), 831, 852) == 0)
                    {
                        return;
                    }
                    WalkupUnitRow.DoEvents(0x158, 0x102);
                    ChargeAccountScreen.PauseFor(20, 0x2cc, 0x29a);
                    waitCount++;
                }
                if (this.nj)
                {
                    index = 0;
                    while (index < this.mo.Count)
                    {
                        Rectangle screenZone = this.mo[index].ScreenZone;
                        // Blocks are hit-tested against mr with the same first-match rule.
                        if (CalendarKey.ContainsPoint(ref screenZone, this.mr, 0x1b1, 0x1c3))
                        {
                            try
                            {
                                if (this.mo[index].Block.UnitAllocation == null)
                                {
                                    this.mp = new ReservationPopUp(this.mo[index].ScreenZone, null, this.mo[index].Block.InactivePeriod, this.mo[index].Block.Unit, this.mo[index].Block.StartDate, this.mo[index].Block.EndDate, new CloseServantFormCallBackDelegate(this.ServantFormClosed), this.ni);
                                }
                                else
                                {
                                    this.mp = new ReservationPopUp(this.mo[index].ScreenZone, this.mo[index].Block.UnitAllocation.Reservation, null, this.mo[index].Block.Unit, this.mo[index].Block.StartDate, this.mo[index].Block.EndDate, new CloseServantFormCallBackDelegate(this.ServantFormClosed), this.ni);
                                }
                                Point parentLeft = GuestRecordScreen.GetLocation(Globals.AppParentForm, 412, 462);
                                // As in the first-point method, left is GetX's result plus
                                // ChildFormXCoord plus 600, so 100 and 20 give 720.
                                int left = RateCardComparisonRow.GetX(ref parentLeft, 227, 180) + Globals.AppParentForm.ChildFormXCoord + 600;
                                Point parentTop = GuestRecordScreen.GetLocation(Globals.AppParentForm, 590, 540);
                                RateCodeDialog.SetFormLocation(this.mp, new Point(left, ChargeAccountRow.GetY(ref parentTop, 360, 383) + Globals.AppParentForm.ChildFormYCoord + 47), 403, 467);
                                this.mp.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                                this.mp.Show(Globals.AppParentForm);
                            }
                            catch (Exception)
                            {
                                // The pop-up in mp is disposed and the method returns, skipping
                                // the reset of nb.
                                this.mp.Dispose();
                                return;
                            }
                            break;
                        }
                        index++;
                    }
                }
                else if (this.mp != null)
                {
                    // The open pop-up is disposed and the field cleared when nj is false.
                    this.mp.Dispose();
                    this.mp = null;
                }
                // Reached only when the method did not return early.
                this.nb = false;
            }
        }
    }
}
