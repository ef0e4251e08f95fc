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

        private bool ValidateInputFields()
        {
            if (cbTaskType.Text == "None")
            {
                MessageBox.Show("You must select a task type", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // An account is only required when there is a charge. A free task can be saved with no
            // account selected.
            if (nudCharge.Value != 0 && rdZone.SelectedIndex < 0)
            {
                MessageBox.Show("You must select the account to charge", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("Please specify the frequency of the task", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private void CheckReferenceFeatures()
        {
            // Only one correction is made per call: each failed check resets a picker and returns,
            // so the later range and frequency checks wait for the next call.
            if (dtpStartDate.Value.Date > dtpEndDate.Value.Date)
            {
                MessageBox.Show("Task End Date can not be before Task Start Date", "Hotel Master",
                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpEndDate.Value = dtpStartDate.Value;
                return;
            }

            // The start is compared by date only, so a start time later in the day on the
            // allocation's first day still passes.
            if (dtpStartDate.Value.Date < unitAllocation.StartDate || dtpStartDate.Value.Date > unitAllocation.EndDate)
            {
                MessageBox.Show("You can not start the task outside the allocation dates", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpStartDate.Value = unitAllocation.StartDate;
                return;
            }

            if (dtpEndDate.Value < unitAllocation.StartDate || dtpEndDate.Value > unitAllocation.EndDate)
            {
                MessageBox.Show("You can not end the task outside the allocation dates", "Hotel Master",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpEndDate.Value = unitAllocation.EndDate;
                return;
            }

            // A task spanning more than one day cannot keep the "None" frequency, so the second
            // frequency entry is chosen for it.
            if (dtpStartDate.Value.Date != dtpEndDate.Value.Date)
            {
                if (comboBox1.Text == "None")
                    comboBox1.SelectedIndex = 1;
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            servantCallback(ServantFormTypes.HomeButton, false, 0, "", null);
            this.Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel hands the allocation ID back to the caller with "None", while Home passes ID
            // 0.
            servantCallback(ServantFormTypes.AddEditTasksDialog, false, unitAllocation.ID, "None", null);
            this.Dispose();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Are you sure you want to delete the selected task?", "Delete Task",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    // Deleting, resetting and then refreshing in this order leaves the grid
                    // showing the database state and the form with nothing selected.
                    DeleteSelectedTask();
                    ResetInputFields();
                    FillDataGrids();
                    btnUpdate.Enabled = false;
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

        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CalculateOccurrences();
            }
            catch (Exception ee)
            { }
        }

        private void cbTaskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbTaskType.SelectedIndex >= 0)
                {
                    // The combo's index must match the order of extraItemTaskTypes, so the two
                    // lists have to be filled in the same order. A null UnitCharge throws here,
                    // and the catch ignores it.
                    nudCharge.Value = (decimal)extraItemTaskTypes[cbTaskType.SelectedIndex].UnitCharge.Value;
                }
            }
            catch (Exception ee)
            { }
        }

        private void nudCharge_Leave(object sender, EventArgs e)
        {
            // Clearing the box leaves Text empty while Value keeps its old amount, so the value is
            // set back to 0 to match.
            if (string.IsNullOrEmpty(nudCharge.Text))
                nudCharge.Value = 0;
        }

        private void rdZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsLoading)
            {
                try
                {
                    // The catch also covers SelectedIndex -1, which ResetInputFields sets. Then
                    // the taxes and charge keep their earlier values.
                    selectedAccountType = accountTypes[rdZone.SelectedIndex];

                    //Initialising taxes
                    if (selectedAccountType.SalesTax1Eligible)
                        salesTax1Perc = Globals.SalesTax1Perc;
                    else
                        salesTax1Perc = 0;

                    txtSalesTax1.Text = salesTax1Perc.ToString();

                    if (selectedAccountType.SalesTax2Eligible)
                        salesTax2Perc = Globals.SalesTax2Perc;
                    else
                        salesTax2Perc = 0;

                    txtSalesTax2.Text = salesTax2Perc.ToString();

                    if (selectedAccountType.SalesTax3Eligible)
                        salesTax3Perc = Globals.SalesTax3Perc;
                    else
                        salesTax3Perc = 0;

                    txtSalesTax3.Text = salesTax3Perc.ToString();

                    CalculateTaskCharge();
                }
                catch (Exception ee)
                {
                }
            }
        }

        #endregion

        #region UI FILLING METHODS

        private void FillDataGrids()
        {
            //Task belonging to that reservation
            tasks = new List<Task>();
            List<Task> tempTasks = new List<Task>();

            // This loads every task in the data context and then keeps only this allocation's
            // tasks. The reference comparison works because LINQ to SQL returns one cached
            // instance per row within a data context.
            tempTasks.AddRange(dataContext.Tasks);

            for (int i = 0; i < tempTasks.Count; i++)
            {
                if (tempTasks[i].UnitAllocation == unitAllocation)
                {
                    tasks.Add(tempTasks[i]);
                }
            }

            //TaskRow is a custom class contaning members representing each element on table Task to use it as datasource of type List

            decimal totalCharge = 0;
            tasksRow = new List<TaskRow>();

            for (int i = 0; i < tasks.Count; i++)
            {
                // TotalCharge.Value throws if a task has no total, which aborts the whole refresh.
                totalCharge = totalCharge + tasks[i].TotalCharge.Value;

                TaskRow trow = new TaskRow();

                trow.ID = tasks[i].ID;
                trow.StartDate = tasks[i].StartDate.Date;
                trow.EndDate = tasks[i].EndDate.Date;

                trow.Type = tasks[i].TaskName;
                trow.Occurences = tasks[i].Occurences.Value;

                trow.Freq = tasks[i].Freq;

                if (tasks[i].DaySection != null)
                    trow.DaySection = tasks[i].DaySection.SectionName;

                // Hours and minutes are zero-padded to two digits, e.g. hours 9 and minutes 5 give
                // "09:05". A null part leaves its side empty, e.g. ":05".
                if (tasks[i].SpecifyTime.Value)
                {
                    if (tasks[i].hours != null && tasks[i].hours >= 10)
                        trow.Time = tasks[i].hours.ToString();
                    else
                        if (tasks[i].hours != null)
                            trow.Time = "0" + tasks[i].hours.ToString();
                        else
                            trow.Time = "";


                    trow.Time += ":";

                    if (tasks[i].minutes != null && tasks[i].minutes >= 10)
                        trow.Time += tasks[i].minutes.ToString();
                    else
                        if (tasks[i].minutes != null)
                            trow.Time += "0" + tasks[i].minutes.ToString();
                        else
                            trow.Time += "";
                }

                trow.UnitCharge =  tasks[i].UnitCharge.Value;
                trow.TotalCharge =  tasks[i].TotalCharge.Value;

                tasksRow.Add(trow);
            }

            txtTotalCharge.Text = Convert.ToDecimal(totalCharge).ToString(Globals.CurrencyFormat);

            olvTasks.SetObjects(tasksRow);

            // After every refresh no task is selected and the details panel is locked. Editing
            // needs a new selection.
            task = null;
            btnUpdate.Enabled = false;
            groupBox1.Enabled = false;
        }

        private void DeleteSelectedTask()
        {
            //If there is something to delete, do it then submit the query.
            if (task == null)
                return;

            // ContinueOnConflict collects all conflicts before throwing. Each one is resolved with
            // KeepChanges so the deletion survives, then the deletion is resubmitted and fails on
            // the first remaining conflict.
            dataContext.Tasks.DeleteOnSubmit(task);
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
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException eee)
                    { //Keep going, somethings failed
                        // Returning here and in the outer catch leaves task set, so the failed row
                        // is still the selection. It is cleared only after a successful submit.
                        MessageBox.Show("You must delete 3 rows from the StayOver firstly.", "Hotel Master",
                         MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception ee)
            {
                MessageBox.Show("There was an error accomodating the changes. There may be hotel bookings on the selected dates.", 
                    "Hotel Master", 
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //Setting the deleted task to null;
            task = null;
        }

        private void ResetInputFields()
        {
            rdZone.SelectedIndex = -1;
            cbTaskType.SelectedIndex = -1;

            // The task-type items are cleared, so they must be refilled before another type can be
            // picked.
            cbTaskType.Items.Clear();
            cbTaskType.Text = "None";

            comboBox1.SelectedIndex = -1;
            numTimes.Value = 1;

            cbStaffTitle.SelectedIndex = -1;
            txtAssignedStaff.Text = "";

            groupBox1.Text = "Task Details";
            nudCharge.Value = new decimal(0);

            txtTimeDescription.Text = "0";

            // Resetting the dates back to the full stay keeps them inside the allocation range
            // that CheckReferenceFeatures enforces.
            dtpStartDate.Value = unitAllocation.StartDate.Date;
            dtpEndDate.Value = unitAllocation.EndDate.Date;

            dtpFeatureDate.Value = DateTime.Today.Date;

            ckAssignStaff.Checked = false;

            txtSalesTax1.Text = "0";
            txtSalesTax2.Text = "0";
            txtSalesTax3.Text = "0";
        }

        #endregion

        #region METHODS

        private void CalculateOccurrences()
        {
            occurences = StaticMethods.CalculateTaskOccurrences(dtpStartDate.Value.Date, dtpEndDate.Value.Date, comboBox1.Text, (int)numTimes.Value);

            txtTimeDescription.Text = occurences.ToString();

            // This is the unit charge times the number of occurrences, rounded half away from zero
            // to cents. For example, 12.50 × 3 = 37.50, and 0.125 × 1 gives 0.13.
            txtTaskCharge.Text = decimal.Round(nudCharge.Value * (decimal)occurences, 2, MidpointRounding.AwayFromZero).ToString("N2");
        }

        #endregion
    }
}
