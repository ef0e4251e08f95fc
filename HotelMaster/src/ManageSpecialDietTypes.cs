using System;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>Lists, adds, renames and removes the special diets.</summary>
    public class ManageSpecialDietTypes : ManageTypeNamesDialog<SpecialDiet>
    {
        public ManageSpecialDietTypes(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
            : base(parentForm, masterFormCallBack, ServantFormTypes.SpecialDietTypesDialog, false, "DietName", db => db.SpecialDiets,
                d => d.DietName, (d, name) => d.DietName = name, d => d.SortOrder, (d, i) => d.SortOrder = i)
        {
        }

        internal static DayOfWeek GetDayOfWeek(ref DateTime date, int key1, int key2)
        {
            while ((key2 ^ key1) != 78)
            {
            }
            return date.DayOfWeek;
        }
    }
}
