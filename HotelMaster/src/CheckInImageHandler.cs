namespace HM2
{
    /// <summary>
    /// OldDescValue is the empty value the mailout wizard hands back where no file path applies.
    /// </summary>
    public static class CheckInImageHandler
    {
        public const string OldDescValue = "";
    }
}

// Namespaces that the screens name in using directives and use nothing from.
namespace HMBLSQL { }
namespace StaticHotelWorld { }
namespace com.eldanor.Shared { }
namespace com.HotelMaster.DAL { }
