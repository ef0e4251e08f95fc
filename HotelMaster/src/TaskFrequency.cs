namespace HotelMaster
{
    /// <summary>
    /// The Task.Freq values, as StaticMethods.CalculateTaskOccurrences reads them: "Days" occurs
    /// once, "Weeks" every day, "Months" every Period days.
    /// </summary>
    public static class TaskFrequency
    {
        public const string Once = "Days";
        public const string EveryDay = "Weeks";
        public const string EveryPeriod = "Months";
    }
}
