using System;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>Lists, adds, renames and removes the referrer types.</summary>
    public class ManageReferralTypesDialog : ManageTypeNamesDialog<ReferrerType>
    {
        public ManageReferralTypesDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
            : base(parentForm, masterFormCallBack, ServantFormTypes.ReferrerListDialog, false, "ReferrerName", db => db.ReferrerTypes,
                r => r.ReferrerName, (r, name) => r.ReferrerName = name, r => r.SortOrder, (r, i) => r.SortOrder = i)
        {
        }

        internal static DateTime GetSelectionStart(MonthCalendar calendar, int key1, int key2)
        {
            while ((key2 ^ key1) != 5)
            {
            }
            return calendar.SelectionStart;
        }
    }
}
