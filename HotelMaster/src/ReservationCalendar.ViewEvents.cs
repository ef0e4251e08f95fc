using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationCalendar
    {
        private void NewDatabaseSelectedHandler(object sender, EventArgs e)
        {
            UpdateCalendar();
        }

        private void calendarViewChanged(object sender, EventArgs e)
        {
            tabControl_Selected(sender, null);
        }

        private void HookView()
        {
            Globals.AppParentForm.Resize += new EventHandler(this.appFormResize);
            oc.DateChanged += new DateRangeEventHandler(this.monthView_DateChanged);
            oc.DateSelected += new DateRangeEventHandler(this.monthView_DateSelected);
        }

        private void RecoverFromServantFormError()
        {
            this.Enabled = true;
            this.ni = new HMLinqSQLDataContext();
            this.Ⴈ();
        }

        private void DrawDateRow(Graphics g)
        {
            if (CurrentView == CalendarViews.Month)
                DrawDayHeaders(g);
            else
                partDrawPicture(g);
        }

        private void calendarPicBox_MouseLeave(object sender, EventArgs e)
        {
            nj = false;
        }
    }
}
