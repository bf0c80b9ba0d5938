/*
 * Decides whether a connection data source can use its offline copy, loads connections from that
 * copy, and writes later changes back to the offline engine. PreloadConnections checks offline
 * permission and the offline file, clears the engine, loads offline security, then reads
 * connections and tags each one with a repository ID. ProcessOfflineData takes each offline data
 * source ID, passes its encrypted offline data files to ProcessLogFile, and deletes them if that
 * throws. The remaining methods push renames, rollbacks, private connection content and a password
 * hash into the offline engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Utils;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Managers;

public static partial class OfflineManager
{
    public static bool OfflineModeAvailable(BaseConnectionDataSource dataSource, bool acceptUnknownLastKnownOfflineMode = true,
        string repositoryID = null)
    {
        if (dataSource == null)
            return false;

        // When another repository ID is asked for, the check runs on a clone carrying that ID, so
        // the caller's data source is left unchanged. LastKnownOfflineMode is set again on the
        // clone so the check sees the original's value.
        if (!string.IsNullOrEmpty(repositoryID) && dataSource.RepositoryID != repositoryID)
        {
            var lastKnownOfflineMode = dataSource.LastKnownOfflineMode;
            dataSource = dataSource.Clone();
            dataSource.RepositoryID = repositoryID;
            dataSource.LastKnownOfflineMode = lastKnownOfflineMode;
        }

        if (!AllowOffline(dataSource, OfflineMode.KeepSync, acceptUnknownLastKnownOfflineMode))
            return false;

        // Custom offline sources report availability themselves, so the file and expiry test below
        // applies only to the others.
        if (dataSource.IsCustomOffline)
            return dataSource.IsCustomOfflineModeAvailable;

        if (OfflineFileExists(dataSource.OfflineEngine) && (dataSource.OfflineEngine.IsExpired == false))
            return true;

        return false;
    }

    public static IEnumerable<Connection> PreloadConnections(BaseConnectionDataSource dataSource)
    {
        if (dataSource == null)
        {
            return Array.Empty<Connection>();
        }
        
        if (!AllowOffline(dataSource, OfflineMode.Load, true))
        {
            return Array.Empty<Connection>();
        }

        // With no offline file, a non-custom source clears its engine with true and returns
        // nothing. A custom source goes on to load anyway.
        var offlineFileExists = OfflineFileExists(dataSource.OfflineEngine);
        if (!offlineFileExists)
        {
            if (!dataSource.IsCustomOffline)
            {
                Clear(dataSource.Engine, true);
                return Array.Empty<Connection>();
            }
        }

        // The engine is cleared with false before offline security is loaded and the offline
        // engine is initialized.
        Clear(dataSource.Engine, false);

        if (!SecurityManager.LoadOfflineSecurity(dataSource))
        {
            return Array.Empty<Connection>();
        }
        
        dataSource.OfflineEngine.Initialize(false);

        // The cache version and ID are taken from the offline engine, so they describe the data
        // that was just loaded.
        dataSource.ConnectionCacheVersion = dataSource.OfflineEngine.Version;
        dataSource.ConnectionCacheID = dataSource.OfflineEngine.CacheID.ToString();

        List<Connection> connections = dataSource.OfflineEngine.GetConnections()?.ToList();

        // Returns null, not an empty array, when the offline engine yields no list, unlike the
        // early exits above.
        if (connections == null)
        {
            return null;
        }

        #region Handle Private Connections

        // In private vault mode, top-level private connections take this source's repository ID,
        // and any of their children flagged private are set to non-private. Outside this mode,
        // private connections are left as they are.
        if (dataSource.PrivateVaultMode)
        {
            foreach (var private_connection in connections.Where(connection => connection.IsPrivate))
            {
                private_connection.RepositoryID = dataSource.RepositoryID;
                private_connection.IsPrivate = true;

                var children = private_connection.Children;
                if (children == null)
                {
                    continue;
                }

                children
                    .Where(child => child.IsPrivate)
                    .ForEach(child => child.IsPrivate = false);
            }
        }

        // Every connection not flagged private gets the global repository ID. Private ones from
        // the loop above are still flagged, so they are skipped here.
        foreach (var public_connection in connections.Where(connection => !connection.IsPrivate))
        {
            public_connection.RepositoryID = RepositoryManager.GlobalRepositoryID.ToString();
            public_connection.IsPrivate = false;
        }

        #endregion

        // The copy passed to PrepareConnections is the same list that is returned.
        var preloadedConnections = connections.ToList();
        dataSource.Offline.PrepareConnections(preloadedConnections);
        return preloadedConnections;
    }

    public static void ProcessOfflineData()
    {
        // Nothing is processed while offline, or when KeepSync offline mode is not allowed.
        if (IsOffline)
            return;

        if (!AllowOffline(OfflineMode.KeepSync))
            return;

        string[] offlineDataSourceIDs = RepositoryManager.GetOfflineDataSourceIDs();
        using (DebugStopwatch _ = DebugStopwatchManager.Create("Process all offline datasources", start: true,
                   ProfilerLevel.Advanced))
        {
            foreach (string dataSourceId in offlineDataSourceIDs)
            {
                try
                {
                    ProcessOfflineDataSource(dataSourceId);
                }
                catch (Exception exception)
                {
                    LogManager.LogDebug(exception, false, true);
                    LogManager.LogDebug(string.Format("Offline data could not be processed for data source {0}", dataSourceId),
                        DebugLevel.Warning, false);
                    DiscardOfflineData(dataSourceId);
                }
            }
        }
    }

    /// <summary>
    /// Sends the connection logs that the data source wrote while offline.
    /// </summary>
    private static void ProcessOfflineDataSource(string dataSourceID)
    {
        foreach (string file in GetOfflineDataFiles(dataSourceID))
            ProcessLogFile(file);
    }

    private static void DiscardOfflineData(string dataSourceID)
    {
        foreach (string file in GetOfflineDataFiles(dataSourceID))
            DeleteFile(file);
    }

    private static string[] GetOfflineDataFiles(string dataSourceID)
    {
        if (!System.IO.Directory.Exists(OfflineDataFolder))
            return new string[0];

        // Every file with the offline data extension is decrypted to read its DataSourceID. A file
        // that loads as null matches no ID.
        return System.IO.Directory.GetFiles(OfflineDataFolder, "*" + OfflineData.FileExtension)
            .Where(file => UnsafeEncryptionManager.LoadObjectFromEncryptedFile<OfflineData>(file)?.DataSourceID == dataSourceID)
            .ToArray();
    }

    /// <summary>
    /// Remove a connection
    /// </summary>

    /// <param name="connection"></param>
    public static void RemoveConnection(BaseConnectionDataSource dataSource, Connection connection)
    {
        // A null data source is ignored.
        if (dataSource != null)
        {
            dataSource.OfflineEngine.RemoveConnection(connection);
        }
    }

    public static void Reset(BaseConnectionDataSource dataSource)
    {
        // The offline file is cleared before the engine itself.
        dataSource.OfflineEngine.ClearOfflineFile(false);
        dataSource.OfflineEngine.ClearEngine();
    }

    public static void RevertChanges(OfflineRollback rollback, List<OfflineChange> changes)
    {
        // With no rollback or no offline engine there is nothing to restore.
        if (rollback?.OfflineEngine == null)
            return;

        // Null changes leave the current change list in place, but the version is restored either
        // way.
        if (changes != null)
            rollback.OfflineEngine.SetOfflineChanges(changes);

        rollback.OfflineEngine.SetOfflineVersion(rollback.Version);

        // In private vault mode only the changes and version are restored. Otherwise the private
        // vault info and security overrides with their hashes are restored too.
        if (rollback.Engine.DataSource.PrivateVaultMode)
            return;

        rollback.OfflineEngine.SetOfflinePrivateVaultInfo(rollback.PrivateConnections, rollback.PrivateVaultCacheID,
            rollback.PrivateVaultCacheIDOriginal);

        rollback.OfflineEngine.SetOfflineSecurityInfo(rollback.UserOverrides, rollback.UserOverridesHash,
            rollback.UserOverridesHashOriginal);
    }

    /// <summary>
    /// Adjust the offline version with the rename, otherwise on next load, the rename may not be applied.
    /// </summary>
    public static void SaveRenameToOffline(BaseConnectionDataSource dataSource, Connection[] connections,
        string oldValue, string newValue)
    {
        if (dataSource == null)
            return;

        // Only connections still named oldValue and not flagged IsAlreadyExistNotOnNewDatasource
        // are synced.
        var filteredConnections = connections.Where(c => c.Name == oldValue && c.IsAlreadyExistNotOnNewDatasource == false).ToList();

        switch (filteredConnections.Count)
        {
            case 0:
                return;
            case 1:
                SyncWithOffline(filteredConnections[0], dataSource);
                return;
            default:
                // When there are several matches, they are synced inside one batch. The finally
                // block makes sure EndBatch runs even if a sync throws.
                dataSource.OfflineEngine.BeginBatch();
                try
                {
                    filteredConnections.ForEach((connection) => SyncWithOffline(connection, dataSource));
                }
                finally
                {
                    dataSource.OfflineEngine.EndBatch();
                }

                break;
        }
    }

    public static void SetOfflinePasswordHash(SecureString password)
    {
        BaseOfflineEngine engine = CurrentOfflineEngine;
        if (engine == null)
            return;

        var securityInfo = CurrentOfflineEngine.SecurityInfoObject;
        if (securityInfo == null)
            return;

        // The hash is made from the plain text of the secure string. The security info object is
        // assigned back to the engine after OfflineHash is changed.
        string offlineHash = UnsafeEncryptionManager.CreateHash(password.FromSecureString());
        securityInfo.OfflineHash = offlineHash;
        engine.SecurityInfoObject = securityInfo;
    }

    public static void SetPrivateConnections(string content, string cacheId,
        BaseConnectionDataSource dataSource = null)
    {
        // Falls back to the current repository when no data source is given, and does nothing if
        // there is none.
        if (dataSource == null)
            dataSource = RepositoryManager.CurrentRepository;

        if (dataSource == null)
            return;

        // make sure we can save offline
        if (!AllowOffline(OfflineMode.Load))
            return;

        dataSource.OfflineEngine.PrivateConnections = content;

        // While offline, a new GUID becomes the cache ID and the original ID is left as it was.
        // Online, both the cache ID and the original are set to the given cacheId.
        if (IsOffline)
        {
            dataSource.OfflineEngine.PrivateConnectionCacheID = Guid.NewGuid().ToString();
            return;
        }

        dataSource.OfflineEngine.PrivateConnectionCacheID = cacheId;

        dataSource.OfflineEngine.PrivateConnectionCacheIDOriginal = cacheId;
    }
}
