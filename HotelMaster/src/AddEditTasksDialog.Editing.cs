/*
 * Validates, edits and deletes the tasks tied to one unit allocation in a WinForms dialog, and
 * keeps the task list, charge totals and tax boxes in step with the LINQ to SQL data context.
 * Input checks run before submission, and date checks pull the pickers back inside the
 * allocation's range. Choosing a charge account reloads the task names and taxes, then recomputes
 * occurrences and the total charge. RefreshTaskList rebuilds the display rows from
 * dataContext.Tasks and clears editingTask, so a delete must run before a refresh. The Home and
 * Cancel buttons report back through callBackToMasterForm before the form disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class AddEditTasksDialog : Form
    {
        #region EVENT HANDLERS

        /// <summary>
        /// Shows a message and returns false at the first rule that fails, so only one message
        /// appears per call. A task name other than "None" is required, and a frequency must be
        /// selected. A charge account is needed only when the unit charge is nonzero, so a
        /// zero-charge task passes without one.
        /// </summary>
        private bool ValidateInputFields()
        {
            if (cboTaskName.Text == "None")
            {
                MessageBox.Show("You must select a editingTask type", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (nudUnitCharge.Value != 0 && cboChargeType.SelectedIndex < 0)
            {
                MessageBox.Show("You must select the account to charge", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (cboFrequency.SelectedIndex < 0)
            {
                MessageBox.Show("Please specify the frequency of the editingTask", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fixes one problem per call: after resetting a picker it returns, so later checks wait
        /// for the next call. For example, a start on the 10th with an end on the 5th only copies
        /// the start value into the end picker, and the allocation-range checks are skipped.
        /// </summary>
        private void CheckReferenceFeatures()
        {
            if (dtpStartDate.Value.Date > dtpEndDate.Value.Date)
            {
                MessageBox.Show("Task End Date can not be before Task Start Date", "Hotel Master",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpEndDate.Value = dtpStartDate.Value;
                return;
            }

            // Compares the start picker's date, with the time of day removed, against the
            // allocation bounds; a start outside them is reset to the allocation start.
            if (dtpStartDate.Value.Date < workingUnitAllocation.StartDate || dtpStartDate.Value.Date > workingUnitAllocation.EndDate)
            {
                MessageBox.Show("You can not start the editingTask outside the allocation dates", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpStartDate.Value = workingUnitAllocation.StartDate;
                return;
            }

            // This check compares the end picker's full DateTime value, time of day included, with
            // the allocation bounds.
            if (dtpEndDate.Value < workingUnitAllocation.StartDate || dtpEndDate.Value > workingUnitAllocation.EndDate)
            {
                MessageBox.Show("You can not end the editingTask outside the allocation dates", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpEndDate.Value = workingUnitAllocation.EndDate;
                return;
            }

            // When the range spans more than one day and the frequency is still "None", the
            // frequency combo switches to the item at index 1.
            if (dtpStartDate.Value.Date != dtpEndDate.Value.Date)
            {
                if (cboFrequency.Text == "None")
                    cboFrequency.SelectedIndex = 1;
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            // Passes the home form type, an ID of 0, an empty string and null back to the master
            // form.
            callBackToMasterForm(ServantFormTypes.HomeButton, false, 0, "", null);
            this.Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Passes this dialog's form type, the allocation's ID and "None" back to the master
            // form.
            callBackToMasterForm(ServantFormTypes.AddEditTasksDialog, false, workingUnitAllocation.ID, "None", null);
            this.Dispose();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Are you sure you want to delete the selected editingTask?", "Delete Task",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    // The order matters: DeleteSelectedTask needs editingTask, and RefreshTaskList
                    // sets it to null, so the deletion must come first.
                    DeleteSelectedTask();
                    ResetInputFields();
                    RefreshTaskList();
                    btnTaskSubmit.Enabled = false;
                }
            }
            catch (Exception ee)
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ResetInputFields();
            }
            catch (Exception ee)
            {
            }
        }

        private void cbTaskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboTaskName.SelectedIndex >= 0)
                {
                    // Relies on cboTaskName's items being in the same order as
                    // extraItemTaskTypeList; a null UnitCharge makes .Value throw, and the catch
                    // below absorbs it.
                    nudUnitCharge.Value = (decimal)extraItemTaskTypeList[cboTaskName.SelectedIndex].UnitCharge.Value;
                }
            }
            catch (Exception ee)
            { }
        }

        private void nudCharge_Leave(object sender, EventArgs e)
        {
            // A NumericUpDown whose text was cleared is set back to 0, so its text is not left
            // blank.
            if (string.IsNullOrEmpty(nudUnitCharge.Text))
                nudUnitCharge.Value = 0;
        }

        private void rdZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // loadSequenceControl suppresses this handler while the form is still being filled.
            if (!loadSequenceControl)
            {
                try
                {
                    // The account type is found by the combo's position in accountTypeList; after
                    // a reset the index is -1, and the resulting exception is absorbed by the
                    // catch below.
                    currentSelectionAccountType = accountTypeList[cboChargeType.SelectedIndex];
                    // Reloads the task-name list for the newly chosen account type.
                    SetupTaskTypeDropDown();

                    //Initialising taxes
                    if (currentSelectionAccountType.SalesTax1Eligible)
                        salesTax1 = Globals.SalesTax1Perc;
                    else
                        salesTax1 = 0;

                    // Each of the three taxes takes its global percentage when the account type is
                    // eligible for it, and 0 otherwise, then shows that value in its text box.
                    tbxTax1.Text = salesTax1.ToString();

                    if (currentSelectionAccountType.SalesTax2Eligible)
                        salesTax2 = Globals.SalesTax2Perc;
                    else
                        salesTax2 = 0;

                    tbxTax2.Text = salesTax2.ToString();

                    if (currentSelectionAccountType.SalesTax3Eligible)
                        salesTax3 = Globals.SalesTax3Perc;
                    else
                        salesTax3 = 0;

                    tbxTax3.Text = salesTax3.ToString();

                    // Recomputes the occurrence count and total charge with the current dates and
                    // frequency.
                    CalculateOccurrences();
                }
                catch (Exception ee)
                {
                }
            }
        }

        #endregion

        #region UI FILLING METHODS

        private void RefreshTaskList()
        {
            //Task belonging to that reservation
            taskList = new List<Task>();
            List<Task> tempTasks = new List<Task>();

            // Loads every task from the context into memory, then keeps only those whose
            // UnitAllocation is the same object as workingUnitAllocation.
            tempTasks.AddRange(dataContext.Tasks);

            for (int i = 0; i < tempTasks.Count; i++)
            {
                if (tempTasks[i].UnitAllocation == workingUnitAllocation)
                {
                    taskList.Add(tempTasks[i]);
                }
            }

            //TaskRow is a custom class contaning members representing each element on table Task to use it as datasource of type List

            decimal totalCharge = 0;
            taskRowList = new List<TaskRow>();

            for (int i = 0; i < taskList.Count; i++)
            {
                // Adds up each task's total charge for the footer total; a null TotalCharge makes
                // .Value throw.
                totalCharge = totalCharge + taskList[i].TotalCharge.Value;

                TaskRow trow = new TaskRow();

                trow.ID = taskList[i].ID;
                trow.StartDate = taskList[i].StartDate.Date;
                trow.EndDate = taskList[i].EndDate.Date;

                trow.Type = taskList[i].TaskName;
                trow.Occurences = taskList[i].Occurences.Value;

                trow.Freq = taskList[i].Freq;

                if (taskList[i].DaySection != null)
                    trow.DaySection = taskList[i].DaySection.SectionName;

                // Builds an "hh:mm" string only when SpecifyTime is true, padding single-digit
                // parts with a zero. For example, 9 hours and 5 minutes give "09:05", null hours
                // with 30 minutes give ":30", and 14 hours stay "14".
                if (taskList[i].SpecifyTime.Value)
                {
                    if (taskList[i].hours != null && taskList[i].hours >= 10)
                        trow.Time = taskList[i].hours.ToString();
                    else
                        if (taskList[i].hours != null)
                            trow.Time = "0" + taskList[i].hours.ToString();
                        else
                            trow.Time = "";


                    trow.Time += ":";

                    if (taskList[i].minutes != null && taskList[i].minutes >= 10)
                        trow.Time += taskList[i].minutes.ToString();
                    else
                        if (taskList[i].minutes != null)
                            trow.Time += "0" + taskList[i].minutes.ToString();
                        else
                            trow.Time += "";
                }

                trow.UnitCharge =  taskList[i].UnitCharge.Value;
                trow.TotalCharge =  taskList[i].TotalCharge.Value;

                taskRowList.Add(trow);
            }

            // Shows the summed total charge using Globals.CurrencyFormat.
            textBox1.Text = Convert.ToDecimal(totalCharge).ToString(Globals.CurrencyFormat);

            olvTasks.SetObjects(taskRowList);

            // Clears the selection and disables submit and the details group until a row is chosen
            // again.
            editingTask = null;
            btnTaskSubmit.Enabled = false;
            grpTaskDetails.Enabled = false;
        }

        private void DeleteSelectedTask()
        {
            //If there is something to delete, do it then submit the query.
            if (editingTask == null)
                return;

            // Marks the task for deletion; ContinueOnConflict makes SubmitChanges collect every
            // conflict before throwing, rather than stopping at the first.
            dataContext.Tasks.DeleteOnSubmit(editingTask);
            try
            {
                dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException ee)
            {
                // Some concurrency collisions happened.
                // All were specified as continue, so they should not
                // cause an exception to be thrown.
                foreach (ObjectChangeConflict occ in dataContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges refreshes the conflicting object from the database while
                        // keeping the pending deletion. If a conflict can't be resolved, the
                        // message is shown and the method returns with editingTask still set.
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException eee)
                    { //Keep going, somethings failed
                        MessageBox.Show("You must delete 3 rows from the StayOver firstly.", "Hotel Master",
                         MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                try
                {
                    // Retries the submission after the conflicts are resolved, this time stopping
                    // at the first conflict.
                    dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("There was an error accomodating the changes. There may be hotel bookings on the selected dates.", 
                        "Hotel Master", 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("There was an error accomodating the changes. There may be hotel bookings on the selected dates.", 
                    "Hotel Master", 
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //Setting the deleted task to null;
            editingTask = null;
        }

        private void ResetInputFields()
        {
            // Deselects both combos, then clears the task names and sets the text to "None", the
            // value that ValidateInputFields rejects.
            cboChargeType.SelectedIndex = -1;
            cboTaskName.SelectedIndex = -1;

            cboTaskName.Items.Clear();
            cboTaskName.Text = "None";

            cboFrequency.SelectedIndex = -1;
            // The period goes back to 1 and the unit charge to 0.
            nudPeriod.Value = 1;

            grpTaskDetails.Text = "Task Details";
            nudUnitCharge.Value = new decimal(0);

            tbxOccurences.Text = "0";

            // The pickers return to the allocation's full date range.
            dtpStartDate.Value = workingUnitAllocation.StartDate.Date;
            dtpEndDate.Value = workingUnitAllocation.EndDate.Date;

            tbxTax1.Text = "0";
            tbxTax2.Text = "0";
            tbxTax3.Text = "0";
        }

        #endregion

        #region METHODS

        private void CalculateOccurrences()
        {
            // StaticMethods turns the date range, frequency text and period into a count of
            // occurrences.
            occurences = StaticMethods.CalculateTaskOccurrences(dtpStartDate.Value.Date, dtpEndDate.Value.Date, cboFrequency.Text, (int)nudPeriod.Value);

            tbxOccurences.Text = occurences.ToString();

            // The total is the unit charge times the occurrences, rounded to 2 places away from
            // zero. For example, 3 occurrences at 2.505 give 7.515, which rounds to 7.52.
            tbxTotalCharge.Text = decimal.Round(nudUnitCharge.Value * (decimal)occurences, 2, MidpointRounding.AwayFromZero).ToString("N2");
        }

        #endregion
    }
}
