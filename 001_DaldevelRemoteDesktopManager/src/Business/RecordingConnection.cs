using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The session recording settings of an entry, of a folder or of the root.
    /// </summary>
    [Serializable]
    public class RecordingConnection
    {
        [DefaultValue(SessionRecordingMode.Default)]
        public SessionRecordingMode Mode { get; set; }

        [DefaultValue(SessionRecordingDirectoryMode.Default)]
        public SessionRecordingDirectoryMode DirectoryMode { get; set; }

        [DefaultValue(SessionRecordingFileNameMode.Default)]
        public SessionRecordingFileNameMode FileNameMode { get; set; }

        [DefaultValue(SessionRecordingTarget.Default)]
        public SessionRecordingTarget SessionRecordingTarget { get; set; }

        [DefaultValue(SessionRecordingStorageType.Automatic)]
        public SessionRecordingStorageType RecordingStorageType { get; set; }

        /// <summary>The folder the recordings go to with CustomDestination.</summary>
        [DefaultValue("")]
        public string Destination { get; set; } = string.Empty;

        [DefaultValue("")]
        public string CustomFileName { get; set; } = string.Empty;

        [DefaultValue(false)]
        public bool CustomPromptForName { get; set; }
    }
}
