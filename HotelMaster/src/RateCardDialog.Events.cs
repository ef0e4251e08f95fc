/*
 * Handles user actions on a rate-card form: opening the unit-type and rate-code editors, switching
 * among four season groups, previewing a reservation's stay total, saving, and filling emptied
 * rate boxes. Both editor buttons save the rate card first and store the current unit-type and
 * rate-code rows in savedUnitTypeRow and savedRateCodeRow. They then show the editor at an offset
 * from the parent window, hide this form, and pass OnServantFormClosed as the editor's close
 * callback. The season handlers share the bInhibit flag, and each group's list indexes its own
 * season table. The four reservation controls recompute the total from the same six inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace HotelMaster
{
    public partial class RateCardDialog : Form
    {
        private void EditUnitTypeButton_Click(object sender, EventArgs e)
        {
            // Edit the unit type
            DialogResult result, result2;

            // The unit-type editor opens only when the access label shows the full access level;
            // any other text returns with no message. The rate-code handler below has no such
            // check.
            if (UserAccessLabel.Text != StringResources.FullAccessLevel) return;

            // Returns before any prompt when the database check fails; the false argument is
            // passed as given.
            if (!StaticMethods.CheckDatabaseConnection(false)) { return; }

            // Test for edited, unsaved records before opening pop-up
            if (bdirty)
            {
                // With edits pending, this prompt is shown; a No answer returns with the edits and
                // the form unchanged.
                result = MessageBox.Show(StringResources.SaveBeforeEdit, StringResources.UnitTypeUnsavedCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.No) return;
            }
            else
            {
                // With no pending edits, a different confirmation is shown; either way only a Yes
                // answer reaches SaveRateCard.
                result2 = MessageBox.Show(StringResources.EditUnitTypeMessage, StringResources.EditUnitTypeCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result2 == DialogResult.No) return;
            }

            // The editor opens only if SaveRateCard returns true; a false result ends the click
            // with this form still visible.
            if (SaveRateCard())
            {
                try
                {
                    // Stores the rows that are current when the editor opens in the shared fields
                    // savedUnitTypeRow and savedRateCodeRow.
                    savedUnitTypeRow = currentUnitTypeRow;
                    savedRateCodeRow = currentRateCodeRow;

                    // The editor receives this form, the close callback and the current unit-type
                    // row's ID; if currentUnitTypeRow is null, the dereference throws and the
                    // catch keeps this form visible.
                    unitTypeDialog = new UnitTypeDialog(this, new CloseServantFormCallBackDelegate(OnServantFormClosed), currentUnitTypeRow.ID);

                    // Scales both axes by the parent's child scale factor; a factor of 1.25 turns
                    // a 400 by 300 editor into 500 by 375.
                    unitTypeDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                    // Position is the parent's location plus the child offset plus 40 pixels on
                    // each axis; a parent at (100, 50) with child coordinates (10, 20) places the
                    // editor at (150, 110).
                    unitTypeDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);

                    unitTypeDialog.Show(Globals.AppParentForm);
                    // This form hides only after Show succeeds, so an exception anywhere earlier
                    // in the block leaves it on screen.
                    Visible = false;

                }
                catch (Exception ex)
                {
                    // Keeps the form visible when creating, scaling, placing or showing the editor
                    // throws; the exception is not reported.
                    Visible = true;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the unit-type editor, without the access-level check and with
        /// rate-code prompts.
        /// </summary>
        private void EditRateCodeButton_Click(object sender, EventArgs e)
        {
            // Edit the rate code
            DialogResult result, result2;

            if (!StaticMethods.CheckDatabaseConnection(false)) { return; }

            // Test for edited, unsaved records before opening pop-up
            if (bdirty)
            {
                result = MessageBox.Show(StringResources.SaveBeforeEditRateCode, StringResources.RateCodeUnsavedCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.No) return;
            }
            else
            {
                result2 = MessageBox.Show(StringResources.EditRateCodeMessage, StringResources.EditRateCodeCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result2 == DialogResult.No) return;
            }

            if (SaveRateCard())
            {
                try
                {
                    savedUnitTypeRow = currentUnitTypeRow;
                    savedRateCodeRow = currentRateCodeRow;

                    // Passes the current rate-code row's ID and false as the fourth argument; a
                    // null currentRateCodeRow throws into the catch below.
                    rateCodeDialog = new RateCodeDialog(this, new CloseServantFormCallBackDelegate(OnServantFormClosed), currentRateCodeRow.ID, false);

                    rateCodeDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                    rateCodeDialog.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                    rateCodeDialog.Show(Globals.AppParentForm);
                    Visible = false;

                }
                catch (Exception ex)
                {
                    Visible = true;
                }
            }
        }

        /// <summary>
        /// Each season-group button loads its group, then marks it active by zero-based index, so
        /// buttons 1 to 4 map to 0 to 3. Exceptions from either call are discarded, leaving the
        /// form as far as it got.
        /// </summary>
        private void SeasonGroup1Button_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSeasonGroup1();
                SetActiveSeasonGroup(0);
            }
            catch (Exception ex)
            { }
        }

        private void SeasonGroup2Button_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSeasonGroup2();
                SetActiveSeasonGroup(1);
            }
            catch (Exception ex)
            { }
        }

        private void SeasonGroup3Button_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSeasonGroup3();
                SetActiveSeasonGroup(2);
            }
            catch (Exception ex)
            { }
        }

        private void SeasonGroup4Button_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSeasonGroup4();
                SetActiveSeasonGroup(3);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Selection handling for group one; the other three lists repeat these steps with their
        /// own controls and tables.
        /// </summary>
        private void SeasonListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the handler returns before indexing
            // seasonTable1.
            if (SeasonListBox1.SelectedIndex < 0) return;
            // While bInhibit is set, selection changes are ignored, so other code can change the
            // list without running this handler.
            if (bInhibit) return;

            try
            {
                SetActiveSeasonGroup(0);

                // Rates are shown and the rates button enabled only when the selected item's text
                // equals this key; other items still get their dates and buttons below. Lists one
                // and four compare with SeasonRatesKey, lists two and three with
                // SeasonRatesAltKey.
                if (SeasonListBox1.Text == StringResources.SeasonRatesKey)
                {
                    ShowSeasonRates1();
                    SeasonRatesButton1.Enabled = true;
                }

                // The list position indexes the season table directly, so list order must match
                // table order: selecting the third item shows seasonTable1[2]'s dates, in the
                // current culture's short date format.
                SeasonStartTextBox1.Text = seasonTable1[SeasonListBox1.SelectedIndex].StartDate.ToShortDateString();
                SeasonEndTextBox1.Text = seasonTable1[SeasonListBox1.SelectedIndex].EndDate.ToShortDateString();

                // Edit, delete and copy become available only once a season is selected.
                EditSeasonButton1.Enabled = true;
                DeleteSeasonButton1.Enabled = true;
                CopySeasonButton1.Enabled = true;
            }
            catch (Exception ex)
            { }
        }

        private void SeasonListBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SeasonListBox2.SelectedIndex < 0) return;
            if (bInhibit) return;

            try
            {
                SetActiveSeasonGroup(1);

                if (SeasonListBox2.Text == StringResources.SeasonRatesAltKey)
                {
                    ShowSeasonRates2();
                    SeasonRatesButton2.Enabled = true;
                }

                SeasonStartTextBox2.Text = seasonTable2[SeasonListBox2.SelectedIndex].StartDate.ToShortDateString();
                SeasonEndTextBox2.Text = seasonTable2[SeasonListBox2.SelectedIndex].EndDate.ToShortDateString();

                EditSeasonButton2.Enabled = true;
                DeleteSeasonButton2.Enabled = true;
                CopySeasonButton2.Enabled = true;
            }
            catch (Exception ex)
            { }
        }

        private void SeasonListBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SeasonListBox3.SelectedIndex < 0) return;
            if (bInhibit) return;

            try
            {
                SetActiveSeasonGroup(2);

                // Like list two, this list compares against the alternate key.
                if (SeasonListBox3.Text == StringResources.SeasonRatesAltKey)
                {
                    ShowSeasonRates3();
                    SeasonRatesButton3.Enabled = true;
                }

                SeasonStartTextBox3.Text = seasonTable3[SeasonListBox3.SelectedIndex].StartDate.ToShortDateString();
                SeasonEndTextBox3.Text = seasonTable3[SeasonListBox3.SelectedIndex].EndDate.ToShortDateString();

                EditSeasonButton3.Enabled = true;
                DeleteSeasonButton3.Enabled = true;
                CopySeasonButton3.Enabled = true;
            }
            catch (Exception ex)
            { }
        }

        private void SeasonListBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SeasonListBox4.SelectedIndex < 0) return;
            if (bInhibit) return;

            try
            {
                SetActiveSeasonGroup(3);

                if (SeasonListBox4.Text == StringResources.SeasonRatesKey)
                {
                    ShowSeasonRates4();
                    SeasonRatesButton4.Enabled = true;
                }

                SeasonStartTextBox4.Text = seasonTable4[SeasonListBox4.SelectedIndex].StartDate.ToShortDateString();
                SeasonEndTextBox4.Text = seasonTable4[SeasonListBox4.SelectedIndex].EndDate.ToShortDateString();

                EditSeasonButton4.Enabled = true;
                DeleteSeasonButton4.Enabled = true;
                CopySeasonButton4.Enabled = true;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Each rates button shows its own group's rates on demand; any exception is dropped.
        /// </summary>
        private void SeasonRatesButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ShowSeasonRates1();
            }
            catch (Exception ex)
            { }
        }

        private void SeasonRatesButton2_Click(object sender, EventArgs e)
        {
            try
            {
                ShowSeasonRates2();
            }
            catch (Exception ex)
            { }
        }

        private void SeasonRatesButton3_Click(object sender, EventArgs e)
        {
            try
            {
                ShowSeasonRates3();
            }
            catch (Exception ex)
            { }
        }

        private void SeasonRatesButton4_Click(object sender, EventArgs e)
        {
            try
            {
                ShowSeasonRates4();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// A new arrival date is validated first, then the total is recomputed from the unit-type
        /// ID, both dates without time, the trimmed rate code, the quantity and the posting list.
        /// </summary>
        private void ReservationArrivalDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ValidateReservationDates();

                // Recalculate the amount due.
                ReservationRateConfirmationTextBox.Text = StaticMethods.CalculateStayRateTotal(reservationUnitTypeRow.ID, ReservationArrivalDateTimePicker.Value.Date, ReservationDepartureDateTimePicker.Value.Date, ReservationRateConfirmationRateCodeTextBox.Text.Trim(), (int)ReservationQuantityNumericUpDown.Value, reservationPostingList).ToString();
            }
            catch (Exception ex)
            {
                // Any failure, including the validation step or a null reservationUnitTypeRow,
                // clears the total box. The other three reservation handlers leave the previous
                // total in place when they fail.
                ReservationRateConfirmationTextBox.Text = string.Empty;
            }
        }

        private void ReservationDepartureDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Validates the dates, then runs the same calculation as the arrival handler.
                ValidateReservationDates();

                ReservationRateConfirmationTextBox.Text = StaticMethods.CalculateStayRateTotal(reservationUnitTypeRow.ID, ReservationArrivalDateTimePicker.Value.Date, ReservationDepartureDateTimePicker.Value.Date, ReservationRateConfirmationRateCodeTextBox.Text.Trim(), (int)ReservationQuantityNumericUpDown.Value, reservationPostingList).ToString();
            }
            catch (Exception ex)
            { }
        }

        private void ReservationRateConfirmationRateCodeTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every text change, so each keystroke recomputes with the partly typed
                // code; if the calculation throws, the last total stays shown.
                ReservationRateConfirmationTextBox.Text = StaticMethods.CalculateStayRateTotal(reservationUnitTypeRow.ID, ReservationArrivalDateTimePicker.Value.Date, ReservationDepartureDateTimePicker.Value.Date, ReservationRateConfirmationRateCodeTextBox.Text.Trim(), (int)ReservationQuantityNumericUpDown.Value, reservationPostingList).ToString();
            }
            catch (Exception ex)
            { }
        }

        private void ReservationQuantityNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The cast to int drops any fraction of the quantity, so 2.7 becomes 2.
                ReservationRateConfirmationTextBox.Text = StaticMethods.CalculateStayRateTotal(reservationUnitTypeRow.ID, ReservationArrivalDateTimePicker.Value.Date, ReservationDepartureDateTimePicker.Value.Date, ReservationRateConfirmationRateCodeTextBox.Text.Trim(), (int)ReservationQuantityNumericUpDown.Value, reservationPostingList).ToString();
            }
            catch (Exception ex)
            { }
        }

        private void SaveRateCardButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes only after a successful save; an exception from either call is shown
                // in an error box with an empty caption.
                if (SaveRateCard())
                {
                    RefreshRateCard();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ManualRateRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button gaining and on the one losing its check, so each
            // handler acts only when its own button is checked: manual entry enables the text box
            // and disables the calculate button.
            if (ManualRateRadioButton.Checked)
            {
                ManualRateTextBox.Enabled = true;
                CalculateRateButton.Enabled = false;
            }
        }

        private void CalculatedRateRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Calculated mode reverses this, locking the manual box and enabling the calculate
            // button.
            if (CalculatedRateRadioButton.Checked)
            {
                ManualRateTextBox.Enabled = false;
                CalculateRateButton.Enabled = true;
            }
        }

        private void RateAmountUpDown1_Leave(object sender, EventArgs e)
        {
            // When the user leaves this box with its text emptied, the value is set to zero.
            if (string.IsNullOrEmpty(RateAmountUpDown1.Text))
                RateAmountUpDown1.Value = new decimal(0);
        }

        private void RateAmountUpDown2_Leave(object sender, EventArgs e)
        {
            // Same zero fill for the second rate box, and likewise for boxes three to five below.
            if (string.IsNullOrEmpty(RateAmountUpDown2.Text))
                RateAmountUpDown2.Value = new decimal(0);
        }

        private void RateAmountUpDown3_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(RateAmountUpDown3.Text))
                RateAmountUpDown3.Value = new decimal(0);
        }

        private void RateAmountUpDown4_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(RateAmountUpDown4.Text))
                RateAmountUpDown4.Value = new decimal(0);
        }

        private void RateAmountUpDown5_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(RateAmountUpDown5.Text))
                RateAmountUpDown5.Value = new decimal(0);
        }
    }
}
