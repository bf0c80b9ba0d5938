using System;
using System.Globalization;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Dates, times, spans and sizes as the screens and logs show them, in the user's culture.
    /// The patterns and the span text come from UIHelper.
    /// </summary>
    public static class FormatManager
    {
        private static readonly string[] SizeUnits = { "B", "KB", "MB", "GB", "TB" };

        public static string GetDateFormat(bool longDateFormat = false) => UIHelper.GetDateFormat(longDateFormat);

        public static string GetDateTimeFormat(bool longDateFormat = false, bool longTimeFormat = false) => UIHelper.GetDateTimeFormat(longDateFormat, longTimeFormat);

        public static string FormatTimeSpan(TimeSpan timeSpan) => UIHelper.FormatTimeSpan(timeSpan);

        /// <summary>An empty string for no date.</summary>
        public static string FormatDate(DateTime? date, bool longDateFormat = false)
        {
            return date.HasValue ? date.Value.ToString(GetDateFormat(longDateFormat)) : string.Empty;
        }

        public static string FormatTime(DateTime time, bool longTimeFormat = false)
        {
            return time.ToString(UIHelper.GetTimeFormat(longTimeFormat));
        }

        /// <summary>The span left until the date, or an empty string once it has passed.</summary>
        public static string GetRemaining(DateTime date, bool includeToday = false)
        {
            var remaining = date.Date - DateTime.Today;
            if (includeToday)
            {
                remaining = remaining.Add(TimeSpan.FromDays(1));
            }

            return remaining > TimeSpan.Zero ? FormatTimeSpan(remaining) : string.Empty;
        }

        /// <summary>The span since the date, e.g. "2 day 3 hour".</summary>
        public static string ToAgoString(DateTime date)
        {
            var elapsed = DateTime.Now - date;
            return FormatTimeSpan(elapsed > TimeSpan.Zero ? elapsed : TimeSpan.Zero);
        }

        public static string FormatFileSize(this long bytes)
        {
            return FormatByteToString(bytes);
        }

        /// <summary>
        /// A byte count in the largest unit that keeps it at one or more; showBytes adds the exact
        /// count in brackets, and a false rounded shows whole units only.
        /// </summary>
        public static string FormatByteToString(long bytes, bool showBytes = false, bool rounded = true)
        {
            double value = bytes;
            int unit = 0;
            while (Math.Abs(value) >= 1024 && unit < SizeUnits.Length - 1)
            {
                value /= 1024;
                unit++;
            }

            var formatted = (rounded ? Math.Round(value).ToString(CultureInfo.CurrentCulture) : value.ToString("0.##", CultureInfo.CurrentCulture)) + " " + SizeUnits[unit];
            return showBytes && unit > 0 ? $"{formatted} ({bytes} {SizeUnits[0]})" : formatted;
        }
    }
}
