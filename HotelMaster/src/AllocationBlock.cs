using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    // One bar on the reservation calendar: a unit allocation or an inactive period of a unit,
    // with the place it is drawn at.
    public class AllocationBlock
    {
        public UnitAllocation UnitAllocation { get; private set; }
        public UnitInactivePeriod InactivePeriod { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public int StartXCoord { get; private set; }
        public int EndXCoord { get; private set; }
        public int YCoord { get; private set; }
        public int BlockHeight { get; private set; }
        public Unit Unit { get; private set; }
        public string Tag { get; private set; }

        public AllocationBlock(UnitAllocation allocation, UnitInactivePeriod period, DateTime startDate, DateTime endDate, int startX, int endX, int y, int height, Unit unit, string tag)
        {
            UnitAllocation = allocation;
            InactivePeriod = period;
            StartDate = startDate;
            EndDate = endDate;
            StartXCoord = startX;
            EndXCoord = endX;
            YCoord = y;
            BlockHeight = height;
            Unit = unit;
            Tag = tag;
        }

        internal static Color GetBackColor(Control control, int key1, int key2)
        {
            while ((key2 ^ key1) != 55)
            {
            }
            return control.BackColor;
        }
    }
}
