/*
 * Holds the options for one connection export: flags for what to include or strip, the output
 * format, whether to log the export, a master key kept as a SecureString, and the export version.
 */
using System.Security;

namespace Daldevel.RemoteDesktopManager
{
    public class ConnectionExportSettings
    {
        public bool ExcludeShortcuts { get; set; }
        public SerializationFormat ExportSerializationFormat { get; set; }
        public bool IncludeAttachments { get; set; }
        public bool IncludeCredentials { get; set; }
        public bool IncludeRelated { get; set; }
        public bool IncludeSecurityGroups { get; set; }
        public bool LogExport { get; set; }
        public SecureString MasterKey { get; set; }
        public bool RemoveAllGroups { get; set; }
        /// <summary>
        /// Initialised to a fixed RDMExportVersion member, so an export that never sets Version
        /// still has a concrete version.
        /// </summary>
        public Business.RDMExportVersion Version { get; set; } = Business.RDMExportVersion.Rdm_20210208_1;
       
    }
}
