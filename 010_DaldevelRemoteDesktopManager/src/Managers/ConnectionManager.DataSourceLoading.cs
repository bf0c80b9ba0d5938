/*
 * Rebuilds a connection engine's contents from the offline store, decides what happens when a data
 * source is unreachable, tells whether a data source (or its hub/private-vault partner) is the one
 * loaded, and loads connections before applying user overrides. The offline load reads one
 * preloaded list and fills the engine's root, connection list and templates from it. Each load is
 * timed by a debug stopwatch that is disposed in a finally block. AllowConnectionsInternal refuses
 * by throwing UserCancelConnectionException, so callers must catch it rather than test a result.
 */
using System;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Interfaces;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Entities;
using Daldevel.RemoteDesktopManager.Utils.EncryptionManager;
using Daldevel.Cloud.ApiWrapper.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Returns false only when the engine or its data source is null or the offline data has no
        /// Root entry. Every skip (engine already filled, no offline file and no offline support,
        /// offline not allowed) returns true.
        /// </summary>
        internal static bool LoadDataSourceSettingsFromOffline(ConnectionEngine engine, bool forceAutoSave = false)
        {
            if (engine == null)
                return false;

            BaseConnectionDataSource dataSource = engine.DataSource;
            if (dataSource == null)
                return false;

            if (!dataSource.PrivateVaultMode)
                LoadDataSourceSettingsFromOffline(engine);

            // Without forceAutoSave, an engine that already holds connections is left as it is and
            // counts as loaded.
            if (!forceAutoSave && dataSource.Engine.Connections.Any())
                return true;

            // Nested checks: a missing file stops the load only when the data source also lacks
            // offline support. A missing file with offline support still goes on to the
            // AllowOffline check.
            if (!File.Exists(OfflineManager.OfflineFileName(dataSource)))
                if (!dataSource.SupportOfflineMode)
                    return true;

            // A refusal here is not an error, so the method returns true and leaves the engine
            // untouched.
            if (!OfflineManager.AllowOffline(dataSource, OfflineMode.LoadConnections, true))
                return true;
            
            DebugStopwatch watch = DebugStopwatchManager.Create("LoadDataSourceSettings", true, ProfilerLevel.Default);
            try
            {
                ProfileManager.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("Store Type: {0}", OptionManager.Options.OfflineEngineType)), ProfilerLevel.Default);

                // ToList runs the preload once, so the root lookup, the connection filter and the
                // template selection all read the same entries.
                var offlineConnections = OfflineManager.PreloadConnections(dataSource).ToList();

                // A forced auto-save skips the reset, so the entries below are added to whatever
                // the engine already holds.
                if (!forceAutoSave)
                    engine.Reset(true, true, true);

                // The Root entry is the root. Without one the load stops with false,
                // and the engine has already been reset unless forceAutoSave is set.
                var offlineRoot = offlineConnections.FirstOrDefault(x => x.ConnectionType == ConnectionType.Root);

                if (offlineRoot == null)
                    return false;

                engine.RootConnection = offlineRoot.Clone(true, true);
                // The other entries, templates aside, go into the connection list as shallow clones
                // made with both flags false. Template entries are added separately below
                // without cloning.
                var offlineConnectionList = offlineConnections.Where(x => x.ConnectionType != ConnectionType.Root && !x.IsTemplate).Select(x => x.Clone(false, false)).ToArray();

                // Only the connections that FilterConnection returns reach the engine's list,
                // which is then sorted once after the whole batch is added.
                Connection[] connectionArray = FilterConnection(engine, offlineConnectionList, true);

                engine.InternalConnectionList.AddRange(connectionArray);
                engine.InternalConnectionList.Sort(false);

                // Templates are replaced outright even when forceAutoSave kept the other lists.
                engine.Templates.Clear();
                engine.Templates.AddRange(from x in offlineConnections where x.IsTemplate select x);

                BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("Connections Processed: {0}", engine.InternalConnectionList.Count)), ProfilerLevel.Verbose);
                
                if (dataSource.CachingEnabled)
                {
                    DisplayCacheMessagesIfNeeded(dataSource);
                }

                return true;
            }
            finally 
            {
                if (watch != null)
                    watch.Dispose();
            }
        }
        
        /// <summary>
        /// Logs the cache version as a hex string and the cache ID, both at Verbose level. It
        /// repeats the CachingEnabled check so that callers elsewhere need not make it.
        /// </summary>
        internal static void DisplayCacheMessagesIfNeeded(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
                return;
            if (!dataSource.CachingEnabled)
                return;

            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage("Loaded Connection Cache Version From File: " + StringUtils.ByteArrayToHexString(dataSource.ConnectionCacheVersion)), ProfilerLevel.Verbose);
            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage("Loaded Connection Cache Id From File: " + dataSource.ConnectionCacheID), ProfilerLevel.Verbose);
        }


        /// <summary>
        /// Returns normally only when the data source is online and CheckLoadSettings succeeds.
        /// Every other path ends in UserCancelConnectionException.
        /// </summary>
        private static void AllowConnectionsInternal(ConnectionEngine engine)
        {
            if (engine == null)
                return;

            BaseConnectionDataSource dataSource = engine.DataSource;
            if (dataSource == null)
                return;

            if (!DataSourceManager.IsDataSourceOnline(dataSource))
            {
                if (!OfflineManager.OfflineModeAvailable(dataSource, true, null))
                    UIService.ShowErrorMessage(MsgResources.TheDataSourceIsOffline, false);
                else
                {
                    // With AutoGoOffline set, no question is shown and the engine goes offline at
                    // once. Otherwise any answer but Yes shows the offline error.
                    if (!dataSource.AutoGoOffline && UIService.ShowYesNoQuestionMessage(MsgResources.TheDataSourceIsOfflineDoYouWantToConnectInOfflineMode) != System.Windows.Forms.DialogResult.Yes)
                        UIService.ShowErrorMessage(MsgResources.TheDataSourceIsOffline, false);
                    else
                    {
                        dataSource.HasVerifiedPromptForOfflineMode = true;
                        OfflineManager.GoOffline(engine, true);

                        // IsReady is set only if going offline actually left the manager offline.
                        if (OfflineManager.IsOffline)
                            IsReady = true;
                    }
                }

                // Thrown even after a successful switch to offline mode, so the online connection
                // attempt stops in every offline case.
                throw new UserCancelConnectionException();
            }
            else if (!CheckLoadSettings(engine))
                throw new UserCancelConnectionException();
        }
        
        /// <summary>
        /// Returns true when the loaded ID matches the data source itself or its partner: a hub's
        /// private vault or a private hub's parent. A null data source gives false.
        /// </summary>
        private static bool LoadVaultsIfNeeded(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
                return false;

            if (dataSource is HubConnectionDataSource)
            {
                var hub = dataSource as HubConnectionDataSource;

                if (hub.PrivateVaultDataSource != null)
                {
                    // A hub whose private vault does not match falls through to the comparison
                    // with its own ID.
                    if (LoadedDataSourceID.Equals(hub.PrivateVaultDataSource.ID))
                        return true;
                }
            }
            else if (dataSource is HubPrivateConnectionDataSource)
            {
                var privateHub = dataSource as HubPrivateConnectionDataSource;

                if (LoadedDataSourceID.Equals(privateHub.Parent.ID))
                    return true;
            }

            return LoadedDataSourceID == dataSource.ID;
        }

        /// <summary>
        /// Times the whole load and each of its two steps separately. A failed LoadConnections
        /// returns false before any override is touched.
        /// </summary>
        internal static bool LoadDataSourceConnections(BaseConnectionDataSource dataSource)
        {
            DebugStopwatch watch = DebugStopwatchManager.Create("LoadDataSourceConnections", true, ProfilerLevel.Default);
            try
            {
                DebugStopwatch stepWatch = DebugStopwatchManager.Create("LoadConnections", true, ProfilerLevel.Default);
                try
                {
                    if (!LoadConnections(dataSource))
                        return false;
                }
                finally
                {
                    if (stepWatch != null)
                        stepWatch.Dispose();
                }

                stepWatch = DebugStopwatchManager.Create("ApplyOverrides", true, ProfilerLevel.Default);
                try
                {
                    // The override string must be set before the user overrides are applied to each
                    // connection.
                    ConnectionOverrideManager.ConnectionUserOverridesSaverString = dataSource.Security.GetConnectionOverrides();
                    // Each connection in the engine's list receives the user overrides, in place,
                    // after the load.
                    dataSource.Engine.InternalConnectionList.List.ForEach(connection => ConnectionOverrideManager.ApplyOverride(connection, OverrideMode.User, false));
                    return true;
                }
                finally
                {
                    if (stepWatch != null)
                        stepWatch.Dispose();
                }
            }
            finally
            {
                if (watch != null)
                    watch.Dispose();
            }
        }
    }
}
