/*
 * Declares the calls for an online backup service: Backup takes a data source, its connections as
 * a string and entry and item counts, GetBackupHistory and Restore work by data source name and
 * history ID, and WebProxy exposes the client.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the RDMO service, as the callers reach it through Kernel.
    /// </summary>
    public interface IRDMOService : IService
    {
        RDMOSaveBackupResult Backup(BaseConnectionDataSource dataSource, string connections, int entryCount, int itemCount, bool manualBackup);
        bool DisableGoOfflineFromLucidLogin { get; set; }
        RDMOBackupHistory[] GetBackupHistory(string dataSourceName);
        bool IsLogged { get; }
        Connection[] Restore(string dataSourceName, int historyId);
        bool SendSchemaMessage(string xml, string body = null);
        IRDMOClient WebProxy { get; }
    }
}
