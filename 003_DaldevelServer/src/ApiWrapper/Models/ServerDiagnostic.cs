/*
 * Server diagnostic snapshot: versions, configuration flags, access URI, storage sizes and
 * per-repository statistics.
 */
using System.Collections.Generic;

namespace Daldevel.Server.ApiWrapper.Models
{
    public class ServerDiagnostic
    {
        public bool AllowConnectionStates { get; set; }
        public string AutoCreateGroupFilter { get; set; }
        public bool AutoCreateReadOnlyUser { get; set; }
        public string ConnectionHistoryVersion { get; set; }
        public string ConnectionProtocol { get; set; }
        public string ConnectionServerVersion { get; set; }
        public int DBVersion { get; set; }
        /// <summary>
        /// EntriesSize, SettingsSize and UserSpecificSettingsSize are long, leaving room beyond the
        /// int range.
        /// </summary>
        public long EntriesSize { get; set; }
        public string AccessUri { get; set; }
        /// <summary>
        /// Repositories and RepositoryCount are set separately; nothing here keeps the count equal
        /// to the list length.
        /// </summary>
        public List<ServerDiagnosticRepository> Repositories { get; set; }
        public int RepositoryCount { get; set; }
        public string ServerDescription { get; set; }
        public string ServerName { get; set; }
        public string ServerVersion { get; set; }
        public long SettingsSize { get; set; }
        public long UserSpecificSettingsSize { get; set; }
    }
}
