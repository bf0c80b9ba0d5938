/*
 * Formats sizes, dates, times and durations for shared code by forwarding to FormatManager. The
 * time and duration members check their nullable inputs here and return an empty string when a
 * value is missing. FormatDate passes its nullable date to the manager as it is.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to FormatManager, registered at start as IFormatService.
    /// </summary>
    public class FormatService : IFormatService
    {
        public string ServiceName => "FormatService";

        public string FormatByteToString(int size) => FormatManager.FormatByteToString(size);

        public string FormatDate(DateTime? dateTime, bool longDateFormat = false) => FormatManager.FormatDate(dateTime, longDateFormat);

        /// <summary>
        /// Returns null for any input and does not call FormatManager.
        /// </summary>
        public string FormatDateTime(DateTime? dateTime) => default;

        public string FormatFileSize(long bytes) => FormatManager.FormatFileSize(bytes);

        /// <summary>
        /// A null time gives an empty string, and only an actual value reaches
        /// FormatManager.FormatTime.
        /// </summary>
        public string FormatTime(DateTime? dateTime, bool longDateFormat = false) => dateTime.HasValue ? FormatManager.FormatTime(dateTime.Value, longDateFormat) : string.Empty;

        public string FormatTimeSpan(TimeSpan timeSpan) => FormatManager.FormatTimeSpan(timeSpan);

        /// <summary>
        /// Seconds are turned into a TimeSpan first, so 90 is formatted exactly like
        /// TimeSpan.FromSeconds(90), which is one minute thirty seconds.
        /// </summary>
        public string FormatTimeSpan(int seconds) => FormatManager.FormatTimeSpan(TimeSpan.FromSeconds(seconds));

        public string GetDateFormat(bool longDateFormat = false) => FormatManager.GetDateFormat(longDateFormat);

        public string GetDateTimeFormat(bool longDateFormat = false, bool longTimeFormat = false) => FormatManager.GetDateTimeFormat(longDateFormat, longTimeFormat);

        /// <summary>
        /// The result is empty unless both ends are set. The span is end minus start, so 10:00 to
        /// 11:30 formats ninety minutes, and an end before the start gives a negative span.
        /// </summary>
        public string GetDurationText(DateTime? startDateTime, DateTime? endDateTime) => startDateTime.HasValue && endDateTime.HasValue ? FormatManager.FormatTimeSpan(endDateTime.Value - startDateTime.Value) : string.Empty;

        public string GetRemaining(DateTime endDate, bool longDesc = false) => FormatManager.GetRemaining(endDate, longDesc);
    }
}
