// The program's strongly typed resources, whose files are not in the first commit: each string is
// read from its resource file (Properties/Resources.resx, Resources.resx, HotelEnglish.resx), which
// holds the strings that the jobs reach; each image is a blank placeholder.
namespace HotelMaster.Properties
{
    internal static class Resources
    {
        private static readonly global::System.Resources.ResourceManager resourceMan = new global::System.Resources.ResourceManager("HotelMaster.Properties.Resources", typeof(Resources).Assembly);

        private static string Get(string name)
        {
            return resourceMan.GetString(name);
        }

        private static global::System.Drawing.Bitmap Blank
        {
            get { return new global::System.Drawing.Bitmap(16, 16); }
        }

        internal static global::System.Drawing.Bitmap AccountBanner { get { return Blank; } }
        internal static global::System.Drawing.Bitmap ButtonIcon { get { return Blank; } }
        internal static global::System.Drawing.Bitmap Calendar_Background { get { return Blank; } }
        internal static global::System.Drawing.Bitmap CheckInCheckOutBackground { get { return Blank; } }
        internal static global::System.Drawing.Bitmap Check_In64 { get { return Blank; } }
        internal static global::System.Drawing.Bitmap GraphLogo { get { return Blank; } }
        internal static global::System.Drawing.Bitmap GuestRecordsIcon { get { return Blank; } }
        internal static global::System.Drawing.Bitmap HomeButton { get { return Blank; } }
        internal static global::System.Drawing.Bitmap MainFormBackground { get { return Blank; } }
        internal static global::System.Drawing.Bitmap Print { get { return Blank; } }
        internal static global::System.Drawing.Bitmap SearchButton { get { return Blank; } }

        internal static string AO_MISSINGPARAMCODE { get { return Get("AO_MISSINGPARAMCODE"); } }
        internal static string AO_SUCCESS { get { return Get("AO_SUCCESS"); } }
        internal static string AO_URL_ID { get { return Get("AO_URL_ID"); } }
        internal static string AO_URL_LOGIN { get { return Get("AO_URL_LOGIN"); } }
        internal static string AO_URL_PASSWORD { get { return Get("AO_URL_PASSWORD"); } }
        internal static string AO_URL_XML { get { return Get("AO_URL_XML"); } }
        internal static string CAP_ERROR { get { return Get("CAP_ERROR"); } }
        internal static string CAP_WARNING { get { return Get("CAP_WARNING"); } }
        internal static string CONFIRM { get { return Get("CONFIRM"); } }
        internal static string ConnectionTimedOut { get { return Get("ConnectionTimedOut"); } }
        internal static string ERROR { get { return Get("ERROR"); } }
        internal static string ErrBadDataInTable { get { return Get("ErrBadDataInTable"); } }
        internal static string FAILED { get { return Get("FAILED"); } }
        internal static string LOAD { get { return Get("LOAD"); } }
        internal static string MSG_AFFECTEDROOMUNALLOWED { get { return Get("MSG_AFFECTEDROOMUNALLOWED"); } }
        internal static string MSG_MISSINGPARAM { get { return Get("MSG_MISSINGPARAM"); } }
        internal static string MSG_NUALLOWCONT { get { return Get("MSG_NUALLOWCONT"); } }
        internal static string READ { get { return Get("READ"); } }
        internal static string ReservationDeletionFailed { get { return Get("ReservationDeletionFailed"); } }
        internal static string ReservationsListScreen_updateButton_Click_msg1 { get { return Get("ReservationsListScreen_updateButton_Click_msg1"); } }
        internal static string UnTyErSTABECaption { get { return Get("UnTyErSTABECaption"); } }
        internal static string UnTyErSTABEMessageStr { get { return Get("UnTyErSTABEMessageStr"); } }
        internal static string UnTySOErrCaption { get { return Get("UnTySOErrCaption"); } }
        internal static string UnTySOErrMessageStr { get { return Get("UnTySOErrMessageStr"); } }
        internal static string messageCaptionWebConfig { get { return Get("messageCaptionWebConfig"); } }
        internal static string messageCaptionWebResConfig { get { return Get("messageCaptionWebResConfig"); } }
        internal static string messageWebResRateCodeDesc { get { return Get("messageWebResRateCodeDesc"); } }
        internal static string messageWebReserv { get { return Get("messageWebReserv"); } }
        internal static string stringAOAccountInfo { get { return Get("stringAOAccountInfo"); } }
        internal static string stringComma { get { return Get("stringComma"); } }
        internal static string stringFormURL { get { return Get("stringFormURL"); } }
        internal static string stringNA { get { return Get("stringNA"); } }
        internal static string stringOADescr { get { return Get("stringOADescr"); } }
        internal static string stringOffering { get { return Get("stringOffering"); } }
        internal static string stringOfferingChild { get { return Get("stringOfferingChild"); } }
        internal static string stringOfferingClosed { get { return Get("stringOfferingClosed"); } }
        internal static string stringOfferingDescription { get { return Get("stringOfferingDescription"); } }
        internal static string stringOfferingID { get { return Get("stringOfferingID"); } }
        internal static string stringOfferingLongDescription { get { return Get("stringOfferingLongDescription"); } }
        internal static string stringOfferingMaxAdults { get { return Get("stringOfferingMaxAdults"); } }
        internal static string stringOfferingMaxChildren { get { return Get("stringOfferingMaxChildren"); } }
        internal static string stringOfferingMaxOccupancy { get { return Get("stringOfferingMaxOccupancy"); } }
        internal static string stringOfferingMinGuestCharge { get { return Get("stringOfferingMinGuestCharge"); } }
        internal static string stringOfferingMinStayNights { get { return Get("stringOfferingMinStayNights"); } }
        internal static string stringOfferingName { get { return Get("stringOfferingName"); } }
        internal static string stringOfferingRate { get { return Get("stringOfferingRate"); } }
        internal static string stringOfferingRateAdult { get { return Get("stringOfferingRateAdult"); } }
        internal static string stringOfferingRateBreakfast { get { return Get("stringOfferingRateBreakfast"); } }
        internal static string stringOfferingRateCharges { get { return Get("stringOfferingRateCharges"); } }
        internal static string stringPOST { get { return Get("stringPOST"); } }
        internal static string stringPassword { get { return Get("stringPassword"); } }
        internal static string stringReqAccountNo { get { return Get("stringReqAccountNo"); } }
        internal static string stringReqPassword { get { return Get("stringReqPassword"); } }
        internal static string stringRequest { get { return Get("stringRequest"); } }
        internal static string stringResponse { get { return Get("stringResponse"); } }
        internal static string stringResponseDate { get { return Get("stringResponseDate"); } }
        internal static string stringResponseHeader { get { return Get("stringResponseHeader"); } }
        internal static string stringResponseOffering { get { return Get("stringResponseOffering"); } }
        internal static string stringResponseOfferingsCount { get { return Get("stringResponseOfferingsCount"); } }
        internal static string stringResponseReservation { get { return Get("stringResponseReservation"); } }
        internal static string stringResponseStatus { get { return Get("stringResponseStatus"); } }
        internal static string stringResponseStatusValue { get { return Get("stringResponseStatusValue"); } }
        internal static string stringSentDate { get { return Get("stringSentDate"); } }
        internal static string stringSite { get { return Get("stringSite"); } }
        internal static string stringUTF8 { get { return Get("stringUTF8"); } }
        internal static string stringUsername { get { return Get("stringUsername"); } }
        internal static string stringXML10 { get { return Get("stringXML10"); } }
    }
}

