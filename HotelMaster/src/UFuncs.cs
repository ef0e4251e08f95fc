using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    // Placement of child screens inside the parent window (ReservationRecordScreen's constructor).
    internal static class UFuncs
    {
        internal static void CenterFormToParentForm(Form form, int x, int y)
        {
            form.Location = new Point(x, y);
        }

        internal static void CenterFormToParentForm(Form form, Control parent)
        {
            Control p = parent ?? Globals.AppParentForm;
            form.Location = new Point(System.Math.Max(0, (p.ClientSize.Width - form.Width) / 2), System.Math.Max(0, (p.ClientSize.Height - form.Height) / 2));
        }
    }
}
