/*
 * Draws the day numbers 1 to ma of the viewed month in a row, each coloured as today, a weekend
 * day or an ordinary day, then the month name and year right-aligned above them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationCalendar : Form
    {
        private void DrawDayHeaders(Graphics g)
        {
            int x;
            DateTime y;
            string s;
            // The pixel size is truncated to an integer before use, so nh = 1.5 gives an 18-pixel
            // font.
            Font eleven = new Font(DayHeaderFontName, (float)((int)(this.nh * 12)), FontStyle.Bold, GraphicsUnit.Pixel);
            using (eleven)
            {
                Font big = new Font(TitleFontName, (float)((int)(this.nh * 17)), FontStyle.Bold, GraphicsUnit.Pixel);
                using (big)
                {
                    for (x = 1; x <= this.ma; x++)
                    {
                        // Starts from 1 January of year 1 and adds offsets, so month 3 with x = 5
                        // gives 5 March of the viewed year.
                        y = default(DateTime).AddYears(this.ViewedYear - 1).AddMonths(this.ViewedMonth - 1).AddDays(x - 1);
                        Point position = new Point((int)(this.ng * (119 + x * 24)), (int)(this.ng * 25));

                        // Today's colour wins over weekend colouring, because continue skips that
                        // check.
                        if (this.ViewedYear == DateTime.Now.Year && this.ViewedMonth == DateTime.Now.Month && x == DateTime.Now.Day)
                        {
                            g.DrawString(x.ToString(), eleven, TodayBrush, position);
                            continue;
                        }

                        if ((y.DayOfWeek == DayOfWeek.Friday && Globals.FridayWkndCharging)
                            || (y.DayOfWeek == DayOfWeek.Saturday && Globals.SaturdayWkndCharging)
                            || (y.DayOfWeek == DayOfWeek.Sunday && Globals.SundayWkndCharging))
                            g.DrawString(x.ToString(), eleven, WeekendBrush, position);
                        else
                            g.DrawString(x.ToString(), eleven, DayBrush, position);
                    }
                    s = ((MonthTypes)this.ViewedMonth).ToString() + MonthYearSeparator + this.ViewedYear.ToString();
                    SizeF textSize = g.MeasureString(s, big);
                    float width = textSize.Width;
                    // The title's left edge is ng*940 minus nh times its measured width, so its
                    // right end stays fixed.
                    g.DrawString(((MonthTypes)this.ViewedMonth).ToString() + MonthYearSeparator + this.ViewedYear.ToString(), big, Brushes.CadetBlue, new Point((int)(this.ng * 940) - (int)(this.nh * width), (int)(this.ng * 3)));
                }
            }
        }
    }
}
