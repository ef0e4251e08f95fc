/*
 * Handles the close of every servant dialog through one callback on the parent form and decides
 * what happens next. The callback reads the dialog type, the accepted flag and the return code.
 * From these it either exits the application, finishes start-up after the network wizard, or opens
 * another dialog in a chain of setup dialogs. Each dialog it opens is given this same callback, so
 * that dialog's close comes back here. Branches that open a dialog return at once and leave the
 * parent's Enabled state as it is; other cases fall to a common tail that rechecks the database
 * connection, re-enables the form and aac, and reruns the security setup. Some cases also start a
 * web booking sync when three global flags all hold, and small helpers at the end set menu and
 * security state or close open screens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    public partial class ParentForm : Form
    {
        /// <summary>
        /// Each servant dialog calls this when it closes, through the
        /// CloseServantFormCallBackDelegate it was given. formType picks the branch, and accepted
        /// together with returnCode picks the action. returnValue is read only by the guest import
        /// branch, and returnObjects is not read here. A branch that opens another dialog must
        /// return before the common tail at the end; otherwise the parent would be re-enabled and
        /// refreshed while the new dialog is still open.
        /// </summary>
        private void CloseServantFormCallBack(ServantFormTypes formType, bool accepted, int returnCode, string returnValue, List<ReturnObject> returnObjects)
        {
            // This test is a separate if, not the head of the else-if chain below. After the
            // import the call goes on through the remaining checks, matches none of them, and ends
            // in the common tail that re-enables the form.
            if (formType == ServantFormTypes.ImportGuestDialog)
            {
                // The import runs only when AreDifferent reports that returnValue differs from the
                // string DecodeString yields for these arguments. The import is not gated on
                // accepted; that flag is passed through to ImportExcelClientData instead.
                if (SecurityRow.AreDifferent(returnValue, WebBookingAPIsTableAdapter.DecodeString(599101065, 7), 282, 261))
                {
                    // returnValue is handed over as the import source, and accepted is passed
                    // along unchanged.
                    MailMergeAndImport.ImportExcelClientData(returnValue, accepted);
                }
            }
            // Start of the else-if chain, so at most one of the following dialog-type branches
            // runs per call.
            if (formType == ServantFormTypes.NetworkWizard)
            {
                // Only an accepted wizard with return code 0 ends the program. For example,
                // accepted true with returnCode 3 does not match, so the code goes on to reload
                // settings and open the main form.
                if (accepted && returnCode == 0)
                {
                    // The return right after Exit keeps the start-up steps and the common tail
                    // from running in this call.
                    Application.Exit();
                    return;
                }
                // Settings are read first, then the main form is opened, then global data is
                // loaded. StartMainForm comes last, so menus and security are set only once the
                // data has loaded.
                ReadApplicationSettings();
                OpenMainForm();
                // LoadGlobalData is called through Globals.AppParentForm rather than this. A false
                // result ends the program before StartMainForm or the tail can run.
                if (!Globals.AppParentForm.LoadGlobalData())
                {
                    Application.Exit();
                    return;
                }
                // After StartMainForm the method still falls through to the common tail, so
                // aac must exist by then for the re-enable below.
                StartMainForm();
            }
            else if (formType == ServantFormTypes.SetupWizard)
            {
                // A cancelled setup wizard skips this block, matches no other branch, and reaches
                // the common tail with no web sync.
                if (accepted)
                {
                    // Every dialog-opening path checks the database first. On failure it
                    // re-enables the parent and returns, so no dialog opens and the tail is
                    // skipped.
                    if (!StaticMethods.CheckDatabaseConnection(false))
                    {
                        Enabled = true;
                        return;
                    }
                    try
                    {
                        // DoEvents processes pending window messages before the next dialog is
                        // built and shown.
                        Application.DoEvents();
                        // The new dialog gets this same callback, so its close re-enters this
                        // method. The final true argument is passed to every dialog opened from
                        // this method.
                        companyInfoDialog = new CompanyInfoDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                        // Scales the dialog by ChildScaleFactor on both axes, the same factor
                        // applied to each child opened here.
                        companyInfoDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                        // The position is the parent's location plus the child offsets plus 40
                        // pixels. For a parent at (100, 50) with ChildFormXCoord 10 and
                        // ChildFormYCoord 20, the dialog lands at (150, 110).
                        companyInfoDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                        // Show is modeless, so control comes straight back and the method returns;
                        // the dialog's later close calls this method again.
                        companyInfoDialog.Show(this);
                    }
                    catch (Exception)
                    {
                        // If building or showing the dialog throws, the parent is re-enabled so it
                        // stays usable. The return below then ends the call without the tail.
                        Enabled = true;
                    }
                    return;
                }
            }
            else if (formType == ServantFormTypes.CompanyInfoDialog)
            {
                // For the company info dialog, only return code 2 moves on. Any other accepted
                // code returns at once, skipping the tail and its re-enable.
                if (accepted)
                {
                    if (returnCode != 2)
                    {
                        return;
                    }
                    // Same connection check and fallback as in the setup wizard branch.
                    if (!StaticMethods.CheckDatabaseConnection(false))
                    {
                        Enabled = true;
                        return;
                    }
                    try
                    {
                        Application.DoEvents();
                        // SystemSetupDialog takes no owner argument in its constructor; its owner
                        // comes only from Show(this).
                        systemSetupDialog = new SystemSetupDialog(new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                        systemSetupDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                        systemSetupDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                        systemSetupDialog.Show(this);
                        // FillForm is called after Show, here and where SystemSetupDialog is
                        // reopened from the AccountsPrintoutSetup branch.
                        systemSetupDialog.FillForm();
                    }
                    catch (Exception)
                    {
                        Enabled = true;
                    }
                    return;
                }
            }
            else if (formType == ServantFormTypes.SystemSetupDialog)
            {
                // An accepted system setup uses code 1 to open CompanyInfoDialog and code 2 to
                // open OutputFolderSetupDialog. Any other accepted code returns with no tail; a
                // cancel falls through to the sync check near the end.
                if (accepted)
                {
                    switch (returnCode)
                    {
                        case 1:
                            {
                                // Any exception from the flag reads or WebSync is swallowed, so a
                                // failed sync never stops the next dialog from opening.
                                try
                                {
                                    // The nested ifs act as a logical AND. WebSync runs only when
                                    // web booking, auto sync and sync on database update are all
                                    // on.
                                    if (Globals.WebBookEnabled)
                                    {
                                        if (Globals.WebBookAutoSync)
                                        {
                                            if (Globals.WebBookDBUpdateSync)
                                            {
                                                WebSync();
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                { }
                                // In both system setup cases, the database check comes after the
                                // sync attempt rather than before it.
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    // Reopens the company info dialog with the same scaling,
                                    // placement and owner as in the setup wizard branch.
                                    companyInfoDialog = new CompanyInfoDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    companyInfoDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    companyInfoDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    companyInfoDialog.Show(this);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        case 2:
                            {
                                // Same sync attempt as case 1, with errors likewise swallowed.
                                try
                                {
                                    if (Globals.WebBookEnabled)
                                    {
                                        if (Globals.WebBookAutoSync)
                                        {
                                            if (Globals.WebBookDBUpdateSync)
                                            {
                                                WebSync();
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                { }
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    // Case 2 differs from case 1 only in the dialog it opens,
                                    // OutputFolderSetupDialog, which is shown with this as owner.
                                    outputFolderSetupDialog = new OutputFolderSetupDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    outputFolderSetupDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    outputFolderSetupDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    outputFolderSetupDialog.Show(this);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        default:
                            return;
                    }
                }
            }
            else if (formType == ServantFormTypes.AccountsPrintoutSetup)
            {
                // An accepted AccountsPrintoutSetup close opens SystemSetupDialog on code 1 and
                // ManageAccountTypesDialog on code 2. No web sync runs before either.
                if (accepted)
                {
                    switch (returnCode)
                    {
                        case 1:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    // Like the company info branch, this rebuilds
                                    // SystemSetupDialog from scratch and fills it after showing
                                    // it.
                                    systemSetupDialog = new SystemSetupDialog(new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    systemSetupDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    systemSetupDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    systemSetupDialog.Show(this);
                                    systemSetupDialog.FillForm();
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        case 2:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    // ManageAccountTypesDialog is shown with this as owner here,
                                    // but with Globals.AppParentForm when opened from the
                                    // ManageExtrasDialog branch.
                                    manageAccountTypesDialog = new ManageAccountTypesDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    manageAccountTypesDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    manageAccountTypesDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    manageAccountTypesDialog.Show(this);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        default:
                            return;
                    }
                }
            }
            else if (formType == ServantFormTypes.AccountTypeListDialog)
            {
                // An accepted AccountTypeListDialog close opens OutputFolderSetupDialog on code 1
                // and ManageExtrasTasksDialog on code 2.
                if (accepted)
                {
                    switch (returnCode)
                    {
                        case 1:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    outputFolderSetupDialog = new OutputFolderSetupDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    outputFolderSetupDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    outputFolderSetupDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    outputFolderSetupDialog.Show(this);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        case 2:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    manageExtrasTasksDialog = new ManageExtrasTasksDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    manageExtrasTasksDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    manageExtrasTasksDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    // This dialog is owned by Globals.AppParentForm, not this. The
                                    // same holds for every dialog opened from the branches below.
                                    manageExtrasTasksDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        default:
                            return;
                    }
                }
            }
            else if (formType == ServantFormTypes.ManageExtrasDialog)
            {
                // An accepted ManageExtrasDialog close opens ManageAccountTypesDialog on code 1
                // and ManagePaymentTypesDialog on code 2.
                if (accepted)
                {
                    switch (returnCode)
                    {
                        case 1:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    manageAccountTypesDialog = new ManageAccountTypesDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    manageAccountTypesDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    manageAccountTypesDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    manageAccountTypesDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        case 2:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    managePaymentTypesDialog = new ManagePaymentTypesDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    managePaymentTypesDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    managePaymentTypesDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    managePaymentTypesDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        default:
                            return;
                    }
                }
            }
            else if (formType == ServantFormTypes.PaymentTypeListDialog)
            {
                // An accepted PaymentTypeListDialog close opens ManageExtrasTasksDialog on code 1
                // and UnitTypeListDialog on code 2.
                if (accepted)
                {
                    switch (returnCode)
                    {
                        case 1:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    manageExtrasTasksDialog = new ManageExtrasTasksDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    manageExtrasTasksDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    manageExtrasTasksDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    manageExtrasTasksDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        case 2:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    unitTypeListDialog = new UnitTypeListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    unitTypeListDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    unitTypeListDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    unitTypeListDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        default:
                            return;
                    }
                }
            }
            else if (formType == ServantFormTypes.UnitTypeListDialog)
            {
                // An accepted UnitTypeListDialog close opens ManagePaymentTypesDialog on code 1
                // and UnitListDialog on code 2. A cancel reaches the tail without the sync check's
                // match.
                if (accepted)
                {
                    switch (returnCode)
                    {
                        case 1:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    managePaymentTypesDialog = new ManagePaymentTypesDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    managePaymentTypesDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    managePaymentTypesDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    managePaymentTypesDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        case 2:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    unitListDialog = new UnitListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    unitListDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    unitListDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    unitListDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        default:
                            return;
                    }
                }
            }
            else if (formType == ServantFormTypes.UnitListDialog)
            {
                // An accepted UnitListDialog close opens UnitTypeListDialog on code 1 and
                // RateCodeListDialog on code 2.
                if (accepted)
                {
                    switch (returnCode)
                    {
                        case 1:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    unitTypeListDialog = new UnitTypeListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    unitTypeListDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    unitTypeListDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    unitTypeListDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        case 2:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    rateCodeListDialog = new RateCodeListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    rateCodeListDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    rateCodeListDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    rateCodeListDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        default:
                            return;
                    }
                }
            }
            else if (formType == ServantFormTypes.RateCodeListDialog)
            {
                // An accepted RateCodeListDialog close opens UnitListDialog on code 1 and
                // RateCardListDialog on code 2.
                if (accepted)
                {
                    switch (returnCode)
                    {
                        case 1:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    unitListDialog = new UnitListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    unitListDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    unitListDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    unitListDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        case 2:
                            {
                                if (!StaticMethods.CheckDatabaseConnection(false))
                                {
                                    Enabled = true;
                                    return;
                                }
                                try
                                {
                                    Application.DoEvents();
                                    rateCardListDialog = new RateCardListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                                    rateCardListDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                                    rateCardListDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                                    rateCardListDialog.Show(Globals.AppParentForm);
                                }
                                catch (Exception)
                                {
                                    Enabled = true;
                                }
                                return;
                            }
                        default:
                            return;
                    }
                }
            }
            else if (formType == ServantFormTypes.RateCardListDialog)
            {
                // RateCardListDialog handles only code 1, which reopens RateCodeListDialog. Any
                // other accepted code falls through to the tail, unlike the switch-based branches,
                // whose default cases return.
                if (accepted)
                {
                    if (returnCode == 1)
                    {
                        if (!StaticMethods.CheckDatabaseConnection(false))
                        {
                            Enabled = true;
                            return;
                        }
                        try
                        {
                            Application.DoEvents();
                            rateCodeListDialog = new RateCodeListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), true);
                            rateCodeListDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                            rateCodeListDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                            rateCodeListDialog.Show(Globals.AppParentForm);
                        }
                        catch (Exception)
                        {
                            // This catch returns on its own, so a failed open also skips the tail.
                            Enabled = true;
                            return;
                        }
                        // Like the earlier branches, this one returns after the try, so the common
                        // tail stays unrun while the rate code list is open.
                        return;
                    }
                }
            }
            // A web sync runs here only after a cancel of SystemSetup, RateCodeList, RateCardList
            // or UnitList. Accepted closes of these types have already returned, except
            // RateCardListDialog with a code other than 1, which passes through without syncing.
            // Cancels of other types, such as UnitTypeListDialog, reach the tail with no sync.
            if ((((formType == ServantFormTypes.SystemSetupDialog) || (formType == ServantFormTypes.RateCodeListDialog)) || (formType == ServantFormTypes.RateCardListDialog)) || (formType == ServantFormTypes.UnitListDialog))
            {
                if (!accepted)
                {
                    // Sync errors are swallowed here too, so the common tail below always runs.
                    try
                    {
                        if (Globals.WebBookEnabled)
                        {
                            if (Globals.WebBookAutoSync)
                            {
                                if (Globals.WebBookDBUpdateSync)
                                {
                                    WebSync();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
            // Common tail, reached by the import branch, the network wizard after start-up,
            // cancelled dialogs and RateCardListDialog codes other than 1. The connection check's
            // result is not used, and the form is re-enabled either way.
            StaticMethods.CheckDatabaseConnection(false);
            Enabled = true;
            aac.Enabled = true;
            // The security refresh comes last, after both Enabled flags are set.
            RefreshAfterDialog();
        }

        /// <summary>
        /// Shows the main form once a connection and global data stand, with menus set by the
        /// security settings.
        /// </summary>
        private void StartMainForm()
        {
            // Connected menu state is applied before SecuritySetup, so whatever SecuritySetup sets
            // on the menus is applied last.
            SetConnectedMenuState();
            SecuritySetup();
        }

        /// <summary>
        /// Brings menus and the main form back in line with the security settings after a dialog
        /// closes, since a log-in or a setup change may have altered them.
        /// </summary>
        private void RefreshAfterDialog()
        {
            // Same call that StartMainForm ends with, but without first setting the connected menu
            // state.
            SecuritySetup();
        }

        /// <summary>
        /// Closes the screens the signed-out user had open.
        /// </summary>
        private void SignOut()
        {
            // The event is raised only when handlers are attached; raising it with none would
            // throw a NullReferenceException.
            if (CloseAllScreensThatAreOpen != null)
            {
                // The sender is this form, and no event data is passed.
                CloseAllScreensThatAreOpen(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// True when the database can be reached, after which the main form and menus are shown.
        /// </summary>
        private bool CheckNetworkSetup()
        {
            // This is the parameterless CheckDatabaseConnection, not the
            // StaticMethods.CheckDatabaseConnection(false) used in the callback above.
            if (!CheckDatabaseConnection())
            {
                // On failure the menus are left as they were.
                return false;
            }
            // Menus switch to the connected state only after a successful check, and then true is
            // returned.
            SetConnectedMenuState();
            return true;
        }
    }
}
