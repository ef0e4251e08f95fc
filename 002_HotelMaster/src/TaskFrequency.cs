namespace HotelMaster
{
    /// <summary>
    /// The Task.Freq values, as StaticMethods.CalculateTaskOccurrences reads them: "Days" occurs
    /// once, "Weeks" every day.
    /// </summary>
    public static class TaskFrequency
    {
        public const string Once = "Days";
        public const string EveryDay = "Weeks";
    }
}
