/*
 * Opens the security centre as a child window of the parent form and hides this dialog, but only
 * after the database connection check and then the permission check pass. The ServantFormClosed
 * delegate is handed to the new dialog.
 */
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class SystemSetupDialog : Form
    {
        private void EditRatesButton_Click(object sender, System.EventArgs eventArgs)
        {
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
                securityCentreDialog = new HotelMaster.SecurityCentreDialog(this, new CloseServantFormCallBackDelegate(ServantFormClosed));
                // Both axes use the same factor, so proportions are kept.
                securityCentreDialog.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                // Offsets 40 pixels from the parent's child origin; a parent at (100, 50) with
                // origin (10, 20) gives (150, 110).
                securityCentreDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                securityCentreDialog.Show(Globals.AppParentForm);
                // Hidden only after Show succeeds; any earlier exception leaves this dialog
                // visible.
                this.Visible = false;
            }
            catch (System.Exception)
            {
                this.Visible = true;
            }
        }

        /// <summary>
        /// With security on, only an administrator may open the security centre.
        /// </summary>
        private bool PermissionAvailable()
        {
            // A null user counts as non-admin.
            if (Globals.Security && (Globals.LoggedInUser == null || !Globals.LoggedInUser.AdminLevel))
            {
                MessageBox.Show("Only an administrator may change the security settings.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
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
