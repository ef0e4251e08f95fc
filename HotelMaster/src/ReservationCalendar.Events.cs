/*
 * Handles the calendar form's events: date picker changes and selections, switching between week
 * and month tabs, painting, scrolling, button clicks that open other screens, and mouse movement
 * over the drawing surfaces. Date and tab handlers set the viewed period, CurrentView or
 * SelectedDate and then call UpdateCalendar, while paint handlers pass the event's Graphics to
 * DrawDateRow or DrawCalendar. The scroll handlers write the shared offset mg and invalidate a
 * surface, so its paint handler redraws with the new offset. The mouse handlers set nf to false,
 * which the two date-row paint handlers check before drawing, and they close or open mp based on
 * the mouse position. The three buttons that open another screen close mp, call
 * PrepareToOpenServantForm, hide this form and show the new one, and on failure hand over to
 * RecoverFromServantFormError.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace HotelMaster
{
    public partial class ReservationCalendar : Form
    {
 		/// <summary>
 		/// Refreshes when nm is already true, or when the time of day of both the range start and
 		/// the range end, as strings, equal two values from GetString. Otherwise it only turns off
 		/// oc.ShowToday if it was on. A refresh records the start's year and month, replaces ni
 		/// with a new HMLinqSQLDataContext and redraws.
 		/// </summary>
 		private void mnthCalendar_DateChanged(object sender, DateRangeEventArgs e)
		{
			try
			{
                bool refreshCalendar = nm;
                if (!refreshCalendar)
                {
                    //Compare the time of day at the start of the range
                    TimeSpan weekdaysSpan = e.Start.TimeOfDay;
                    // The end time is checked only after the start time matches, so
                    // refreshCalendar stays false whenever the start differs.
                    if (weekdaysSpan.ToString() == HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324914482, 8))
                    {
                        //Then the time of day at the end of the range
                        TimeSpan customSpan = e.End.TimeOfDay;
                        refreshCalendar = customSpan.ToString() == HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324914509, 0);
                    }
                }

                if (refreshCalendar)
                {
                    RateCodeListDialog.SetShowToday(oc, true, 491, 503);
                    // Year and month come from the range start only, so the end of the range never
                    // changes the viewed month.
                    this.ViewedYear = e.Start.Year;
                    this.ViewedMonth = e.Start.Month;
                    // The data context is replaced before UpdateCalendar, so the redraw works from
                    // the new ni rather than the previous one.
                    this.ni = new HMLinqSQLDataContext();
                    this.UpdateCalendar();
                }
                else if (this.oc.ShowToday)
                {
                    //Hide the current date indicator
                    this.oc.ShowToday = false;
                }
            }

			catch(Exception)
			{
			}
        }

        private void mnthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                // SelectedDate is set before the view check because FillViewedWeekList builds mh
                // from it. In month view mh is left as it was, and UpdateCalendar runs in both
                // views.
                this.SelectedDate = ManageReferralTypesDialog.GetSelectionStart(oc, 846, 843);
                if (this.CurrentView == CalendarViews.Week)
                {
                    //Get the selected date's week
                    this.mh = StaticMethods.FillViewedWeekList(this.SelectedDate);
                }
                this.UpdateCalendar();
            }

            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Chooses the view by whether nq is the selected tab, so any other tab counts as month
        /// view. Each branch copies the scroll value from the other view's control (nv to ny, or ny
        /// to nv) so the vertical position carries across the switch.
        /// </summary>
        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            try
            {
                if (np.SelectedTab == nq)
                {
                    this.CurrentView = CalendarViews.Week;
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(ny, false, 379, 358);
                    this.ob.Text = UnitAllocationDialog.DecodeString(339817386, 4);
                    this.ny.Value = this.nv.Value;
                    // When ne is set, the view, label and scroll value still change, but the week
                    // list and the redraw are skipped.
                    if (!this.ne)
                    {
                        //Get the selected date's week
                        this.mh = StaticMethods.FillViewedWeekList(this.SelectedDate);
                        UpdateCalendar();
                    }
                }
                else
                {
                    // Unlike the week branch, mh is not rebuilt here, and only the redraw depends
                    // on ne.
                    this.CurrentView = CalendarViews.Month;
                    HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(nv, false, 432, 429);
                    this.ob.Text = UnitAllocationDialog.DecodeString(339817396, 8);
                    this.nv.Value = this.ny.Value;
                    if (!this.ne)
                    {
                        UpdateCalendar();
                    }
                }
            }

            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Draws the date row only while nf is false. Both mouse move handlers below set nf to
        /// false.
        /// </summary>
        private void unitRowPicBox_Paint(object sender, PaintEventArgs e)
        {
            if (!nf)
            {
                try
                {
                    //This is the graphics object that would be underlying the 
                    //control when this paint event has fired, so onto that we would draw
                    Graphics bkGroundGraphicsObject = e.Graphics;
                    //Tell it how to do it
                    this.DrawDateRow(bkGroundGraphicsObject);
                }

                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Unlike the date-row handlers, this draws without checking nf.
        /// </summary>
        private void rmcPictureBoxCalendar_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //This is the graphics object that would be underlying the 
                //control when this paint event has fired, so onto that we would draw
                Graphics bkGroundGraphicsObject = e.Graphics;
                //Tell it how to do it
                this.DrawCalendar(bkGroundGraphicsObject);
            }

            catch(Exception)
            {
            }
        }

        private void unitNamePicBox_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Uses the same DrawCalendar call as rmcPictureBoxCalendar_Paint, so both surfaces
                // are painted by one routine.
                Graphics bkGroundGraphicsObject = e.Graphics;
                this.DrawCalendar(bkGroundGraphicsObject);
            }

            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Week-view counterpart of unitRowPicBox_Paint, with the same nf check and the same
        /// DrawDateRow call.
        /// </summary>
        private void weekUnitRowPicBox_Paint(object sender, PaintEventArgs e)
        {
            if (!nf)
            {
                try
                {
                    Graphics bkGroundGraphicsObject = e.Graphics;
                    this.DrawDateRow(bkGroundGraphicsObject);
                }

                catch(Exception)
                {
                }
            }
        }

        /// <summary>
        /// Maps nv.Value onto the scrollable range: the overflow height (me minus nw's height) is
        /// split into 71 steps and multiplied by the value. For example, me 1000 and a height of
        /// 290 give 710 / 71 = 10, and a value of 5 gives mg = 50. The handler reads nv.Value, not
        /// e.NewValue.
        /// </summary>
        private void unitListVScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                //Set a boundary for the vertical offset, which is the difference between the maximum for the control and its size
                int yOffsetBoundary = this.me - this.nw.Size.Height;
                //Now compute the new viewing offset
                double aFraction = yOffsetBoundary / 71.0D;
                // The cast drops any fraction, so a product of 7.5 gives mg = 7.
                this.mg = (int)(aFraction * this.nv.Value);
                //Redraw the control's display surface
                this.nw.Invalidate();
            }

            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Same mapping as unitListVScrollBar_Scroll, but using nz's height and ny.Value. It writes
        /// the same mg field, so both views share one offset.
        /// </summary>
        private void weekVScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                //Set a boundary for the vertical offset, which is the difference between the maximum for the control and its size
                int yOffsetBoundary = this.me - this.nz.Size.Height;
                //Now compute the new viewing offset
                double aFraction = yOffsetBoundary / 71.0D;
                this.mg = (int)(aFraction * this.ny.Value);
                //Redraw the control's display surface
                this.nz.Invalidate();
            }

            catch(Exception)
            {
            }
        }

        /// <summary>
        /// The steps after the try block run even when the try block throws, so the form is still
        /// hidden, lz is invoked and the handlers are detached before Dispose.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // PrepareToOpenServantForm runs only when the connection check passes, but closing
                // mp does not depend on the check.
                if (StaticMethods.CheckDatabaseConnection(false))
                {
                    this.PrepareToOpenServantForm();
                }
                //Discard any popup still in existence
                if (this.mp != null)
                {
                    SplashScreen.CloseForm(mp, 628, 560);
                    HMDBDataSetTableAdapters.ExtraItemTaskTypesTableAdapter.InvalidateControl(this, 819, 857);
                }
            }

            catch(Exception)
            {
            }

            HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 974, 977);
            WalkupUnitRow.DoEvents(228, 190);
            //Tell the parent screen that this form is closing
            this.lz.Invoke(ServantFormTypes.ReservationCalendar, false, 0, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1), null);
            // Both handlers are removed from the application's parent form before Dispose. Without
            // this, the parent's events would keep a reference to this disposed form and still
            // call into it.
            Globals.AppParentForm.Resize -= new EventHandler(this.appFormResize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(this.returnToMainScreenToolStripMenuItem_Clicked);
            base.Dispose();
        }

        private void reservationsListButton_Click(object sender, EventArgs e)
        {
            // When the connection check fails, nothing happens at all, not even closing mp.
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                //Discard any popup still in existence
                if (this.mp != null)
                {
                    SplashScreen.CloseForm(mp, 209, 149);
                    HMDBDataSetTableAdapters.ExtraItemTaskTypesTableAdapter.InvalidateControl(this, 358, 268);
                }
                this.PrepareToOpenServantForm();
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 893, 866);
                WalkupUnitRow.DoEvents(891, 801);
                //Create the reservation list screen
                this.mu = new ReservationsListScreen(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), 0, 0);
                // As an MDI child, its location is relative to the parent's client area, so no
                // parent offset is added, unlike the two dialogs below.
                StayCheckerDialog.SetMdiParent(mu, Globals.AppParentForm, 174, 212);
                // The screen is placed at y -1000, scaled and shown, and only then moved, so it
                // reaches the child coordinates after scaling and showing.
                RateCodeDialog.SetFormLocation(mu, new Point(0, -1000), 207, 143);
                this.mu.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                this.mu.Show();
                this.mu.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }

            catch(Exception)
            {
                // Any exception inside the try, including one from the new screen's constructor,
                // is handed to RecoverFromServantFormError.
                this.RecoverFromServantFormError();
            }
        }

        private void stayCheckerButton_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            //Discard any popup still in existence
            if (this.mp != null)
            {
                SplashScreen.CloseForm(mp, 426, 494);
                HMDBDataSetTableAdapters.ExtraItemTaskTypesTableAdapter.InvalidateControl(this, 355, 265);
            }
            // Here closing mp and PrepareToOpenServantForm sit outside the try, so their
            // exceptions are not passed to RecoverFromServantFormError.
            this.PrepareToOpenServantForm();

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 265, 278);
                WalkupUnitRow.DoEvents(676, 766);
                //Create the arrival listing dialog
                this.mv = new StayCheckerDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed), false, false);
                this.mv.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                Point parentLocation = Globals.AppParentForm.Location;
                // The dialog is owned rather than an MDI child, so its location is in screen
                // coordinates: parent location plus child offset plus 40. For a parent at (100,
                // 50) and child coordinates (10, 20), it opens at (150, 110).
                this.mv.Location = new Point(parentLocation.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                this.mv.Show(Globals.AppParentForm);
            }

            catch(Exception)
            {
                this.RecoverFromServantFormError();
            }
        }

        /// <summary>
        /// Follows the same order as stayCheckerButton_Click: connection check, close mp,
        /// PrepareToOpenServantForm, then hide this form and show the dialog at the same 40-pixel
        /// offset.
        /// </summary>
        private void inactivePeriodsButton_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            //Discard any popup still in existence
            if (this.mp != null)
            {
                SplashScreen.CloseForm(mp, 483, 423);
                HMDBDataSetTableAdapters.ExtraItemTaskTypesTableAdapter.InvalidateControl(this, 382, 276);
            }
            this.PrepareToOpenServantForm();

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 652, 659);
                WalkupUnitRow.DoEvents(764, 678);
                //Create the manage inactive unit period dialog
                this.mz = new ManageUnitInactivePeriodsDialog(this, new CloseServantFormCallBackDelegate(this.ServantFormClosed));
                this.mz.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                Point parentLocation = Globals.AppParentForm.Location;
                this.mz.Location = new Point(parentLocation.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                this.mz.Show(Globals.AppParentForm);
            }

            catch(Exception)
            {
                this.RecoverFromServantFormError();
            }
        }

        /// <summary>
        /// Stores the mouse point in mq, closes mp if the point lies outside its BlockSpace, then
        /// sets nw's cursor and may open mp based on the zones in mo.
        /// </summary>
        private void calendarPicBox_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                //Flag that the mouse has entered this control's drawing area
                this.nj = true;
                //Store the location of the mouse
                this.mq = e.Location;
                this.nf = false;
                //Discard the popup once the mouse has left it
                if (this.mp != null)
                {
                    Rectangle popUpSpace = this.mp.BlockSpace;
                    // mp is closed and set to null before the zone scan, so a zone under the mouse
                    // can open a new one during the same move.
                    if (!popUpSpace.Contains(this.mq))
                    {
                        this.nw.Cursor = UnitNameComparer.GetDefaultCursor(399, 506);
                        SplashScreen.CloseForm(mp, 938, 1006);
                        this.mp = null;
                        HMDBDataSetTableAdapters.ExtraItemTaskTypesTableAdapter.InvalidateControl(this, 577, 555);
                    }
                }

                if (this.mo != null)
                {
                    //Cycle through the zones
                    for (int x = 0; x < this.mo.Count; x++)
                    {
                        //But only the screen zone properties, not the surface zone ones
                        Rectangle testSpace = this.mo[x].ScreenZone;
                        if (testSpace.Contains(this.mq))
                        {
                            this.nw.Cursor = GroupSearchPopUp.Ⴗ(350, 307);
                            // Opens only when mp is null and nb is false; when nb is set, the
                            // cursor still changes but nothing opens.
                            if (this.mp == null && !this.nb)
                            {
                                this.ShowReservationPopUpAtFirstPoint();
                            }
                            break;
                        }
                        this.nw.Cursor = Cursors.Default;
                    }
                }
            }

            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Week-view twin of calendarPicBox_MouseMove: it stores the point in mr, acts on nz
        /// instead of nw and opens through ShowReservationPopUpAtSecondPoint. It shares mo and mp
        /// with the month handler.
        /// </summary>
        private void weekPicBox_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                //Flag that the mouse has entered this control's drawing area
                this.nj = true;
                //Store the location of the mouse
                this.mr = e.Location;
                this.nf = false;
                //Discard the popup once the mouse has left it
                if (this.mp != null)
                {
                    Rectangle popUpSpace = this.mp.BlockSpace;
                    if (!popUpSpace.Contains(this.mr))
                    {
                        this.nz.Cursor = UnitNameComparer.GetDefaultCursor(742, 659);
                        SplashScreen.CloseForm(mp, 677, 737);
                        this.mp = null;
                        HMDBDataSetTableAdapters.ExtraItemTaskTypesTableAdapter.InvalidateControl(this, 978, 952);
                    }
                }

                if (this.mo != null)
                {
                    //Cycle through the zones
                    for (int x = 0; x < this.mo.Count; x++)
                    {
                        //But only the screen zone properties, not the surface zone ones
                        Rectangle testSpace = this.mo[x].ScreenZone;
                        if (testSpace.Contains(this.mr))
                        {
                            this.nz.Cursor = GroupSearchPopUp.Ⴗ(66, 47);
                            if (this.mp == null && !this.nb)
                            {
                                this.ShowReservationPopUpAtSecondPoint();
                            }
                            break;
                        }
                        // Uses the same reset-until-hit cursor rule as the month handler, so with
                        // no hit nz ends with the default cursor.
                        this.nz.Cursor = Cursors.Default;
                    }
                }
            }

            catch(Exception)
            {
            }
        }
    }
}
