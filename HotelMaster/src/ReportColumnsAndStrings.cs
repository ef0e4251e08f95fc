// Stands in for what ListReportForm's pieces of other versions read from Ⴀ.Ⴓ, ListReports,
// HotelMaster.ManagementReports and HotelMaster.Custom: report columns, and string resources that are
// not shipped, because no job reaches them: they are read only by report builders that BuildReport and
// PrintReportPage call after a hidden string.
using System.Resources;

namespace Ⴀ
{
    internal class Ⴓ : HotelMaster.ColumnInfo
    {
        public string Ⴐ { get { return headerString; } set { headerString = value; } }
        public int aup { get { return width; } set { width = value; } }
    }
}

namespace ListReports
{
    internal class Features : HotelMaster.ColumnInfo
    {
        public string Caption { get { return headerString; } set { headerString = value; } }
        public int Width { get { return width; } set { width = value; } }
    }
}

namespace HotelMaster.ManagementReports
{
    internal static class res
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("HotelMaster.ManagementReports.res", typeof(res).Assembly);

        internal static string ID { get { return resourceMan.GetString("ID"); } }
        internal static string Total { get { return resourceMan.GetString("Total"); } }
    }

    internal static class col
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("HotelMaster.ManagementReports.col", typeof(col).Assembly);

        internal static string Rooms { get { return resourceMan.GetString("Rooms"); } }
        internal static string UnitName { get { return resourceMan.GetString("UnitName"); } }
    }

    internal static class str
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("HotelMaster.ManagementReports.str", typeof(str).Assembly);

        internal static string InvoiceNA { get { return resourceMan.GetString("InvoiceNA"); } }
    }
}

namespace HotelMaster.Custom
{
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("HotelMaster.Custom.Resources", typeof(Resources).Assembly);

        internal static string Commission { get { return resourceMan.GetString("Commission"); } }
        internal static string DescriptionLabel { get { return resourceMan.GetString("DescriptionLabel"); } }
        internal static string ExtrasColon { get { return resourceMan.GetString("ExtrasColon"); } }
        internal static string ExtrasTaskStatusLabel { get { return resourceMan.GetString("ExtrasTaskStatusLabel"); } }
        internal static string ExtrasTaskTimeWhenColon { get { return resourceMan.GetString("ExtrasTaskTimeWhenColon"); } }
        internal static string ExtrasTotalParenthesized { get { return resourceMan.GetString("ExtrasTotalParenthesized"); } }
        internal static string HotelChecksNoNetAccommCharges { get { return resourceMan.GetString("HotelChecksNoNetAccommCharges"); } }
        internal static string HotelChecksNoNonAccommCharges { get { return resourceMan.GetString("HotelChecksNoNonAccommCharges"); } }
        internal static string HotelChecksNoSalesTax { get { return resourceMan.GetString("HotelChecksNoSalesTax"); } }
        internal static string HotelChecksReportTitle { get { return resourceMan.GetString("HotelChecksReportTitle"); } }
        internal static string Lastname { get { return resourceMan.GetString("Lastname"); } }
        internal static string ReservationPopUpRequiredByDateLabel { get { return resourceMan.GetString("ReservationPopUpRequiredByDateLabel"); } }
        internal static string SettingsLabel { get { return resourceMan.GetString("SettingsLabel"); } }
        internal static string SpecialDiets { get { return resourceMan.GetString("SpecialDiets"); } }
        internal static string UnitAllocationsTaxLabel { get { return resourceMan.GetString("UnitAllocationsTaxLabel"); } }
    }
}
