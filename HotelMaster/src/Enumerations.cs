/*
 * Declares the named value sets the hotel program works with: calendar sort orders, calendar
 * months, payment and reservation states, and kinds of forms.
 */
namespace HotelMaster {
    /// <summary>
    /// No values are given, so Zone is 0, Type is 1 and Alphabetical is 2.
    /// </summary>
    public enum CalendarSortTypes { Zone, Type, Alphabetical }

    /// <summary>
    /// Starting at 1 makes each value equal its calendar month number, so a DateTime.Month of 3
    /// casts to March and December is 12.
    /// </summary>
    public enum MonthTypes { January = 1, February, March, April, May, June, July, August, September, October, November, December}

    /// <summary>
    /// Pending is 0, so an unset PaymentStatus field defaults to Pending.
    /// </summary>
    public enum PaymentStatus { Pending, Due, Paid, Overpaid, Void, Assigned }

    /// <summary>
    /// Unconfirmed is 0 and is the default value; Cancelled is 4.
    /// </summary>
    public enum ReservationStatus { Unconfirmed, Confirmed, CheckedIn, CheckedOut, Cancelled }

    /// <summary>
    /// Values follow position from Main at 0, so inserting a member mid-list changes the number of
    /// every later member.
    /// </summary>
    public enum ServantFormTypes { Main, NetworkWizard, HomeButton, AboutBox, MainForm, LoginDialog, SetupWizard, CompanyInfoDialog, AccountsPrintoutSetup,

                                   RateCodeDialog,  RateCodeListDialog, UnitTypeDialog,UnitTypeListDialog, RateCardListDialog, RateCardDialog, SeasonsDialog, UnitListDialog, UnitDialog,
                                   ZoneListDialog, FeatureListDialog, SecurityCentre, SystemSetupDialog, GuestRecordsListScreen, GuestRecordScreen, PaymentTypeListDialog, ReferrerListDialog, TitlesListDialog,
                                   SpecialDietTypesDialog, TelTypesDialog, ReservationsListScreen, ReservationRecordScreen, StayChecker, GuestReservationListScreen, UnitAllocationDialog, UnitAllocationWalkupDialog,
                                   NewResGuestSelectDialog, ExistingGuestRecordSelectDialog, ReservationCalendar, ReservationPopUp, UnitInactivePeriodDialog, CheckInCheckOutScreen, RoomRegister, RoomStatusChecker, HKListScreen, HKRecordListDialog, HKRecordDialog, AccountTypeListDialog,
                                   ImportGuestDialog, ManageExtrasDialog, AddEditExtrasDialog, ManageDepartmentsDialog, AccountListScreen, AddEditTasksDialog, PrintvsEmailDialog, TaskScheduler, MailoutWizard, ReportsForm, ListReportForm, FinancialReportsForm,
                                   GraphForm, GuestAccountPaymentDialog, WebBookingsScreen, GuestAccountScreen, ChargeAccountScreen, GroupBookingsListScreen, GroupBookingScreen, ChargeAccountPaymentDialog
                                 }
}
