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

        public SessionRecordingInfo()
        {
        }

        /// <summary>A copy with its own list of attributes.</summary>
        public SessionRecordingInfo(SessionRecordingInfo source)
        {
            Host = source.Host;
            RecordingType = source.RecordingType;
            Attributes = source.Attributes.Select(a => new SessionRecordingAttribute { Name = a.Name, Value = a.Value }).ToList();
        }

        public string Host { get; set; }

        public SessionRecordingType RecordingType { get; set; }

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

    /// <summary>
    /// The names of the attributes that describe a recording in its info file.
    /// </summary>
    public static class KnownInfo
    {
        public const string ConnectionID = "ConnectionID";
        public const string ConnectionLogID = "ConnectionLogID";
        public const string ConnectionType = "ConnectionType";
        public const string RepositoryID = "RepositoryID";
        public const string HashValue = "HashValue";
        public const string RecordingLength = "RecordingLength";
        public const string StartTime = "StartTime";
        public const string Duration = "Duration";
        public const string RecordingFileName = "RecordingFileName";
        public const string InfoFileName = "InfoFileName";
        public const string StorageType = "StorageType";
    }
}
