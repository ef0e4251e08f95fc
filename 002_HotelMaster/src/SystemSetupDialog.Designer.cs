using System.Windows.Forms;
using System.Drawing;
namespace HotelMaster
{
    public partial class SystemSetupDialog : Form
    {
        private static bool IsCurrentWebBookEngine(WebBookingAPI api)
        {
            return api.ID == Globals.WebBookEngineID;
        }
        private static bool IsSelectedWebBookEngine(WebBookingAPI api)
        {
            return api.ID == Globals.WebBookEngineID;
        }

        static SystemSetupDialog()
        {
            ReservationRow.ႣႭ();
        }


        internal static void SetColumnHeaderText(ColumnHeader e, string m, int x, int y)
        {
            e.Text = m;
        }


        internal static void SetAutoScaleDimensions(ContainerControl e, SizeF m, int x, int y)
        {
            e.AutoScaleDimensions = m;
        }
    }
}
