/*
 * Describes one trigger of a remote scheduled task as serializable properties: its type, start and
 * end boundaries, delays, repetition options, and month, week and day fields. The constructor sets
 * each property to the value named in its DefaultValue attribute. As a result, an instance fresh
 * from the constructor and one read back after a serializer skipped default values end up in the
 * same state. Copy returns a clone that callers can edit without touching the original.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class RemoteTaskTrigger
    {
        public RemoteTaskTrigger()
        {
            EndBoundary = string.Empty;
            StartBoundary = string.Empty;
            Enabled = false;
            ExecutionTimeLimit = string.Empty;
            Delay = string.Empty;
            RandomDelay = string.Empty;
            // These enum defaults must stay equal to the matching DefaultValue attributes below;
            // changing only one side makes serialized output drop values that are not really
            // defaults, or write ones that are.
            MonthsOfYear = TaskMonthsOfYear.January;
            WeeksOfMonth = TaskWeeksOfMonth.First;
            DaysOfWeek = TaskDaysOfWeek.Monday;
            RunOnLastWeekOfMonth = false;
            RunOnLastDayOfMonth = false;
            DaysInterval = 0;
            WeeksInterval = 0;
            DaysOfMonth = TaskDaysOfMonth._1;
            Subscription = string.Empty;
            Type = RemoteTaskTriggerType.Idle;
            RepetitionDuration = string.Empty;
            RepetitionInterval = string.Empty;
            RepetitionStopAtDurationEnd = false;
            RepetitionEnabled = false;
            UserId = string.Empty;
            Id = string.Empty;
        }

        //Int16
        [DefaultValue(0)]
        public short DaysInterval { get; set; }

        [DefaultValue(TaskDaysOfMonth._1)]
        public TaskDaysOfMonth DaysOfMonth { get; set; }

        [DefaultValue(TaskDaysOfWeek.Monday)]
        public TaskDaysOfWeek DaysOfWeek { get; set; }

        [DefaultValue("")]
        public string Delay { get; set; }

        [DefaultValue(false)]
        public bool Enabled { get; set; }

        [DefaultValue("")]
        public string EndBoundary { get; set; }

        [DefaultValue("")]
        public string ExecutionTimeLimit { get; set; }

        [DefaultValue("")]
        public string Id { get; set; }

        [DefaultValue(TaskMonthsOfYear.January)]
        public TaskMonthsOfYear MonthsOfYear { get; set; }

        [DefaultValue("")]
        public string RandomDelay { get; set; }

        [DefaultValue("")]
        public string RepetitionDuration { get; set; }

        [DefaultValue(false)]
        public bool RepetitionEnabled { get; set; }

        [DefaultValue("")]
        public string RepetitionInterval { get; set; }

        [DefaultValue(false)]
        public bool RepetitionStopAtDurationEnd { get; set; }

        [DefaultValue(false)]
        public bool RunOnLastDayOfMonth { get; set; }

        [DefaultValue(false)]
        public bool RunOnLastWeekOfMonth { get; set; }

        [DefaultValue("")]
        public string StartBoundary { get; set; }

        [DefaultValue("")]
        public string Subscription { get; set; }

        [DefaultValue(RemoteTaskTriggerType.Idle)]
        public RemoteTaskTriggerType Type { get; set; }

        [DefaultValue("")]
        public string UserId { get; set; }

        [DefaultValue(0)]
        public short WeeksInterval { get; set; }

        [DefaultValue(TaskWeeksOfMonth.First)]
        public TaskWeeksOfMonth WeeksOfMonth { get; set; }

        /// <summary>
        /// Create a copy of ourselve and everything else
        /// who should act as a stand-alone object
        /// </summary>
        public RemoteTaskTrigger Copy()
        {
            // A shallow MemberwiseClone is enough here because every property is a string, bool,
            // short or enum, so no mutable object is shared with the original; the cast cannot
            // fail because the clone has this object's exact runtime type.
            return MemberwiseClone() as RemoteTaskTrigger;
        }
    }
}
