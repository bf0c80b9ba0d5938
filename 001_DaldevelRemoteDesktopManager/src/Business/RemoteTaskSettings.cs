/*
 * Holds the settings of a remote scheduled task as a serializable bag of properties, with a Copy
 * that gives callers an independent clone. The constructor gives every property the same value its
 * DefaultValue attribute names, because that attribute never sets a value. It only tells
 * serializers and designers which value counts as the default, so a serializer that omits default
 * values relies on the two agreeing.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class RemoteTaskSettings
    {
        public RemoteTaskSettings()
        {
            AllowDemandStart = false;
            AllowHardTerminate = false;
            DeleteExpiredTaskAfter = string.Empty;
            DisallowStartIfOnBatteries = false;
            Enabled = false;
            ExecutionTimeLimit = string.Empty;
            Hidden = false;
            StartWhenAvailable = false;
            RestartInterval = string.Empty;
            RestartCount = 0;
            RunOnlyIfIdle = false;
            StopIfGoingOnBatteries = false;
            WakeToRun = false;
            RunOnlyIfNetworkAvailable = false;
            // IdleSettings has no DefaultValue attribute and is created here, which Copy depends
            // on because it calls IdleSettings.Copy without a null check.
            IdleSettings = new RemoteTaskIdleSettings();
            MultipleInstances = RemoteTaskInstancesPolicy.IgnoreNew;
        }

        [DefaultValue(false)]
        public bool AllowDemandStart { get; set; }

        [DefaultValue(false)]
        public bool AllowHardTerminate { get; set; }

        [DefaultValue("")]
        public string DeleteExpiredTaskAfter { get; set; }

        [DefaultValue(false)]
        public bool DisallowStartIfOnBatteries { get; set; }

        [DefaultValue(false)]
        public bool Enabled { get; set; }

        [DefaultValue("")]
        public string ExecutionTimeLimit { get; set; }

        [DefaultValue(false)]
        public bool Hidden { get; set; }

        public RemoteTaskIdleSettings IdleSettings { get; set; }

        [DefaultValue(RemoteTaskInstancesPolicy.IgnoreNew)]
        public RemoteTaskInstancesPolicy MultipleInstances { get; set; }

        [DefaultValue(0)]
        public int RestartCount { get; set; }

        [DefaultValue("")]
        public string RestartInterval { get; set; }

        [DefaultValue(false)]
        public bool RunOnlyIfIdle { get; set; }

        [DefaultValue(false)]
        public bool RunOnlyIfNetworkAvailable { get; set; }

        [DefaultValue(false)]
        public bool StartWhenAvailable { get; set; }

        [DefaultValue(false)]
        public bool StopIfGoingOnBatteries { get; set; }

        [DefaultValue(false)]
        public bool WakeToRun { get; set; }

        /// <summary>
        /// Create a copy of ourselve and everything else
        /// who should act as a stand-alone object
        /// </summary>
        public RemoteTaskSettings Copy()
        {
            // MemberwiseClone copies every field shallowly; the strings are immutable and the
            // bools, int and enum are values, so only IdleSettings would still be shared with the
            // original.
            var retVal = MemberwiseClone() as RemoteTaskSettings;
            if (retVal != null)
            {
                // Replacing the reference here means the clone no longer holds the original's
                // IdleSettings object but whatever IdleSettings.Copy returns.
                retVal.IdleSettings = IdleSettings.Copy();
            }
            return retVal;
        }
    }
}
