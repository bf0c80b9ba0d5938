/*
 * Supplies the file names and directories the application writes to, and a helper to write text to
 * a file. These include log files, the MRU and favourite folder lists, per-data-source offline
 * files, and temp and recording directories.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the File service, as the callers reach it through Kernel.
    /// </summary>
    public interface IFileService : IService
    {
        string ConnectionLogFileName { get; }
        string CurrentDataSourceDirectory { get; }
        string CurrentFavoriteFolderListFileName { get; }
        string CurrentMruFileName { get; }
        string DbLogFileName { get; }
        string ForbiddenPasswordFileName { get; }
        string GetDataSourcesDirectory();
        string GetFullPath(string fileName);
        /// <summary>
        /// With only a data source argument, C# picks the one-argument overload below over this
        /// one, because overload resolution prefers the candidate that omits no optional
        /// parameters.
        /// </summary>
        string GetOfflineFileName(BaseConnectionDataSource connectionDataSource, string extension = null, bool isMeta = false);
        string GetOfflineFileName(BaseConnectionDataSource connectionDataSource);
        string LocalApplicationDirectory { get; }
        string LogDebugFileName { get; }
        string LogFileName { get; }
        /// <summary>
        /// Recording data can live in several directories, so this is a sequence rather than a
        /// single path.
        /// </summary>
        IEnumerable<string> RecordingDataDirectories { get; }
        string TempDirectory { get; }
        void WriteAllText(string fileName, string text);
    }
}
