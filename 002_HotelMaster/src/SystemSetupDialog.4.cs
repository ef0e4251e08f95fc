using System.Windows.Forms;

namespace HotelMaster
{
    public partial class SystemSetupDialog : Form
    {
        /// <summary>
        /// Opens the security centre beside the main window and hides this dialog while it is open;
        /// the callback passed in is how that window hands control back.
        /// </summary>
        private void EditRatesButton_Click(object sender, System.EventArgs eventArgs)
        {
            // Stops before any window is built when there is no database connection or the user
            // lacks permission.
            if (StaticMethods.CheckDatabaseConnection(false) == false)
            {
                return;
            }
            if (PermissionAvailable() == false)
            {
                return;
            }

            try
            {
                securityCentreDialog = new HotelMaster.SecurityCentreDialog(this, new CloseServantFormCallBackDelegate(CloseSecurityCentre));
                securityCentreDialog.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                // Places the window 40 pixels right of and below the main window's child-form
                // origin, e.g. main at (100, 50) with origin (10, 20) gives (150, 110).
                securityCentreDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                securityCentreDialog.Show(Globals.AppParentForm);
                // Hidden only after Show returns, so a failure while building or showing the
                // window leaves this dialog on screen.
                this.Visible = false;
            }
            catch (System.Exception)
            {
                // Any failure shows this dialog again rather than leaving the user with no window.
                this.Visible = true;
            }
        }

        private void MarkAsReadOnlyRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            MarkAsReadOnlyRadioButton.TabStop = true;
            MarkAsNeededRadioButton.TabStop = true;
        }

        private void MarkAsNeededRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // Makes both option buttons reachable by Tab once this group's choice changes.
            OptionTwoRadioButton.TabStop = true;
            OptionOneRadioButton.TabStop = true;
        }

        private void UseAPICredentialCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (UseAPICredentialCheckBox.Checked == true)
            {
                APICredentialPanel.Enabled = true;
            }
            else
            {
                APICredentialPanel.Enabled = false;
            }
        }

        private void ConfirmFinChangesUpDown_ValueChanged(object sender, System.EventArgs eventArgs)
        {
            // Clearing the field leaves Text empty while Value is unchanged; resetting to zero
            // keeps the saved value in line with what is shown.
            if (string.IsNullOrEmpty(ConfirmFinChangesUpDown.Text))
            {
                ConfirmFinChangesUpDown.Value = 0;
            }
        }

        private void ConfirmOrphRecordUpDown_ValueChanged(object sender, System.EventArgs eventArgs)
        {
            if (string.IsNullOrEmpty(ConfirmOrphRecordUpDown.Text))
            {
                ConfirmOrphRecordUpDown.Value = 0;
            }
        }

        private void WebBookingURLTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // An ID of zero or less means no engine is selected, so nothing is opened.
            if (Globals.WebBookEngineID > 0)
            {
                try
                {
                    WebBookingAPI selectedAPI = webBookingAPIs.Find(delegate (WebBookingAPI webBookingAPI) { return webBookingAPI.ID == Globals.WebBookEngineID; });
                    // Find returns null when no engine matches the ID, so reading URL throws and
                    // the catch swallows it.
                    string url = selectedAPI.URL;
                    
                    System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo(url);
                    System.Diagnostics.Process.Start(processStartInfo);
                }
                catch (System.Exception)
                {

                }
            }
        }

        private void EngineComboBox_SelectedIndexChanged(object sender, System.EventArgs ea)
        {
            if (EngineComboBox.SelectedIndex >= 0)
            {
                WebBookingAPI selectedAPI = webBookingAPIs[EngineComboBox.SelectedIndex];
                
                // The text box shows the guide's file name, built as the engine's description
                // followed by " Installation Guide.docx".
                string guideName = selectedAPI.Description + " " + "Installation Guide.docx";
                WebBookingURLTextBox.Text = guideName;
                bool? live = selectedAPI.Live;
                // Throws if Live is null, since Value is read without a check.
                if (live.Value)
                {
                    EditRatesButton.Enabled = true;
                    UseAPICredentialCheckBox.Enabled = true;
                    Globals.WebBookEnabled = true;
                }
                else
                {
                    EditRatesButton.Enabled = false;
                    // Unchecking before disabling also disables the credential panel through its
                    // CheckedChanged handler.
                    UseAPICredentialCheckBox.Checked = false;
                    UseAPICredentialCheckBox.Enabled = false;
                    Globals.WebBookEnabled = false;
                }
            }
        }

        private void ModelCorrectionsUpDown_ValueChanged(object sender, System.EventArgs eventArgs)
        {
            if (string.IsNullOrEmpty(ModelCorrectionsUpDown.Text))
            {
                ModelCorrectionsUpDown.Value = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
