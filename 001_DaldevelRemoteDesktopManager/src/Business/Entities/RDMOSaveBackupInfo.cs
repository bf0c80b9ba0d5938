/*
 * Describes a backup to save: its data source name, entry and item counts, machine and user names,
 * and the manual and star flags.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class RDMOSaveBackupInfo
    {
        public RDMOSaveBackupInfo() { }

        public string DataSourceName { get; set; }

        public int EntryCount { get; set; }

        public int ItemCount { get; set; }

        public string MachineName { get; set; }

        public bool ManualBackup { get; set; }

        public bool Star { get; set; }

        public string UserName { get; set; }
    }
}
