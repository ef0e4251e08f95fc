/*
 * Opens numbered financial reports (graphs 6 and 7, lists 8 and 10 to 17) as child forms of
 * Globals.AppParentForm, and also handles an account combo box, a yes/no prompt that opens a
 * print-or-email dialog, and resizing the parent form. Every report handler runs the same steps in
 * order: check the database connection, call SetVisible on this screen with false, call DoEvents,
 * build the report form with MasterFormCallBackDelegate as its close callback, set its MDI parent,
 * give it a temporary location, scale it, show it, then move it to the parent's child coordinates.
 * The shared fields reportsGraphForm and reportsListForm are reassigned on each click, so each one
 * refers only to the form opened most recently. Exceptions inside the report handlers' try blocks
 * lead to a call to Ⴃ(). The print handler instead re-enables the screen, and the combo handler
 * ignores them.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using eCommLibrary;

#endregion

namespace HotelMaster
{
    ///<summary>
    /// Users of this screen can open financial reports as graphs and lists.
    ///</summary>
    public partial class FinancialReportsScreen : Form
    {
        #region Methods

        /// <summary>
        ///     Method opens graph report 6 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void GraphReport6_Click(object sender, EventArgs e)
        {
            // If the connection check fails, the handler returns before any other step, so this
            // screen and any report form already open are left untouched.
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            // All the steps below share one catch, so an exception partway through keeps the
            // effects of the earlier steps, such as the SetVisible call on this screen, and skips
            // the rest.
            try
            {
                // SetVisible gets this screen and false before the report form exists, so this
                // call always comes before the new form is created.
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 880, 879);

                WalkupUnitRow.DoEvents(96, 58);

                // The report number 6 is the only argument that differs from GraphReport7_Click,
                // which otherwise runs the same sequence.
                reportsGraphForm = new GraphForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 6);

                // The MDI parent is set before Show, so the form opens already attached to
                // Globals.AppParentForm.
                StayCheckerDialog.SetMdiParent(reportsGraphForm, Globals.AppParentForm, 652, 758);
                // The point (0, -1000) is temporary: the Location assignment after Show replaces
                // it with the parent's child coordinates.
                RateCodeDialog.SetFormLocation(reportsGraphForm, new Point(0, -1000), 604, 540);
                // The same ChildScaleFactor is used for width and height, so scaling is uniform; a
                // factor of 1.25, for example, gives SizeF(1.25, 1.25).
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsGraphForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 824, 857);

                reportsGraphForm.Show();

                // Location is set only after Show, and ResizeParentForm uses the same
                // ChildFormXCoord and ChildFormYCoord point for this screen.
                reportsGraphForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // The catch declares no variable, so the exception's details are discarded here
                // and only Ⴃ() is called.
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens graph report 7 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void GraphReport7_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                // Apart from report number 7 and the helper integers, this handler repeats
                // GraphReport6_Click step for step, so a change to one usually belongs in both.
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 297, 310);

                WalkupUnitRow.DoEvents(678, 764);

                // Assigning reportsGraphForm replaces any earlier reference, including one to a
                // graph 6 form that is still open.
                reportsGraphForm = new GraphForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 7);

                StayCheckerDialog.SetMdiParent(reportsGraphForm, Globals.AppParentForm, 412, 486);
                RateCodeDialog.SetFormLocation(reportsGraphForm, new Point(0, -1000), 846, 782);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsGraphForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 742, 647);

                reportsGraphForm.Show();

                reportsGraphForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens list report 8 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport8_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 712, 727);

                WalkupUnitRow.DoEvents(666, 704);

                // ListReportForm gets this screen, the callback, report number 8, false, the value
                // returned by PaymentsTableAdapter.GetNow and 0. GetNow is evaluated once, at
                // construction, so the report keeps the value from the moment of the click.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 8, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(356, 279), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 858, 800);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 115, 51);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 946, 979);

                reportsListForm.Show();

                // As with the graph forms, the final position is applied only after Show succeeds.
                // An exception from Show skips it and goes to the catch.
                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method takes the selected entry and enables the action button.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void AccountComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative index returns early and leaves selectedGuest and ayc exactly as they
                // were.
                if (StaticWebCommMethods.GetSelectedIndex(awo, 180, 177) < 0)
                    return;

                // The same index call as the guard above is made again here, so the entry read
                // from overdueGuests matches only while the selection has not changed in between; any
                // exception on the lookup is swallowed and leaves the action button in its current
                // state.
                selectedGuest = overdueGuests[StaticWebCommMethods.GetSelectedIndex(awo, 699, 702)];

                // This handler only ever sets ayc.Enabled to true, so a later negative index does
                // not disable the button again.
                ayc.Enabled = true;
            }
            catch (Exception) {}
        }

        /// <summary>
        ///     Method asks the user a yes/no question and opens the print or e-mail dialog.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void PrintOrEmail_Click(object sender, EventArgs e)
        {
            // The local variable has the same name as the DialogResult type and is assigned only
            // inside the try block.
            DialogResult DialogResult;

            // The connection check runs before the question is shown, so the user is never asked
            // when the check fails.
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                // The message text and caption come from DecryptString and DecodeString with fixed
                // numeric arguments. The user's answer is the only input that decides
                // multipleLetters.
                DialogResult = HMDBDataSetTableAdapters.UnitTypesTableAdapter.ShowMessageBox(HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906648, 2), HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969482927, 1), MessageBoxButtons.YesNo, MessageBoxIcon.Question, 544, 585);

                // Only an explicit Yes sets multipleLetters; any other result, including closing the box,
                // stores false, so multipleLetters never carries over the answer from an earlier click.
                if (DialogResult == DialogResult.Yes)
                    multipleLetters = true;
                else
                    multipleLetters = false;

                // The dialog is created only after the yes/no answer has been stored in multipleLetters.
                printvsEmailDialog = new PrintvsEmailDialog(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 1, HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104075, 5));

                // The dialog is scaled with the same ChildScaleFactor as the report forms, but it
                // is not given an MDI parent.
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(printvsEmailDialog, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 888, 793);

                Point parentLocation = GuestRecordScreen.GetLocation(Globals.AppParentForm, 870, 820);
                // The value returned by GetX, plus ChildFormXCoord, plus 80 gives the left edge.
                // If GetX returns 100 and ChildFormXCoord is 10, left is 190.
                int left = RateCardComparisonRow.GetX(ref parentLocation, 794, 845) + Globals.AppParentForm.ChildFormXCoord + 80;
                // A fresh location is fetched for the top edge rather than reusing parentLocation.
                // Both are passed by ref, so the helpers are able to write to them.
                Point parentLocationForTop = GuestRecordScreen.GetLocation(Globals.AppParentForm, 905, 987);
                // The top edge is the value from GetY plus ChildFormYCoord plus 40. If GetY
                // returns 50 and ChildFormYCoord is 120, the top is 210.
                printvsEmailDialog.Location = new Point(left, ChargeAccountRow.GetY(ref parentLocationForTop, 725, 706) + Globals.AppParentForm.ChildFormYCoord + 40);

                // Show with an owner is modeless, so execution continues at once, and this screen
                // is disabled only after the dialog has been shown.
                printvsEmailDialog.Show(Globals.AppParentForm);
                Enabled = false;
            }
            catch (Exception)
            {
                // On any exception this screen is set enabled, so a failure never leaves it
                // disabled. A dialog that was already shown stays open.
                Enabled = true;
            }
        }

        /// <summary>
        ///     Method re-sizes the Globals.AppParentForm when it is in its normal state.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ResizeParentForm(object sender, EventArgs e)
        {
            int width;
            int height;

            // This screen's location is reset on every call, before the window-state check, so it
            // moves even when the parent is not resized.
            FolioChargeRow.SetLocation(this, new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord), 954, 940);

            // Only a result of 0 goes on to resize; in FormWindowState, 0 is Normal, which matches
            // the summary's normal state.
            if (HMDBDataSetTableAdapters.ChargeAccountsTableAdapter.GetFormWindowState(Globals.AppParentForm, 526, 600) != 0)
                return;

            // The cast truncates toward zero. If ChildFormWidth is 1000.6, width becomes 1000 + 9
            // = 1009. If ChildFormHeight is 700, height becomes 770.
            width = (int)Globals.AppParentForm.ChildFormWidth + 9;
            height = (int)Globals.AppParentForm.ChildFormHeight + 70;

            // One Bounds assignment sets both the parent's position and its size, putting its
            // top-left corner at (0, 0).
            Globals.AppParentForm.Bounds = new Rectangle(0, 0, width, height);
        }

        /// <summary>
        ///     Method opens list report 10 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport10_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                // List report 10 follows the same order as list report 8: SetVisible on this
                // screen, then DoEvents, then construction.
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 1007, 1008);

                WalkupUnitRow.DoEvents(606, 516);

                // Only the report number, 10, and the GetNow arguments differ from
                // ListReport8_Click. The false and 0 arguments are the same in every list handler.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 10, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(345, 298), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 945, 971);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 960, 896);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 332, 301);

                reportsListForm.Show();

                // Assigning reportsListForm in any list handler replaces the reference to the list
                // form opened before it.
                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens list report 12 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport12_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 146, 141);

                WalkupUnitRow.DoEvents(438, 492);

                // The handlers appear in the order 10, 12, 11. The number passed here, 12, is what
                // selects the report, not where the handler sits.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 12, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(933, 982), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 647, 765);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 75, 11);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 928, 961);

                reportsListForm.Show();

                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // A failure in any step of the list 12 sequence, including the GetNow call used as
                // an argument, ends up here.
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens list report 11 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport11_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 182, 169);

                WalkupUnitRow.DoEvents(915, 969);

                // List report 11 gets its own GetNow value when the constructor is called,
                // separate from any earlier list report.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 11, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(434, 449), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 700, 710);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 825, 889);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 710, 679);

                reportsListForm.Show();

                // The form is shown at the temporary location first and moved only after Show, the
                // same two-step placement as every other report.
                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens list report 13 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport13_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 832, 863);

                WalkupUnitRow.DoEvents(406, 460);

                // Report number 13 is passed with the same false and 0 arguments as the other list
                // reports.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 13, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(1013, 902), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 360, 274);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 998, 934);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 812, 845);

                reportsListForm.Show();

                // If SetMdiParent, SetFormLocation or ScaleControl throws, Show and this
                // assignment are both skipped.
                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens list report 14 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport14_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 380, 355);

                WalkupUnitRow.DoEvents(766, 676);

                // Report number 14 uses the same constructor signature. Only the number tells this
                // form apart from the other list reports.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 14, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(830, 845), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 895, 773);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 562, 626);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 85, 52);

                reportsListForm.Show();

                // reportsListForm already refers to the new form before Show, so an exception
                // after construction still leaves the field pointing at it.
                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens list report 15 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport15_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 214, 201);

                WalkupUnitRow.DoEvents(951, 1005);

                // Report number 15 follows the shared pattern. A change to the list-report
                // sequence has to be made in each handler separately, since none of them share a
                // helper.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 15, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(673, 722), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 297, 339);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 313, 377);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 71, 38);

                reportsListForm.Show();

                // The child coordinates are read from Globals.AppParentForm when this line runs,
                // so a parent resize that happens before it changes where the form ends up.
                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens list report 16 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport16_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 66, 93);

                WalkupUnitRow.DoEvents(924, 966);

                // Report number 16 gets the same false and 0 arguments and its own GetNow value.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 16, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(806, 853), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 379, 257);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 520, 584);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 941, 972);

                reportsListForm.Show();

                // The placement matches the other list handlers, so all list reports open at the
                // same point in the parent.
                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                Ⴃ();
            }
        }

        /// <summary>
        ///     Method opens list report 17 inside the parent form.
        /// </summary>
        /// <param name="sender">User-defined parameter.</param>
        /// <param name="e">User-defined parameter.</param>
        private void ListReport17_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.SetVisible(this, false, 949, 938);

                WalkupUnitRow.DoEvents(492, 438);

                // Report number 17 is the last list handler. Its steps and their order are
                // identical to those of list report 8.
                reportsListForm = new ListReportForm(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 17, false, HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(871, 788), 0);

                StayCheckerDialog.SetMdiParent(reportsListForm, Globals.AppParentForm, 275, 361);
                RateCodeDialog.SetFormLocation(reportsListForm, new Point(0, -1000), 516, 580);
                HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(reportsListForm, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 653, 748);

                reportsListForm.Show();

                reportsListForm.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            {
                // As in the other report handlers, the exception is discarded and only Ⴃ() is
                // called, and the earlier SetVisible call on this screen is not undone here.
                Ⴃ();
            }
        }

        #endregion

    }
}
