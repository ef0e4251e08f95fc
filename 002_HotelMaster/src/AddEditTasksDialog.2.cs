using System;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class AddEditTasksDialog : Form
    {
        /// <summary>
        /// Fills a task from the form, works out its taxes and saves it. Returns false after
        /// showing a message on any failure, and true only once the save succeeds.
        /// </summary>
        bool validityChecks()
        {
            // The occupancy check runs first, so nothing is queued for saving when it fails.
            if (!checkAgainstUnitOccupancy())
                return false;

            // An extra charge is a new Task row linked to the edited allocation. Otherwise the
            // fields of newTask are overwritten, and the submit below writes them.
            if (editExtraCharge)
            {
                try
                {
                    Task extraTask = new Task();
                    extraTask.UnitAllocation = editedAlloc;
                    if (cbCategory.SelectedIndex >= 0)
                        extraTask.AccountType = accTypes[cbCategory.SelectedIndex];
                    if (cbDaySection.SelectedIndex >= 0)
                        extraTask.DaySection = daySections[cbDaySection.SelectedIndex];
                    extraTask.Freq = cbFreq.Text;
                    extraTask.SpecifyTime = cbSpecifyTime.Checked;
                    if (cbSpecifyTime.Checked)
                    {
                        extraTask.hours = tpTaskTime.Value.Hour;
                        extraTask.minutes = tpTaskTime.Value.Minute;
                    }
                    else
                    {
                        extraTask.hours = 0;
                        extraTask.minutes = 0;
                    }
                    // Only the third frequency option takes a period from the numeric box. Every
                    // other frequency uses a period of 1.
                    extraTask.Period = cbFreq.SelectedIndex == 2 ? (int)NMabricsNumb.Value : 1;
                    extraTask.TaskName = cbName.Text;
                    extraTask.StartDate = dpStartDate.Value.Date;
                    extraTask.EndDate = dpEndDate.Value.Date;
                    extraTask.UnitCharge = nudUnitCharge.Value;
                    extraTask.Notes = tbNotes.Text;
                    extraTask.Occurences = editOccurCount;
                    // Total is unit charge times occurrences, for example 25 × 4 = 100.
                    extraTask.TotalCharge = extraTask.UnitCharge * extraTask.Occurences;
                    extraTask.SalesTax1Perc = salesTax1Perc;
                    extraTask.SalesTax2Perc = salesTax2Perc;
                    extraTask.SalesTax3Perc = salesTax3Perc;

                    if (Globals.AmountsInclSalesTax)
                    {
                        extraTask.GrossCharge = extraTask.TotalCharge;
                        decimal tax123Perc = (salesTax1Perc + salesTax2Perc + salesTax3Perc);
                        // With tax-inclusive amounts, each tax is its share of the gross over 100
                        // plus all three rates. For example, gross 115 at rates 10, 5 and 0 gives
                        // 115 / 115 × 10 = 10.00, then 5.00 and 0.00.
                        extraTask.SalesTax1Amount = Decimal.Round(extraTask.GrossCharge.Value / (100 + tax123Perc) * extraTask.SalesTax1Perc.Value, 2, MidpointRounding.AwayFromZero);
                        extraTask.SalesTax2Amount = Decimal.Round(extraTask.GrossCharge.Value / (100 + tax123Perc) * extraTask.SalesTax2Perc.Value, 2, MidpointRounding.AwayFromZero);
                        extraTask.SalesTax3Amount = Decimal.Round(extraTask.GrossCharge.Value / (100 + tax123Perc) * extraTask.SalesTax3Perc.Value, 2, MidpointRounding.AwayFromZero);
                        // Net is found by subtraction rather than rounded on its own. This keeps
                        // net plus the three taxes exactly equal to gross after rounding; the
                        // example above gives 100.00.
                        extraTask.NetCharge = extraTask.GrossCharge - extraTask.SalesTax1Amount - extraTask.SalesTax2Amount - extraTask.SalesTax3Amount;
                    }
                    else
                    {
                        extraTask.NetCharge = extraTask.TotalCharge;
                        // With tax-exclusive amounts, each tax is a plain percentage of the net.
                        // For example, 100 at 10% gives 10.00, rounded to cents with halves away
                        // from zero.
                        extraTask.SalesTax1Amount = Decimal.Round(extraTask.NetCharge.Value * salesTax1Perc / 100, 2, MidpointRounding.AwayFromZero);
                        extraTask.SalesTax2Amount = Decimal.Round(extraTask.NetCharge.Value * salesTax2Perc / 100, 2, MidpointRounding.AwayFromZero);
                        extraTask.SalesTax3Amount = Decimal.Round(extraTask.NetCharge.Value * salesTax3Perc / 100, 2, MidpointRounding.AwayFromZero);
                        // Gross is summed from the rounded parts, so it always equals net plus the
                        // three taxes.
                        extraTask.GrossCharge = extraTask.NetCharge + extraTask.SalesTax1Amount + extraTask.SalesTax2Amount + extraTask.SalesTax3Amount;
                    }

                    // This only queues the insert. The row is written by SubmitChanges below.
                    db.Tasks.InsertOnSubmit(extraTask);
                }
                catch (Exception)
                {
                    MessageBox.Show(General.HotelMaster1, ManageAdHocCharges.NoDials, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                try
                {
                    if (cbCategory.SelectedIndex >= 0)
                        newTask.AccountType = accTypes[cbCategory.SelectedIndex];
                    if (cbDaySection.SelectedIndex >= 0)
                        newTask.DaySection = daySections[cbDaySection.SelectedIndex];
                    newTask.Freq = cbFreq.Text;
                    newTask.SpecifyTime = cbSpecifyTime.Checked;
                    if (cbSpecifyTime.Checked)
                    {
                        newTask.hours = tpTaskTime.Value.Hour;
                        newTask.minutes = tpTaskTime.Value.Minute;
                    }
                    if (cbFreq.SelectedIndex == 2)
                        newTask.Period = (int)NMabricsNumb.Value;
                    newTask.TaskName = cbName.Text;
                    newTask.StartDate = dpStartDate.Value.Date;
                    newTask.EndDate = dpEndDate.Value.Date;
                    newTask.UnitCharge = nudUnitCharge.Value;
                    newTask.Occurences = editOccurCount;
                    newTask.Notes = tbNotes.Text;
                    newTask.TotalCharge = newTask.UnitCharge * newTask.Occurences;
                    newTask.SalesTax1Perc = salesTax1Perc;
                    newTask.SalesTax2Perc = salesTax2Perc;
                    newTask.SalesTax3Perc = salesTax3Perc;

                    if (Globals.AmountsInclSalesTax)
                    {
                        newTask.GrossCharge = newTask.TotalCharge;
                        decimal tax123Perc = (salesTax1Perc + salesTax2Perc + salesTax3Perc);
                        newTask.SalesTax1Amount = Decimal.Round(newTask.GrossCharge.Value / (100 + tax123Perc) * newTask.SalesTax1Perc.Value, 2, MidpointRounding.AwayFromZero);
                        newTask.SalesTax2Amount = Decimal.Round(newTask.GrossCharge.Value / (100 + tax123Perc) * newTask.SalesTax2Perc.Value, 2, MidpointRounding.AwayFromZero);
                        newTask.SalesTax3Amount = Decimal.Round(newTask.GrossCharge.Value / (100 + tax123Perc) * newTask.SalesTax3Perc.Value, 2, MidpointRounding.AwayFromZero);
                        newTask.NetCharge = newTask.GrossCharge - newTask.SalesTax1Amount - newTask.SalesTax2Amount - newTask.SalesTax3Amount;
                    }
                    else
                    {
                        newTask.NetCharge = newTask.TotalCharge;
                        newTask.SalesTax1Amount = Decimal.Round(newTask.NetCharge.Value * editedAlloc.SalesTax1Perc.Value / 100, 2, MidpointRounding.AwayFromZero);
                        newTask.SalesTax2Amount = Decimal.Round(newTask.NetCharge.Value * editedAlloc.SalesTax2Perc.Value / 100, 2, MidpointRounding.AwayFromZero);
                        newTask.SalesTax3Amount = Decimal.Round(newTask.NetCharge.Value * editedAlloc.SalesTax3Perc.Value / 100, 2, MidpointRounding.AwayFromZero);
                        newTask.GrossCharge = newTask.NetCharge + newTask.SalesTax1Amount + newTask.SalesTax2Amount + newTask.SalesTax3Amount;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Unable to update the task.", "Task Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            try
            {
                // ContinueOnConflict tries every changed row and gathers all conflicts before
                // throwing, so the loop below can resolve them together.
                db.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                foreach (var occurrence in db.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps the values set in this dialog and takes other users'
                        // values for columns this dialog did not change.
                        occurrence.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        // A conflict that cannot be resolved ends the save with no second attempt.
                        MessageBox.Show(ManageExtrasTasksDialog.SubmitFail, ManageAdHocCharges.ConflictFatal, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                // The second attempt stops at the first remaining conflict instead of gathering
                // them again.
                db.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                // Any other database error leaves the changes unsaved and reports failure to the
                // caller.
                MessageBox.Show(ManageExtrasTasksDialog.SubmitFail, ManageAdHocCharges.NoChanges, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
    }
}
