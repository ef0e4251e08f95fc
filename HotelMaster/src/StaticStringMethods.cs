namespace HotelMaster
{
    /// <summary>Keys of the messages the rate code list passes back to its owner; none is shown.</summary>
    public enum MessageKeyEnum { Unused_10, Unused_11, Unused_13, Unused_27 }

    public static class StaticStringMethods
    {
        /// <summary>The unused keys carry no text.</summary>
        public static string GetMessage(MessageKeyEnum key)
        {
            return string.Empty;
        }
    }

    public static class StaticStringVariables
    {
        public const string PleasewaitMessage = "Please wait...";
    }
}
