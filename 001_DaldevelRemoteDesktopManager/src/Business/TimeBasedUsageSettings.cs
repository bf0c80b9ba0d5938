/*
 * Serializable settings holding a selected weekday, day and hour options, and start and end time
 * strings, each with a declared default value.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [AngularModelGenerator]
    public class TimeBasedUsageSettings
    {
        /// <summary>
        /// DefaultValueAttribute assigns nothing by itself, so the constructor sets both strings to
        /// the empty values that their attributes declare.
        /// </summary>
        public TimeBasedUsageSettings()
        {
            TimeBasedUsageStartTime = string.Empty;
            TimeBasedUsageEndTime = string.Empty;
        }

        [DefaultValue(0)]
		public int SelectedDayOfWeek { get; set; }

		[DefaultValue(TimeBasedConnectionUsageDays.AnyDay)]
		public TimeBasedConnectionUsageDays TimeBasedUsageDays { get; set; }

		[DefaultValue("")]
		public string TimeBasedUsageEndTime { get; set; }

		[DefaultValue(TimeBasedConnectionUsageHours.AnyTime)]
		public TimeBasedConnectionUsageHours TimeBasedUsageHours { get; set; }

		[DefaultValue("")]
		public string TimeBasedUsageStartTime { get; set; }
    }
}
