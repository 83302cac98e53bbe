namespace ScheduleEdit2.Startup
{
    /// <summary>
    /// The command-line arguments as App reads them at startup: the schedule file to edit and the
    /// file with its ScheduleTypeLimits. Copy, rename and a dropped file change ScheduleToLoad.
    /// </summary>
    public static class Parameters
    {
        public static string ScheduleToLoad { get; set; }

        public static string TypeFile { get; set; }
    }
}
