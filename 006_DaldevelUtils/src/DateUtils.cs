using System;
using System.Globalization;

namespace Daldevel.Utils
{
    /// <summary>
    /// Date helpers; the start and end of a period keep the kind of the date passed in.
    /// </summary>
    public static class DateUtils
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The date rounded down to a whole multiple of the interval, in the same kind.
        /// </summary>
        public static DateTime RoundDown(this DateTime date, TimeSpan interval) => new DateTime(date.Ticks - date.Ticks % interval.Ticks, date.Kind);

        public static DateTime GetStartOfDay(DateTime date) => date.Date;

        /// <summary>
        /// The last tick of the day, e.g. 23:59:59.9999999.
        /// </summary>
        public static DateTime GetEndOfDay(DateTime date) => date.Date.AddDays(1).AddTicks(-1);

        public static DateTime GetStartOfMonth(DateTime date) => new DateTime(date.Year, date.Month, 1, 0, 0, 0, date.Kind);

        public static DateTime GetEndOfMonth(DateTime date) => GetStartOfMonth(date).AddMonths(1).AddTicks(-1);

        public static DateTime GetStartOfLastMonth(DateTime date) => GetStartOfMonth(date).AddMonths(-1);

        public static DateTime GetEndOfLastMonth(DateTime date) => GetStartOfMonth(date).AddTicks(-1);

        /// <summary>
        /// A UTC date in local time; a date of unspecified kind is taken as UTC, and DateTime.MinValue
        /// is kept as it is.
        /// </summary>
        public static DateTime ConvertUtcToLocalTime(DateTime date)
        {
            if (date == DateTime.MinValue || date.Kind == DateTimeKind.Local)
            {
                return date;
            }

            return DateTime.SpecifyKind(date, DateTimeKind.Utc).ToLocalTime();
        }

        public static DateTime? ConvertUtcToLocalTime(DateTime? date)
        {
            return date.HasValue ? ConvertUtcToLocalTime(date.Value) : null;
        }

        /// <summary>
        /// The whole milliseconds of the span, e.g. "1250 ms".
        /// </summary>
        public static string FormatMilliseconds(TimeSpan span)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} ms", (long)span.TotalMilliseconds);
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC, as a UTC date.
        /// </summary>
        public static DateTime FromUnixTimestamp(long seconds) => UnixEpoch.AddSeconds(seconds);

        public static long GetUnixTimestampNow() => (long)(DateTime.UtcNow - UnixEpoch).TotalSeconds;
    }
}
