/*
 * Fixed sizes of a schedule: hours per day, months and days per year.
 */
namespace ScheduleEdit2.Model
{
    public static class Constants
    {
        public const int HoursInDay = 24;
        public const int MonthsInYear = 12;
        public const int DaysInYear = 365;
    }
}
