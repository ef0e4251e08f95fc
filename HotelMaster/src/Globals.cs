/*
 * Holds the application's shared settings, the signed-in user and the main window as static
 * members of one static class, so every form and job reads the same values. Nothing here loads,
 * saves or checks them: other code must assign them before they are read, and until then each
 * holds its type's default, such as false, 0, null or the default DateTime. Every property just
 * reads or writes its backing field, with no locking and no change notice. Fixed display texts, a
 * shared text encoding, the clock and the culture name are also exposed here.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Net.Mail;

namespace HotelMaster
{
    /// <summary>
    /// Static, so there is one copy per application domain and no instance to create or pass
    /// around; any value written by one form is seen at once by every other.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// A public field, not a property, so assignments cannot be intercepted; it stays null
        /// until the start-up code stores the main window here.
        /// </summary>
        public static ParentForm AppParentForm;
        # region Parameters

        // Global configuration variables are stored here

        static bool networkClient;
        /// <summary>
        /// Only a plain flag: nothing in this class reads it, so any change in behaviour between a
        /// networked and a local install lives in the callers.
        /// </summary>
        public static bool NetworkClient
        {
            set { networkClient = value; }
            get { return networkClient; }
        }

        static string templateFolderPath;
        /// <summary>
        /// Stored as given, with no check that the folder exists or that the path ends with a
        /// separator, so callers joining file names should use Path.Combine.
        /// </summary>
        public static string TemplateFolderPath
        {
            get { return templateFolderPath; }
            set { templateFolderPath = value; }
        }

        static bool autoBackup;
        public static bool AutoBackup
        {
            get { return autoBackup; }
            set { autoBackup = value; }
        }

        /// <summary>
        /// Like TemplateFolderPath, kept as a raw string and null until assigned.
        /// </summary>
        static string userFolderPath;
        public static string UserFolderPath
        {
            get { return userFolderPath; }
            set { userFolderPath = value; }
        }

        static bool security;
        /// <summary>
        /// Stored apart from the SecSet flags further down: none of those getters looks at this
        /// value, so turning it off does not clear them.
        /// </summary>
        public static bool Security
        {
            get { return security; }
            set { security = value; }
        }

        static string currencySymbol;
        public static string CurrencySymbol
        {
            get { return currencySymbol; }
            set { currencySymbol = value; }
        }

        static UserLogin loggedInUser;
        /// <summary>
        /// Null until someone signs in and this is assigned, so readers that run before a login
        /// must handle null.
        /// </summary>
        public static UserLogin LoggedInUser
        {
            get { return loggedInUser; }
            set { loggedInUser = value; }
        }

        /// <summary>
        /// Only a file name or path string; the image itself is not loaded or cached here.
        /// </summary>
        static string logoFileName;
        public static string LogoFileName
        {
            get { return logoFileName; }
            set { logoFileName = value; }
        }

        static string hotelName;
        public static string HotelName
        {
            get { return hotelName; }
            set { hotelName = value; }
        }

        static string add1;
        /// <summary>
        /// Add1 through Email form the property's contact block; each is a separate string with no
        /// formatting or validation, and any left unset stays null.
        /// </summary>
        public static string Add1
        {
            get { return add1; }
            set { add1 = value; }
        }
        static string add2;
        public static string Add2
        {
            get { return add2; }
            set { add2 = value; }
        }
        static string town;
        public static string Town
        {
            get { return town; }
            set { town = value; }
        }
        static string cityRegion;
        public static string CityRegion
        {
            get { return cityRegion; }
            set { cityRegion = value; }
        }
        static string postcodeZIP;
        public static string PostcodeZIP
        {
            get { return postcodeZIP; }
            set { postcodeZIP = value; }
        }
        static string country;
        public static string Country
        {
            get { return country; }
            set { country = value; }
        }
        static string telNo;
        public static string TelNo
        {
            get { return telNo; }
            set { telNo = value; }
        }
        static string faxNo;
        public static string FaxNo
        {
            get { return faxNo; }
            set { faxNo = value; }
        }
        static string website;
        public static string Website
        {
            get { return website; }
            set { website = value; }
        }
        static string email;
        public static string Email
        {
            get { return email; }
            set { email = value; }
        }
        static bool showArchivedData;
        /// <summary>
        /// Read on each access, so toggling it affects only queries that read it afterwards.
        /// </summary>
        public static bool ShowArchivedData
        {
            get { return showArchivedData; }
            set { showArchivedData = value; }
        }
        static bool monthChargingByDate;
        /// <summary>
        /// The date flag and the night count below are kept independently; this class does not
        /// clear one when the other is set, and the count takes any int, including zero or negative
        /// values.
        /// </summary>
        public static bool MonthChargingByDate
        {
            get { return monthChargingByDate; }
            set { monthChargingByDate = value; }
        }
        static int monthChargingNumNightsValue;
        public static int MonthChargingNumNightsValue
        {
            get { return monthChargingNumNightsValue; }
            set { monthChargingNumNightsValue = value; }
        }
        static bool fridayWkndCharging;
        /// <summary>
        /// The three weekend-day flags are independent, so any mix of Friday, Saturday and Sunday,
        /// or none, can be stored.
        /// </summary>
        public static bool FridayWkndCharging
        {
            get { return fridayWkndCharging; }
            set { fridayWkndCharging = value; }
        }
        static bool saturdayWkndCharging;
        public static bool SaturdayWkndCharging
        {
            get { return saturdayWkndCharging; }
            set { saturdayWkndCharging = value; }
        }
        static bool sundayWkndCharging;
        public static bool SundayWkndCharging
        {
            get { return sundayWkndCharging; }
            set { sundayWkndCharging = value; }
        }
        static int bookingCalendarMonthViewIndex;
        /// <summary>
        /// Both calendar indexes are bare ints; nothing keeps them inside the range of the list
        /// they index, so a stored value past the end must be guarded by the control that applies
        /// it.
        /// </summary>
        public static int BookingCalendarMonthViewIndex
        {
            get { return bookingCalendarMonthViewIndex; }
            set { bookingCalendarMonthViewIndex = value; }
        }
        static int bcSortTypeIndex;
        public static int BCSortTypeIndex
        {
            get { return bcSortTypeIndex; }
            set { bcSortTypeIndex = value; }
        }

        static bool hkEndStay;
        /// <summary>
        /// The housekeeping options are all independent fields: end-of-stay, during-stay, a
        /// frequency flag with its count, and a fixed-days flag with one flag per weekday. Nothing
        /// here requires at least one weekday when HKFixedDays is true, or a positive HKFreqValue
        /// when HKFreq is true.
        /// </summary>
        public static bool HKEndStay
        {
            get { return hkEndStay; }
            set { hkEndStay = value; }
        }
        static bool hkDuringStay;
        public static bool HKDuringStay
        {
            get { return hkDuringStay; }
            set { hkDuringStay = value; }
        }
        static bool hkFreq;
        public static bool HKFreq
        {
            get { return hkFreq; }
            set { hkFreq = value; }
        }
        static int hkFreqValue;
        public static int HKFreqValue
        {
            get { return hkFreqValue; }
            set { hkFreqValue = value; }
        }
        static bool hkFixedDays;
        public static bool HKFixedDays
        {
            get { return hkFixedDays; }
            set { hkFixedDays = value; }
        }
        static bool hkMon;
        public static bool HKMon
        {
            get { return hkMon; }
            set { hkMon = value; }
        }
        static bool hkTue;
        public static bool HKTue
        {
            get { return hkTue; }
            set { hkTue = value; }
        }
        static bool hkWed;
        public static bool HKWed
        {
            get { return hkWed; }
            set { hkWed = value; }
        }

        static bool hkThu;
        public static bool HKThu
        {
            get { return hkThu; }
            set { hkThu = value; }
        }

        static bool hkFri;
        public static bool HKFri
        {
            get { return hkFri; }
            set { hkFri = value; }
        }

        static bool hkSat;
        public static bool HKSat
        {
            get { return hkSat; }
            set { hkSat = value; }
        }

        static bool hkSun;
        public static bool HKSun
        {
            get { return hkSun; }
            set { hkSun = value; }
        }
        static bool amountsInclSalesTax;
        /// <summary>
        /// Affects only code that reads it; the tax rates below are stored the same way whether it
        /// is true or false.
        /// </summary>
        public static bool AmountsInclSalesTax
        {
            get { return amountsInclSalesTax; }
            set { amountsInclSalesTax = value; }
        }
        static bool depositReqdToConfirm;
        public static bool DepositReqdToConfirm
        {
            get { return depositReqdToConfirm; }
            set { depositReqdToConfirm = value; }
        }
        static decimal salesTax1Perc;
        /// <summary>
        /// Each of the three taxes is a rate and a name kept as separate fields. The setter takes
        /// any decimal, so whether a rate means a whole percentage or a fraction, and whether
        /// negatives are allowed, is up to the code that sets and reads it.
        /// </summary>
        public static decimal SalesTax1Perc
        {
            get { return salesTax1Perc; }
            set { salesTax1Perc = value; }
        }
        static string salesTax1Name;
        public static string SalesTax1Name
        {
            get { return salesTax1Name; }
            set { salesTax1Name = value; }
        }
        static decimal salesTax2Perc;
        public static decimal SalesTax2Perc
        {
            get { return salesTax2Perc; }
            set { salesTax2Perc = value; }
        }
        static string salesTax2Name;
        public static string SalesTax2Name
        {
            get { return salesTax2Name; }
            set { salesTax2Name = value; }
        }
        static decimal salesTax3Perc;
        public static decimal SalesTax3Perc
        {
            get { return salesTax3Perc; }
            set { salesTax3Perc = value; }
        }
        static string salesTax3Name;
        public static string SalesTax3Name
        {
            get { return salesTax3Name; }
            set { salesTax3Name = value; }
        }

        static DateTime standardArrivalTime;
        /// <summary>
        /// A full DateTime, although presumably only the time part matters; until assigned it is
        /// default(DateTime).
        /// </summary>
        public static DateTime StandardArrivalTime
        {
            get { return standardArrivalTime; }
            set { standardArrivalTime = value; }
        }

        static bool smtpEmail;
        /// <summary>
        /// The mail settings are stored as given: the port is any int, the server may be null, and
        /// the user name and password are kept as plain strings in memory for whichever code builds
        /// the SMTP client.
        /// </summary>
        public static bool SMTPEmail
        {
            set { smtpEmail = value; }
            get { return smtpEmail; }
        }
        static string smtpServer;
        public static string SMTPServer
        {
            set { smtpServer = value; }
            get { return smtpServer; }
        }
        static int smtpPort;
        public static int SMTPPort
        {
            set { smtpPort = value; }
            get { return smtpPort; }
        }
        static string smtpUserName;
        public static string SMTPUserName
        {
            set { smtpUserName = value; }
            get { return smtpUserName; }
        }
        static string smtpPassword;
        public static string SMTPPassword
        {
            set { smtpPassword = value; }
            get { return smtpPassword; }
        }
        static bool letterhead;
        public static bool Letterhead
        {
            set { letterhead = value; }
            get { return letterhead; }
        }
        static bool maintainPerf;
        public static bool MaintainPerf
        {
            set { maintainPerf = value; }
            get { return maintainPerf; }
        }
        static string bookingConfNotes;
        public static string BookingConfNotes
        {
            get { return bookingConfNotes; }
            set { bookingConfNotes = value; }
        }
        static string invoiceNotes;
        public static string InvoiceNotes
        {
            get { return invoiceNotes; }
            set { invoiceNotes = value; }
        }
        static int invoiceStartNumber;
        /// <summary>
        /// The starting invoice and confirmation numbers are bare ints with no lower bound; nothing
        /// here advances them or relates them to numbers already issued.
        /// </summary>
        public static int InvoiceStartNumber
        {
            get { return invoiceStartNumber; }
            set { invoiceStartNumber = value; }
        }
        static int confStartNumber;
        public static int ConfStartNumber
        {
            get { return confStartNumber; }
            set { confStartNumber = value; }
        }
        static bool secSetSetupMenu;
        /// <summary>
        /// The SecSet flags each guard one area and are read independently; setting one does not
        /// change any other.
        /// </summary>
        public static bool SecSetSetupMenu
        {
            get { return secSetSetupMenu; }
            set { secSetSetupMenu = value; }
        }
        static bool secSetDB;
        public static bool SecSetDB
        {
            get { return secSetDB; }
            set { secSetDB = value; }
        }
        static bool secSetFin;
        public static bool SecSetFin
        {
            get { return secSetFin; }
            set { secSetFin = value; }
        }
        static bool secSetPayRef;
        public static bool SecSetPayRef
        {
            set { secSetPayRef = value; }
            get { return secSetPayRef; }
        }
        static bool secSetViewCard;
        public static bool SecSetViewCard
        {
            get { return secSetViewCard; }
            set { secSetViewCard = value; }
        }
        static bool secSetEditCard;
        public static bool SecSetEditCard
        {
            set { secSetEditCard = value; }
            get { return secSetEditCard; }
        }
        static bool secSetAcc;
        public static bool SecSetAcc
        {
            set { secSetAcc = value; }
            get { return secSetAcc; }
        }
        static bool webBookEnabled;
        /// <summary>
        /// The web booking settings are separate fields; enabling it does not require a user name,
        /// password or engine ID to be present, and the recurrence value takes any int.
        /// </summary>
        public static bool WebBookEnabled
        {
            set { webBookEnabled = value; }
            get { return webBookEnabled; }
        }
        static bool webBookAutoSync;
        public static bool WebBookAutoSync
        {
            get { return webBookAutoSync; }
            set { webBookAutoSync = value; }
        }
        static int webBookEngineID;
        public static int WebBookEngineID
        {
            get { return webBookEngineID; }
            set { webBookEngineID = value; }
        }
        static string webBookUserName;
        public static string WebBookUserName
        {
            set { webBookUserName = value; }
            get { return webBookUserName; }
        }
        static string webBookPassword;
        public static string WebBookPassword
        {
            set { webBookPassword = value; }
            get { return webBookPassword; }
        }
        static bool webBookDBUpdateSync;
        public static bool WebBookDBUpdateSync
        {
            set { webBookDBUpdateSync = value; }
            get { return webBookDBUpdateSync; }
        }

        static int webBookSyncRecur;
        public static int WebBookSyncRecur
        {
            get { return webBookSyncRecur; }
            set { webBookSyncRecur = value; }
        }


        /// <summary>
        /// The connection string of HMDB that ParentForm reads from the configuration at start.
        /// </summary>
        public static string ConnectionObject { get; set; }

        /// <summary>
        /// An auto-property like ConnectionObject, null until assigned.
        /// </summary>
        public static string WebBookSiteCode { get; set; }

        /// <summary>
        /// Static readonly, so the reference cannot be swapped, and every caller that encodes or
        /// decodes text through it uses UTF-8. Encoding.UTF8 declares a byte order mark in its
        /// preamble, so writers that emit the preamble will put one at the start of a file.
        /// </summary>
        public static readonly System.Text.Encoding encoding = System.Text.Encoding.UTF8;

        /// <summary>
        /// Returns local time, not UTC, and reads the clock anew on every call, so two calls in one
        /// operation can differ; callers needing one consistent timestamp should read it once and
        /// keep it.
        /// </summary>
        public static DateTime getDateTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// These are const, so their values are copied into every compiled caller; changing one
        /// means rebuilding the assemblies that use it, not only this one.
        /// </summary>
        public const string AppName = "HotelMaster";
        public const string AllowedBlank = "";
        public const string FONT_FAMILY = "Segoe UI";
        /// <summary>
        /// The standard currency format specifier: for example 12.5m formatted with "C" under en-US
        /// gives "$12.50". The symbol comes from the formatting culture, not from CurrencySymbol
        /// above.
        /// </summary>
        public const string CurrencyFormat = "C";
        public const string BackButtonText = "Back";
        public const string AmountTitle = "Amount";
        public const string BalanceTitle = "Balance";
        public const string PaidTitle = "Paid";
        public const string ConfirmedTitle = "Confirmed";
        public const string ToTitle = "to";
        public const string ForTitle = "for";
        public const string NightTitle = "Nights";

        /// <summary>
        /// Read from the current thread's culture on every access, so it follows any later culture
        /// change on that thread; the result is a culture name such as "en-GB", with the language
        /// before the region.
        /// </summary>
        public static string CountryCode { get { return System.Globalization.CultureInfo.CurrentCulture.Name; } }

        // Template names, merge keys and texts of the mail-merge and reservation screens of the
        // other version. Their values are not in the first commit, so they stay null and the jobs
        // that read them fail there.
        public static string AccountOverdueNoteTVR, AccountOverdueNoteAltTVR, AccountOverdueNoteLetterheadTVR, AccountOverdueNoteLetterheadAltTVR,
            UnbookedRoomNumbersXLT, PropertyNameMerge, AccAccountNameMergeXLT, AccDefaultContactNameXLT, AccReservationCompanyMergeXLT, AccReservationContactNameMergeXLT,
            AccReservationAddress1MergeXLT, AccReservationAddress2MergeXLT, AccReservationAddress3MergeXLT, AccReservationAddress4MergeXLT, AccReservationAddress5MergeXLT,
            AccReservationAddress6MergeXLT, AccReservationAddress7MergeXLT, AccReservationAddress8MergeXLT, AccReservationAddress9MergeXLT,
            AccReservationContactAddress1MergeXLT, AccReservationContactAddress2MergeXLT, AccReservationContactAddress3MergeXLT, AccReservationContactAddress4MergeXLT,
            AccReservationContactAddress5MergeXLT, AccReservationContactAddress6MergeXLT, ContactAddressSeparatorXLT, TelNoVc, MobilePc, EmailMc, TodaysDateRB0,
            ErrorCreatingDocumentRB0, MailMergeErrorTitleRB0, SettingsFolderName, CreditCardNoSep, EnglishEnquiryString, RestaurantAccountName,
            ReservationGuestsMaintenancePath, StandardReservationZone, StandardReservationsZone, StandardReservationsAccountType;

        # endregion
    }

}
