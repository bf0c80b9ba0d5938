/*
 * Records the outcome of one remote command: result text, status, error message, exception type
 * and HResult, plus the elapsed time. Duration travels as ticks in a "Duration" element, and
 * values of zero or below are read back as zero. The constructor values match every DefaultValue,
 * so an untouched result serializes almost nothing.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class RemoteCommandResult
    {
        public RemoteCommandResult()
        {
            this.Duration = TimeSpan.Zero;
            this.ErrorMessage = String.Empty;
            this.ExceptionHResult = 0;
            this.ExceptionType = String.Empty;
            this.Result = String.Empty;
            this.Status = RemoteCommandStatus.Unknown;
        }

        [System.Xml.Serialization.XmlIgnore]
        public TimeSpan Duration { get; set; }

        [System.Xml.Serialization.XmlElement("Duration")]
        [DefaultValue(0L)]
        public Int64 DurationTicks
        {
            get => this.Duration.Ticks;
            set => this.Duration = value <= 0L ? TimeSpan.Zero : TimeSpan.FromTicks(value);
        }

        [DefaultValue("")]
        public String ErrorMessage { get; set; }

        [DefaultValue(0)]
        public Int32 ExceptionHResult { get; set; }

        [DefaultValue("")]
        public String ExceptionType { get; set; }

        [DefaultValue("")]
        public String Result { get; set; }

        [DefaultValue(RemoteCommandStatus.Unknown)]
        public RemoteCommandStatus Status { get; set; }
    }
}
