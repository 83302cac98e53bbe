using System;
using System.Globalization;

namespace ScheduleEdit2.Tools
{
    /// <summary>
    /// Day and month rules of a schedule year. Schedule dates carry no year, so a year without
    /// 29 February stands in: 365 days, 31.12. is day 365.
    /// </summary>
    public static class EPHelper
    {
        private const int Year = 2013;

        /// <summary>
        /// The day of the year, counted from 1: 1.1. gives 1, 1.2. gives 32.
        /// </summary>
        public static int DayAndMonthToDay(int day, int month)
        {
            return new DateTime(Year, month, day).DayOfYear;
        }

        /// <summary>
        /// Day and month of a day of the year counted from 0: 0 gives 1.1., 31 gives 1.2.; past the
        /// last day it goes on in January.
        /// </summary>
        public static void DayToDayAndMonth(int day, out int retDay, out int retMonth)
        {
            DateTime date = new DateTime(Year, 1, 1).AddDays(day % Model.Constants.DaysInYear);
            retDay = date.Day;
            retMonth = date.Month;
        }

        /// <summary>
        /// The day after the given date, where the following entry starts; 31.12. is followed by 1.1.
        /// </summary>
        public static int GetStartDay(int day, int month)
        {
            return NextDay(day, month, 1).Day;
        }

        public static int GetStartMonth(int day, int month)
        {
            return NextDay(day, month, 1).Month;
        }

        /// <summary>
        /// The day before the given date, where the preceding entry ends; 1.1. is preceded by 31.12.
        /// </summary>
        public static int GetEndDay(int day, int month)
        {
            return NextDay(day, month, -1).Day;
        }

        public static int GetEndMonth(int day, int month)
        {
            return NextDay(day, month, -1).Month;
        }

        public static bool ValidDate(int day, int month)
        {
            return month >= 1 && month <= Model.Constants.MonthsInYear && day >= 1 && day <= GetMaxDay(month);
        }

        /// <summary>
        /// Whether the day of the year, counted from 1, is the last of its month: 31, 59, ... 365.
        /// </summary>
        public static bool IsMonthEnd(int day)
        {
            int d, m;
            DayToDayAndMonth(day - 1, out d, out m);
            return d == GetMaxDay(m);
        }

        /// <summary>
        /// The German month name; 13, the month after the year's end, has none.
        /// </summary>
        public static string GetMonthName(int month)
        {
            return CultureInfo.GetCultureInfo("de-DE").DateTimeFormat.GetMonthName(month);
        }

        public static int GetMaxDay(int month)
        {
            return DateTime.DaysInMonth(Year, month);
        }

        private static DateTime NextDay(int day, int month, int step)
        {
            return new DateTime(Year, month, day).AddDays(step);
        }
    }
}
