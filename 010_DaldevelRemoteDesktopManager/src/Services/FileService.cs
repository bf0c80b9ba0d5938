/*
 * Exposes the application's file and directory locations and its file helpers as an instance
 * service by forwarding to the static FileManager. The properties are expression-bodied, so each
 * read asks the manager again instead of caching a value here. ForbiddenPasswordFileName is the
 * one property that does not consult the manager. The methods pass their arguments through
 * unchanged and return the manager's result.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class FileService : IFileService
    {
        public string ServiceName
        {
            get { return "FileService"; }
        }
    
        /// <summary>
        /// The public name differs from the manager member: ApplicationDataDirectory returns
        /// FileManager.ApplicationSupportDirectory.
        /// </summary>
        public string ApplicationDataDirectory => FileManager.ApplicationSupportDirectory;
        public string ApplicationDirectory => FileManager.ApplicationDirectory;
        public string ConnectionLogFileName => FileManager.ConnectionLogFileName;
        public string CurrentDataSourceDirectory => FileManager.CurrentDataSourceDirectory;
        public string CurrentFavoriteFolderListFileName => FileManager.CurrentFavoriteFolderListFileName;
        public string CurrentMruFileName => FileManager.CurrentMruFileName;
        public string CurrentOptionFileName => FileManager.CurrentOptionFileName;
        public string DbLogFileName => FileManager.DbLogFileName;
        public string DefaultConfigurationFileName => FileManager.DefaultConfigurationFileName;
        public string DataSourceDefaultDirectory => FileManager.DataSourceDefaultDirectory;
        public string ExecutablePath => FileManager.ExecutablePath;
        public string ForbiddenPasswordFileName => string.Empty;
        public string HtmlAssetPath => FileManager.HtmlAssetPath;
        public string LocalApplicationDirectory => FileManager.LocalApplicationDirectory;
        public string LogDebugFileName => FileManager.LogDebugFileName;
        public string LogFileName => FileManager.LogFileName;
        public string OfflineDataDirectory => FileManager.OfflineDataDirectory;
        /// <summary>
        /// Exposed as IEnumerable, so callers can only enumerate it; whether the sequence is
        /// evaluated again on each enumeration depends on what FileManager returns.
        /// </summary>
        public IEnumerable<string> RecordingDataDirectories => FileManager.RecordingDataDirectories;
        public string RepositoriesFileName => FileManager.RepositoriesFileName;
        public string TempDirectory => FileManager.TempDirectory;


        public string GetDataSourceDirectory(BaseConnectionDataSource dataSource)
        {
            return FileManager.GetDataSourceDirectory(dataSource);
        }

        public string GetDataSourcesDirectory()
        {
            return FileManager.GetDataSourcesDirectory();
        }

        public string GetDirectoryName(string path)
        {
            return FileManager.GetDirectoryName(path);
        }

        public string GetFileMD5Hash(string filename)
        {
            return FileManager.GetFileMD5Hash(filename);
        }

        public string GetFileName(string path)
        {
            return FileManager.GetFileName(path);
        }

        /// <summary>
        /// Takes the size as a decimal count of bytes, not a file path; the conversion to megabytes
        /// happens in FileManager.
        /// </summary>
        public decimal GetFileSizeInMB(decimal bytes)
        {
            return FileManager.GetFileSizeInMB(bytes);
        }

        public string GetFullPath(string fileName)
        {
            return FileManager.GetFullPath(fileName);
        }

        public string GetImageNameFromDefaultDirectory(string filename)
        {
            return FileManager.GetImageNameFromDefaultDirectory(filename);
        }

        /// <summary>
        /// A call with no argument passes null as the data source to the manager.
        /// </summary>
        public string GetOfflineDataDirectory(BaseConnectionDataSource dataSource = null)
        {
            return FileManager.GetOfflineDataDirectory(dataSource);
        }

        /// <summary>
        /// With the single-parameter overload below, a call that passes only a data source binds to
        /// that overload, because C# prefers a candidate that needs no default arguments. This
        /// overload is reached only when an extension or isMeta is given.
        /// </summary>
        public string GetOfflineFileName(BaseConnectionDataSource connectionDataSource, string extension = null, bool isMeta = false)
        {
            return FileManager.GetOfflineFileName(connectionDataSource, extension, isMeta);
        }

        public string GetOfflineFileName(BaseConnectionDataSource connectionDataSource)
        {
            return FileManager.GetOfflineFileName(connectionDataSource);
        }

        public string[] GetOfflineDataFileNames()
        {
            return FileManager.GetOfflineDataFileNames();
        }

        /// <summary>
        /// Returns the changed name rather than altering the argument; strings are immutable, so
        /// callers must use the returned value.
        /// </summary>
        public string ReplaceInvalidChars(string fileName)
        {
            return FileManager.ReplaceInvalidChars(fileName);
        }

        public void WriteAllText(string fileName, string text)
        {
            FileManager.WriteAllText(fileName, text);
        }

        public string GetMIMEType(string fileName)
        {
            return FileManager.GetMIMEType(fileName);
        }
    }
}
