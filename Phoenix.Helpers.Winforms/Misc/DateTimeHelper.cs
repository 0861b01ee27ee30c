using System;

namespace Phoenix.Helpers.Misc
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// The Monday of the week holding the date, at midnight.
        /// </summary>
        public static DateTime GetMonday(this DateTime date)
        {
            return date.StartOfWeek(DayOfWeek.Monday);
        }

        /// <summary>
        /// The first day of the week holding the date, at midnight, for weeks starting on that day.
        /// </summary>
        public static DateTime StartOfWeek(this DateTime date, DayOfWeek firstDay)
        {
            int offset = ((int)date.DayOfWeek - (int)firstDay + 7) % 7;
            return date.Date.AddDays(-offset);
        }

        /// <summary>
        /// True for DateTime.MinValue, which stands for "no date".
        /// </summary>
        public static bool IsMinValue(this DateTime date)
        {
            return date == DateTime.MinValue;
        }
    }
}
