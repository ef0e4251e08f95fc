/*
 * Event handlers for the reservation calendar form. They step the viewed week or month back and
 * forward, and open other screens for a clicked booking block, for check-in and check-out, or for
 * choosing a date. They also keep the form aligned when the parent window resizes, restore the
 * saved sort order on load, and tear the form down on return to the main screen. Screens opened
 * from here follow one order: check the database connection, call PrepareToOpenServantForm, hide
 * this form, pump pending messages, dispose mp if set, then create the child form. Each child form
 * gets ServantFormClosed as its close callback, and any failure goes to
 * RecoverFromServantFormError.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace HotelMaster
{
    public partial class ReservationCalendar : Form
    {
        #region Methods (15)

        // Private Methods (14) 

        private void backMonthButton_Click(object sender, EventArgs e)
        {
            try
            {
                // nm is true only while the view is being moved and is cleared after the try
                // block, so it resets even when navigation throws.
                nm = true;
                if (mp != null)
                {
                    mp.Dispose();
                    mp = null;
                    Refresh();
                }
                if (CurrentView == CalendarViews.Week)
                {
                    // mh[0] is the first viewed date, so the list is rebuilt from the date seven
                    // days earlier and the grid is redrawn with UpdateCalendar.
                    mh = StaticMethods.FillViewedWeekList(mh[0].AddDays(-7));
                    UpdateCalendar();
                }
                else if (CurrentView == CalendarViews.Month)
                {
                    // DateTime.AddMonths clamps the day to the target month, so a selection
                    // starting on March 31 moves to February 28 or 29.
                    oc.SelectionStart = oc.SelectionStart.AddMonths(-1);
                    oc.Refresh();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
            nm = false;
        }

        private void calendarMenuItem1_Click(object sender, EventArgs e)
        {
            // i is declared outside the loop but only used inside it.
            int i = 0;
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            if (mo == null)
                return;
            // Only the first block whose ScreenZone contains the stored point mq is opened. If no
            // block matches, the handler does nothing.
            for (; i < mo.Count; i++)
            {
                if (mo[i].ScreenZone.Contains(mq))
                {
                    PrepareToOpenServantForm();
                    try
                    {
                        // Hiding the form and calling DoEvents lets the hidden calendar leave the
                        // screen before the new form is built.
                        Visible = false;
                        Application.DoEvents();
                        if (mp != null)
                        {
                            mp.Dispose();
                            mp.Dispose();
                            Refresh();
                        }

                        // A block with a UnitAllocation opens its reservation record. Otherwise
                        // the block's InactivePeriod ID opens the inactive-period dialog.
                        if (mo[i].Block.UnitAllocation != null)
                            mt = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(ServantFormClosed), mo[i].Block.UnitAllocation.ID, 0, 0, 0, false, false);
                        else
                        {
                            mz = new ManageUnitInactivePeriodsDialog(this, new CloseServantFormCallBackDelegate(ServantFormClosed), mo[i].Block.InactivePeriod.ID);
                            mz.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                            // This dialog is not an MDI child but an owned top-level window, so
                            // its position is in screen coordinates. The parent's own location is
                            // added to the child-form offsets, plus 80 and 40 pixels.
                            mz.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                            mz.Show(Globals.AppParentForm);
                            // Returning here skips the MDI setup below, which applies only to the
                            // reservation record screen.
                            return;
                        }
                        mt.MdiParent = Globals.AppParentForm;
                        // The screen is placed 1000 pixels above view while it is scaled and first
                        // shown, then moved to the child-form coordinates.
                        mt.Location = new Point(0, -1000);
                        mt.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        mt.Show();
                        mt.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                    }
                    catch (Exception)
                    {
                        RecoverFromServantFormError();
                    }
                    return;
                }
            }

        }

        /// <summary>
        /// Same flow as calendarMenuItem1_Click, but blocks are hit-tested against the point mr
        /// instead of mq.
        /// </summary>
        private void calendarMenuItem2_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;
            if (mo == null)
                return;
            for (; i < mo.Count; i++)
            {
                if (mo[i].ScreenZone.Contains(mr))
                {
                    PrepareToOpenServantForm();
                    try
                    {
                        Visible = false;
                        Application.DoEvents();
                        if (mp != null)
                        {
                            mp.Dispose();
                            Refresh();
                        }

                        if (mo[i].Block.UnitAllocation != null)
                            mt = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(ServantFormClosed), mo[i].Block.UnitAllocation.ID, 0, 0, 0, false, false);
                        else
                        {
                            mz = new ManageUnitInactivePeriodsDialog(this, new CloseServantFormCallBackDelegate(ServantFormClosed), mo[i].Block.InactivePeriod.ID);
                            mz.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                            mz.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                            mz.Show(Globals.AppParentForm);
                            return;
                        }
                        mt.MdiParent = Globals.AppParentForm;
                        mt.Location = new Point(0, -1000);
                        mt.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        mt.Show();
                        mt.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                    }
                    catch (Exception)
                    {
                        RecoverFromServantFormError();
                    }
                    return;
                }
            }

        }

        /// <summary>
        /// Opens the check-in/check-out screen as an MDI child, using the same off-screen
        /// show-then-move placement as the reservation record screen.
        /// </summary>
        private void checkInCheckOutButton_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                if (mp != null)
                {
                    mp.Dispose();
                    Refresh();
                }
                PrepareToOpenServantForm();
                Visible = false;
                Application.DoEvents();
                ms = new CheckInCheckOutScreen(this, new CloseServantFormCallBackDelegate(ServantFormClosed));
                ms.MdiParent = Globals.AppParentForm;
                ms.Location = new Point(0, -1000);
                ms.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                ms.Show();
                ms.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            }
            catch (Exception)
            {
                RecoverFromServantFormError();
            }
        }

        /// <summary>
        /// The date key is shown as an owned window offset 400 pixels right and down from the
        /// child-form origin in screen coordinates.
        /// </summary>
        private void choseDateButton_Click(object sender, EventArgs e)
        {
            try
            {
                na = new CalendarKey();
                na.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 400, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 400);
                na.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                na.Show(Globals.AppParentForm);
            }
            catch (Exception)
            {
                na.Dispose();
            }

        }

        /// <summary>
        /// Disposes the date key once it closes, so each button click creates a fresh instance.
        /// </summary>
        private void calendarKeyForm_FormClosed(object sender, EventArgs e)
        {
            na.Dispose();
        }

        /// <summary>
        /// DateChanged and DateSelected both clear nj, so either way of changing the month
        /// control's date ends in the same state.
        /// </summary>
        private void monthView_DateChanged(object sender, EventArgs e)
        {
            nj = false;
        }

        private void monthView_DateSelected(object sender, EventArgs e)
        {
            nj = false;
        }

        /// <summary>
        /// Runs on every parent resize. It re-pins the form to the child-form coordinates and
        /// invalidates the two controls of the active view so they repaint at the new size.
        /// </summary>
        private void appFormResize(object sender, EventArgs e)
        {
            try
            {
                Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                if (CurrentView == CalendarViews.Month)
                {
                    nw.Invalidate();
                    nu.Invalidate();
                }
                else
                {
                    nz.Invalidate();
                    nq.Invalidate();
                }
                // Only in the Normal window state is the parent resized, to the child size plus 9
                // pixels wide and 70 high at the origin. For example, a 1000 by 700 child gives
                // parent bounds of 1009 by 770. Exceptions are swallowed.
                if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
                {
                    int newWidth = (int)Globals.AppParentForm.ChildFormWidth + 9;
                    int newHeight = (int)Globals.AppParentForm.ChildFormHeight + 70;

                    Globals.AppParentForm.Bounds = new Rectangle(0, 0, newWidth, newHeight);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Any mouse press on the month view hides oc. showMonthViewButton_Click is the only
        /// handler here that shows it again.
        /// </summary>
        private void monthView_MouseDown(object sender, EventArgs e)
        {
            if (oc.Visible)
                oc.Visible = false;
        }

        private void showMonthViewButton_Click(object sender, EventArgs e)
        {
            oc.Visible = true;
        }

        private void goforwardButton_Click(object sender, EventArgs e)
        {
            try
            {
                nm = true;
                if (mp != null)
                {
                    mp.Dispose();
                    mp = null;
                    Refresh();
                }
                if (CurrentView == CalendarViews.Week)
                {
                    mh = StaticMethods.FillViewedWeekList(mh[0].AddDays(7));
                    UpdateCalendar();
                }
                else if (CurrentView == CalendarViews.Month)
                {
                    oc.SelectionStart = oc.SelectionStart.AddMonths(1);
                    oc.Refresh();
                }
            }
            catch (Exception)
            {
                //do nothing
            }
            nm = false;
        }

        /// <summary>
        /// PrepareToOpenServantForm runs only with a working database connection, but the teardown
        /// below happens either way.
        /// </summary>
        private void returnToMainScreenToolStripMenuItem_Clicked(Object sender, EventArgs e)
        {
            if (StaticMethods.CheckDatabaseConnection(false))
                PrepareToOpenServantForm();
            if (mp != null)
            {
                mp.Dispose();
                Refresh();
            }
            Visible = false;
            Application.DoEvents();
            lz(ServantFormTypes.HomeButton, false, 0, "UNREADABLE_STRING", null);
            // Unsubscribing from the parent's Resize and menu Click stops them reaching this
            // disposed form. Removing a new delegate instance works because delegates compare
            // equal by target and method.
            Globals.AppParentForm.Resize -= this.appFormResize;
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Clicked);
            Dispose();
        }

        private void ReservationCalendar_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // A stored index that is too large makes the SelectedIndex assignment throw,
                    // and the inner catch falls back to index 0.
                    int sortTypeIndex = Globals.BCSortTypeIndex;
                    if (sortTypeIndex >= 0)
                    {
                        nr.SelectedIndex = sortTypeIndex;
                        // Assigning SelectedIndex raises SelectedIndexChanged only when the index
                        // actually changes, so for index 0 the handler is also called directly to
                        // load the calendar.
                        if (nr.SelectedIndex == 0)
                            sortTypesComboBox_SelectedIndexChanged(this, new EventArgs());
                    }
                    else
                    {
                        nr.SelectedIndex = 0;
                        sortTypesComboBox_SelectedIndexChanged(this, new EventArgs());
                    }
                }
                catch (Exception)
                {
                    nr.SelectedIndex = 0;
                    sortTypesComboBox_SelectedIndexChanged(this, new EventArgs());
                }
                HookView();
                nf = false;
            }
            catch (Exception)
            {
                // If loading fails, the user is shown an error and the form goes through the same
                // teardown as returning to the main screen.
                MessageBox.Show("UNREADABLE_STRING", "UNREADABLE_STRING", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Visible = false;
                Application.DoEvents();
                lz(ServantFormTypes.ReservationCalendar, false, 0, "UNREADABLE_STRING", null);
                Globals.AppParentForm.Resize -= this.appFormResize;
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Clicked);
                Dispose();
            }
        }

        private void sortTypesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens while no item is selected (index -1) or while ne is true.
                if (nr.SelectedIndex >= 0 && !ne)
                {
                    // A new HMLinqSQLDataContext replaces ni before the calendar is rebuilt for
                    // the chosen sort.
                    ni = new HMLinqSQLDataContext();
                    try
                    {
                        chosenSortTypeIndex = nr.SelectedIndex;
                    }
                    catch (Exception)
                    {
                    }
                    UpdateCalendar();
                    // After rebuilding, the active view's vertical scroll bar is set to 0. Its
                    // scroll handler is then called with EndScroll at position 0, so the list
                    // redraws from the top.
                    if (CurrentView == CalendarViews.Month)
                    {
                        nv.Value = 0;
                        unitListVScrollBar_Scroll(this, new ScrollEventArgs(ScrollEventType.EndScroll, 0));
                    }

                    if (CurrentView == CalendarViews.Week)
                    {
                        ny.Value = 0;
                        weekVScrollBar_Scroll(this, new ScrollEventArgs(ScrollEventType.EndScroll, 0));
                    }
                }
            }
            catch (Exception){}
        }

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // no is disposed only when disposing is true, that is, on an explicit Dispose call
            // rather than finalization. The base form disposes everything else.
            if (disposing && no != null)
                no.Dispose();
            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
