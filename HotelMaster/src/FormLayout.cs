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

        // The search pop-ups: one labelled filter box a row, then Clear and Close. The list
        // screen that opens the pop-up wires the boxes and buttons and does the filtering.
        internal static void SearchPopUp(Form popUp, Button clear, Button close, params object[] labelsAndBoxes)
        {
            int y = 12;
            for (int i = 0; i < labelsAndBoxes.Length; i += 2, y += 30)
            {
                Control box = (Control)labelsAndBoxes[i + 1];
                box.SetBounds(120, y, 160, 24);
                popUp.Controls.Add(new Label { Text = (string)labelsAndBoxes[i], Location = new Point(12, y + 3), AutoSize = true });
                popUp.Controls.Add(box);
            }
            clear.Text = "Clear";
            clear.Enabled = false;
            clear.Location = new Point(12, y);
            close.Text = "Close";
            close.Location = new Point(120, y);
            popUp.Controls.Add(clear);
            popUp.Controls.Add(close);
            popUp.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            popUp.ControlBox = false;
            popUp.ShowInTaskbar = false;
            popUp.StartPosition = FormStartPosition.Manual;
            popUp.ClientSize = new Size(292, y + 36);
        }
    }
}
