/*
 * Opens numbered list reports 18 to 28 and charts 8 and 9 as child windows of
 * Globals.AppParentForm, and passes a start and end date read from axh and axi to Ⴅ. Every report
 * handler runs the same order: connection check, SetVisible on this screen with false, DoEvents,
 * construction of the child with its number, SetMdiParent, SetFormLocation at (0, -1000),
 * ScaleControl, Show, and a final Location move. List handlers share the reportsListForm field,
 * and chart handlers share reportsGraphForm. Exceptions inside each try block go to Ⴃ. Of the two
 * date handlers, only ApplyDateRange catches failures, and it writes to avz.Text when it does.
 */
using System;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class FinancialReportsScreen : Form
    {
        /// <summary>
        /// Opens list report 18. The handlers for 19 to 28 below repeat this sequence with their
        /// own number and their own paired integer arguments, so any change to the sequence has to
        /// be made in each of them.
        /// </summary>
        private void ShowListReport18(object sender, EventArgs e)
        {
            // When the connection check fails, the handler returns before any call runs, so no
            // child form is created and reportsListForm keeps its earlier value.
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            // The try block starts only after the connection check has passed, so a failed check
            // never reaches Ⴃ.
            try
            {
                // Runs before the child form exists and receives this screen itself, not the
                // report form. It is called with false on every click, even when an earlier report
                // opened from this screen is still open.
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 453, 474);
                // Called between SetVisible and the construction of the report form, so it
                // completes before GetNow is evaluated and before ListReportForm's constructor
                // runs.
                HotelMaster.WalkupUnitRow.DoEvents(169, 243);
                // The reportsListForm field is overwritten on each click, so it refers only to the most
                // recently opened list report. The number 18 is the only argument that differs
                // from the other list report handlers apart from the paired integers.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 18, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(993, 914), 0);
                // The MDI parent is Globals.AppParentForm, while the owner passed to the
                // constructor is this screen, so the two roles come from different objects.
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 195, 185);
                // The point (0, -1000) lies 1000 pixels above the top edge of the parent's client
                // area, so any form shorter than that starts out of view. The Location assignment
                // after Show then moves it to its working position.
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 916, 980);
                // The same ChildScaleFactor goes into both the width and the height of the SizeF,
                // so scaling keeps the form's aspect ratio; with a factor of 1.25, an 800 by 600
                // form would become 1000 by 750.
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 547, 578);
                // Show runs after the parent, location and scale are set, so the form already has
                // those settings the first time it appears.
                reportsListForm.Show();
                // ChildFormXCoord and ChildFormYCoord are read at this moment, after Show, so the
                // form ends at whatever coordinates the parent holds when the click is handled.
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // If a step after construction throws, reportsListForm already holds the new form,
                // and if Show had run, the window stays open. If the constructor throws, the field
                // keeps its earlier value.
                this.Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 19 with the same steps as report 18.
        /// </summary>
        private void ShowListReport19(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 537, 518);
                HotelMaster.WalkupUnitRow.DoEvents(646, 732);
                // Apart from the number 19, the flag false, the GetNow result and the final 0 take
                // the same positions in every list report constructor call here.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 19, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(631, 516), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 556, 598);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 565, 629);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 193, 160);
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                this.Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 20; only the number and the paired integers differ from report 18.
        /// </summary>
        private void ShowListReport20(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 526, 529);
                HotelMaster.WalkupUnitRow.DoEvents(274, 328);
                // GetNow is called on each click as the arguments are built, so its value is not
                // kept from one report to the next.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 20, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(899, 1008), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 848, 810);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 433, 497);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 148, 245);
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 21 through the same sequence.
        /// </summary>
        private void ShowListReport21(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 255, 224);
                HotelMaster.WalkupUnitRow.DoEvents(908, 982);
                // The number 21 is passed only to the constructor; no other step in this handler
                // uses it.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 21, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(601, 554), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 363, 273);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 634, 570);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 924, 1021);
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 22 through the same sequence.
        /// </summary>
        private void ShowListReport22(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 928, 959);
                HotelMaster.WalkupUnitRow.DoEvents(453, 415);
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 22, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(909, 1022), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 71, 61);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 435, 499);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 506, 411);
                // After this call the window is visible, so an exception from the Location line
                // leaves it open at the position set before Show while Ⴃ runs.
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Reads the range from axh and axi and passes it to Ⴅ as the start date followed by the
        /// end date. Unlike the report handlers, it has no database connection check.
        /// </summary>
        private void ApplyDateRange(object sender, EventArgs e)
        {

            // An exception from either read, either GetDate call, or Ⴅ itself ends up in the catch
            // below.
            try
            {
                // The start value goes through GetValue and then SetupWizard.GetDate by ref. The end value at
                // the next step goes through the same two calls, so both ends of the range are
                // treated the same way.
                DateTime startValue = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.GetValue(axh, 965, 987);
                // GetDate takes its value by ref, which C# allows only for a variable, so the
                // result of GetValue is stored in startValue first. startValue may hold a changed
                // value after the call.
                DateTime startDate = HotelMaster.SetupWizard.GetDate(ref startValue, 105, 35);
                // endValue is read only after startDate has been computed, so a failure while
                // converting the start stops the method before axi is read.
                DateTime endValue = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.GetValue(axi, 250, 228);
                // The end date is computed inside the argument list after startDate already
                // exists, so Ⴅ receives the start first and the end second.
                this.Ⴅ(startDate, HotelMaster.SetupWizard.GetDate(ref endValue, 176, 250));
            }
            catch (Exception)
            {
                // Replaces avz.Text with the string returned by DecodeString. If the failure
                // happened before Ⴅ was reached, no range was applied.
                avz.Text = HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488528, 7);
            }
        }

        /// <summary>
        /// Unlike ApplyDateRange, this handler has no try block, so an exception from reading or
        /// applying the range reaches the caller. The end date comes straight from axi.Value.Date,
        /// not through the GetValue and GetDate pair used for the start date.
        /// </summary>
        private void RefreshDateRange(object sender, EventArgs e)
        {
            // Uses the same call pair for the start date as ApplyDateRange, so both handlers
            // derive the start the same way, and only the end differs.
            DateTime startValue = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.GetValue(axh, 442, 420);
            // C# evaluates arguments left to right, so GetDate on the start runs before
            // axi.Value.Date is read. Date drops the time part, so 14:30 on a given day becomes
            // midnight of that day.
            Ⴅ(HotelMaster.SetupWizard.GetDate(ref startValue, 393, 451), axi.Value.Date);
        }

        /// <summary>
        /// Opens list report 23 through the same sequence as report 18.
        /// </summary>
        private void ShowListReport23(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 116, 107);
                HotelMaster.WalkupUnitRow.DoEvents(19, 73);
                // Each child receives a new CloseServantFormCallBackDelegate wrapping
                // MasterFormCallBackDelegate, so every open report calls back into the same method
                // on this screen.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 23, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(34, 81), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 126, 4);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 784, 848);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 691, 722);
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 24 through the same sequence.
        /// </summary>
        private void ShowListReport24(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 463, 464);
                HotelMaster.WalkupUnitRow.DoEvents(533, 591);
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 24, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(359, 276), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 613, 543);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 877, 813);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 246, 151);
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens chart 8. The steps match the list report handlers, but the form is a GraphForm
        /// stored in reportsGraphForm, so a list report and a chart can be open at the same time without
        /// overwriting each other's field.
        /// </summary>
        private void ShowGraph8(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 42, 53);
                HotelMaster.WalkupUnitRow.DoEvents(100, 62);
                // GraphForm takes only the owner, the callback and the chart number. It gets no
                // GetNow value, flag or trailing integer, unlike ListReportForm.
                reportsGraphForm = new GraphForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 8);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsGraphForm, Globals.AppParentForm, 59, 65);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsGraphForm, new System.Drawing.Point(0, -1000), 722, 658);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsGraphForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 20, 117);
                // Same order as the list handlers: the chart is shown first and moved to
                // ChildFormXCoord and ChildFormYCoord afterwards.
                reportsGraphForm.Show();
                reportsGraphForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens chart 9 with the same steps as chart 8 and stores it in reportsGraphForm as well.
        /// </summary>
        private void ShowGraph9(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 631, 616);
                HotelMaster.WalkupUnitRow.DoEvents(52, 110);
                // Charts 8 and 9 share reportsGraphForm, so opening chart 9 replaces the field's
                // reference to chart 8.
                reportsGraphForm = new GraphForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 9);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsGraphForm, Globals.AppParentForm, 89, 35);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsGraphForm, new System.Drawing.Point(0, -1000), 559, 623);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsGraphForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 68, 37);
                reportsGraphForm.Show();
                reportsGraphForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 25. Clicking any list report button replaces the form referenced by
        /// reportsListForm, so an earlier report loses that reference while its window stays open.
        /// </summary>
        private void ShowListReport25(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 290, 317);
                HotelMaster.WalkupUnitRow.DoEvents(463, 405);
                // The number 25 reaches only the constructor; every other step matches report 18.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 25, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(662, 741), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 465, 427);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 211, 147);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 125, 28);
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 26 through the same sequence as report 18.
        /// </summary>
        private void ShowListReport26(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 615, 632);
                HotelMaster.WalkupUnitRow.DoEvents(459, 401);
                // On success, the field refers to report 26, so any later read of reportsListForm
                // sees this report rather than one opened before it.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 26, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(967, 948), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 349, 295);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 855, 791);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 506, 411);
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 27 through the same sequence.
        /// </summary>
        private void ShowListReport27(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 731, 708);
                HotelMaster.WalkupUnitRow.DoEvents(414, 452);
                // The constructor runs after GetNow and before the assignment, so if it throws,
                // the assignment never happens.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 27, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(114, 1), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 128, 250);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 124, 60);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 934, 967);
                reportsListForm.Show();
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        /// Opens list report 28, the last list report in this file, through the same sequence.
        /// </summary>
        private void ShowListReport28(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
            {
                return;
            }

            try
            {
                HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 923, 900);
                HotelMaster.WalkupUnitRow.DoEvents(100, 62);
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.MasterFormCallBackDelegate), 28, false, HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(565, 582), 0);
                HotelMaster.StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 315, 321);
                HotelMaster.RateCodeDialog.SetFormLocation(reportsListForm, new System.Drawing.Point(0, -1000), 600, 536);
                HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 663, 758);
                reportsListForm.Show();
                // After this assignment, the try block completes without calling Ⴃ.
                reportsListForm.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // Exceptions from any step of report 28 land here, and this catch does not rethrow
                // them.
                Ⴃ();
            }
        }
    }
}
