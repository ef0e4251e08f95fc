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
                            g.DrawString(_reportTitle, subHegding, Brushes.Black, new PointF(50, 70));
                            g.DrawString(_reportSubheading, subHegding, Brushes.Black, new PointF(50, 95));

                            // Print columns
                            int x = 70;
                            int y = 135;

                            foreach (ColumnInfo cif in _dataColumns)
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
            _titleLabel.Text = _reportTitle;
            using (Font font = new Font(Globals.FONT_FAMILY, 13, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                int x = 30;
                int y = 30;

                #region print headers
                foreach (ColumnInfo cif in _dataColumns)
                {
                    // Every coordinate is multiplied by the scale _scaleFactor. For example, with _scaleFactor 1.5 a
                    // header at x 30 is drawn at 45.
                    g.DrawString(cif.headerString, font, Brushes.Black, new PointF((int)(_scaleFactor * x), (int)(_scaleFactor * y)));
                    x += cif.width;
                }
                // _scaleFactor * y + 20f scales only y, so the underline sits a fixed 20 units below the
                // scaled header.
                g.DrawLine(Pens.Black, new Point((int)(_scaleFactor * 30f), (int)(_scaleFactor * y + 20f)), new Point((int)(_scaleFactor * x), (int)(_scaleFactor * y + 20f)));
                #endregion

                // The totals row is drawn only when _totalsColumns holds at least one column. A null or empty
                // _totalsColumns leaves it out.
                if (_totalsColumns != null && _totalsColumns.Count > 0)
                {
                    #region print total width
                    int totalTableWidth = 0;
                    foreach (ColumnInfo cif in _totalsColumns)
                    {
                        totalTableWidth += cif.width;
                    }
                    #endregion

                    x = 30;
                    // The totals block sits at a fixed y of 520 before scaling, whatever the
                    // number of rows.
                    y = 520;
                    g.DrawLine(Pens.Black, new Point((int)(_scaleFactor * 30f), (int)(_scaleFactor * y)), new Point((int)(_scaleFactor * (totalTableWidth + 30)), (int)(_scaleFactor * y)));

                    y += 5;
                    foreach (ColumnInfo cif in _totalsColumns)
                    {
                        g.DrawString(cif.headerString, font, Brushes.Black, new PointF((int)(_scaleFactor * x), (int)(_scaleFactor * y)));
                        x += cif.width;
                    }
                    g.DrawLine(Pens.Black, new Point((int)(_scaleFactor * 30f), (int)(_scaleFactor * y + 20f)), new Point((int)(_scaleFactor * x), (int)(_scaleFactor * y + 20f)));
                }
            }
        }

        private void DrawRows(Graphics g)
        {
            int x = 30;
            // _scrollOffset works as a vertical scroll offset. Rows move up by that much, and _contentHeight gets the
            // full content height back in unscrolled units.
            int y = 10 - _scrollOffset;
            using (Font font = new Font(Globals.FONT_FAMILY, 13, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                for (int i = 0; i < _dataRows.Count; i++)
                {
                    String[] row = _dataRows[i];
                    for (int j = 0; j < row.Count(); j++)
                    {
                        g.DrawString(row[j], font, Brushes.Black, new PointF((int)(_scaleFactor * x), (int)(_scaleFactor * y)));
                        // Column j takes its width from _dataColumns[j], so each row needs at most as many
                        // cells as _dataColumns has columns.
                        x += _dataColumns[j].width;
                    }
                    x = 30;
                    y += 20;
                }
                _contentHeight = y + _scrollOffset;
            }
        }

        /// <summary>
        /// Prints one page per PrintPage call. Rows run from y 170 down to 700 at 18 units each, so
        /// about 30 rows fit on a page. _printStartRow holds the index of the first row for the next page, and
        /// _pageNumber holds the page number drawn at the bottom right.
        /// </summary>
        private void PrintTable(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            PrintListReport(g);

            int xPos = 70;
            int yPos = 170;
            using (System.Drawing.Font uniteType = new System.Drawing.Font(Globals.FONT_FAMILY, 10, FontStyle.Regular))
            {
                g.DrawString(_pageNumber.ToString(), uniteType, Brushes.Black, new PointF(1100, 770));

                for (int i = 0; i < _dataRows.Count; i++)
                {
                    String[] row = _dataRows[i];
                    // When the page is full, _printStartRow and the page counter move on and the handler
                    // returns early, so this page gets no totals row. Only the last page draws
                    // totals.
                    if (yPos >= 700)
                    {
                        _pageNumber++;
                        _printStartRow = _dataRows.IndexOf(row);
                        e.HasMorePages = true;
                        return;
                    }

                    // Rows before _printStartRow were printed on earlier pages and are skipped. IndexOf
                    // returns the first match, so a row object listed twice takes the index of its
                    // first copy.
                    if (_printStartRow == 0 || _dataRows.IndexOf(row) > _printStartRow - 1)
                    {
                        for (int j = 0; j < row.Count(); j++)
                        {
                            g.DrawString(row[j], uniteType, Brushes.Black, new PointF(xPos, yPos));
                            xPos += _dataColumns[j].width;
                        }
                        xPos = 70;
                        yPos += 18;
                    }

                    // Reset happens only after the last row, so the next print run starts again at
                    // row 0.
                    if (row == _dataRows.Last())
                    {
                        e.HasMorePages = false;
                        _printStartRow = 0;
                    }
                }

                if (_totalsColumns != null && _totalsColumns.Count > 0)
                {
                    int totalTableWidth = 0;
                    foreach (ColumnInfo cif in _totalsColumns)
                    {
                        totalTableWidth += cif.width;
                    }

                    xPos = 70;
                    yPos = 730;
                    g.DrawLine(Pens.Black, new Point(70, yPos), new Point(totalTableWidth + 70, yPos));

                    yPos += 5;
                    foreach (ColumnInfo cif in _totalsColumns)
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