namespace HotelMaster
{
    internal static class Resources
    {
        private static readonly global::System.Resources.ResourceManager resourceMan = new global::System.Resources.ResourceManager("HotelMaster.Resources", typeof(Resources).Assembly);

        private static string Get(string name)
        {
            return resourceMan.GetString(name);
        }

        internal static global::System.Drawing.Bitmap Home { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap Logo { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap Print { get { return new global::System.Drawing.Bitmap(16, 16); } }

        internal static string AccountRefTextOpen { get { return Get("AccountRefTextOpen"); } }
        internal static string AccountRefTextSettled { get { return Get("AccountRefTextSettled"); } }
        internal static string AdminSecEmp { get { return Get("AdminSecEmp"); } }
        internal static string C2 { get { return Get("C2"); } }
        internal static string CalendarGraph { get { return Get("CalendarGraph"); } }
        internal static string CheckIn { get { return Get("CheckIn"); } }
        internal static string Checkout { get { return Get("Checkout"); } }
        internal static string ConnectionTimedOut { get { return Get("ConnectionTimedOut"); } }
        internal static string CreditCard { get { return Get("CreditCard"); } }
        internal static string Days { get { return Get("Days"); } }
        internal static string FormName { get { return Get("FormName"); } }
        internal static string GrossAmount { get { return Get("GrossAmount"); } }
        internal static string ID { get { return Get("ID"); } }
        internal static string Method { get { return Get("Method"); } }
        internal static string NumberDays { get { return Get("NumberDays"); } }
        internal static string Payment { get { return Get("Payment"); } }
        internal static string Refund { get { return Get("Refund"); } }
        internal static string ReservationDeletionFailed { get { return Get("ReservationDeletionFailed"); } }
        internal static string TaskSchedulerScreenText { get { return Get("TaskSchedulerScreenText"); } }
        internal static string UnitName { get { return Get("UnitName"); } }
    }
}

namespace HotelMaster
{
    internal static class HotelEnglish
    {
        private static readonly global::System.Resources.ResourceManager resourceMan = new global::System.Resources.ResourceManager("HotelMaster.HotelEnglish", typeof(HotelEnglish).Assembly);

        internal static string rs(string name)
        {
            return resourceMan.GetString(name);
        }
    }
}

namespace HotelMaster.Reports
{
}

namespace HotelMaster.ServantScreens
{
    internal static class Variables
    {
        internal static string AccommFlexNotRelevant => HotelEnglish.rs(nameof(AccommFlexNotRelevant));
    }
}
