using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    // Plain layout for the forms whose designer code was written by hand: places the controls
    // left to right in rows, lists and grids larger than the rest.
    internal static class FormLayout
    {
        internal static void Flow(ScrollableControl parent, params Control[] controls)
        {
            int x = 12, y = 12, rowHeight = 0;
            parent.SuspendLayout();
            foreach (Control c in controls)
            {
                if (c is ListView || c is DataGridView || c is TabControl || c is ListBox)
                    c.Size = new Size(460, 200);
                else if (c is Label)
                    c.AutoSize = true;
                else if (!(c is MonthCalendar) && !(c is PictureBox))
                    c.Size = new Size(150, 24);
                if (x + c.Width > 990 && x > 12)
                {
                    x = 12;
                    y += rowHeight + 8;
                    rowHeight = 0;
                }
                c.Location = new Point(x, y);
                x += c.Width + 8;
                rowHeight = System.Math.Max(rowHeight, c.Height);
                parent.Controls.Add(c);
            }
            parent.AutoScroll = true;
            if (parent is Form form)
                form.ClientSize = new Size(1000, System.Math.Min(y + rowHeight + 12, 700));
            parent.ResumeLayout(false);
        }
    }
}
