/*
 * Manages the local offline cache of each data source: changing its password protection, clearing
 * or deleting its files, diagnosing it, and reading settings and pending edits from it. Most
 * operations first check AllowOffline in StrictOffline mode and do nothing when it refuses. Work
 * often covers a data source together with its private vault data source and, for security
 * changes, the cached copies of its other repositories. Application-wide values such as the hashed
 * offline password and the list of files to delete at start-up live in ApplicationSettings.Current
 * and are saved after each change. Long-running operations show a wait indicator and hide it in a
 * finally block, so it is cleared even when an error is thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using SystemIO = System.IO;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService101;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;
using RemoteDesktopManager.Business.Shared.Managers;
using File = System.IO.File;
using Task = System.Threading.Tasks.Task;

// ReSharper disable once CheckNamespace

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class OfflineManager
    {
        /// <summary>
        /// Collects every engine whose offline file must be re-secured, stores the new security
        /// mode and password hash in the application settings, then applies the same mode and hash
        /// to each collected engine.
        /// </summary>
        public static void ChangeOfflineSecurity(OfflineSecurity offlineSecurity, string offlinePassword, bool promptForPassword)
        {
            WaitProgressManager.ShowWaitProgress($"{MsgResources.ConfiguringOfflineDataSecuritySettings}...");
            try
            {
                // List of engine to reinitialize 
                List<OfflineArgs> engines = DataSourceManager.DataSources.Select(dataSource => new OfflineArgs(dataSource, ConnectionString(dataSource), dataSource.OfflinePassword, false, false)).ToList();

                // The loop walks a snapshot copy because it removes entries from the list and adds
                // new ones to it. Entries added during the loop are not visited themselves.
                foreach (var offlineArgs in engines.ToArray())
                {
                    // Entries not marked active leave the list, but the loop body still runs for
                    // them, so their private vault and repository copies can still be added.
                    if (!offlineArgs.IsActive)
                        engines.Remove(offlineArgs);

                    if (offlineArgs.DataSource.IsSecuritySupported && offlineArgs.DataSource.Security.IsPrivateVaultSupported && offlineArgs.DataSource.Security.IsPrivateVaultDatabaseSupported)
                    {
                        var privateDataSource = PrivateConnectionManager.GetPrivateDataSource(offlineArgs.DataSource);
                        if (privateDataSource != null)
                            engines.Add(new OfflineArgs(privateDataSource, ConnectionString(privateDataSource), privateDataSource.OfflinePassword, false, false));
                    }

                    if (offlineArgs.DataSource.IsSecuritySupported && offlineArgs.DataSource.Security.IsRepositorySupported)
                    {
                        var rep = offlineArgs.DataSource.OfflineEngine.GetOfflineRepositories();

                        // Only the first repository copy added for this data source gets this
                        // flag; the line after the Add sets it to false for the rest.
                        bool active = !offlineArgs.IsActive;

                        foreach (var r in rep)
                        {
                            if (!string.Equals(r.IDString, offlineArgs.DataSource.RepositoryID, StringComparison.OrdinalIgnoreCase))
                            {
                                // A clone with a different RepositoryID points at that
                                // repository's own offline file. It is kept only if that file
                                // exists and offline use is allowed; otherwise it is disposed.
                                var tempDataSource = offlineArgs.DataSource.Clone();
                                tempDataSource.RepositoryID = r.IDString;

                                if (FileUtils.Exists(tempDataSource.OfflineEngine.OfflineFileName))
                                {
                                    if (AllowOffline(tempDataSource, OfflineMode.StrictOffline))
                                    {
                                        engines.Add(new OfflineArgs(tempDataSource, ConnectionString(tempDataSource), tempDataSource.OfflinePassword, active, true));
                                        active = false;
                                        // Skips the Dispose below, because the clone is still
                                        // needed in the list.
                                        continue;
                                    }
                                }

                                tempDataSource.Dispose();
                            }
                        }
                    }
                }

                // The hash is compared and stored in place of the plain password, and the hash is
                // also what each engine receives below.
                offlinePassword = UnsafeEncryptionManager.CreateHash(offlinePassword);
                if (ApplicationSettings.Current.OfflinePassword.FromSecureString() != offlinePassword ||
                    ApplicationSettings.Current.OfflineSecurity != offlineSecurity)
                {
                    ApplicationSettings.Current.OfflineSecurity = offlineSecurity;
                    // A password hash is stored only for Password mode; any other mode clears the
                    // stored value.
                    ApplicationSettings.Current.OfflinePassword = offlineSecurity == OfflineSecurity.Password ? offlinePassword.ToSecureString() : StringUtils.EmptySecureString;
                }

                // The prompt flag and the Save run even when the mode and password are unchanged.
                ApplicationSettings.Current.PromptForOfflineAccess = promptForPassword;
                ApplicationSettings.Current.Save();

                engines.ForEach(o =>
                {
                    o.DataSource.OfflineEngine.ChangeOfflineSecurity(offlineSecurity, offlinePassword);
                });
            }
            finally
            {
                WaitProgressManager.HideWaitProgress();
            }
        }

        /// <summary>
        /// Clears the given engine's offline data, or the current data source engine's when none is
        /// given. Unless told otherwise, it also drops the data source's connection cache ID and
        /// resets its cache version to a new 25-byte array.
        /// </summary>
        public static void Clear(ConnectionEngine engine = null, bool clearDataSourceCache = true)
        {
            engine ??= EngineCurrencyManager.DataSourceEngine;

            BaseConnectionDataSource dataSource = engine.DataSource;

            if (!AllowOffline(dataSource, OfflineMode.StrictOffline))
                return;

            engine.OfflineEngine.ClearEngine();

            if (clearDataSourceCache)
            {
                dataSource.ConnectionCacheID = null;
                dataSource.ConnectionCacheVersion = new byte[25];
            }
        }

        public static void ClearAllOfflineFiles()
        {
            WaitProgressManager.ShowWaitProgress(MsgResources.ClearingOfflineData);
            try
            {
                // Only data sources whose IsLogged is exactly true are cleared; null and false are
                // both skipped.
                DataSourceManager.DataSources.Where(s => s.IsLogged == true).ToList().ForEach(ClearOfflineFile);
            }
            finally
            {
                WaitProgressManager.HideWaitProgress();
            }
        }

        /// <summary>
        /// Deletes the data source's offline file and re-initializes the engine, retrying on IO
        /// errors. It returns true when the file is gone and false when deletion is deferred to
        /// start-up. A null data source or an absent file counts as success.
        /// </summary>
        public static bool ClearCache(BaseConnectionDataSource dataSource, Action<string> report = null)
        {
            if (dataSource == null)
                return true;

            LogManager.LogDebug(string.Format("ClearCache on {0} _{1}", dataSource.Name, dataSource.DataSourceType), DebugLevel.Information);
            var fileToRemoveLater = GetOfflineFileName(dataSource.OfflineEngine);

            // Not exist, it's the happy path nothing to do
            if (!File.Exists(fileToRemoveLater))
            {
                Report($"ok to remove file being {fileToRemoveLater} already removed.", report);
                return true;
            }
            // Up to five attempts. Each IOException uses one attempt; for example, five failed
            // attempts count trial down from 5 to 0 and end the loop with success still false.
            var trial = 5;
            var success = false;
            while (trial > 0)
            {
                try
                {
                    dataSource.OfflineEngine.ReleaseResources();


                    // Releasing resources, then forcing a collection and waiting for finalizers,
                    // gives objects that still hold the file a chance to close it before the
                    // delete.
                    Thread.Sleep(111);
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Thread.Sleep(111);


                    dataSource.OfflineEngine.ClearOfflineFile(true);
                    dataSource.OfflineEngine.ClearEngine();
                    Report("ClearEngine", report);
                    // Setting trial to 0 ends the loop after this pass. Because success is already
                    // true, an IOException from the Initialize below still returns true.
                    trial = 0;
                    success = true;
                    dataSource.OfflineEngine.Initialize(true);
                }
                catch (IOException ex)
                {
                    Report($"fail to remove file {fileToRemoveLater}", report);
                    LogError(ex, report);
                    trial--;
                }
                catch (Exception ex)
                {
                    Report($"fail to remove file {fileToRemoveLater}", report);
                    LogError(ex, report);
                    throw;
                }
            }

            if (success)
                return true;

            // The path is added to the start-up deletion list only once; a repeat failure just
            // returns false without saving again.
            if (ApplicationSettings.Current.DeleteOnStartUp.Contains(fileToRemoveLater))
                return false;

            ApplicationSettings.Current.DeleteOnStartUp.Add(fileToRemoveLater);

            ApplicationSettings.Current.Save();
            return false;
        }

        /// <summary>
        /// Handles the data source (the current one by default) and then its private vault data
        /// source. It stops after a private vault data source, when none is returned, or when
        /// offline use is not allowed.
        /// </summary>
        public static void ClearOfflineFile(BaseConnectionDataSource dataSource = null)
        {
            dataSource ??= ConnectionManager.DataSource;

            do
            {
                bool allowOffline = AllowOffline(dataSource, OfflineMode.StrictOffline);

                if (!allowOffline)
                    return;

                dataSource.ResetConnectionCache();

                var offlineEngine = dataSource.OfflineEngine;
                offlineEngine.Initialize(false);

                // For custom offline data sources only the connection cache is reset and the
                // engine initialized; their file and engine contents are left in place.
                if (!dataSource.IsCustomOffline)
                {
                    offlineEngine.ClearOfflineFile(true);
                    offlineEngine.ClearEngine();
                }

                if (dataSource.PrivateVaultMode)
                    return;

                dataSource = PrivateConnectionManager.GetPrivateDataSource(dataSource);
            } while (dataSource != null);
        }

        public static void Close()
        {
            try
            {
                WaitProgressManager.ShowWaitProgress(MsgResources.SavingOfflineFile);
                // Processes the pending merge queue before the application closes, passing true to
                // ProcessQueue.
                ProcessQueue(_mergeQueue, true);
            }
            finally
            {
                WaitProgressManager.HideWaitProgress();
            }
        }

        /// <summary>
        /// Hashes the given password and checks it against the stored offline hash with ordinal
        /// string equality; the settings are not changed.
        /// </summary>
        public static bool CompareAndMigrateOfflinePassword(SecureString password)
        {
            var passwordHash = UnsafeEncryptionManager.CreateHash(password.FromSecureString());
            var offlinePasswordHash = ApplicationSettings.Current.OfflinePassword.FromSecureString();

            return passwordHash == offlinePasswordHash;
        }

        public static bool CompareCacheID(string originalId, string currentId)
        {
            // Case-sensitive ordinal comparison; two null IDs compare as equal.
            return String.Equals(originalId, currentId, StringComparison.Ordinal);
        }

        public static string ConnectionString(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
                return null;

            return dataSource.OfflineEngine.ConnectionString;
        }

        public static bool DiagnoseOfflineCache(BaseConnectionDataSource dataSource)
        {
            // The diagnostic depends on the engine type; any other type does nothing, and the
            // method returns true in every case.
            switch (OfflineEngineType)
            {
                case OfflineEngineType.SQLite:
                    DiagnoseOfflineCache(dataSource, false);
                    break;
                case OfflineEngineType.OpenMCDF:
                case OfflineEngineType.OpenMCDFv2:
                    DiagnoseMCDFOfflineCache(dataSource);
                    break;
            }

            return true;
        }

        /// <summary>
        /// Returns null when there is no data source, no offline file, offline use is refused, or
        /// the stored settings are empty. If the stored text fails to parse, it logs the error and
        /// returns a default DataSourceSettings instead of null.
        /// </summary>
        public static DataSourceSettings GetDataSourceSettings(ConnectionEngine engine)
        {
            BaseConnectionDataSource dataSource = engine?.DataSource;

            if (dataSource == null)
                return null;

            if (!OfflineFileExists(dataSource.OfflineEngine))
                return null;

            if (!AllowOffline(dataSource, OfflineMode.StrictOffline))
                return null;

            using var _ = DebugStopwatchManager.Create("OfflineManager.GetDataSourceSettings");

            dataSource.OfflineEngine.Initialize(false);

            string settings = dataSource.OfflineEngine.GetDataSourceSettings();
            if (string.IsNullOrEmpty(settings))
                return null;

            try
            {
                return SerializationManager.LoadObjectFromString<DataSourceSettings>(settings, false);
            }
            catch (Exception ex)
            {
                LogManager.LogError(ex);
                return new DataSourceSettings();
            }
        }

        public static BaseOfflineEngine GetMetaOfflineEngine(BaseConnectionDataSource dataSource)
        {
            // Works on a clone, so the caller's data source keeps its own RepositoryID while the
            // default repository's engine is fetched.
            dataSource = dataSource.Clone();
            dataSource.RepositoryID = RepositoryManager.DefaultRepositoryID.ToString();
            return GetOrCreateOfflineEngine(dataSource.Engine, true);
        }

        /// <summary>
        /// Returns the pending offline edits of a data source and of its private vault, parent
        /// edits first. Each edit is tagged with its private-vault flag and its source's name.
        /// </summary>
        public static List<OfflineChange> GetOfflineEdits(ConnectionEngine engine)
        {
            using var _ =DebugStopwatchManager.Create("OfflineManager.GetOfflineEdits");

            ConnectionEngine privateEngine = null;
            // Given a private vault engine, it switches to the parent's engine, so that both
            // stores are still read.
            if (engine.DataSource.PrivateVaultMode)
            {
                privateEngine = engine;
                engine = engine.DataSource.PrivateVaultParentDataSource.Engine;
            }

            List<OfflineChange> changes = engine.DataSource.OfflineEngine.GetOfflineEdits();

            changes.ForEach(o =>
            {
                o.PrivateVaultMode = false;
    	        o.DataSource = engine.DataSourceName;
            });

            if (privateEngine == null)
                privateEngine = PrivateConnectionManager.GetPrivateDataSource(engine.DataSource)?.Engine;

            if (privateEngine == null)
                return changes;

            List<OfflineChange> privateChanges = privateEngine.DataSource.OfflineEngine.GetOfflineEdits();

            // A private vault with no edits adds nothing, and the parent's list is returned as it
            // is.
            if (ArrayUtils.IsNullOrEmpty(privateChanges))
                return changes;

            privateChanges.ForEach(o =>
            {
                o.PrivateVaultMode = true;
                o.DataSource = privateEngine.DataSourceName;
            });

            changes.AddRange(privateChanges);

            return changes;
        }

        /// <summary>
        /// Writes the message to the debug log and forwards it to the optional callback.
        /// </summary>
        private static void Report(string message, Action<string> report)
        {
            LogManager.LogDebug(message, DebugLevel.Information);
            report?.Invoke(message);
        }

        /// <summary>
        /// Logs the full exception but forwards only its message to the callback.
        /// </summary>
        private static void LogError(Exception ex, Action<string> report)
        {
            LogManager.LogDebug(ex);
            report?.Invoke(ex.Message);
        }

        /// <summary>
        /// An engine whose offline security is changed: its data source, connection string and
        /// password, whether it stays in the list, and whether it is a cached repository's clone.
        /// </summary>
        private class OfflineArgs
        {
            public OfflineArgs(BaseConnectionDataSource dataSource, string connectionString, SecureString password, bool isActive, bool isRepository)
            {
                DataSource = dataSource;
                ConnectionString = connectionString;
                Password = password;
                IsActive = isActive;
                IsRepository = isRepository;
            }

            public BaseConnectionDataSource DataSource { get; }

            public string ConnectionString { get; }

            public SecureString Password { get; }

            public bool IsActive { get; }

            public bool IsRepository { get; }
        }

        public static BaseOfflineEngine GetOfflineEngine(ConnectionEngine engine)

        {
            // Uses false for the flag that GetMetaOfflineEngine sets to true.
            return GetOrCreateOfflineEngine(engine, false);
        }

        public static SynchronizeDocumentToOfflineMode GetSynchronizeDocumentToOfflineMode(ConnectionEngine engine, Connection connection)
        {
            // Ignores both arguments and returns All for every document.
            return SynchronizeDocumentToOfflineMode.All;
        }
    }
}
