using System;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class RateCodeDialog : Form
    {
        private void RateCodeDialog_Load(object sender, EventArgs e)
        {
            if (!CreateMode)
            {
                this.Text = "Edit Rate Code" + " - " + codeTextBox.Text;
            }
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            OurCallBackMethod(ServantFormTypes.HomeButton, false, 0, "", null); Dispose();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OurCallBackMethod(ServantFormTypes.RateCodeDialog, false, 0, "", null); Dispose();
        }

        private void startCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (packageLimitedCheckbox.Checked == true)
            {
                packageStartDatePicker.Enabled = true; packageEndDatePicker.Enabled = true;
            }
            else
            {
                packageStartDatePicker.Enabled = false; packageEndDatePicker.Enabled = false;
            }
        }

        private void daysCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (discountIsApplicableTickbox.Checked == true)
            {
                discountOptionsPanel.Enabled = true;
            }
            else
            {
                discountOptionsPanel.Enabled = false;
            }
        }

        private void allTheYearRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The whole-year, by-day and period choices turn off the weekday controls. Only
            // all-the-week turns discountIsApplicableTickbox back on, and it re-enables discountOptionsPanel only if discountIsApplicableTickbox is already checked.
            discountOptionsPanel.Enabled = false; discountIsApplicableTickbox.Enabled = false;
            housekeeperChargeNightlyButton.TabStop = true; housekeeperChargeWeeklyButton.TabStop = true; housekeeperChargeMonthlyButton.TabStop = true; housekeeperChargeFixedButton.TabStop = true;
        }

        private void allTheWeekRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            discountIsApplicableTickbox.Enabled = true;
            if (discountIsApplicableTickbox.Checked == true) { discountOptionsPanel.Enabled = true; }
            housekeeperChargeNightlyButton.TabStop = true; housekeeperChargeWeeklyButton.TabStop = true; housekeeperChargeMonthlyButton.TabStop = true; housekeeperChargeFixedButton.TabStop = true;
        }

        private void atthedayRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            discountOptionsPanel.Enabled = false; discountIsApplicableTickbox.Enabled = false;
            housekeeperChargeNightlyButton.TabStop = true; housekeeperChargeWeeklyButton.TabStop = true; housekeeperChargeMonthlyButton.TabStop = true; housekeeperChargeFixedButton.TabStop = true;
        }

        private void periodRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            discountOptionsPanel.Enabled = false; discountIsApplicableTickbox.Enabled = false;
            housekeeperChargeNightlyButton.TabStop = true; housekeeperChargeWeeklyButton.TabStop = true; housekeeperChargeMonthlyButton.TabStop = true; housekeeperChargeFixedButton.TabStop = true;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (PackageExtrasTaskTypeCB.Text == "")
                {
                    MessageBox.Show("Please select an extra item to add.", "Housemaster Software", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // When CreateMode is set, Add does not add anything. It only offers to save the rate code,
                // then returns, so the user must press Add again to attach the extra.
                if (CreateMode == true)
                {
                    DialogResult dialogResult = MessageBox.Show("Save the changes to this rate code?", "Housemaster Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        try
                        {
                            // These run in the same order as Apply: ValidateInput, then FillRateCodeObject, then SaveEntireDataContext. Here the
                            // result of ValidateInput is not checked, so FillRateCodeObject and SaveEntireDataContext run even when ValidateInput returns
                            // false. Any exception from the three is reported as a failed save.
                            ValidateInput();
                            FillRateCodeObject();
                            SaveEntireDataContext();
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Unable to save new to database due error - database, network or internet may be down.", "Rate Codes / Packages", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    return;
                }

                PackageExtraItem newpackageitem = new PackageExtraItem();

                newpackageitem.ExtraItemName = PackageExtrasTaskTypeCB.Text;
                try
                { 
                    // The combo box list is offset by one from AllAccountTypes: selected index 0 maps to AllAccountTypes[1],
                    // so AllAccountTypes[0] is never picked here. If no item is selected, index -1 maps to
                    // AllAccountTypes[0]; if the index is out of range, the exception is swallowed and
                    // AccountType stays unset.
                    newpackageitem.AccountType = AllAccountTypes[PackageExtrasAccount.SelectedIndex + 1].AccountTypeName;
                }
                catch (Exception)
                {
                }
                newpackageitem.Units = Convert.ToInt32(PackageExtraItemValue.Value);
                newpackageitem.RateCode = RateCodeToBeModified;
                // The item is only queued on db with InsertOnSubmit, so nothing is written until
                // that context submits. ExtraItemsInGrid is then updated and rebound so the list shows the item
                // before it is saved.
                db.PackageExtraItems.InsertOnSubmit(newpackageitem);
                ExtraItemsInGrid.Add(newpackageitem);
                PackageExtrasDataListView.SetObjects(ExtraItemsInGrid);
                SaveEntireDataContext();
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to save new to database due error - database, network or internet may be down.", "Rate Codes / Packages", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void removePackageExtraButton_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveSelectedPackageExtraItems();
                SaveEntireDataContext();
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to save new to database due error - database, network or internet may be down.", "Rate Codes / Packages", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void olvDetails_CellEditStarting(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                // While PopulatingDialog is set, edit checks are skipped entirely, so no truncation or cancel
                // applies.
                if (PopulatingDialog == true)
                {
                    return;
                }

                if (e.Column.AspectName == "All")
                {
                    // Text in the "All" column is cut to at most 35 characters, so a 40-character
                    // entry keeps its first 35.
                    if(e.Control.Text.Length > 35) { e.Control.Text = e.Control.Text.Substring(0, 35); }
                }

                if (e.Column.Text == "Beds")
                {
                    // A negative bed count cancels the edit. If NewValue is not an int, the cast
                    // throws, the exception is swallowed, and the edit goes through unchanged.
                    if ((int)e.NewValue < 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void packageextraitemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PackageExtrasDataListView.SelectedObjects.Count > 0) { removePackageExtraButton.Enabled = true; addPackageExtraButton.Enabled = false; } else { removePackageExtraButton.Enabled = false; addPackageExtraButton.Enabled = false; }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // An empty spin box is forced back to 0, so later reads of Value never come from a
            // blank field. The handlers below do the same for their own controls.
            if (string.IsNullOrEmpty(PackageExtraItemValue.Text))
            {
                PackageExtraItemValue.Value = 0;
            }
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(minGuestsNumericUpDown.Text))
            {
                minGuestsNumericUpDown.Value = 0;
            }
        }

        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(minNightsNumericUpDown.Text))
            {
                minNightsNumericUpDown.Value = 0;
            }
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(percDepValueNumericUpDown.Text))
            {
                percDepValueNumericUpDown.Value = 0;
            }
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(fixedDepValueNumericUpDown.Text))
            {
                fixedDepValueNumericUpDown.Value = 0;
            }
        }

        private void startDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Recalculation with PopulateChargeTypes is skipped while PopulatingDialog is set. It uses the same one-based AllAccountTypes
            // lookup as adding an extra.
            if (PopulatingDialog != true)
                try
                {
                    ExtraItemPosSpecialAccountType = AllAccountTypes[PackageExtrasAccount.SelectedIndex + 1];
                    PopulateChargeTypes();
                }
                catch (Exception) { }
        }

        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(discountOnceOnNumericUpDown.Text))
            {
                discountOnceOnNumericUpDown.Value = 0;
            }
        }

        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(discountThroughoutMultiplesNumericUpDown.Text))
            {
                discountThroughoutMultiplesNumericUpDown.Value = 0;
            }
        }

        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(minWkndNightsNumericUpDown.Text))
            {
                minWkndNightsNumericUpDown.Value = 0;
            }
        }

        private void chargeaccComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            removePackageExtraButton.Enabled = false;
            // Add is allowed for any chosen extra except "All". addPackageExtraButton stays disabled in the list
            // selection handler, so a new choice here is what turns it back on.
            if (PackageExtrasTaskTypeCB.Text != "All" && PackageExtrasTaskTypeCB.Text != null)
            {
                addPackageExtraButton.Enabled = true;
            }
            else
            {
                addPackageExtraButton.Enabled = false;
            }
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // FillRateCodeObject and SaveEntireDataContext run only when ValidateInput returns true. The hidden panels and the re-enabled packageExtrasGroupbox
                // control stay as they were when ValidateInput fails.
                if (ValidateInput())
                {
                    FillRateCodeObject();
                    SaveEntireDataContext();
                    packageExtrasHintLabel.Visible = false;
                    packageExtrasHintLabel.Visible = false;
                    packageExtrasGroupbox.Enabled = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to save new to database due error - database, network or internet may be down.", "Rate Codes / Packages", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released before base disposal. The Home and Cancel handlers call Dispose right
            // after OurCallBackMethod, so this runs on every exit through them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
