/*
 * Disposes the designer's components container, if one was created, when disposing is true, then
 * lets the base form release its own resources.
 */
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ManagePaymentTypesDialog
    {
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
