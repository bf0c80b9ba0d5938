/*
 * Collects command names and results for one batch along with its total duration. Duration is not
 * serialized itself; DurationTicks writes it as a "Duration" element holding ticks and is left out
 * when zero. When ticks are read back, zero or negative values become TimeSpan.Zero. Lists that
 * are empty or null are also left out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class RemoteCommandBatchResult
    {
        public RemoteCommandBatchResult()
        {
            this.CommandNames = new List<String>();
            this.CommandResults = new List<RemoteCommandResult>();
            this.Duration = TimeSpan.Zero;
        }

        public List<String> CommandNames { get; set; }
        public List<RemoteCommandResult> CommandResults { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public TimeSpan Duration { get; set; }
        
        [System.Xml.Serialization.XmlElement("Duration")]
        [DefaultValue(0L)]
        public Int64 DurationTicks
        {
            get => this.Duration.Ticks;
            // For example, 10,000,000 ticks read back as one second, while -5 becomes zero.
            set => this.Duration = value <= 0L ? TimeSpan.Zero : TimeSpan.FromTicks(value);
        }

        public bool ShouldSerializeCommandNames() => (this.CommandNames?.Count ?? 0) > 0;
        public bool ShouldSerializeCommandResults() => (this.CommandResults?.Count ?? 0) > 0;
    }
}
