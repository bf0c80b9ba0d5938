/*
 * Decides whether a connection may be used at a given moment under day-of-week and time-of-day
 * restrictions. HasAccess reads the connection's settings and lets a Datasource choice defer days
 * or hours, separately, to the data source's settings. Access is granted only when both the day
 * test and the hour test pass. Offline use is refused whenever any restriction is set.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class TimeBasedConnectionUsageManager
	{
		/// <summary>
		/// A null connectionSettings means no restriction, so it returns true before
		/// dataSourceSettings is read.
		/// </summary>
		public static bool HasAccess(TimeBasedUsageSettings connectionSettings, TimeBasedUsageSettings dataSourceSettings, DateTime currentUtcTime, bool isOffline)
		{
			TimeBasedUsageSettings innerConnectionSettings = connectionSettings;
			// Both locals start on connectionSettings, so custom days and custom hours use the
			// connection's own values unless the matching Datasource branch below repoints them.
			TimeBasedUsageSettings innerDataSourceSettings = connectionSettings;

			// no connection settings
			if (connectionSettings == null)
				return true;

			var days = connectionSettings.TimeBasedUsageDays;
			var hours = connectionSettings.TimeBasedUsageHours;

			// Datasource also counts as a restriction here, so offline access is refused even if
			// the data source itself allows any day.
			if ((days != TimeBasedConnectionUsageDays.AnyDay && isOffline) || (hours != TimeBasedConnectionUsageHours.AnyTime && isOffline))
				return false;

			var hasAccessToDay = true;
			var hasAccessToTime = true;


			DayOfWeek weekDayToCheck = currentUtcTime.DayOfWeek;



			if (days == TimeBasedConnectionUsageDays.Datasource)
			{
				days = dataSourceSettings.TimeBasedUsageDays;
				innerConnectionSettings = dataSourceSettings;
			}

			switch (days)
			{
				case TimeBasedConnectionUsageDays.WeekDays:
					hasAccessToDay = !IsWeEx(weekDayToCheck);
					break;
				case TimeBasedConnectionUsageDays.WeekEnds:
					hasAccessToDay = IsWeEx(weekDayToCheck);
					break;
				case TimeBasedConnectionUsageDays.Custom:
					// selectedDays is a flag set: with Monday|Friday on a Friday, (selected &
					// Friday) == Friday grants access, while on a Tuesday access is denied. A days
					// value not handled in this switch, such as AnyDay, leaves access granted.
					Days selectedDays = (Days)innerConnectionSettings.SelectedDayOfWeek;
					Days currentDay = (Days)0;
					switch (currentUtcTime.DayOfWeek)
					{
						case DayOfWeek.Monday:
							currentDay = Days.Monday;
							break;
						case DayOfWeek.Tuesday:
							currentDay = Days.Tuesday;
							break;
						case DayOfWeek.Wednesday:
							currentDay = Days.Wednesday;
							break;
						case DayOfWeek.Thursday:
							currentDay = Days.Thursday;
							break;
						case DayOfWeek.Friday:
							currentDay = Days.Friday;
							break;
						case DayOfWeek.Saturday:
							currentDay = Days.Saturday;
							break;
						case DayOfWeek.Sunday:
							currentDay = Days.Sunday;
							break;
					}
					hasAccessToDay = (selectedDays & currentDay) == currentDay;

					break;
			}

			if (hours == TimeBasedConnectionUsageHours.Datasource)
			{
				hours = dataSourceSettings.TimeBasedUsageHours;
				innerDataSourceSettings = dataSourceSettings;
			}
			switch (hours)
			{
				case TimeBasedConnectionUsageHours.Custom:
					try
					{
						// Shifts the parsed start and end, which carry today's date, by the
						// rounded gap between the supplied UTC time and local now. For example,
						// UTC 14:00 with local 16:00 gives -2, so "08:00"–"17:00" becomes
						// 06:00–15:00 and 14:00 passes; both ends are inclusive.
						var timeDifference = Math.Round((currentUtcTime - DateTime.Now).TotalHours);
						// server time
						var currentTimeToCheck = currentUtcTime;
						// local time
						var dtStart = DateTime.Parse(innerDataSourceSettings.TimeBasedUsageStartTime).AddHours(timeDifference);
						var dtEnd = DateTime.Parse(innerDataSourceSettings.TimeBasedUsageEndTime).AddHours(timeDifference);
						hasAccessToTime = currentTimeToCheck >= dtStart && currentTimeToCheck <= dtEnd;
					}

					catch (Exception e)
					{
						// An unparsable start or end time is logged and denies access instead of
						// throwing.
						BusinessManager.LogService.LogDebug(e);
						hasAccessToTime = false;
					}
					break;
			}

			return hasAccessToDay && hasAccessToTime;
		}

		public static string TimeSpanToString(TimeSpan timeSpan)
		{
			// Formats only the two-digit hours component and the minutes, dropping days and
			// seconds: 1 day 2 h 5 m 30 s gives "02:05".
			return timeSpan.ToString("hh\\:mm");
		}

		private static bool IsWeEx(DayOfWeek dayOfWeek)
		{
			return dayOfWeek == DayOfWeek.Saturday || dayOfWeek == DayOfWeek.Sunday;
		}
	}
}
