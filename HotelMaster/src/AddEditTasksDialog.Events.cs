/*
 * Event handlers for a task add and edit dialog keep the list selection, the entry being edited,
 * the tax boxes and the date and frequency controls consistent with each other. The shared
 * editingTask field links them: selecting a row sets it, adding a new entry clears it, and the
 * account type handler writes tax rates only while it is set. While loadSequenceControl is true,
 * the handlers skip default values and CalculateOccurrences, so data being loaded into the
 * controls is not overwritten. Frequency and date changes first settle which date controls are
 * enabled and what they hold, and only then recount occurrences.
 */
using System;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster {

public partial class AddEditTasksDialog : Form
{
    private void saveButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The list is refreshed and the inputs cleared only when validityChecks returns true,
            // so rejected entries stay on screen for correction.
            if (validityChecks())
            {
                RefreshTaskList();
                ResetInputFields();
            }
        }
        catch (Exception)
        {
        }
    }

    private void tasksListView_SelectionChanged(object sender, EventArgs e)
    {
        try
        {
            // A negative index means nothing is selected, so btnRemove is disabled before anything reads
            // SelectedObject.
            if (olvTasks.SelectedIndex < 0)
            {
                btnRemove.Enabled = false;
                return;
            }

            btnRemove.Enabled = true;
            TaskRow selection = (TaskRow)olvTasks.SelectedObject;
            if (selection != null)
            {
                // The entry is looked up in taskList by matching ID with the selected row, not
                // taken from the row object itself.
                editingTask = taskList.Find(t => t.ID == selection.ID);
                LoadData();
            }
            btnCharge.Text = HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324910332, 8);
            btnCharge.Enabled = true;
        }
        catch (Exception)
        {
        }
    }

    private void accountTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // With no entry being edited, as after addButton_Click, no rates are written and the
            // tax boxes keep their current text.
            if (editingTask == null)
                return;

            // Each of the three rates follows one rule: eligible takes the global percentage,
            // otherwise 0, written to both the entry and the matching field. For example, with
            // SalesTax1Eligible true and Globals.SalesTax1Perc at 5, the entry, salesTax1 and
            // tbxTax1 all end up holding 5.
            if (editingTask.AccountType.SalesTax1Eligible)
                editingTask.SalesTax1Perc = salesTax1 = Globals.SalesTax1Perc;
            else
                editingTask.SalesTax1Perc = salesTax1 = 0m;

            if (editingTask.AccountType.SalesTax2Eligible)
                editingTask.SalesTax2Perc = salesTax2 = Globals.SalesTax2Perc;
            else
                editingTask.SalesTax2Perc = salesTax2 = 0m;

            if (editingTask.AccountType.SalesTax3Eligible)
                editingTask.SalesTax3Perc = salesTax3 = Globals.SalesTax3Perc;
            else
                editingTask.SalesTax3Perc = salesTax3 = 0m;

            tbxTax1.Text = salesTax1.ToString();
            tbxTax2.Text = salesTax2.ToString();
            tbxTax3.Text = salesTax3.ToString();
        }
        catch (Exception)
        {
        }
    }

    private void tasksListView_AfterSorting(object sender, AfterSortingEventArgs e)
    {
        ManageTitlesDialog.FocusControl(olvTasks, 516, 626);
    }

    private void specificTimeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (chkSpecifyTime.Checked)
        {
            dtpTime.Enabled = true;
            // Skipping the default during a load keeps the time that was loaded from the entry.
            if (!loadSequenceControl)
            {
                dtpTime.Value = DateTime.Now.Date;
                // Starting from midnight of today and adding 8 hours makes the default time 08:00
                // today. This default is set only outside loadSequenceControl, so a time already loaded is kept.
                dtpTime.Value = dtpTime.Value.AddHours(8d);
            }
        }
        else
        {
            dtpTime.Enabled = false;
        }
    }

    private void frequencyComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // Index 2 is the only choice that enables the period controls, and outside a load the
            // period starts at 1.
            if (cboFrequency.SelectedIndex == 2)
            {
                label14.Enabled = true;
                label15.Enabled = true;
                nudPeriod.Enabled = true;
                if (!loadSequenceControl)
                    nudPeriod.Value = 1m;
            }
            else
            {
                label14.Enabled = false;
                label15.Enabled = false;
                nudPeriod.Enabled = false;
                // Leaving the third frequency choice resets nudPeriod to 1, so a count entered for it is
                // never carried into another frequency.
                nudPeriod.Value = 1m;
            }

            // Index 0 pins the end date to the start date's day and locks it. A start of 10 March
            // at 14:00 gives an end of 10 March at 00:00.
            if (cboFrequency.SelectedIndex == 0)
            {
                dtpEndDate.Value = dtpStartDate.Value.Date;
                dtpEndDate.Enabled = false;
            }
            else if (!loadSequenceControl)
            {
                // For the other choices, outside a load, both dates are reset from
                // workingUnitAllocation before being enabled.
                dtpStartDate.Value = workingUnitAllocation.StartDate.Date;
                dtpEndDate.Value = workingUnitAllocation.EndDate.Date;
                dtpStartDate.Enabled = true;
                dtpEndDate.Enabled = true;
            }

            // CalculateOccurrences runs last, after the date controls have settled.
            if (!loadSequenceControl)
                CalculateOccurrences();
        }
        catch (Exception)
        {
        }
    }

    private void occurrencesNumericUpDown_Leave(object sender, EventArgs e)
    {
        if (HousekeepingListScreen.IsNullOrEmpty(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.GetText(nudPeriod, 281, 317), 232, 244))
            nudPeriod.Value = 0m;
    }

    private void field_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!loadSequenceControl)
                CalculateOccurrences();
        }
        catch (Exception)
        {
        }
    }

    private void startDatePicker_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Returning early during a load keeps reference checks and recalculation from acting
            // on partly loaded values.
            if (loadSequenceControl)
                return;

            // Unlike the frequency handler, this copies the start value with its time, not just
            // the date.
            if (cboFrequency.SelectedIndex == 0)
                dtpEndDate.Value = dtpStartDate.Value;
            CheckReferenceFeatures();
            CalculateOccurrences();
        }
        catch (Exception)
        {
        }
    }

    private void dateRange_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!loadSequenceControl)
            {
                CheckReferenceFeatures();
                CalculateOccurrences();
            }
        }
        catch (Exception)
        {
        }
    }

    public void addButton_Click(object sender, EventArgs e)
    {
        btnCharge.Enabled = true;
        ResetInputFields();
        grpTaskDetails.Text = StaticMethods.DecodeString(1276592371, 7);
        // Nothing is selected for a new entry, so removal is disabled.
        btnRemove.Enabled = false;
        // Clearing editingTask stops the account type handler from writing tax rates until an entry is
        // chosen again.
        editingTask = null;
        controlFormLoad = true;
        cboChargeType.Focus();
    }

    protected override void Dispose(bool disposing)
    {
        // components is released only on an explicit dispose, never from the finalizer path.
        if (disposing && components != null)
            components.Dispose();
        // base.Dispose runs on both paths, whether or not components was released.
        base.Dispose(disposing);
    }
}
}
