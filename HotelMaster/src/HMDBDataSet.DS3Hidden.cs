// Messages and names whose text stands in the hidden string table.
namespace HotelMaster {
    public partial class HMDBDataSet {
        internal static string AccountBalanceField => throw new global::System.InvalidOperationException();
        internal static string AccountBalanceFormat => throw new global::System.InvalidOperationException();
        internal static string Address1Field => throw new global::System.InvalidOperationException();
        internal static string Address2Field => throw new global::System.InvalidOperationException();
        internal static string Address3Field => throw new global::System.InvalidOperationException();
        internal static string Address4Field => throw new global::System.InvalidOperationException();
        internal static string Address5Field => throw new global::System.InvalidOperationException();
        internal static string Address6Field => throw new global::System.InvalidOperationException();
        internal static string Address7Field => throw new global::System.InvalidOperationException();
        internal static string Address8Field => throw new global::System.InvalidOperationException();
        internal static string Address9Field => throw new global::System.InvalidOperationException();
        internal static string AddressSeparator => throw new global::System.InvalidOperationException();
        internal static string EmailAddressAbbreviation => throw new global::System.InvalidOperationException();
        internal static string GuestAccountStatementDefaultLetterHeadTemplateFile => throw new global::System.InvalidOperationException();
        internal static string GuestAccountStatementDefaultTemplateFile => throw new global::System.InvalidOperationException();
        internal static string GuestAccountStatementDocumentExtension => throw new global::System.InvalidOperationException();
        internal static string GuestAccountStatementDocumentPrefix => throw new global::System.InvalidOperationException();
        internal static string GuestAccountStatementLetterHeadDocumentExtension => throw new global::System.InvalidOperationException();
        internal static string GuestAccountStatementLetterHeadDocumentPrefix => throw new global::System.InvalidOperationException();
        internal static string GuestAccountStatementLetterHeadTemplateFile => throw new global::System.InvalidOperationException();
        internal static string GuestAccountStatementTemplateFile => throw new global::System.InvalidOperationException();
        internal static string GuestAddress1Field => throw new global::System.InvalidOperationException();
        internal static string GuestAddress2Field => throw new global::System.InvalidOperationException();
        internal static string GuestAddress3Field => throw new global::System.InvalidOperationException();
        internal static string GuestAddress4Field => throw new global::System.InvalidOperationException();
        internal static string GuestAddress5Field => throw new global::System.InvalidOperationException();
        internal static string GuestAddress6Field => throw new global::System.InvalidOperationException();
        internal static string HotelNameField => throw new global::System.InvalidOperationException();
        internal static string NameSeparator => throw new global::System.InvalidOperationException();
        internal static string NoStatementErrorMMessage => throw new global::System.InvalidOperationException();
        internal static string OneLineName => throw new global::System.InvalidOperationException();
        internal static string PhoneAbbreviation => throw new global::System.InvalidOperationException();
        internal static string StatementNotCreatedMessage => throw new global::System.InvalidOperationException();
    }
}
namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class AccountTypesTableAdapter : TableAdapterBase {
        internal static string ConflictError() => throw new global::System.InvalidOperationException();
        internal static string Security_database_not_available_no_res => throw new global::System.InvalidOperationException();
    }
    public partial class FeaturesTableAdapter : TableAdapterBase {
        internal static string GetConnectionFile() => throw new global::System.InvalidOperationException();
        internal static string GetDBTable() => throw new global::System.InvalidOperationException();
        internal static string GetEmailToOwner() => throw new global::System.InvalidOperationException();
        internal static string GetEmailToStaff() => throw new global::System.InvalidOperationException();
    }
    public partial class UnitAllocationsTableAdapter : TableAdapterBase {
        internal static string Security_db_not_running => throw new global::System.InvalidOperationException();
    }
    public partial class UnitTypesTableAdapter : TableAdapterBase {
        internal static string ConflictErrorDelete() => throw new global::System.InvalidOperationException();
        internal static string Security_try_again_later => throw new global::System.InvalidOperationException();
    }
    public partial class WebBookingAPIsTableAdapter : TableAdapterBase {
        internal static string Security_no_connection => throw new global::System.InvalidOperationException();
    }
}
