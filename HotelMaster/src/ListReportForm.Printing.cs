using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        private void PrintListReport(Graphics g)
        {
            // These nested usings dispose each font when its block ends.
            using (System.Drawing.Font headingFont = new System.Drawing.Font(Globals.FONT_FAMILY, 16, FontStyle.Bold))
            {
                using (System.Drawing.Font headingFont2 = new System.Drawing.Font(Globals.FONT_FAMILY, 18, FontStyle.Bold))
                {
                    using (System.Drawing.Font subHegding = new System.Drawing.Font(Globals.FONT_FAMILY, 12, FontStyle.Bold))
                    {
                        using (System.Drawing.Font columnHeaderFont = new System.Drawing.Font(Globals.FONT_FAMILY, 11, FontStyle.Bold))
                        {
                            g.DrawRectangle(Pens.Black, 1055, 55, 65, 33);
                            g.DrawString("", headingFont, Brushes.Black, new PointF(993, 25));

                            g.DrawString(Globals.HotelName, headingFont2, Brushes.Black, new PointF(50, 25));
                            g.DrawString(asr, subHegding, Brushes.Black, new PointF(50, 70));
                            g.DrawString(ass, subHegding, Brushes.Black, new PointF(50, 95));

                            // Print columns
                            int x = 70;
                            int y = 135;

                            foreach (ColumnInfo cif in ash)
                            {
                                g.DrawString(cif.headerString, columnHeaderFont, Brushes.Black, new PointF(x, y));
                                x += cif.width;
                            }
                            g.DrawLine(Pens.Black, new Point(70, y + 20), new Point(x, y + 20));
                        }
                    }
                }
            }
        }

        private void DrawTableLines(Graphics g)
        {
            atc.Text = asr;
            using (Font font = new Font(Globals.FONT_FAMILY, 13, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                int x = 30;
                int y = 30;

                #region print headers
                foreach (ColumnInfo cif in ash)
                {
                    // Every coordinate is multiplied by the scale asv. For example, with asv 1.5 a
                    // header at x 30 is drawn at 45.
                    g.DrawString(cif.headerString, font, Brushes.Black, new PointF((int)(asv * x), (int)(asv * y)));
                    x += cif.width;
                }
                // asv * y + 20f scales only y, so the underline sits a fixed 20 units below the
                // scaled header.
                g.DrawLine(Pens.Black, new Point((int)(asv * 30f), (int)(asv * y + 20f)), new Point((int)(asv * x), (int)(asv * y + 20f)));
                #endregion

                // The totals row is drawn only when asi holds at least one column. A null or empty
                // asi leaves it out.
                if (asi != null && asi.Count > 0)
                {
                    #region print total width
                    int totalTableWidth = 0;
                    foreach (ColumnInfo cif in asi)
                    {
                        totalTableWidth += cif.width;
                    }
                    #endregion

                    x = 30;
                    // The totals block sits at a fixed y of 520 before scaling, whatever the
                    // number of rows.
                    y = 520;
                    g.DrawLine(Pens.Black, new Point((int)(asv * 30f), (int)(asv * y)), new Point((int)(asv * (totalTableWidth + 30)), (int)(asv * y)));

                    y += 5;
                    foreach (ColumnInfo cif in asi)
                    {
                        g.DrawString(cif.headerString, font, Brushes.Black, new PointF((int)(asv * x), (int)(asv * y)));
                        x += cif.width;
                    }
                    g.DrawLine(Pens.Black, new Point((int)(asv * 30f), (int)(asv * y + 20f)), new Point((int)(asv * x), (int)(asv * y + 20f)));
                }
            }
        }

        private void DrawRows(Graphics g)
        {
            int x = 30;
            // asn works as a vertical scroll offset. Rows move up by that much, and asm gets the
            // full content height back in unscrolled units.
            int y = 10 - asn;
            using (Font font = new Font(Globals.FONT_FAMILY, 13, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                for (int i = 0; i < asj.Count; i++)
                {
                    String[] row = asj[i];
                    for (int j = 0; j < row.Count(); j++)
                    {
                        g.DrawString(row[j], font, Brushes.Black, new PointF((int)(asv * x), (int)(asv * y)));
                        // Column j takes its width from ash[j], so each row needs at most as many
                        // cells as ash has columns.
                        x += ash[j].width;
                    }
                    x = 30;
                    y += 20;
                }
                asm = y + asn;
            }
        }

        /// <summary>
        /// Prints one page per PrintPage call. Rows run from y 170 down to 700 at 18 units each, so
        /// about 30 rows fit on a page. ast holds the index of the first row for the next page, and
        /// ႣႷ holds the page number drawn at the bottom right.
        /// </summary>
        private void PrintTable(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            PrintListReport(g);

            int xPos = 70;
            int yPos = 170;
            using (System.Drawing.Font uniteType = new System.Drawing.Font(Globals.FONT_FAMILY, 10, FontStyle.Regular))
            {
                g.DrawString(ႣႷ.ToString(), uniteType, Brushes.Black, new PointF(1100, 770));

                for (int i = 0; i < asj.Count; i++)
                {
                    String[] row = asj[i];
                    // When the page is full, ast and the page counter move on and the handler
                    // returns early, so this page gets no totals row. Only the last page draws
                    // totals.
                    if (yPos >= 700)
                    {
                        ႣႷ++;
                        ast = asj.IndexOf(row);
                        e.HasMorePages = true;
                        return;
                    }

                    // Rows before ast were printed on earlier pages and are skipped. IndexOf
                    // returns the first match, so a row object listed twice takes the index of its
                    // first copy.
                    if (ast == 0 || asj.IndexOf(row) > ast - 1)
                    {
                        for (int j = 0; j < row.Count(); j++)
                        {
                            g.DrawString(row[j], uniteType, Brushes.Black, new PointF(xPos, yPos));
                            xPos += ash[j].width;
                        }
                        xPos = 70;
                        yPos += 18;
                    }

                    // Reset happens only after the last row, so the next print run starts again at
                    // row 0.
                    if (row == asj.Last())
                    {
                        e.HasMorePages = false;
                        ast = 0;
                    }
                }

                if (asi != null && asi.Count > 0)
                {
                    int totalTableWidth = 0;
                    foreach (ColumnInfo cif in asi)
                    {
                        totalTableWidth += cif.width;
                    }

                    xPos = 70;
                    yPos = 730;
                    g.DrawLine(Pens.Black, new Point(70, yPos), new Point(totalTableWidth + 70, yPos));

                    yPos += 5;
                    foreach (ColumnInfo cif in asi)
                    {
                        g.DrawString(cif.headerString, uniteType, Brushes.Black, new Point(xPos, yPos));
                        xPos += cif.width;
                    }
                    g.DrawLine(Pens.Black, new Point(70, yPos + 20), new Point(xPos, yPos + 20));
                }
            }
        }
    }
}
