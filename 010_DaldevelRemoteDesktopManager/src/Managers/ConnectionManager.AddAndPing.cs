/*
 * Support routines for adding connections and checking host reachability before a session opens.
 * AddInternal inserts a connection and then recurses into the entries whose ManagedBy parent is
 * that connection, merging only the top-level item with offline storage. The ping helpers may
 * rewrite HostFull: DoPingConnectionMethod bumps trailing digits until a host answers or the user
 * stops, and DoPingForAlternateHost picks from the alternate host list by mode. FilterConnection
 * chains prepare, private-vault, offline, conversion and security steps, stopping early in some
 * modes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

using Core;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using RemoteDesktopManager;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        #region Private Methods

        /// <summary>
        /// Children come from the itemsInGroup map keyed by parent ID when it is given, otherwise
        /// from a scan of the engine list. Each child recurses with add set to false, so only the
        /// outermost call merges with OfflineManager. A null connection is ignored.
        /// </summary>
        private static void AddInternal(ConnectionEngine engine, Connection connection, bool add, bool skipChecks = false, IReadOnlyDictionary<Guid, List<Connection>> itemsInGroup = null)
        {
            if (connection == null)
            {
                return;
            }

            var connections = itemsInGroup != null
                                  ? (itemsInGroup.ContainsKey(connection.ID) ? itemsInGroup[connection.ID] : new List<Connection>())
                                  : engine.InternalConnectionList.List.Where(c => c.ManagedBy.HasConnection() && c.ManagedBy.ParentID == connection.ID).ToList();

            // Entries with no cache action are appended (or take the place of the one of the same
            // ID that a migration's save put there); other cached entries are only merged here
            // when they are group types, so non-group cached entries are not added to the list by
            // this branch.
            if (connection.IntelligentCacheAction == IntelligentCacheAction.NONE)
            {
                AddOrSetConnection(connection, engine.InternalConnectionList, true);
            }
            else if (ConnectionDefinitionManager.IsGroupType(connection, false))
            {
                AddOrSetConnection(connection, engine.InternalConnectionList, true);
            }

            // Children are processed before a Delete-marked parent is disposed, so they are
            // visited while it is still intact.
            connections.ForEach(c => { AddInternal(engine, c, false, skipChecks, itemsInGroup); });

            if (add)
            {
                OfflineManager.Merge(engine, connection);
            }

            // Disposal happens after the add and merge steps, so an entry flagged Delete is still
            // passed through them first.
            if (connection.IntelligentCacheAction == IntelligentCacheAction.Delete)
            {
                connection.Dispose();
            }
        }

        /// <summary>
        /// Finds the last run of digits and increments it while keeping its width through the D
        /// format, e.g. "srv09" gives "10" and "srv099" gives "100". With no digits, or a run too
        /// long for int.TryParse, the DuplicateEntryStartAtFormat option is appended instead.
        /// </summary>
        private static string AlternateHostIncrementation(string altHost)
        {
            var reg = Regex.Match(altHost, @"(\d)+(?!.*\d)", RegexOptions.RightToLeft | RegexOptions.Singleline).Value;
            if (int.TryParse(reg, out var i))
            {
                i++;
                return ReplaceLast(altHost, reg, i.ToString($"D{reg.Length}"));
            }

            return altHost + OptionManager.Options.DuplicateEntryStartAtFormat;
        }

        /// <summary>
        /// Either connection being null counts as no change. Null passwords are turned into empty
        /// strings first, so null and empty compare as equal.
        /// </summary>
        private static bool CheckIfPasswordChanged(Connection currentConnection, Connection allConnection)
        {
            if (currentConnection == null || allConnection == null)
            {
                return false;
            }

            var passAll = Daldevel.Utils.StringUtils.NullToEmpty(ExtractPassword(allConnection, false));
            var passConnection = Daldevel.Utils.StringUtils.NullToEmpty(ExtractPassword(currentConnection, false));

            return passAll != passConnection;
        }

        /// <summary>
        /// Compares the two security permission stamps ordinally; any difference counts as a
        /// change, and a null connection counts as none.
        /// </summary>
        private static bool CheckIfPermissionChanged(Connection currentConnection, Connection allConnection)
        {
            if (currentConnection == null || allConnection == null)
            {
                return false;
            }

            return string.Compare(currentConnection.Security.GetPermissionStamp(), allConnection.Security.GetPermissionStamp(), StringComparison.Ordinal) != 0;
        }

        /// <summary>
        /// Returns whether the host answered. Declining the new-host prompt also ends the loop with
        /// true, so the caller proceeds with the last host tried. A connection with no host is
        /// logged and returns false.
        /// </summary>
        private static bool DoPingConnectionMethod(Connection connection, ref VpnResult vpnResult)
        {
            var isOnline = false;
            if (!string.IsNullOrEmpty(ConnectionTypeManager.GetHost(connection, false)))
            {
                // A ref parameter cannot be captured by a lambda, so the result is held in a local
                // and written back after the progress call.
                var result = vpnResult;
                UIService.ShowWaitProgress(MsgResources.PingForVPN, () =>
                {
                    isOnline = PingManager.IsOnline(connection);

                    // Flagging cancel on the VPN result whenever the host answers.
                    if (isOnline && result != null)
                    {
                        result.cancel = true;
                    }
                    while (!isOnline)
                    {
                        if (UIService.ShowPrompt(MsgResources.ConnectionIsNotAvailableNewHost, PromptImage.Warning, default(AutomatedPromptSetting), false) != PromptResult.Yes)
                        {
                            isOnline = true;
                            break;
                        }

                        // Each retry changes the connection's own HostFull, so the incremented
                        // name stays on the connection and is copied into the VPN result.
                        var altHost = AlternateHostIncrementation(connection.HostFull);
                        connection.HostFull = altHost;

                        if (result != null)
                        {
                            result.connectionAltHost = altHost;
                        }
                        isOnline = PingManager.IsOnline(connection);

                        if (isOnline && result != null)
                        {
                            result.cancel = true;
                        }
                    }
                });
                vpnResult = result;
            }
            else
            {
                var msg = MsgResources.UnableToDetectTheHostAvailability;
                LogManager.LogInfo(msg);
                return false;
            }

            return isOnline;
        }

        /// <summary>
        /// Returns false only when the user cancels the host selection prompt; every other path
        /// returns true, possibly after replacing HostFull with the chosen host.
        /// </summary>
        private static bool DoPingForAlternateHost(Connection connection)
        {
            var alternateHostList = new List<string>();
            var host = VariableManager.ReplaceVariables(connection.HostFull, connection);
            if (!string.IsNullOrEmpty(host))
            {
                alternateHostList.Add(host);
            }

            foreach (var alternateHost in connection.AlternateHostList)
            {
                alternateHostList.AddRange(VariableManager.ReplaceVariables(alternateHost, connection).Split(new[] { "" }, StringSplitOptions.None));
            }

            // With fewer than two candidates there is nothing to choose, except in Prompt mode
            // with custom hosts allowed, where the dialog is still shown.
            if (alternateHostList.Count < 2 && (connection.AlternateHostMode != AlternateHostMode.Prompt || !connection.AlternateHostAllowCustomHost))
            {
                return true;
            }

            var alternateHostMode = connection.AlternateHostMode;
            switch (alternateHostMode)
            {
                case AlternateHostMode.FirstOnline:
                case AlternateHostMode.OneTimePerSession:
                {
                    // FirstOnline checks by port scan, OneTimePerSession by plain ping.
                    var method = PingConnectionMethod.PortScan;
                    if (connection.AlternateHostMode == AlternateHostMode.OneTimePerSession)
                    {
                        method = PingConnectionMethod.Ping;
                    }

                    var selectedHost = PingManager.IsOnlineAlternateHostList(connection, alternateHostList, method);
                    // When no candidate answers, HostFull is left unchanged and the connection
                    // still proceeds.
                    if (string.IsNullOrEmpty(selectedHost))
                    {
                        return true;
                    }

                    connection.HostFull = selectedHost;
                    break;
                }
                case AlternateHostMode.Prompt:
                    var altHost = UIService.ShowSelectFromAlternateHostList(alternateHostList.ToArray());
                    if (string.IsNullOrEmpty(altHost))
                    {
                        return false;
                    }

                    connection.HostFull = altHost;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Null or empty input is returned as is. Private-vault data sources and online loads with
        /// filterEntries set stop after preparation; only offline loads or unfiltered calls go on
        /// through offline lookup, entry conversion and security filtering, in that order.
        /// </summary>
        private static Connection[] FilterConnection(ConnectionEngine engine, Connection[] connections, bool filterEntries = true)
        {
            if (connections == null || connections.Length == 0)
            {
                return connections;
            }

            connections = PrepareConnections(connections);
            if (engine.DataSource.PrivateVaultMode)
            {
                foreach (var connection in connections)
                {
                    // Entries in a private vault are stamped with the engine's repository and
                    // marked private, while their children have the private flag cleared.
                    connection.RepositoryID = engine.RepositoryID;
                    connection.IsPrivate = true;
                    connection.Children?.Where(c => c.IsPrivate).ForEach(c => c.IsPrivate = false);
                }
                return connections;
            }

            #region offline connection check

            if (filterEntries && OfflineManager.IsOffline == false)
            {
                return connections;
            }

            connections = GetAllOfflineConnection(engine.DataSource, connections, OfflineManager.IsOffline);

            #endregion offline connection check

            #region Convert Entry.

            connections = ConvertEntries(engine.DataSource, connections);

            #endregion Convert Entry.

            #region Security

            connections = SecurityRoleManager.FilterSecurity(connections);

            #endregion Security
            return connections;
        }

        /// <summary>
        /// Copies embedded data into the offline copy so it can be used without the original
        /// source. In-memory data without a path is taken directly; otherwise the file is read only
        /// if it exists, and if neither holds only SubType is copied.
        /// </summary>
        private static void GetEmbeddedDataInfo(Connection connection)
        {
            var info = connection?.EmbeddedDataInfo;
            if (info == null) return;

            var offlineEmbedded = connection.OfflineEmbeddedDataInfo;

            offlineEmbedded.SubType = connection.EmbeddedDataInfo.SubType;


            if (string.IsNullOrEmpty(connection.EmbeddedDataInfo.Path) && connection.EmbeddedDataInfo.Data != null)
            {
                connection.OfflineEmbeddedDataInfo.Data = connection.EmbeddedDataInfo.Data;
                return;
            }
            
            if (File.Exists(connection.EmbeddedDataInfo.Path))
            {
                connection.OfflineEmbeddedDataInfo.Path = connection.EmbeddedDataInfo.Path;
                connection.OfflineEmbeddedDataInfo.Data = FileUtils.ReadAllBytes(connection.EmbeddedDataInfo.Path);
            }
        }

        /// <summary>
        /// Applies the default RDP display mode and monitor from options, but only for RDP entries
        /// and only when the option is not Automatic.
        /// </summary>
        private static void InsertDefaultDisplayModeForRDPConnection(Connection connection)
        {
            if (connection.ConnectionType != ConnectionType.RDP)
                return;

            if (OptionManager.Options.RDPDisplayMode == ConnectionDisplayMode.Automatic)
                return;

            connection.DisplayMode = OptionManager.Options.RDPDisplayMode;

            connection.DisplayMonitor = OptionManager.Options.RDPDisplayMonitor;
        }

        #endregion Private Methods
    }
}
