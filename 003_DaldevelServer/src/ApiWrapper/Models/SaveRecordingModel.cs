/*
 * Metadata for storing a session recording: connection and log IDs, type codes, duration, size,
 * hash, host name and recording ID, plus the login data.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models
{
    public class SaveRecordingModel
    {
        public Guid? ConnectionID { get; set; }
        public Guid ConnectionLogID { get; set; }
        public int ConnectionType { get; set; }
        public int? Duration { get; set; }
        public long FileSize { get; set; }
        public string HashValue { get; set; }
        public string HostName { get; set; }
        public LoginData LoginParameters { get; set; }
        public string RecordingID { get; set; }
        public int RecordingType { get; set; }
    }
}
