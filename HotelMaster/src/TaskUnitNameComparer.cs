using System.Collections.Generic;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>Sorts tasks by the name of their unit in natural order ("Room 2" before "Room 10").</summary>
    public class TaskUnitNameComparer : IComparer<Task>
    {
        public int Compare(Task x, Task y)
        {
            return StringLogicalComparer.Compare(x.UnitAllocation.Unit.Name, y.UnitAllocation.Unit.Name);
        }

        internal static void SetTabStop(Control control, bool tabStop, int key1, int key2)
        {
            while ((key2 ^ key1) != 109)
            {
            }
            control.TabStop = tabStop;
        }
    }
}
