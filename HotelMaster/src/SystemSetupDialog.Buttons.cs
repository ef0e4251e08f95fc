/*
 * Button handlers that end the setup dialog: each successful path reports back through
 * masterFormCallBack with its own flag, code and caption, then disposes the form, while a failed
 * check or save leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class SystemSetupDialog : Form
    {
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            // If the connection check fails, nothing is saved and the dialog stays open.
            if (StaticMethods.CheckDatabaseConnection(false))
            {
                if (SaveSettings())
                {
                    // Only this handler and Cancel re-enable the parent form before reporting
                    // back.
                    Globals.AppParentForm.Enabled = true;
                    this.masterFormCallBack.Invoke(ServantFormTypes.SystemSetupDialog, false, 0, StaticMethods.GetCaption(740), null);
                    this.Dispose();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Globals.AppParentForm.Enabled = true;
            // Cancel never saves, so it reports with an empty caption.
            this.masterFormCallBack.Invoke(ServantFormTypes.SystemSetupDialog, false, 0, String.Empty, null);
            this.Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveSettings())
            {
                // Unlike Save and Close, this handler does not check the connection or re-enable
                // the parent form; it differs from Save and Continue only by code 1 versus 2 and
                // the caption text.
                this.masterFormCallBack.Invoke(ServantFormTypes.SystemSetupDialog, true, 1, String.Empty, null);
                this.Dispose();
            }
        }

        private void btnSaveAndContinue_Click(object sender, EventArgs e)
        {
            if (SaveSettings())
            {
                this.masterFormCallBack.Invoke(ServantFormTypes.SystemSetupDialog, true, 2, StaticMethods.GetCaption(740), null);
                this.Dispose();
            }
        }
    }
}
