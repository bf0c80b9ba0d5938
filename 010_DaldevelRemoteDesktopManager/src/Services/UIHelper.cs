/*
 * Formats durations as localised text and picks date and time patterns for display. FormatTimeSpan
 * splits a second count into days, hours, minutes and seconds using resource labels. The three
 * format getters read their patterns from LocalizationManager's original culture when one is set,
 * and otherwise from the current thread's UI culture.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Common;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Image = System.Drawing.Image;

namespace Daldevel.RemoteDesktopManager.Services
{
    public static class UIHelper
    {
        #region Time

        public static string FormatTimeSpan(TimeSpan timeSpan)
        {
            // Fractional seconds are truncated by the int cast, so 1.9 s formats as 1 second.
            return FormatTimeSpan((int)timeSpan.TotalSeconds);
        }

        public static string FormatTimeSpan(int seconds)
        {
            string days = String.Empty;
            string hours = String.Empty;
            string minutes = String.Empty;
            string sec = String.Empty;

            // fill days
            int julianDay = 86400;
            int julianHour = 3600;
            int julianMinute = 60;

            // Each unit takes its whole count by integer division and subtracts it from the
            // remainder; a zero count leaves that part empty. The >1 and >0 branches build the
            // same text, so the same label serves for singular and plural. Example: 90061 gives 1
            // day (remainder 3661), 1 hour (remainder 61), 1 minute (remainder 1) and 1 second.
            int nJulianDay = seconds / julianDay;
            if (nJulianDay > 1)
            {
                days = nJulianDay.ToString() + " " + UIResources.lblDayLowercase + " ";
                seconds -= nJulianDay * julianDay;
            }
            else if (nJulianDay > 0)
            {
                days = nJulianDay.ToString() + " " + UIResources.lblDayLowercase + " ";
                seconds -= nJulianDay * julianDay;
            }

            // fill hours
            var nHour = seconds / julianHour;
            if (nHour > 1)
            {
                hours = nHour.ToString() + " " + UIResources.lblHourLowercase + " ";
                seconds -= nHour * julianHour;
            }
            else if (nHour > 0)
            {
                hours = nHour.ToString() + " " + UIResources.lblHourLowercase + " ";
                seconds -= nHour * julianHour;
            }

            var nMin = seconds / (julianMinute);
            // fill minutes
            if (nMin > 1)
            {
                minutes = nMin.ToString() + " " + UIResources.lblMinLowercase + " ";
                seconds -= nMin * (julianMinute);
            }
            else if (nMin > 0)
            {
                minutes = nMin.ToString() + " " + UIResources.lblMinLowercase + " ";
                seconds -= nMin * (julianMinute);
            }

            // fill seconds
            if (seconds == 1)
            {
                sec = "1 " + UIResources.lblSecLowercase;
            }
            else if (seconds > 0)
            {
                sec = seconds.ToString() + " " + UIResources.lblSecLowercase;
            }

            // Every day, hour and minute part ends with a space, so TrimEnd removes the trailing
            // one when the seconds part is empty.
            return (days + hours + minutes + sec).TrimEnd();
        }

        #endregion

        public static string GetDateFormat(bool longDateFormat = false)
        {
            DateTimeFormatInfo dateTimeFormat = LocalizationManager.OriginalCultureInfo != null
                ? LocalizationManager.OriginalCultureInfo.DateTimeFormat
                : Thread.CurrentThread.CurrentUICulture.DateTimeFormat;

            return longDateFormat ? dateTimeFormat.LongDatePattern : dateTimeFormat.ShortDatePattern;
        }

        public static string GetDateTimeFormat(bool longDateFormat = false, bool longTimeFormat = false)
        {
            DateTimeFormatInfo dateTimeFormat = LocalizationManager.OriginalCultureInfo != null
                ? LocalizationManager.OriginalCultureInfo.DateTimeFormat
                : Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            // Each flag chooses long or short for its own half; with both false the result is
            // ShortDatePattern plus ShortTimePattern, joined by a space.
            if (longDateFormat & longTimeFormat)
            {
                return dateTimeFormat.LongDatePattern + " " + dateTimeFormat.LongTimePattern;
            }
            else if (longDateFormat)
            {
                return dateTimeFormat.LongDatePattern + " " + dateTimeFormat.ShortTimePattern;
            }
            else if (longTimeFormat)
            {
                return dateTimeFormat.ShortDatePattern + " " + dateTimeFormat.LongTimePattern;
            }

            return dateTimeFormat.ShortDatePattern + " " + dateTimeFormat.ShortTimePattern;
        }

        public static string GetTimeFormat(bool longDateFormat = false)
        {
            DateTimeFormatInfo dateTimeFormat = LocalizationManager.OriginalCultureInfo != null
                ? LocalizationManager.OriginalCultureInfo.DateTimeFormat
                : Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
            // The flag selects LongTimePattern when true and ShortTimePattern otherwise.
            return longDateFormat ? dateTimeFormat.LongTimePattern : dateTimeFormat.ShortTimePattern;
        }
    }
}
