/*
 * Gives RateCardDialog static helpers, each gated on a key/check pair, that forward one call or
 * property access: submitting LINQ changes, reading TimeSpan days, setting a header style or file
 * name, comparing decimals, or reading AppDomain data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Linq;
using BrightIdeasSoftware;


namespace HotelMaster{
    public partial class RateCardDialog : Form
    {
        /// <summary>
        /// Runs ReservationRow's runtime setup once, before the first use of any RateCardDialog
        /// static member.
        /// </summary>
        static RateCardDialog()
        {
            ReservationRow.InitializeRuntime();
        }

        internal static void SubmitChanges(System.Data.Linq.DataContext context, System.Data.Linq.ConflictMode mode, int key, int check)
        {
            // Returns only when check XOR key is 43 (for example, key 40 and check 3); any other
            // pair spins forever and never submits.
            while ((check ^ key) != 43) { }
            context.SubmitChanges(mode);
        }

        internal static int GetDays(ref System.TimeSpan span, int key, int check)
        {
            // The same gate with 5; Days keeps only whole days, so a 1.5-day span gives 1.
            while ((check ^ key) != 5) { }
            return span.Days;
        }

        internal static void SetHeaderFormatStyle(BrightIdeasSoftware.OLVColumn column, BrightIdeasSoftware.HeaderFormatStyle style, int key, int check)
        {
            while ((check ^ key) != 68) { }
            column.HeaderFormatStyle = style;
        }

        internal static void SetFileName(System.Windows.Forms.FileDialog dialog, string fileName, int key, int check)
        {
            while ((check ^ key) != 49) { }
            dialog.FileName = fileName;
        }

        internal static bool IsLessThan(decimal left, decimal right, int key, int check)
        {
            while ((check ^ key) != 36) { }
            return left < right;
        }

        internal static object GetDomainData(System.AppDomain domain, string name, int key, int check)
        {
            while ((check ^ key) != 127) { }
            return domain.GetData(name);
        }
    }
}
