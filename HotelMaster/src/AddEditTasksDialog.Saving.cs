/*
 * Turns the dialog's controls into a task record and saves it, either adding a new task or
 * updating the one being edited. validityChecks first runs the input checks through
 * checkAgainstUnitOccupancy and stops with false if they fail. controlFormLoad then picks between
 * creating a new Task and changing editingTask in place. Both branches work out the total charge
 * and split it into net charge, three sales-tax amounts and gross charge, following
 * Globals.AmountsInclSalesTax. The data context is then submitted, conflicts are resolved in
 * favour of the form's values, and the submit is retried once; any failure shows a message box and
 * returns false.
 */
using System;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class AddEditTasksDialog : Form
    {
        /// <summary>
        /// Keeps the task dates inside the allocation and checks the required fields.
        /// </summary>
        bool checkAgainstUnitOccupancy()
        {
            // The result of CheckReferenceFeatures is discarded, so only ValidateInputFields
            // decides the return value; it still runs first, so any adjustment it makes is in
            // place before the fields are checked.
            CheckReferenceFeatures();
            return ValidateInputFields();
        }

        /// <summary>
        /// Returns true only when the inputs pass and SubmitChanges succeeds, on the first attempt
        /// or after conflict resolution; saving is a side effect of this check.
        /// </summary>
        bool validityChecks()
        {
            if (!checkAgainstUnitOccupancy())
                return false;

            // When true, a new Task is built and queued for insert; when false, the existing
            // editingTask is changed and saved through change tracking.
            if (controlFormLoad)
            {
                try
                {
                    Task extraTask = new Task();
                    extraTask.UnitAllocation = workingUnitAllocation;
                    // SelectedIndex is -1 when nothing is chosen, and the association is then left
                    // unset; the index is used directly in accountTypeList, so that list must
                    // match the combo box's item order.
                    if (cboChargeType.SelectedIndex >= 0)
                        extraTask.AccountType = accountTypeList[cboChargeType.SelectedIndex];
                    if (cmbTaskTypeName.SelectedIndex >= 0)
                        extraTask.DaySection = daySectionList[cmbTaskTypeName.SelectedIndex];
                    extraTask.Freq = cboFrequency.Text;
                    extraTask.SpecifyTime = chkSpecifyTime.Checked;
                    if (chkSpecifyTime.Checked)
                    {
                        // Only the hour and minute of the picker are kept; its date part is
                        // ignored.
                        extraTask.hours = dtpTime.Value.Hour;
                        extraTask.minutes = dtpTime.Value.Minute;
                    }
                    else
                    {
                        // A new task without a specified time stores 0:00.
                        extraTask.hours = 0;
                        extraTask.minutes = 0;
                    }
                    // Period comes from nudPeriod only when the third frequency item (index 2) is
                    // selected; otherwise it is 1.
                    extraTask.Period = cboFrequency.SelectedIndex == 2 ? (int)nudPeriod.Value : 1;
                    extraTask.TaskName = cboTaskName.Text;
                    extraTask.StartDate = dtpStartDate.Value.Date;
                    extraTask.EndDate = dtpEndDate.Value.Date;
                    extraTask.UnitCharge = nudUnitCharge.Value;
                    extraTask.Notes = tbxNotes.Text;
                    extraTask.Occurences = occurences;
                    // For example, a unit charge of 25.00 with 4 occurences gives a total of
                    // 100.00.
                    extraTask.TotalCharge = extraTask.UnitCharge * extraTask.Occurences;
                    extraTask.SalesTax1Perc = salesTax1;
                    extraTask.SalesTax2Perc = salesTax2;
                    extraTask.SalesTax3Perc = salesTax3;

                    // With tax-inclusive amounts the total is the gross, and each tax is its share
                    // of it: gross 110.00 with rates 10, 0 and 0 gives 110 / 110 * 10 = 10.00 tax
                    // and 100.00 net.
                    if (Globals.AmountsInclSalesTax)
                    {
                        extraTask.GrossCharge = extraTask.TotalCharge;
                        decimal tax123Perc = (salesTax1 + salesTax2 + salesTax3);
                        extraTask.SalesTax1Amount = Decimal.Round(extraTask.GrossCharge.Value / (100 + tax123Perc) * extraTask.SalesTax1Perc.Value, 2, MidpointRounding.AwayFromZero);
                        extraTask.SalesTax2Amount = Decimal.Round(extraTask.GrossCharge.Value / (100 + tax123Perc) * extraTask.SalesTax2Perc.Value, 2, MidpointRounding.AwayFromZero);
                        extraTask.SalesTax3Amount = Decimal.Round(extraTask.GrossCharge.Value / (100 + tax123Perc) * extraTask.SalesTax3Perc.Value, 2, MidpointRounding.AwayFromZero);
                        // Each tax is rounded to two decimals, with midpoints going away from
                        // zero, and the net takes any rounding remainder, so net plus the three
                        // taxes always equals the gross exactly.
                        extraTask.NetCharge = extraTask.GrossCharge - extraTask.SalesTax1Amount - extraTask.SalesTax2Amount - extraTask.SalesTax3Amount;
                    }
                    else
                    {
                        // With tax-exclusive amounts the total is the net: net 100.00 at rate 8.5
                        // gives 8.50 tax and 108.50 gross.
                        extraTask.NetCharge = extraTask.TotalCharge;
                        extraTask.SalesTax1Amount = Decimal.Round(extraTask.NetCharge.Value * salesTax1 / 100, 2, MidpointRounding.AwayFromZero);
                        extraTask.SalesTax2Amount = Decimal.Round(extraTask.NetCharge.Value * salesTax2 / 100, 2, MidpointRounding.AwayFromZero);
                        extraTask.SalesTax3Amount = Decimal.Round(extraTask.NetCharge.Value * salesTax3 / 100, 2, MidpointRounding.AwayFromZero);
                        extraTask.GrossCharge = extraTask.NetCharge + extraTask.SalesTax1Amount + extraTask.SalesTax2Amount + extraTask.SalesTax3Amount;
                    }

                    // InsertOnSubmit only queues the row; nothing is written until SubmitChanges
                    // below.
                    dataContext.Tasks.InsertOnSubmit(extraTask);
                }
                catch (Exception)
                {
                    // Any exception while building the task returns false before the submit.
                    MessageBox.Show(General.HotelMaster1, ManageAdHocCharges.NoDials, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                try
                {
                    if (cboChargeType.SelectedIndex >= 0)
                        editingTask.AccountType = accountTypeList[cboChargeType.SelectedIndex];
                    if (cmbTaskTypeName.SelectedIndex >= 0)
                        editingTask.DaySection = daySectionList[cmbTaskTypeName.SelectedIndex];
                    editingTask.Freq = cboFrequency.Text;
                    editingTask.SpecifyTime = chkSpecifyTime.Checked;
                    // Unlike a new task, clearing the time check box here leaves the earlier hours
                    // and minutes unchanged.
                    if (chkSpecifyTime.Checked)
                    {
                        editingTask.hours = dtpTime.Value.Hour;
                        editingTask.minutes = dtpTime.Value.Minute;
                    }
                    // Period is changed only for the third frequency item; for other frequencies
                    // the stored value stays.
                    if (cboFrequency.SelectedIndex == 2)
                        editingTask.Period = (int)nudPeriod.Value;
                    editingTask.TaskName = cboTaskName.Text;
                    editingTask.StartDate = dtpStartDate.Value.Date;
                    editingTask.EndDate = dtpEndDate.Value.Date;
                    editingTask.UnitCharge = nudUnitCharge.Value;
                    editingTask.Occurences = occurences;
                    editingTask.Notes = tbxNotes.Text;
                    editingTask.TotalCharge = editingTask.UnitCharge * editingTask.Occurences;
                    editingTask.SalesTax1Perc = salesTax1;
                    editingTask.SalesTax2Perc = salesTax2;
                    editingTask.SalesTax3Perc = salesTax3;

                    if (Globals.AmountsInclSalesTax)
                    {
                        editingTask.GrossCharge = editingTask.TotalCharge;
                        decimal tax123Perc = (salesTax1 + salesTax2 + salesTax3);
                        editingTask.SalesTax1Amount = Decimal.Round(editingTask.GrossCharge.Value / (100 + tax123Perc) * editingTask.SalesTax1Perc.Value, 2, MidpointRounding.AwayFromZero);
                        editingTask.SalesTax2Amount = Decimal.Round(editingTask.GrossCharge.Value / (100 + tax123Perc) * editingTask.SalesTax2Perc.Value, 2, MidpointRounding.AwayFromZero);
                        editingTask.SalesTax3Amount = Decimal.Round(editingTask.GrossCharge.Value / (100 + tax123Perc) * editingTask.SalesTax3Perc.Value, 2, MidpointRounding.AwayFromZero);
                        editingTask.NetCharge = editingTask.GrossCharge - editingTask.SalesTax1Amount - editingTask.SalesTax2Amount - editingTask.SalesTax3Amount;
                    }
                    else
                    {
                        editingTask.NetCharge = editingTask.TotalCharge;
                        editingTask.SalesTax1Amount = Decimal.Round(editingTask.NetCharge.Value * salesTax1 / 100, 2, MidpointRounding.AwayFromZero);
                        editingTask.SalesTax2Amount = Decimal.Round(editingTask.NetCharge.Value * salesTax2 / 100, 2, MidpointRounding.AwayFromZero);
                        editingTask.SalesTax3Amount = Decimal.Round(editingTask.NetCharge.Value * salesTax3 / 100, 2, MidpointRounding.AwayFromZero);
                        editingTask.GrossCharge = editingTask.NetCharge + editingTask.SalesTax1Amount + editingTask.SalesTax2Amount + editingTask.SalesTax3Amount;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Unable to update the editingTask.", "Task Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            try
            {
                // ContinueOnConflict tries every pending change and collects all conflicts before
                // throwing ChangeConflictException.
                dataContext.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                foreach (var occurrence in dataContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges reloads the database values but keeps members changed
                        // locally, so the form's values win over concurrent edits.
                        occurrence.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        // A conflict that cannot be resolved stops the save before any retry.
                        MessageBox.Show(ManageExtrasTasksDialog.SubmitFail, ManageAdHocCharges.ConflictFatal, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                // The second attempt stops at the first remaining conflict instead of gathering
                // them again; its failure is reported like any other database error.
                try
                {
                    dataContext.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show(ManageExtrasTasksDialog.SubmitFail, ManageAdHocCharges.NoChanges, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception)
            {
                // Failures from the first submit other than change conflicts skip resolution and
                // are reported at once.
                MessageBox.Show(ManageExtrasTasksDialog.SubmitFail, ManageAdHocCharges.NoChanges, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Reached only after one of the submits succeeds.
            return true;
        }
    }
}
