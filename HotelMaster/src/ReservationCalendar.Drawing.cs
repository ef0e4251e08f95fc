/*
 * Draws the reservation calendar grid onto a Graphics surface: day columns for the month or week
 * view, then one row per unit. The unit rows are grouped by zone, grouped by type, or listed flat,
 * depending on chosenSortTypeIndex. DrawCalendar first paints the selected-day highlight and
 * column dividers and derives rightEdge, where every later horizontal line ends. It then walks nk,
 * nl and md, advancing a running vertical cursor for each heading, row and gap, and passes each
 * unit row's position to Ⴅ. When mf is set, the final cursor height is stored in me, and nv or ny
 * is enabled from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationCalendar : Form
    {
        /// <summary>
        /// Horizontal positions are multiplied by ng, but vertical steps (20, 18, 16, 10, 5) are
        /// added unscaled. Fonts are sized from nh instead, so row spacing and text size do not
        /// share one factor.
        /// </summary>
        private void DrawCalendar(Graphics g)
        {
            mo = new List<PictureBoxZone>();
            // The cursor starts at minus mg, so after all rows are added, offsetY + mg equals the
            // total height drawn; the block at the end relies on this.
            int offsetY = -mg;
            int rightEdge;

            if (CurrentView == CalendarViews.Month)
            {
                // Month view has ma columns, each 24 units wide, starting at 136 (times ng). For x
                // = 3 the column spans ng*184 to ng*208, and its divider sits at ng*(135+72) =
                // ng*207.
                for (int x = 1; x <= ma; x++)
                {
                    // A local copy is passed by ref to the date helpers, so they never receive a
                    // reference to SelectedDate itself; it is refreshed on every pass of the loop.
                    DateTime selected = SelectedDate;

                    // The column is highlighted only when the year, the month and the column
                    // number all match the values the helpers return for the selected date. As a
                    // result, at most one month column gets the fill.
                    if (ViewedYear == GroupBookingScreen.GetDatePart(ref selected, 594, 578)
                        && ViewedMonth == StayCheckerDialog.GetMonth(ref selected, 373, 318)
                        && x == WalkupUnitRow.GetDay(ref selected, 873, 861))
                        HousekeepingListScreen.FillRectangle(g, AccountsListScreen.SelectBrush(806, 780),
                            new Rectangle((int)(ng * (136 + (x - 1) * 24)), 0, (int)(ng * 24f), nd + 50), 183, 173);

                    HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, HMDBDataSetTableAdapters.RateCardSeasonRatesTableAdapter.GetGrayPen(220, 204),
                        new Point((int)(ng * (135 + x * 24)), 0), new Point((int)(ng * (135 + x * 24)), nd + 50), 547, 537);
                }

                // rightEdge is where the last day column's divider falls: with ma = 31 it is
                // ng*(135+744) = ng*879. All row separators below end here.
                rightEdge = (int)(ng * (135 + ma * 24));
            }
            else
            {
                // Week view always has 7 columns, each 100 wide, so column y starts at
                // ng*(136+100y) and its left divider is at ng*(135+100y).
                for (int y = 0; y < 7; y++)
                {
                    DateTime selected = SelectedDate;

                    // A week column is highlighted when mh[y] and the selected date compare equal
                    // through AreEqual, so mh must hold at least 7 entries.
                    if (ReservationRow.AreEqual(mh[y], SetupWizard.GetDate(ref selected, 95, 21), 541, 533))
                        HousekeepingListScreen.FillRectangle(g, AccountsListScreen.SelectBrush(1009, 987),
                            new Rectangle((int)(ng * (136 + y * 100)), 0, (int)(ng * 100f), nd + 50), 947, 937);

                    HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, HMDBDataSetTableAdapters.RateCardSeasonRatesTableAdapter.GetGrayPen(616, 632),
                        new Point((int)(ng * (135 + y * 100)), 0), new Point((int)(ng * (135 + y * 100)), nd + 50), 248, 194);
                }

                // 835 is 135 + 7*100, the right side of the seventh week column.
                rightEdge = (int)(ng * 835f);
            }

            // This divider at x = ng*135 is drawn after the column loops, so it lies on top of any
            // highlight fill.
            HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, RoomStatusCheckerDialog.Ⴜ(862, 794),
                new Point((int)(ng * 135f), 0), new Point((int)(ng * 135f), nd + 50), 222, 228);

            // The closing border repeats the rightEdge expression for the current view, so it
            // lands on the same x as the row separators' ends.
            if (CurrentView == CalendarViews.Month)
                HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, RoomStatusCheckerDialog.Ⴜ(175, 235),
                    new Point((int)(ng * (135 + ma * 24)), 0), new Point((int)(ng * (135 + ma * 24)), nd + 50), 376, 322);
            else
                HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, RoomStatusCheckerDialog.Ⴜ(258, 326),
                    new Point((int)(ng * 835f), 0), new Point((int)(ng * 835f), nd + 50), 199, 253);

            // Font sizes are cut to whole pixels before use: with nh = 1.5, 11*1.5 = 16.5 becomes
            // 16. The using blocks dispose the three fonts and the pen once drawing ends.
            using (Font unitFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485231, 2), (float)(int)(nh * 11f), FontStyle.Bold, GraphicsUnit.Pixel))
            {
                using (Font headingFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485226, 7), (float)(int)(nh * 15f), FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    using (Font subHeadingFont = new Font(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372485227, 6), (float)(int)(nh * 12f), FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        using (Pen separatorPen = new Pen(HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.Ⴜ(616, 594), 2f))
                        {
                            // Values other than 0, 1 and 2 draw no rows; offsetY then stays at
                            // minus mg, and me becomes 0 below.
                            switch (chosenSortTypeIndex)
                            {
                                // Zone-first layout: for each zone, a heading, then one block per
                                // unit type with units in that zone.
                                case 0:
                                    for (int zoneIndex = 0; zoneIndex < nk.Count; zoneIndex++)
                                    {
                                        // A zone with no units is skipped entirely, so it gets
                                        // neither a heading nor the 5-unit trailing gap.
                                        bool zoneHasUnits = false;

                                        for (int unitIndex = 0; unitIndex < md.Count; unitIndex++)
                                        {
                                            // Membership here is tested by ZoneID against the
                                            // zone's ID, while the grouping loop below compares
                                            // each unit's Zone object with the entry itself.
                                            if (md[unitIndex].ZoneID == nk[zoneIndex].ID)
                                            {
                                                zoneHasUnits = true;
                                                break;
                                            }
                                        }

                                        if (!zoneHasUnits)
                                            continue;

                                        // The zone heading is drawn at x = 0 in upper case, then
                                        // the cursor moves down 20.
                                        ReturnObject.DrawString(g, ManagePaymentTypesDialog.ToUpper(nk[zoneIndex].Name, 544, 527), headingFont, StaticWebCommMethods.GetBlackBrush(978, 955),
                                            GuestRecordRow.ToPointF(new Point(0, offsetY), 268, 315), 604, 623);

                                        offsetY += 20;

                                        for (int typeIndex = 0; typeIndex < nl.Count; typeIndex++)
                                        {
                                            // A type is skipped when AreDifferent reports its name
                                            // as not different from the decoded string, so that
                                            // type never gets a block.
                                            if (!SecurityRow.AreDifferent(nl[typeIndex].TypeName, ReservationPopUp.DecryptString(96536437, 6), 181, 170))
                                                continue;

                                            // The group is rebuilt for each zone–type pair, and
                                            // its units keep their order in md.
                                            List<Unit> groupUnits = new List<Unit>();

                                            for (int unitIndex = 0; unitIndex < md.Count; unitIndex++)
                                            {
                                                if (md[unitIndex].Zone == nk[zoneIndex])
                                                {
                                                    if (md[unitIndex].UnitType == nl[typeIndex])
                                                    {
                                                        groupUnits.Add(md[unitIndex]);
                                                    }
                                                }
                                            }

                                            // Empty pairs are skipped without moving the cursor,
                                            // so only types present in the zone add height.
                                            if (groupUnits.Count > 0)
                                            {
                                                ReturnObject.DrawString(g, nl[typeIndex].TypeName, subHeadingFont, ReservationsListScreen.GetDarkSlateGrayBrush(227, 146),
                                                    GuestRecordRow.ToPointF(new Point((int)(ng * 8f), offsetY), 697, 654), 876, 863);

                                                // Worked height for one zone with one type of 2
                                                // units starting at Y: heading at Y, type name at
                                                // Y+20, separator at Y+38, rows at Y+38 and Y+54,
                                                // closing line at Y+70, next zone at Y+85.
                                                offsetY += 18;

                                                HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, separatorPen,
                                                    new Point((int)(ng * 10f), offsetY), new Point(rightEdge, offsetY), 32, 26);

                                                for (int groupIndex = 0; groupIndex < groupUnits.Count; groupIndex++)
                                                {
                                                    // The unit name is drawn 2 below the row top, and Ⴅ
                                                    // gets the row top plus 1, so both sit inside the
                                                    // 16-high row.
                                                    ReturnObject.DrawString(g, groupUnits[groupIndex].Name, unitFont, RoomSearchPopUp.GetDarkSlateGrayBrush(750, 715),
                                                        GuestRecordRow.ToPointF(new Point((int)(ng * 11f), offsetY + 2), 704, 759), 79, 124);

                                                    // Ⴅ receives mm in month view and mn in week view,
                                                    // matching the column layout drawn above.
                                                    if (CurrentView == CalendarViews.Month)
                                                        Ⴅ(g, mm, groupUnits[groupIndex].ID, offsetY + 1);
                                                    else
                                                        Ⴅ(g, mn, groupUnits[groupIndex].ID, offsetY + 1);

                                                    HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, RoomStatusCheckerDialog.Ⴜ(148, 209),
                                                        new Point((int)(ng * 11f), offsetY + 16), new Point(rightEdge, offsetY + 16), 736, 730);

                                                    offsetY += 16;
                                                }

                                                // This closing line overlaps the last row's bottom
                                                // separator, since both are at the same y; the
                                                // 10-unit gap follows it.
                                                HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, RoomStatusCheckerDialog.Ⴜ(150, 211),
                                                    new Point((int)(ng * 10f), offsetY), new Point(rightEdge, offsetY), 236, 214);

                                                offsetY += 10;
                                            }
                                        }

                                        offsetY += 5;
                                    }
                                    break;
                                // Type-first layout mirrors case 0 with the roles swapped: type
                                // headings, then one block per zone containing units of that type.
                                case 1:
                                    for (int typeIndex = 0; typeIndex < nl.Count; typeIndex++)
                                    {
                                        bool typeHasUnits = false;

                                        for (int unitIndex = 0; unitIndex < md.Count; unitIndex++)
                                        {
                                            // Here a type counts as used when any unit's TypeID
                                            // matches its ID; the decoded-name filter of case 0 is
                                            // not applied.
                                            if (md[unitIndex].TypeID == nl[typeIndex].ID)
                                            {
                                                typeHasUnits = true;
                                                break;
                                            }
                                        }

                                        if (!typeHasUnits)
                                            continue;

                                        // The heading is at ng*1 rather than 0, so it shifts with
                                        // the scale factor, unlike the zone heading in case 0.
                                        ReturnObject.DrawString(g, ManagePaymentTypesDialog.ToUpper(nl[typeIndex].TypeName, 295, 264), headingFont, StaticWebCommMethods.GetBlackBrush(479, 438),
                                            GuestRecordRow.ToPointF(new Point((int)(ng * 1f), offsetY), 903, 944), 672, 659);

                                        offsetY += 20;

                                        for (int zoneIndex = 0; zoneIndex < nk.Count; zoneIndex++)
                                        {
                                            List<Unit> groupUnits = new List<Unit>();

                                            for (int unitIndex = 0; unitIndex < md.Count; unitIndex++)
                                            {
                                                // A unit joins the group only when both its UnitType
                                                // and its Zone are the current entries, so each unit
                                                // appears at most once per type heading.
                                                if (md[unitIndex].UnitType == nl[typeIndex])
                                                {
                                                    if (md[unitIndex].Zone == nk[zoneIndex])
                                                    {
                                                        groupUnits.Add(md[unitIndex]);
                                                    }
                                                }
                                            }

                                            if (groupUnits.Count > 0)
                                            {
                                                ReturnObject.DrawString(g, nk[zoneIndex].Name, subHeadingFont, RoomSearchPopUp.GetDarkSlateGrayBrush(520, 557),
                                                    GuestRecordRow.ToPointF(new Point((int)(ng * 8f), offsetY), 372, 323), 198, 245);

                                                offsetY += 18;

                                                HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, separatorPen,
                                                    new Point((int)(ng * 10f), offsetY), new Point(rightEdge, offsetY), 496, 458);

                                                for (int groupIndex = 0; groupIndex < groupUnits.Count; groupIndex++)
                                                {
                                                    ReturnObject.DrawString(g, groupUnits[groupIndex].Name, unitFont, ReservationsListScreen.GetDarkSlateGrayBrush(863, 814),
                                                        GuestRecordRow.ToPointF(new Point((int)(ng * 11f), offsetY + 2), 607, 616), 436, 391);

                                                    if (CurrentView == CalendarViews.Month)
                                                        Ⴅ(g, mm, groupUnits[groupIndex].ID, offsetY + 1);
                                                    else
                                                        Ⴅ(g, mn, groupUnits[groupIndex].ID, offsetY + 1);

                                                    HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, RoomStatusCheckerDialog.Ⴜ(178, 247),
                                                        new Point((int)(ng * 11f), offsetY + 16), new Point(rightEdge, offsetY + 16), 369, 331);

                                                    offsetY += 16;
                                                }

                                                HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, RoomStatusCheckerDialog.Ⴜ(469, 400),
                                                    new Point((int)(ng * 10f), offsetY), new Point(rightEdge, offsetY), 357, 351);

                                                // The gaps match case 0: 10 after each group and 5
                                                // after each heading block.
                                                offsetY += 10;
                                            }
                                        }

                                        offsetY += 5;
                                    }
                                    break;
                                // Flat layout lists every unit in md order, with no headings. A
                                // 15-unit gap and a separator come first.
                                case 2:
                                    offsetY += 15;

                                    HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.DrawLineBetween(g, separatorPen,
                                        new Point((int)(ng * 10f), offsetY), new Point(rightEdge, offsetY), 511, 453);

                                    for (int unitIndex = 0; unitIndex < md.Count; unitIndex++)
                                    {
                                        // Names start at ng*10 here, one unit left of the grouped
                                        // layouts' ng*11, and are drawn with the stock
                                        // DarkSlateGray brush.
                                        g.DrawString(md[unitIndex].Name, unitFont, Brushes.DarkSlateGray, new Point((int)(ng * 10f), offsetY + 2));

                                        if (CurrentView == CalendarViews.Month)
                                            Ⴅ(g, mm, md[unitIndex].ID, offsetY + 1);
                                        else
                                            Ⴅ(g, mn, md[unitIndex].ID, offsetY + 1);

                                        // Each row still ends with a separator at offsetY + 16, so
                                        // consecutive rows share their boundary lines.
                                        g.DrawLine(Pens.Gray, new Point((int)(ng * 10f), offsetY + 16), new Point(rightEdge, offsetY + 16));

                                        offsetY += 16;
                                    }
                                    break;
                            }

                            // The height check runs only on a draw where mf is set. Clearing mf
                            // afterwards keeps later paints from recomputing until mf is set
                            // again.
                            if (mf)
                            {
                                // For example, with mg = 40 and a final offsetY of 560, me is 600.
                                // If nd is 500, the control for the current view is enabled
                                // because 600 > 500.
                                me = offsetY + mg;

                                // Only the control for the current view is updated; the other
                                // keeps its previous Enabled value.
                                if (CurrentView == CalendarViews.Month)
                                    nv.Enabled = me > nd;
                                else
                                    ny.Enabled = me > nd;

                                mf = false;
                            }
                        }
                    }
                }
            }
        }
    }
}
