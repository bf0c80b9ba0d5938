/*
 * Turns the storage roots of ScopedStorageHelper and the active descriptor into paths, and
 * recomputes them on each read, so a change of current data source shows on the next call. Reading
 * the data-source, offline or image folder creates it when it is missing. The option, log and temp
 * paths are only composed, and their folders are never created here. Beside the paths sit small
 * helpers: hashing, size conversion, MIME lookup, file-name cleaning, reading from private or
 * shared storage, and extension checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Folders and file names of the application on the device. Everything lies under the app's
    /// private storage (ScopedStorageHelper.ApplicationDataRoot); the option files take their
    /// names from the active client's descriptor, and each data source keeps its files and its
    /// offline cache in a folder of its own, named after its ID.
    /// </summary>
    public static class FileManager
    {
        /// <summary>
        /// Where the current option file is seeded from when it is missing.
        /// </summary>
        public enum OptionSourceEnum
        {
            Custom,
            Local,
            LocalRoaming
        }

        private const string DefaultConfigurationName = "default.cfg";
        /// <summary>
        /// Appended to the whole name, so a current file named options.cfg backs up as
        /// options.cfg.bak.
        /// </summary>
        private const string BackupExtension = ".bak";

        /// <summary>
        /// The app keeps one set of options, in its private storage.
        /// </summary>
        public static OptionSourceEnum OptionSource => OptionSourceEnum.Local;

        public static string LocalApplicationSubDirectory => ApplicationManager.Descriptor.LocalApplicationSubDirectory;

        public static string LocalApplicationDirectory => ScopedStorageHelper.ApplicationDataRoot;

        /// <summary>
        /// Equal to LocalApplicationDirectory, so the root option file, the default configuration
        /// and the local option file all share one folder.
        /// </summary>
        public static string ApplicationDirectory => LocalApplicationDirectory;

        /// <summary>
        /// The data sources, offline caches, recordings and images all lie below this user folder.
        /// </summary>
        public static string ApplicationSupportDirectory => ScopedStorageHelper.ApplicationDataUserFolder;

        public static string ExecutablePath => Path.Combine(ApplicationDirectory, ApplicationManager.Descriptor.ExecutableName);

        /// <summary>
        /// Only composed here; the folder is not created.
        /// </summary>
        public static string TempDirectory => ScopedStorageHelper.ApplicationDataTemporaryFolder;

        public static string HtmlAssetPath => Path.Combine(ApplicationDirectory, "Html");

        public static string DefaultConfigurationFileName => Path.Combine(ApplicationDirectory, DefaultConfigurationName);

        /// <summary>
        /// Because ApplicationDirectory equals LocalApplicationDirectory, this gives the same path
        /// as LocalOptionFileNameRaw.
        /// </summary>
        public static string RootOptionFileName => Path.Combine(ApplicationDirectory, ApplicationManager.Descriptor.OptionFileName);

        public static string LocalOptionFileNameRaw => Path.Combine(LocalApplicationDirectory, ApplicationManager.Descriptor.OptionFileName);

        /// <summary>
        /// This file lies in the user folder rather than in the data root, and it is picked only
        /// when OptionSource is LocalRoaming.
        /// </summary>
        public static string LocalRoamingOptionFileNameRaw => Path.Combine(ApplicationSupportDirectory, ApplicationManager.Descriptor.OptionFileName);

        /// <summary>
        /// With OptionSource fixed at Local, this always resolves to LocalOptionFileNameRaw.
        /// </summary>
        public static string CurrentOptionFileName => OptionSource == OptionSourceEnum.LocalRoaming ? LocalRoamingOptionFileNameRaw : LocalOptionFileNameRaw;

        /// <summary>
        /// The encryption, extension and sensitive files stay in the local folder, whatever
        /// OptionSource says.
        /// </summary>
        public static string CurrentOptionEncryptionFileName => Path.Combine(LocalApplicationDirectory, ApplicationManager.Descriptor.OptionEncryptionFileName);

        public static string CurrentOptionExtensionFileName => Path.Combine(LocalApplicationDirectory, ApplicationManager.Descriptor.OptionExtensionFileName);

        public static string CurrentOptionSensitiveFileName => Path.Combine(LocalApplicationDirectory, ApplicationManager.Descriptor.OptionSensitiveFileName);

        public static string BackupOptionFileName => CurrentOptionFileName + BackupExtension;

        public static string BackupOptionEncryptionFileName => CurrentOptionEncryptionFileName + BackupExtension;

        public static string BackupOptionExtensionFileName => CurrentOptionExtensionFileName + BackupExtension;

        public static string BackupOptionSensitiveFileName => CurrentOptionSensitiveFileName + BackupExtension;

        /// <summary>
        /// Reading it creates the DataSources folder when it is missing.
        /// </summary>
        public static string DataSourceDefaultDirectory => GetDataSourcesDirectory();

        /// <summary>
        /// The folder of the current data source, or the data sources folder when none is open.
        /// </summary>
        public static string CurrentDataSourceDirectory => GetDataSourceDirectory(ConnectionManager.DataSource);

        /// <summary>
        /// These files are per data source: switching ConnectionManager.DataSource switches which
        /// file is used, and reading the path creates that source's folder.
        /// </summary>
        public static string CurrentFavoriteFolderListFileName => Path.Combine(CurrentDataSourceDirectory, "FavoriteFolders.xml");

        public static string CurrentMruFileName => Path.Combine(CurrentDataSourceDirectory, "MRU.xml");

        public static string RepositoriesFileName => Path.Combine(CurrentDataSourceDirectory, "Repositories.xml");

        /// <summary>
        /// All log files share the user logs folder, which is not created here.
        /// </summary>
        public static string LogFileName => Path.Combine(ScopedStorageHelper.ApplicationDataUserLogs, ApplicationManager.Descriptor.ApplicationNameNoSpace + ".log");

        public static string LogDebugFileName => Path.Combine(ScopedStorageHelper.ApplicationDataUserLogs, "Debug.log");

        public static string ConnectionLogFileName => Path.Combine(ScopedStorageHelper.ApplicationDataUserLogs, "ConnectionLog.xml");

        public static string DbLogFileName => Path.Combine(ScopedStorageHelper.ApplicationDataUserLogs, "Database.log");

        /// <summary>
        /// Created on first read, as a sibling of DataSources under the user folder.
        /// </summary>
        public static string OfflineDataDirectory => EnsureDirectory(Path.Combine(ApplicationSupportDirectory, "Offline"));

        /// <summary>
        /// Holds a single folder, and that folder is not created here.
        /// </summary>
        public static IEnumerable<string> RecordingDataDirectories => new[] { Path.Combine(ApplicationSupportDirectory, "Recordings") };

        public static string GetDataSourcesDirectory()
        {
            return EnsureDirectory(Path.Combine(ApplicationSupportDirectory, "DataSources"));
        }

        public static string GetDataSourceDirectory(BaseConnectionDataSource dataSource)
        {
            // A null source falls back to the shared DataSources folder, so files written without
            // a source land there.
            if (dataSource == null)
                return GetDataSourcesDirectory();

            // The folder name is the ID's ToString text; a source whose ID prints as abc gets
            // DataSources/abc.
            return EnsureDirectory(Path.Combine(GetDataSourcesDirectory(), dataSource.ID.ToString()));
        }

        /// <summary>
        /// Without a data source, the folder that holds every offline cache.
        /// </summary>
        public static string GetOfflineDataDirectory(BaseConnectionDataSource dataSource = null)
        {
            if (dataSource == null)
                return OfflineDataDirectory;

            // Each source gets Offline/<ID>, created when it is missing.
            return EnsureDirectory(Path.Combine(OfflineDataDirectory, dataSource.ID.ToString()));
        }

        /// <summary>
        /// The offline cache of a data source lies alone in its folder; the meta cache is a second
        /// file beside it.
        /// </summary>
        public static string GetOfflineFileName(BaseConnectionDataSource connectionDataSource, string extension = null, bool isMeta = false)
        {
            // Without a source there is no cache file: null is returned, not a path.
            if (connectionDataSource == null)
                return null;

            // The extension must include its dot, and an empty or null one becomes .db. With
            // isMeta true and no extension the name is OfflineMeta.db; with ".xml" and isMeta
            // false it is Offline.xml.
            string name = (isMeta ? "OfflineMeta" : "Offline") + (string.IsNullOrEmpty(extension) ? ".db" : extension);
            return Path.Combine(GetOfflineDataDirectory(connectionDataSource), name);
        }

        public static string GetOfflineFileName(BaseConnectionDataSource connectionDataSource)
        {
            // A call with one argument binds to this overload, because C# prefers the candidate
            // that needs no default values; the result is the same.
            return GetOfflineFileName(connectionDataSource, null, false);
        }

        public static string[] GetOfflineDataFileNames()
        {
            // Lists the cache and meta files of every source, recursively; the Offline folder
            // exists by then because the property read creates it.
            return Directory.GetFiles(OfflineDataDirectory, "*", SearchOption.AllDirectories);
        }

        public static string GetDirectoryName(string path)
        {
            return Path.GetDirectoryName(path);
        }

        public static string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        /// <summary>
        /// A relative name is taken from the application folder.
        /// </summary>
        public static string GetFullPath(string fileName)
        {
            // Empty names and shared-storage names pass through unchanged, since ReadContent
            // treats the latter as URIs rather than file system paths.
            if (string.IsNullOrEmpty(fileName) || ScopedStorageHelper.IsLocatedInSharedStorage(fileName))
                return fileName;

            // A relative name resolves under the app folder, and Path.GetFullPath also collapses
            // ".." segments; "Html/a.htm" becomes <app folder>/Html/a.htm.
            return Path.GetFullPath(Path.IsPathRooted(fileName) ? fileName : Path.Combine(ApplicationDirectory, fileName));
        }

        public static string GetImageNameFromDefaultDirectory(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return fileName;

            // Only the file name part is kept, so "x/y/logo.png" maps to Images/logo.png; the
            // Images folder is created when it is missing.
            return Path.Combine(EnsureDirectory(Path.Combine(ApplicationSupportDirectory, "Images")), Path.GetFileName(fileName));
        }

        /// <summary>
        /// Lower-case hexadecimal MD5 of the file's bytes.
        /// </summary>
        public static string GetFileMD5Hash(string fileName)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(fileName))
            {
                // Each of the digest's 16 bytes becomes two lower-case hex digits, giving 32
                // characters.
                return string.Concat(md5.ComputeHash(stream).Select(b => b.ToString("x2")));
            }
        }

        public static decimal GetFileSizeInMB(decimal bytes)
        {
            // Divides by 1,048,576 and rounds to two decimals, so 1,572,864 bytes gives 1.5.
            return Math.Round(bytes / (1024m * 1024m), 2);
        }

        public static string GetMIMEType(string fileName)
        {
            // Only the extension, with its dot, is passed on; a name without one passes an empty
            // string.
            return ScopedStorageHelper.GetMimeType(Path.GetExtension(fileName));
        }

        /// <summary>
        /// Every character that a file name may not hold becomes an underscore.
        /// </summary>
        public static string ReplaceInvalidChars(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return fileName;

            // The framework's invalid set is joined with a fixed list of reserved characters, and
            // characters in both lists are harmless. For example, "a:b?.txt" becomes "a_b_.txt".
            char[] invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            var builder = new StringBuilder(fileName.Length);
            foreach (char c in fileName)
                builder.Append(invalid.Contains(c) ? '_' : c);
            return builder.ToString();
        }

        /// <summary>
        /// Reads a file of the private storage, or a document of the shared storage given by its
        /// content URI.
        /// </summary>
        public static string ReadContent(string fileName)
        {
            // Shared-storage names are parsed as URIs and read through the Uri extension; any
            // other name is read as a private file.
            if (ScopedStorageHelper.IsLocatedInSharedStorage(fileName))
                return Android.Net.Uri.Parse(fileName).ReadAllTextFromUri();

            return File.ReadAllText(fileName);
        }

        public static void WriteAllText(string fileName, string text)
        {
            // Takes a file path only, and replaces any content the file already holds.
            File.WriteAllText(fileName, text);
        }

        public static bool IsRDMFile(string fileName) => HasExtension(fileName, ".rdm");

        public static bool IsRDXFile(string fileName) => HasExtension(fileName, ".rdx");

        public static bool IsRDPConfigurationFile(string fileName) => HasExtension(fileName, ".rdp");

        public static bool IsVNCConfigurationFile(string fileName) => HasExtension(fileName, ".vnc");

        private static bool HasExtension(string fileName, string extension)
        {
            // The comparison ignores case, so "A.RDM" counts. GetExtension takes only the last
            // extension, so "x.rdm.bak" does not.
            return !string.IsNullOrEmpty(fileName) && string.Equals(Path.GetExtension(fileName), extension, StringComparison.OrdinalIgnoreCase);
        }

        private static string EnsureDirectory(string directory)
        {
            // CreateDirectory also creates any missing parent folders, so a nested path can be
            // ensured in one call.
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);
            return directory;
        }
    }
}
