/*
 * Turns sizes, dates, times and durations into display strings. Nullable DateTime parameters let
 * callers pass no date, and several methods take flags selecting long formats.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IFormatService : IService
    {
		/// <summary>
		/// Takes an int size, while FormatFileSize takes a long byte count.
		/// </summary>
		string FormatByteToString(int size);
		string FormatDate(DateTime? dateTime, bool longDateFormat = false);
		string FormatDateTime(DateTime? dateTime);
		string FormatFileSize(long bytes);
		string FormatTime(DateTime? dateTime, bool longDateFormat = false);
		string FormatTimeSpan(TimeSpan timeSpan);
		/// <summary>
		/// Overload of FormatTimeSpan that takes a whole number of seconds instead of a TimeSpan.
		/// </summary>
		string FormatTimeSpan(int seconds);
		string GetDateFormat(bool longDateFormat = false);
		string GetDateTimeFormat(bool longDateFormat = false, bool longTimeFormat = false);
		string GetDurationText(DateTime? startDateTime, DateTime? endDateTime);
		string GetRemaining(DateTime endDate, bool longDesc = false);
	}
}
