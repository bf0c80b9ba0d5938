using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The description of one session recording, kept as named values beside the recording file
    /// and stored with it in the data source's SessionRecording table.
    /// </summary>
    [Serializable]
    public class SessionRecordingInfo
    {
        public const string IDAttribute = "ID";
        public const string ConnectionLogIDAttribute = "ConnectionLogID";
        public const string NameAttribute = "Name";
        public const string FileNameAttribute = "FileName";
        public const string FileExtensionAttribute = "FileExtension";
        public const string FileSizeAttribute = "FileSize";
        public const string FileDataAttribute = "FileData";
        public const string WriterAttribute = "Writer";
        public const string IndexTriggerAttribute = "IndexTrigger";
        public const string StreamIDAttribute = "StreamID";
        public const string DurationAttribute = "Duration";

        public string Host { get; set; }

        /// <summary>The named values; each name stands at most once.</summary>
        public List<SessionRecordingAttribute> Attributes { get; set; } = new List<SessionRecordingAttribute>();

        /// <summary>The value stored under the name, or null.</summary>
        public string GetAttribute(string name)
        {
            return Attributes.FirstOrDefault(a => a.Name == name)?.Value;
        }

        public void SetAttribute(string name, string value)
        {
            var attribute = Attributes.FirstOrDefault(a => a.Name == name);
            if (attribute == null)
                Attributes.Add(new SessionRecordingAttribute { Name = name, Value = value });
            else
                attribute.Value = value;
        }
    }

    [Serializable]
    public class SessionRecordingAttribute
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
