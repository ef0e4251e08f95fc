using System.Collections.Generic;

namespace HotelMaster
{
    /// <summary>Sorts units by their reference, the unit name, in natural order, then by ID.</summary>
    public class UnitRefComparer : IComparer<Unit>
    {
        public int Compare(Unit x, Unit y)
        {
            int result = StringLogicalComparer.Compare(x.Name, y.Name);
            return result != 0 ? result : x.ID.CompareTo(y.ID);
        }
    }
}
