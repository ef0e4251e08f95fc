/*
 * Validates, copies and saves the rate code edited in this dialog, and keeps dependent controls
 * enabled or reset to match the chosen rate type and deposit option. SetRc_Click drives a save:
 * for an existing record it first asks for confirmation, then SaveEntireDataContext runs
 * ValidateInput, copies the controls into RateCodeToBeModified through FillRateCodeObject, queues
 * an insert in create mode and submits the shared context db, retrying once after resolving
 * concurrency conflicts. Package extras removed by RemoveSelectedPackageExtraItems are only marked
 * for deletion on db, so they reach the database with the next successful submit. After a save,
 * CreateMode is cleared, the owner is notified through OurCallBackMethod and the dialog disposes
 * itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

namespace HotelMaster
{
    public partial class RateCodeDialog : Form
    {
        /// <summary>
        /// Shows an error and returns false at the first rule that fails, checked in this order:
        /// empty code, duplicate code, then package start after package end.
        /// </summary>
        private bool ValidateInput()
        {
            IQueryable<RateCode> lstRateCodes = default(IQueryable<RateCode>);
            List<RateCode> oRateCodes = default(List<RateCode>);
            int i = default(int);
            
            // Only an empty or null code is rejected here, so a code made only of spaces passes.
            if (this.codeTextBox.Text == "" || this.codeTextBox.Text == null)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid Code.", "Room Rates",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return(false);
            }
            
            // A separate context from db, so the duplicate check sees rows as stored in the
            // database and not inserts still pending in db.
            HMLinqSQLDataContext linqDB = new HMLinqSQLDataContext();
            
            lstRateCodes = from r in linqDB.RateCodes select r;
            
            // The query has no filter, so archived codes count as duplicates too; the comparison
            // in the loop runs in memory with C# string equality, which is case-sensitive, so
            // "ABC" and "abc" do not clash.
            oRateCodes = lstRateCodes.ToList<RateCode>();

            for (i=0; i < oRateCodes.Count; i++)
            {
                if (oRateCodes[i].Code == this.codeTextBox.Text)
                {
                    // In create mode any match is a duplicate; in edit mode a match is allowed
                    // only when it is the record being edited, found by the ID in id_textbox,
                    // which must then hold an integer or int.Parse throws.
                    if (CreateMode == true || oRateCodes[i].ID != int.Parse(this.id_textbox.Text))
                    {
                        System.Windows.Forms.MessageBox.Show("The Code that you entered already exists. Please enter a different Code.",
                            "Room Rates", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return(false);
                    }
                }
            }
                
            // Only the date parts are compared, so a start and end on the same day with different
            // times pass; the rule applies only when the package is limited to a period.
            if (packageLimitedCheckbox.Checked == true && packageStartDatePicker.Value.Date > packageEndDatePicker.Value.Date)
            {
                System.Windows.Forms.MessageBox.Show("The package start date cannot be greater than the package end date." +
                    " Please enter a valid package start date and/or package end date.",
                    "Room Rates", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return (false);
            }
                
            return(true);
        }
        
        /// <summary>
        /// Copies every control into RateCodeToBeModified with no checks of its own;
        /// SaveEntireDataContext calls it only after ValidateInput succeeds.
        /// </summary>
        private void FillRateCodeObject()
        {
            RateCodeToBeModified.Code = this.codeTextBox.Text;
            
            RateCodeToBeModified.Description = this.descriptionTextBox.Text;
            
            RateCodeToBeModified.permanentRate = this.permanentRadioButton.Checked;

            RateCodeToBeModified.seasonalRate = this.seasonalRadioButton.Checked;

            RateCodeToBeModified.packageRate = this.reservationPackageRadioButton.Checked;
            
            RateCodeToBeModified.IncludesBreakfast = this.packageIncludesBkfstTickbox.Checked;
            
            RateCodeToBeModified.IncludesLunch = this.packageIncludesLunchTickbox.Checked;
            
            RateCodeToBeModified.IncludesDinner = this.packageIncludesDinnerTickbox.Checked;

            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to the
            // even one (2.5 gives 2, 3.5 gives 4), whereas the casts used for the discount values
            // below truncate.
            RateCodeToBeModified.MinNumPersons = Convert.ToInt32(this.minGuestsNumericUpDown.Value);
            
            RateCodeToBeModified.MinNumNights = Convert.ToInt32(this.minNightsNumericUpDown.Value);
            
            RateCodeToBeModified.MinNumWkndNights = Convert.ToInt32(this.minWkndNightsNumericUpDown.Value);
            
            RateCodeToBeModified.AvailMon = this.monFromAvailCheckbox.Checked;
            
            RateCodeToBeModified.AvailTue = this.tueFromAvailCheckbox.Checked;
            
            RateCodeToBeModified.AvailWed = this.wedFromAvailCheckbox.Checked;
            
            RateCodeToBeModified.AvailThu = this.thuFromAvailCheckbox.Checked;
            
            RateCodeToBeModified.AvailFri = this.friFromAvailCheckbox.Checked;
            
            RateCodeToBeModified.AvailSat = this.satFromAvailCheckbox.Checked;
            
            RateCodeToBeModified.AvailSun = this.sunFromAvailCheckbox.Checked;
            
            RateCodeToBeModified.NightlyCharging = this.housekeeperChargeNightlyButton.Checked;
            
            RateCodeToBeModified.WeeklyCharging = this.housekeeperChargeWeeklyButton.Checked;
            
            RateCodeToBeModified.MonthlyCharging = this.housekeeperChargeMonthlyButton.Checked;

            RateCodeToBeModified.FixedCharge = this.housekeeperChargeFixedButton.Checked;
            
            RateCodeToBeModified.percDepReqd = this.percDepRequiredRadioButton.Checked;
            
            RateCodeToBeModified.percDepValue = this.percDepValueNumericUpDown.Value;
            
            RateCodeToBeModified.fixedDepReqd = this.fixedDepRequiredRadioButton.Checked;
            
            RateCodeToBeModified.fixedDepValue = this.fixedDepValueNumericUpDown.Value;

            RateCodeToBeModified.advPaymentReqd = this.advPayRequiredRadioButton.Checked;

            RateCodeToBeModified.discountApplicable = this.discountIsApplicableTickbox.Checked;
            
            RateCodeToBeModified.discountAllNightsThroughout = this.discountAllThroughoutRadioButton.Checked;
            
            RateCodeToBeModified.discountThroughoutMultiples = this.discountThroughoutMultiplesRadioButton.Checked;
            
            // The explicit cast truncates toward zero, so 2.9 becomes 2.
            RateCodeToBeModified.discountThroughoutMultiplesValue = (int) this.discountThroughoutMultiplesNumericUpDown.Value;
            
            RateCodeToBeModified.discountOnce = this.discountOnceOnRadioButton.Checked;
            
            RateCodeToBeModified.discountOnceNightNumValue = (int) this.discountOnceOnNumericUpDown.Value;
            
            RateCodeToBeModified.packageLimitedPeriod = this.packageLimitedCheckbox.Checked;
            
            // The full DateTime, including time of day, is stored even though validation compared
            // dates only, and both dates are stored even when packageLimitedPeriod is false.
            RateCodeToBeModified.packageStart = this.packageStartDatePicker.Value;
            
            RateCodeToBeModified.packageEnd = this.packageEndDatePicker.Value;
            
            RateCodeToBeModified.packageExtrasNotes = this.packageExtrasNotesTextbox.Text;
        }
        
        /// <summary>
        /// Rebuilds AllExtraItemTaskTypes and the task-type combo with the same items in the same
        /// order, so a combo index maps straight to a list entry; when
        /// ExtraItemPosSpecialAccountType is null, both are left untouched.
        /// </summary>
        private void PopulateChargeTypes()
        {
            List<ExtraItemTaskType> lstTemp = default(List<ExtraItemTaskType>);
            int i = default(int);
            int i2 = default(int);

            if (ExtraItemPosSpecialAccountType == null)
            {
                return;
            }
            
            this.PackageExtrasTaskTypeCB.Items.Clear();
            
            AllExtraItemTaskTypes = new List<ExtraItemTaskType>();
            
            lstTemp = new List<ExtraItemTaskType>();
            
            // Loads every task type from db and filters by account type in memory.
            lstTemp.AddRange(db.ExtraItemTaskTypes);
            
            for (i = 0; i < lstTemp.Count; i++)
            {
                if (lstTemp[i].AccountType == ExtraItemPosSpecialAccountType)
                {
                    AllExtraItemTaskTypes.Add(lstTemp[i]);
                }
            }
            
            for (i2 = 0; i2 < AllExtraItemTaskTypes.Count; i2++)
            {
                this.PackageExtrasTaskTypeCB.Items.Add(AllExtraItemTaskTypes[i2].TypeName);
            }
        }

        /// <summary>
        /// Clears the package-extra entry fields, sets the value back to 1 and disables both add
        /// and remove buttons; the task-type combo loses its items, so PopulateChargeTypes must run
        /// again to refill it.
        /// </summary>
        private void ResetFrmVals()
        {
            this.PackageExtrasAccount.Text = "";

            this.PackageExtrasAccount.SelectedIndex = -1;

            this.PackageExtrasTaskTypeCB.Items.Clear();

            this.PackageExtrasTaskTypeCB.Text = "";
            
            this.PackageExtraItemValue.Value = new decimal(1);
            
            this.removePackageExtraButton.Enabled = false;

            this.addPackageExtraButton.Enabled = false;
        }

        private void RemoveSelectedPackageExtraItems()
        {
            ArrayList lstRows = default(ArrayList);
            int i = default(int); 
            PackageExtraItem boTempItem = default(PackageExtraItem);
            
            if (this.PackageExtrasDataListView.SelectedItems.Count <= 0)
            {
                return;
            }
            
            // Takes a snapshot of the selection so the loop walks a fixed list while items are
            // removed from ExtraItemsInGrid.
            lstRows = new ArrayList(this.PackageExtrasDataListView.SelectedObjects);
            
            for (i = 0; i < lstRows.Count; i++)
            {
                // The direct cast throws if a selected object is not a PackageExtraItem; the check
                // below only skips null entries.
                boTempItem = (PackageExtraItem) lstRows[i];
                
                if (boTempItem == null)
                {
                    continue;
                }

                // DeleteOnSubmit only queues the delete; nothing is removed from the database
                // until db.SubmitChanges runs in SaveEntireDataContext.
                db.PackageExtraItems.DeleteOnSubmit(boTempItem);

                ExtraItemsInGrid.Remove(boTempItem);
            }

            ResetFrmVals();
            
            // Rebinds the list view to the reduced list so the removed rows disappear from view.
            this.PackageExtrasDataListView.SetObjects(ExtraItemsInGrid);
        }
        
        /// <summary>
        /// Returns true only when validation passes and the submit or its single retry succeeds;
        /// every other path shows a message or validation error and returns false, leaving
        /// CreateMode as it was. Because all of db is submitted, other pending changes in that
        /// context, such as queued package-extra deletions, are written too.
        /// </summary>
        private bool SaveEntireDataContext()
        {
            if (ValidateInput() == false)
            {
                return(false);
            }

            FillRateCodeObject();

            if (CreateMode == true)
            {
                // New rate codes start unarchived; an edit keeps whatever Archived value the
                // record already has.
                RateCodeToBeModified.Archived = false;

                db.RateCodes.InsertOnSubmit(RateCodeToBeModified);
            }

            try
            {
                // ContinueOnConflict attempts every update and gathers all conflicts into
                // ChangeConflicts before throwing, so the handler below can resolve them together.
                db.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
                
            catch (ChangeConflictException)
            {
                try
                {
                    foreach (ObjectChangeConflict objectChangeConflict in db.ChangeConflicts)
                    {
                        // KeepChanges keeps this dialog's edited values and takes the database's
                        // current values for members this dialog did not change, so a concurrent edit
                        // to other columns is not overwritten. A record deleted meanwhile cannot be
                        // refreshed and throws.
                        objectChangeConflict.Resolve(RefreshMode.KeepChanges);
                    }

                    // The retry uses FailOnFirstConflict; another conflict or any other error goes
                    // to the catch below and the save fails with no further attempt.
                    db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Unable to save new to database due error - database, network or internet may be down.", "Rate Codes / Packages", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error);

                    return(false);
                }
            }
                
            catch (Exception)
            {
                // Handles errors from the first submit that are not change conflicts, such as a
                // lost connection.
                System.Windows.Forms.MessageBox.Show("Unable to save new to database due error - database, network or internet may be down.", "Rate Codes / Packages", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
                
                return(false);
            }
            
            // A later save from this same dialog then updates the inserted record instead of
            // inserting it again, and ValidateInput applies its edit-mode rule using id_textbox.
            CreateMode = false; 
            
            return(true);
        }
        
        /// <summary>
        /// This and the next two handlers act only when their own button becomes checked;
        /// unchecking does nothing, so the handler of the newly checked option sets both value
        /// boxes.
        /// </summary>
        private void advPayment_CheckedChanged(object sender, EventArgs e1)
        {
            if (advPayRequiredRadioButton.Checked == true)
            {
                percDepValueNumericUpDown.Enabled = false;
                fixedDepValueNumericUpDown.Enabled = false;
            }
        }
        
        /// <summary>
        /// A fixed deposit uses only the fixed value box.
        /// </summary>
        private void perRoomFixed_CheckedChanged(object sender, EventArgs e1)
        {
            if (fixedDepRequiredRadioButton.Checked == true)
            {
                percDepValueNumericUpDown.Enabled = false;
                fixedDepValueNumericUpDown.Enabled = true;
            }
        }
        
        /// <summary>
        /// A percentage deposit uses only the percentage value box.
        /// </summary>
        private void uniformDepCheck_CheckedChanged(object sender, EventArgs e1)
        {
            if (percDepRequiredRadioButton.Checked == true)
            {
                percDepValueNumericUpDown.Enabled = true;
                fixedDepValueNumericUpDown.Enabled = false;
            }
        }
        
        /// <summary>
        /// Choosing seasonal switches a fixed housekeeper charge to nightly, resets the package
        /// dates and disables the package groups.
        /// </summary>
        private void RbtnSeasonal_CheckedChanged(object sender, EventArgs e1)
        {
            if (seasonalRadioButton.Checked == true)
            {
                if (housekeeperChargeFixedButton.Checked == true)
                {
                    housekeeperChargeNightlyButton.Checked = true;
                }

                // Setting both dates to today keeps start not after end, so the date rule in
                // ValidateInput cannot fail on stale values.
                packageStartDatePicker.Value = DateTime.Now.Date;
                packageEndDatePicker.Value = DateTime.Now.Date;

                packagePeriodGroupBox.Enabled = false;
                packageExtrasGroupbox.Enabled = false;
                packageExtrasHintLabel.Visible = false;
                packageExtrasHintLabel.Visible = false;
            }

            // Runs on every change, checked or unchecked, so each rate-type button stays reachable
            // by Tab.
            seasonalRadioButton.TabStop = true;
            permanentRadioButton.TabStop = true;
            reservationPackageRadioButton.TabStop = true;
        }

        private void RbtnPackage_CheckedChanged(object sender, EventArgs e1)
        {
            if (reservationPackageRadioButton.Checked == true)
            {
                packagePeriodGroupBox.Enabled = true;

                // In create mode the extras group stays disabled and only the hint is shown;
                // extras become editable once CreateMode is false, which a successful save sets.
                if (CreateMode == true)
                {
                    packageExtrasHintLabel.Visible = true;
                    packageExtrasHintLabel.Visible = true;
                }
                else
                {
                    packageExtrasGroupbox.Enabled = true;
                }
            }

            seasonalRadioButton.TabStop = true;
            permanentRadioButton.TabStop = true;
            reservationPackageRadioButton.TabStop = true;
        }

        /// <summary>
        /// Only edits ask for confirmation; a new rate code is saved without a prompt.
        /// </summary>
        private void SetRc_Click(object sender, EventArgs e)
        {
            DialogResult boResult = default(DialogResult);

            if (CreateMode == false)
            {
                boResult = System.Windows.Forms.MessageBox.Show("Continue to save changes?", "Room Rates", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                
                if (boResult == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            
            if (SaveEntireDataContext() == false)
            {
                return;
            }

            // Tells the owner that the rate-code dialog has saved, passing false, 0, an empty
            // string and null as the remaining arguments.
            OurCallBackMethod.Invoke(ServantFormTypes.RateCodeDialog, false, 0, "", null);

            // Disposing closes the form, so the dialog is not reused after a successful save.
            this.Dispose();
        }
    }
}
