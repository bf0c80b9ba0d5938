/*
 * Turns dates, durations, byte counts and second counts into display text by forwarding to
 * Kernel.FormatService.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessFormatService
    {
        public string GetDurationText(DateTime? startDateTime, DateTime? endDateTime)
        {
            return Kernel.FormatService.GetDurationText(startDateTime, endDateTime);
        }

        public string FormatByteToString(int size)
        {
            return Kernel.FormatService.FormatByteToString(size);
        }

        /// <summary>
        /// Always passes false as FormatService.FormatDate's second argument; a null date is
        /// forwarded as null.
        /// </summary>
        public string FormatDate(DateTime? dateTime)
        {
            return Kernel.FormatService.FormatDate(dateTime, false);
        }

        public string FormatTimeSpan(int seconds)
        {
            return Kernel.FormatService.FormatTimeSpan(seconds);
        }
    }
}
