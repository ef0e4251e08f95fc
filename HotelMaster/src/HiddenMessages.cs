using System;

namespace HotelMaster
{
    // Messages whose text stands in the hidden string table.
    internal static class ManageAdHocCharges
    {
        internal static string NoDials => throw new InvalidOperationException();
        internal static string ConflictFatal => throw new InvalidOperationException();
        internal static string NoChanges => throw new InvalidOperationException();
    }

    internal static class General
    {
        internal static string HotelMaster1 => throw new InvalidOperationException();
    }

    internal static class StringsUtil
    {
        internal static string S(int id) => throw new InvalidOperationException();
    }

    internal static class HMLanguage
    {
        internal static string ID340 => throw new InvalidOperationException();
    }

    internal static class UnitChangesPopUpDialog
    {
        internal static string UnitDoesNotExist() => throw new InvalidOperationException();
    }

    internal static class SelectPaymentMethodDialog
    {
        internal static string ConflictError() => throw new InvalidOperationException();
    }

    internal static class UnitAssignmentsDialog
    {
        internal static string SaveError() => throw new InvalidOperationException();
    }

    internal static class RateCodeType
    {
        internal static string SaveError() => throw new InvalidOperationException();
    }
}
