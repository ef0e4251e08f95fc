using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class SystemSetupDialog : Form
    {
        /// <summary>
        /// Re-enables the parent form before the callback, then disposes this dialog. If the
        /// connection check or the save fails, nothing happens and the dialog stays open.
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            if (StaticMethods.CheckDatabaseConnection(false))
            {
                if (SaveSettings())
                {
                    Globals.AppParentForm.Enabled = true;
                    this.CloseServantFormCallBack.Invoke(ServantFormTypes.SystemSetupDialog, false, 0, StaticMethods.GetCaption(740), null);
                    this.Dispose();
                }
            }
        }

        #region Email Address Lists
        private void txtCreditLimitRptEmailAddress1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reaching 16 lines means the user has just started a 16th line. Removing the last
                // two characters (the CR/LF just typed) keeps the list at 15 lines. Setting Text
                // fires this handler again, but the count is then 15, so it does not loop.
                if (txtCreditLimitRptEmailAddress1.Lines.Count() == 16)
                {
                    MessageBox.Show(String.Empty, String.Empty);
                    // Any exception here, such as text shorter than two characters, is ignored and
                    // the text is left as it is.
                    txtCreditLimitRptEmailAddress1.Text = txtCreditLimitRptEmailAddress1.Text.Remove(txtCreditLimitRptEmailAddress1.Text.Length - 2);
                }
            }
            catch { }
        }

        private void txtCreditLimitRptEmailAddress2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the first list with a lower cap. A 12th line is cut back, leaving
                // at most 11 lines.
                if (txtCreditLimitRptEmailAddress2.Lines.Count() == 12)
                {
                    MessageBox.Show(String.Empty, String.Empty);
                    txtCreditLimitRptEmailAddress2.Text = txtCreditLimitRptEmailAddress2.Text.Remove(txtCreditLimitRptEmailAddress2.Text.Length - 2);
                }
            }
            catch { }
        }
        #endregion

        #region Credit Limit Group

        private void QueryCompanyCreditLimitStatus(object sender, EventArgs e)
        {
            // When the check fails, the level is disabled and reset to 0, so a hidden old value is
            // not saved.
            if (Company.Check(textBox18.Text))
            {
                nudCreditLimitRptLevel1.Enabled = true;
            }
            else
            {
                nudCreditLimitRptLevel1.Enabled = false;
                nudCreditLimitRptLevel1.Value = 0;
            }
        }

        private void QueryDepartmentCreditLimitStatus(object sender, EventArgs e)
        {
            if (Company.Check(textBox17.Text))
            {
                nudCreditLimitRptLevel2.Enabled = true;
            }
            else
            {
                nudCreditLimitRptLevel2.Enabled = false;
                nudCreditLimitRptLevel2.Value = 0;
            }
        }

        private void QueryDebtorCreditLimitStatus(object sender, EventArgs e)
        {
            if (Company.Check(textBox19.Text))
            {
                nudDebtorLimitRptLvl1.Enabled = true;
            }
            else
            {
                nudDebtorLimitRptLvl1.Enabled = false;
                nudDebtorLimitRptLvl1.Value = 0;
            }
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Globals.AppParentForm.Enabled = true;
            this.CloseServantFormCallBack.Invoke(ServantFormTypes.SystemSetupDialog, false, 0, String.Empty, null);
            this.Dispose();
        }

        /// <summary>
        /// OK reports true with code 1. Save-and-continue reports true with code 2 plus a caption.
        /// Cancel and save-and-close report false with code 0.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveSettings())
            {
                // This handler does not re-enable the parent form, unlike the cancel and
                // save-and-close handlers.
                this.CloseServantFormCallBack.Invoke(ServantFormTypes.SystemSetupDialog, true, 1, String.Empty, null);
                this.Dispose();
            }
        }

        private void btnSaveAndContinue_Click(object sender, EventArgs e)
        {
            if (SaveSettings())
            {
                this.CloseServantFormCallBack.Invoke(ServantFormTypes.SystemSetupDialog, true, 2, StaticMethods.GetCaption(740), null);
                this.Dispose();
            }
        }

        private void chkExternalIntegration_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkExternalIntegration.Checked)
                {
                    if (CheckExternalIntegration())
                    {
                        // Messages are shown only when IsLoaded is false.
                        if (!IsLoaded)
                        {
                            MessageBox.Show(String.Empty, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show(String.Empty, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Unchecking here fires this handler again with Checked false, which goes
                        // to the else branch.
                        chkExternalIntegration.Checked = false;
                    }
                }
                else if (!IsLoaded)
                {
                    MessageBox.Show(String.Empty, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch { }
        }

        #region Second Night Accumulation Related
        private void radNRFromNext1PM_CheckedChanged(object sender, EventArgs e)
        {
            // WinForms clears TabStop on unchecked radio buttons in a group. Setting both back to
            // true keeps each one reachable with Tab.
            radNRFromNext1PM.TabStop = true;
            radNRFromChangeover.TabStop = true;
        }

        private void radNRFromChangeover_CheckedChanged(object sender, EventArgs e)
        {
            radNRFromNext1PM.TabStop = true;
            radNRFromChangeover.TabStop = true;
        }
        #endregion

        private void SystemSetupDialog_Paint(object sender, PaintEventArgs e)
        {
            // This runs on every repaint, not only when the dialog is first shown.
            LoginDialog.ActivateWindow(String.Empty);
            SendKeys.Send(String.Empty);
        }

        #region Is 1st Day the ND Accum Range
        private void radNRUseEarliestConfRate_CheckedChanged(object sender, EventArgs e)
        {
            // The accumulation count applies only with the minimum-room-rate option, so it is
            // disabled for the earliest-confirmed-rate option.
            nudResNdAccumulative.Enabled = false;
            radNRUseMinimumRoomRate.TabStop = true;
            radNRUseEarliestConfRate.TabStop = true;
        }

        private void radNRUseMinimumRoomRate_CheckedChanged(object sender, EventArgs e)
        {
            nudResNdAccumulative.Enabled = true;
            radNRUseMinimumRoomRate.TabStop = true;
            radNRUseEarliestConfRate.TabStop = true;
        }
        #endregion

        #region Night Audit Group
        private void chkSendNightAuditEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSendNightAuditEmail.Checked)
            {
                panel1.Enabled = true;
            }
            else
            {
                panel1.Enabled = false;
            }
        }
        #endregion

        #region Check Out Date
        private void checkBoxShowAccountsToday_CheckedChanged(object sender, EventArgs e)
        {
            // The date-range choice decides which panel is active. The two panels are never
            // enabled together.
            if (radShowInHotelDateRange.Checked)
            {
                panel5.Enabled = true;
                panel3.Enabled = false;
            }
            else
            {
                panel5.Enabled = false;
                panel3.Enabled = true;
            }
            radShowInHotelDateRange.TabStop = true;
            radShowCheckOutDateRange.TabStop = true;
        }
        #endregion

        private void btnSubmitReplace_Click(object sender, EventArgs e)
        {
            // Answering No leaves the settings unsaved and the rooms unchanged.
            System.Windows.Forms.DialogResult issureToReplace = MessageBox.Show(StaticMethods.GetCaption(971), StaticMethods.GetCaption(370), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (issureToReplace == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            if (SaveSettings())
            {
                try
                {
                    // This runs only after a successful save, so the marking uses the settings
                    // just stored.
                    StaticMethods.UpdateTodayHKDuringStayReqd(dc);

                    List<UnitAllocation> unitallocationList = new List<UnitAllocation>();
                    unitallocationList.AddRange(dc.UnitAllocations);
                    int i = 0;

                    for (; i < unitallocationList.Count; i++)
                    {
                        // A unit is flagged only when its reservation checks out today or later,
                        // is not checked out, and the room was last serviced before today. For
                        // example, a stay ending tomorrow with housekeeping last done yesterday is
                        // flagged.
                        if (unitallocationList[i].Reservation.CheckOutDate.Date >= StaticPropertiesClass.TodayDate.Date)
                        {
                            if (!(unitallocationList[i].Reservation.Status == ReservationStatus.CheckedOut.ToString()))
                            {
                                if (unitallocationList[i].Unit.LastHK.Value.Date < StaticPropertiesClass.TodayDate.Date)
                                {
                                    unitallocationList[i].Unit.HKReqd = true;
                                }
                            }
                        }
                    }

                    try
                    {
                        dc.SubmitChanges();
                    }
                    catch (ChangeConflictException)
                    {
                        // KeepChanges keeps this context's edits and takes the database values for
                        // the other members. The submit is then retried once.
                        foreach (ObjectChangeConflict currentConflict in dc.ChangeConflicts)
                        {
                            try
                            {
                                currentConflict.Resolve(refreshMode: RefreshMode.KeepChanges);
                            }
                            catch (System.InvalidOperationException)
                            {
                                throw;
                            }
                        }

                        // A conflict on this retry is not resolved again. The outer catch swallows
                        // it, along with any other failure in the marking step.
                        dc.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                }
                catch { }
            }
        }

        #region Empty Value Reset
        private void nudCreditLimitRptLevel1_Leave(object sender, EventArgs e)
        {
            // A NumericUpDown can be left with its text cleared. Resetting it to 0 gives the saved
            // value a defined number.
            if (String.IsNullOrEmpty(nudCreditLimitRptLevel1.Text))
            {
                nudCreditLimitRptLevel1.Value = 0;
            }
        }

        private void nudCreditLimitRptLevel2_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(nudCreditLimitRptLevel2.Text))
            {
                nudCreditLimitRptLevel2.Value = 0;
            }
        }

        private void nudCheckOutNudAccumulative_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(nudCheckOutNudAccumulative.Text))
            {
                nudCheckOutNudAccumulative.Value = 0;
            }
        }

        private void nudDebtorLimitRptLvl1_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(nudDebtorLimitRptLvl1.Text))
            {
                nudDebtorLimitRptLvl1.Value = 0;
            }
        }
        #endregion

        #region For Walk Up / No Reservation Rooms
        private void radReleasedRoomIsLocked_CheckedChanged(object sender, EventArgs e)
        {
            // All of these fields depend on the locked option and are enabled or disabled together
            // with it.
            if (radReleasedRoomIsLocked.Checked)
            {
                label1.Enabled = true;
                txtReservationCreditLimit.Enabled = true;
                label20.Enabled = true;
                nudNAMinuteBefore.Enabled = true;
                label3.Enabled = true;
                textBox20.Enabled = true;
                label8.Enabled = true;
                txtGMTDifferenceHours.Enabled = true;
            }
            else
            {
                label1.Enabled = false;
                txtReservationCreditLimit.Enabled = false;
                label20.Enabled = false;
                nudNAMinuteBefore.Enabled = false;
                label3.Enabled = false;
                textBox20.Enabled = false;
                label8.Enabled = false;
                txtGMTDifferenceHours.Enabled = false;
            }

            radReleasedRoomIsNotLocked.TabStop = true;
            radReleasedRoomIsLocked.TabStop = true;
        }
        #endregion

        private void nudNAMinuteBefore_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(nudNAMinuteBefore.Text))
            {
                nudNAMinuteBefore.Value = 0;
            }
        }
    }
}
