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
        private bool ValidateInput()
        {
            IQueryable<RateCode> lstRateCodes = default(IQueryable<RateCode>);
            List<RateCode> oRateCodes = default(List<RateCode>);
            int i = default(int);
            
            // An empty code is rejected before the database is queried.
            if (this.codeTextBox.Text == "" || this.codeTextBox.Text == null)
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid Code.", "Room Rates",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return(false);
            }
            
            // A separate context reads the codes as stored in the database, so pending inserts or
            // edits in boHMLinqSQLDataContext are not part of the duplicate check.
            HMLinqSQLDataContext linqDB = new HMLinqSQLDataContext();
            
            lstRateCodes = from r in linqDB.RateCodes select r;
            
            oRateCodes = lstRateCodes.ToList<RateCode>();

            for (i=0; i < oRateCodes.Count; i++)
            {
                // The comparison is exact and case-sensitive, so "ABC" and "abc" count as
                // different codes.
                if (oRateCodes[i].Code == this.codeTextBox.Text)
                {
                    // An existing record may keep its own code. The short-circuit means idTextBox
                    // is parsed only when editing, which requires it to hold an integer.
                    if (bNewRecord == true || oRateCodes[i].ID != int.Parse(this.idTextBox.Text))
                    {
                        System.Windows.Forms.MessageBox.Show("The Code that you entered already exists. Please enter a different Code.",
                            "Room Rates", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return(false);
                    }
                }
            }
                
            // Only the date parts are compared, so a start and end on the same day are accepted
            // whatever their times.
            if (packageLimitedPeriod.Checked == true && packageStart.Value.Date > packageEnd.Value.Date)
            {
                System.Windows.Forms.MessageBox.Show("The package start date cannot be greater than the package end date." +
                    " Please enter a valid package start date and/or package end date.",
                    "Room Rates", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return (false);
            }
                
            return(true);
        }
        
        private void FillRateCodeObject()
        {
            boRecord.Code = this.codeTextBox.Text;
            
            boRecord.Description = this.descTextBox.Text;
            
            boRecord.permanentRate = this.permanentRate.Checked;

            boRecord.seasonalRate = this.seasonalRate.Checked;

            boRecord.packageRate = this.packageRate.Checked;
            
            boRecord.IncludesBreakfast = this.chkBreakfast.Checked;
            
            boRecord.IncludesLunch = this.chkLunch.Checked;
            
            boRecord.IncludesDinner = this.chkDinner.Checked;

            // Convert.ToInt32 rounds a decimal to the nearest integer, sending halves to the even
            // number.
            boRecord.MinNumPersons = Convert.ToInt32(this.miNumPersons.Value);
            
            boRecord.MinNumNights = Convert.ToInt32(this.miNumNights.Value);
            
            boRecord.MinNumWkndNights = Convert.ToInt32(this.miNumWkndNights.Value);
            
            boRecord.AvailMon = this.chkMon.Checked;
            
            boRecord.AvailTue = this.chkTue.Checked;
            
            boRecord.AvailWed = this.chkWed.Checked;
            
            boRecord.AvailThu = this.chkThu.Checked;
            
            boRecord.AvailFri = this.chkFri.Checked;
            
            boRecord.AvailSat = this.chkSat.Checked;
            
            boRecord.AvailSun = this.chkSun.Checked;
            
            boRecord.NightlyCharging = this.chkIndividNts.Checked;
            
            boRecord.WeeklyCharging = this.chkEntireWeek.Checked;
            
            boRecord.MonthlyCharging = this.chkEntireMonth.Checked;

            boRecord.FixedCharge = this.chkEntirePeriod.Checked;
            
            boRecord.percDepReqd = this.uniformDepCheck.Checked;
            
            boRecord.percDepValue = this.uniformDepAmount.Value;
            
            boRecord.fixedDepReqd = this.perRoomFixed.Checked;
            
            boRecord.fixedDepValue = this.fixedDepNumUpDown.Value;

            boRecord.advPaymentReqd = this.advPayment.Checked;

            boRecord.discountApplicable = this.discountApplies.Checked;
            
            boRecord.discountAllNightsThroughout = this.discountAllNights.Checked;
            
            boRecord.discountThroughoutMultiples = this.thruMultiples.Checked;
            
            // The casts truncate any fractional part of the control value toward zero.
            boRecord.discountThroughoutMultiplesValue = (int) this.thruMultiplesValue.Value;
            
            boRecord.discountOnce = this.discountOnce.Checked;
            
            boRecord.discountOnceNightNumValue = (int) this.discountNumNights.Value;
            
            boRecord.packageLimitedPeriod = this.packageLimitedPeriod.Checked;
            
            boRecord.packageStart = this.packageStart.Value;
            
            boRecord.packageEnd = this.packageEnd.Value;
            
            boRecord.packageExtrasNotes = this.packageExtrasNotes.Text;
        }
        
        private void PopulateChargeTypes()
        {
            List<ExtraItemTaskType> lstTemp = default(List<ExtraItemTaskType>);
            int i = default(int);
            int i2 = default(int);

            // With no GL account chosen, the charge type list and boChargeTypes keep their
            // previous contents.
            if (boGLAccount == null)
            {
                return;
            }
            
            this.lstChargeTypes.Items.Clear();
            
            boChargeTypes = new List<ExtraItemTaskType>();
            
            lstTemp = new List<ExtraItemTaskType>();
            
            lstTemp.AddRange(boHMLinqSQLDataContext.ExtraItemTaskTypes);
            
            for (i = 0; i < lstTemp.Count; i++)
            {
                // Only charge types whose AccountType equals the chosen account are kept, and
                // boChargeTypes matches the listed names index for index.
                if (lstTemp[i].AccountType == boGLAccount)
                {
                    boChargeTypes.Add(lstTemp[i]);
                }
            }
            
            for (i2 = 0; i2 < boChargeTypes.Count; i2++)
            {
                this.lstChargeTypes.Items.Add(boChargeTypes[i2].TypeName);
            }
        }

        private void ResetFrmVals()
        {
            this.cboGLAccount.Text = "";

            this.cboGLAccount.SelectedIndex = -1;

            this.lstChargeTypes.Items.Clear();

            this.lstChargeTypes.Text = "";
            
            this.discountNumUpDown.Value = new decimal(1);
            
            this.discountAmount.Enabled = false;

            this.btnAddPkgDiscount.Enabled = false;
        }

        private void RemoveSelectedPackageExtraItems()
        {
            ArrayList lstRows = default(ArrayList);
            int i = default(int); 
            PackageExtraItem boTempItem = default(PackageExtraItem);
            
            if (this.PackageExtrasList.SelectedItems.Count <= 0)
            {
                return;
            }
            
            // The selection is copied first because removing items and resetting the list's
            // objects would change SelectedObjects while it is being read.
            lstRows = new ArrayList(this.PackageExtrasList.SelectedObjects);
            
            for (i = 0; i < lstRows.Count; i++)
            {
                boTempItem = (PackageExtraItem) lstRows[i];
                
                if (boTempItem == null)
                {
                    continue;
                }

                // This only queues the delete. The row stays in the database until the context's
                // next SubmitChanges.
                boHMLinqSQLDataContext.PackageExtraItems.DeleteOnSubmit(boTempItem);

                lstPackageExtraItems.Remove(boTempItem);
            }

            ResetFrmVals();
            
            // The view is rebuilt from lstPackageExtraItems so that it shows the list without the
            // removed items.
            this.PackageExtrasList.SetObjects(lstPackageExtraItems);
        }
        
        private bool SaveEntireDataContext()
        {
            if (ValidateInput() == false)
            {
                return(false);
            }

            FillRateCodeObject();

            if (bNewRecord == true)
            {
                // Only new records are set as not archived, so an edit leaves the archived state
                // as it was.
                boRecord.Archived = false;

                boHMLinqSQLDataContext.RateCodes.InsertOnSubmit(boRecord);
            }

            try
            {
                // ContinueOnConflict attempts every change and collects all conflicts, so the
                // catch below can resolve them together instead of stopping at the first one.
                boHMLinqSQLDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
                
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict objectChangeConflict in boHMLinqSQLDataContext.ChangeConflicts)
                {
                    // KeepChanges keeps this dialog's edited values and takes the database's
                    // current values for members this dialog did not change, so a concurrent edit
                    // to other columns is not overwritten.
                    objectChangeConflict.Resolve(RefreshMode.KeepChanges);
                }

                // This second submit fails on the first conflict that remains, such as another
                // edit made between the refresh and this call.
                boHMLinqSQLDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
                
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Unable to save new to database due error - database, network or internet may be down.", "Rate Codes / Packages", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
                
                return(false);
            }
            
            // After the first successful insert, further saves from this dialog update the record
            // and no longer try to insert it again.
            bNewRecord = false; 
            
            return(true);
        }
        
        /// <summary>
        /// Each deposit handler acts only when its option becomes checked. Unchecking an option
        /// leaves the amount controls as they are.
        /// </summary>
        private void advPayment_CheckedChanged(object sender, EventArgs e1)
        {
            if (advPayment.Checked == true)
            {
                uniformDepAmount.Enabled = false;
                fixedDepNumUpDown.Enabled = false;
            }
        }
        
        private void perRoomFixed_CheckedChanged(object sender, EventArgs e1)
        {
            if (perRoomFixed.Checked == true)
            {
                uniformDepAmount.Enabled = false;
                fixedDepNumUpDown.Enabled = true;
            }
        }
        
        private void uniformDepCheck_CheckedChanged(object sender, EventArgs e1)
        {
            if (uniformDepCheck.Checked == true)
            {
                uniformDepAmount.Enabled = true;
                fixedDepNumUpDown.Enabled = false;
            }
        }
        
        private void RbtnSeasonal_CheckedChanged(object sender, EventArgs e1)
        {
            if (seasonalRate.Checked == true)
            {
                // A seasonal rate is switched away from entire-period charging to per-night
                // charging.
                if (chkEntirePeriod.Checked == true)
                {
                    chkIndividNts.Checked = true;
                }

                // The package dates are set to today so that a seasonal rate stores a same-day,
                // in-order period when FillRateCodeObject copies them.
                packageStart.Value = DateTime.Now.Date;
                packageEnd.Value = DateTime.Now.Date;

                packageDetailsPanel.Enabled = false;
                packageExtrasPanel.Enabled = false;
                saveFirstLabel1.Visible = false;
                saveFirstLabel2.Visible = false;
            }

            // Windows Forms clears TabStop on unchecked radio buttons. Restoring it keeps all
            // three rate types reachable by keyboard.
            seasonalRate.TabStop = true;
            permanentRate.TabStop = true;
            packageRate.TabStop = true;
        }

        private void RbtnPackage_CheckedChanged(object sender, EventArgs e1)
        {
            if (packageRate.Checked == true)
            {
                packageDetailsPanel.Enabled = true;

                // A new rate code has no stored record for extras to attach to yet, so the extras
                // panel stays disabled and the save-first labels are shown instead.
                if (bNewRecord == true)
                {
                    saveFirstLabel1.Visible = true;
                    saveFirstLabel2.Visible = true;
                }
                else
                {
                    packageExtrasPanel.Enabled = true;
                }
            }

            seasonalRate.TabStop = true;
            permanentRate.TabStop = true;
            packageRate.TabStop = true;
        }

        private void SetRc_Click(object sender, EventArgs e)
        {
            DialogResult boResult = default(DialogResult);

            // Only edits to an existing record ask for confirmation. New records are saved
            // straight away.
            if (bNewRecord == false)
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

            // The setup manager is told that this dialog has finished before the form is disposed.
            boSetupManager.Invoke(ServantFormTypes.RateCodeDialog, false, 0, "", null);

            this.Dispose();
        }
    }
}
