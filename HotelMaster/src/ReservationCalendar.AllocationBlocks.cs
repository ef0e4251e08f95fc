/*
 * Draws one allocation block on the reservation calendar: a filled rectangle with a bevelled
 * border, a caption that is trimmed to fit, and red edge markers for stays that run past the
 * visible range. Colours come from the reservation's status, or a fixed green palette when the
 * block has no unit allocation. Each painted block also registers a PictureBoxZone covering its
 * rectangle with mo, so mo gains one zone per call.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    public partial class ReservationCalendar
    {
        /// <summary>
        /// Coordinates come precomputed on the block. Only the vertical position is shifted, by
        /// adding AreaStartXCoord to YCoord.
        /// </summary>
        private void PaintAllocationBlock(AllocationBlock block, Graphics g, int AreaStartXCoord)
        {
            Brush border;
            Brush fill;
            Brush fillDark;
            Brush textBrush;

            // Blocks without a UnitAllocation skip the status palette and never get a caption.
            if (block.UnitAllocation != null)
            {
                // Reservation: colours by status
                switch (block.UnitAllocation.Reservation.Status)
                {
                    case "GI":
                        fill = Brushes.BlanchedAlmond;
                        border = Brushes.Firebrick;
                        fillDark = Brushes.BurlyWood;
                        textBrush = Brushes.Black;
                        break;
                    case "BK":
                        fill = Brushes.AntiqueWhite;
                        border = Brushes.SeaGreen;
                        fillDark = Brushes.Tan;
                        textBrush = Brushes.Black;
                        break;
                    case "OK":
                        fill = Brushes.Turquoise;
                        border = Brushes.SeaGreen;
                        fillDark = Brushes.LightSeaGreen;
                        textBrush = Brushes.Black;
                        break;
                    // Any status other than GI, BK or OK, including null, falls through to this
                    // palette.
                    default:
                        fill = Brushes.MintCream;
                        border = Brushes.SeaGreen;
                        fillDark = Brushes.MediumAquamarine;
                        textBrush = Brushes.Black;
                        break;
                }
            }
            else
            {
                // Housekeeping / Other
                fill = Brushes.PaleGreen;
                border = Brushes.CadetBlue;
                fillDark = Brushes.DarkSeaGreen;
                textBrush = Brushes.Black;
            }

            using (Font txtFont = new Font("Arial", (int)(11 * nh), FontStyle.Regular, GraphicsUnit.Pixel))
            {
                int startX = block.StartXCoord;
                int endX = block.EndXCoord;
                int y = AreaStartXCoord + block.YCoord;
                int height = block.BlockHeight;

                // The zone rectangle matches the filled area exactly, so the width is endX minus
                // startX.
                PictureBoxZone tempZone = new PictureBoxZone(block, new Rectangle(startX, y, endX - startX, height));
                mo.Add(tempZone);

                g.FillRectangle(fill, startX, y, endX - startX, height);

                // Borders
                g.DrawLine(new Pen(border), startX, y, endX, y); // Top
                g.DrawLine(new Pen(border), startX, y, startX, y + height);// Left
                // The bottom edges use the darker fill rather than the border colour, which gives
                // the block a shaded lower edge.
                g.DrawLine(new Pen(fillDark, 1), startX, y + height, endX, y + height); // Bottom
                g.DrawLine(new Pen(border), startX, y + 1, endX - 1, y + 1); // Inner Top
                g.DrawLine(new Pen(border), startX + 1, y, startX + 1, y + height - 1); // Inner Left
                g.DrawLine(new Pen(fillDark, 1), startX + 1, y + height - 1, endX, y + height - 1); // Inner Bottom

                // Failures while measuring or drawing the caption are swallowed, so the end
                // markers below are still drawn.
                if (block.UnitAllocation != null && block.Tag != "") // Draw Text for Reservations
                {
                    try
                    {
                        float textWidth = endX - startX;
                        string txt = block.Tag;
                        int remaining = txt.Length;

                        // The loop runs a fixed number of times, equal to the caption's original
                        // length. Each pass drops one trailing character only while the text is
                        // still too wide. For a 10-character tag that fits after 3 removals, the
                        // remaining 7 passes only measure. A caption that never fits ends up
                        // empty.
                        while (remaining > 0)
                        {
                            SizeF sz = g.MeasureString(txt, txtFont);
                            if (sz.Width > textWidth)
                                txt = txt.Remove(txt.Length - 1);
                            remaining--;
                        }
                        g.DrawString(txt, txtFont, textBrush, startX + 1, y);
                    }
                    catch { }
                }

                // Markers for stays running past the visible range
                bool continuesAfter = false;
                // Only the Month and Week views set these flags. In any other view neither marker
                // is drawn.
                if (CurrentView == CalendarViews.Month)
                    continuesAfter = block.EndDate.Date > mc;
                else if (CurrentView == CalendarViews.Week)
                    continuesAfter = block.EndDate.Date > mh[6].Date;

                // A stay that continues gets a 2-pixel red line just outside the right edge.
                // Otherwise two dark lines close the block with the same bevel as the bottom.
                if (continuesAfter)
                    g.DrawLine(new Pen(Brushes.Red, 2), endX + 1, y, endX + 1, y + height + 1);
                else
                {
                    g.DrawLine(new Pen(fillDark, 1), endX, y + 1, endX, y + height);
                    g.DrawLine(new Pen(fillDark, 1), endX - 1, y + 2, endX - 1, y + height);
                }

                // A stay that starts before the visible range gets a red line over the inner left
                // border instead.
                bool startsBefore = false;
                if (CurrentView == CalendarViews.Month)
                    startsBefore = block.StartDate.Date < mb;
                else if (CurrentView == CalendarViews.Week)
                    startsBefore = block.StartDate.Date < mh[0].Date;

                if (startsBefore)
                    g.DrawLine(new Pen(Brushes.Red, 2), startX + 1, y + 1, startX + 1, y + height + 1);
            }
        }
    }
}
