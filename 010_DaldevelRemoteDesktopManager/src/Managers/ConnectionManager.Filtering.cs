/*
 * Private helpers of the connection manager that limit a connection list to what the current user
 * may see and prepare single connections for use. For non-administrators, FilterSecurityDataSafe
 * first keeps the connections whose security group the user's groups can reach, then adds back
 * protected group entries the user can't reach; FilterLibraryAccess and ExtractGroupMethod handle
 * protected groups through the data source. Administrators skip these steps. Other helpers resolve
 * the jump host for a connection, reshape a Windows login, trim a port from a server address and
 * check whether a data source's overrides or security have changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Services.Cloud.Essentials;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Returns null when the connection can't be used here: null input, no registered
        /// connection type for its type and subtype pair, or, when handleJumpHost is set, a
        /// connection CanDisplayConnection rejects. Otherwise the result comes from Prepare, with
        /// credentials resolved and the connection ID resolved only if asked.
        /// </summary>
        private static Business.Connection PrepareConnection(Business.Connection connection, bool handleJumpHost, bool resolveConnectionID)
        {
            if (connection == null)
            {
                return null;
            }

            //if connection does not have any information about the device then we skip it
            if (ConnectionTypeManager.Find(connection.ConnectionType, connection.ConnectionSubType) == null)
            {
                return null;
            }

            if (handleJumpHost
                && !CanDisplayConnection(connection))
            {
                return null;
            }

            return Prepare(connection, resolveConnectionID, false, false, true, true, false, CredentialResolveMode.Resolve, null);
        }

        /// <summary>
        /// Does nothing for administrators or a null data source; for other users the data source
        /// extracts protected groups from the full list, given the password list as well.
        /// </summary>
        static void ExtractGroupMethod(Business.DataSources.BaseConnectionDataSource concreteDataSource, Business.Connection[] allConnection, Business.Connection[] passwordsList)
        {
            if (!SecurityManager.IsAdministrator
                && concreteDataSource != null)
            {
                concreteDataSource.ExtractProtectedGroups(allConnection, passwordsList);
            }
        }

        /// <summary>
        /// An empty or null input gives a new empty array, never null. Administrators get the same
        /// array back.
        /// </summary>
        private static Business.Connection[] FilterForCurrentUser(Business.Connection[] connections, bool isFullList)
        {
            if (ArrayUtils.IsNullOrEmpty(connections))
            {
                return new Business.Connection[0];
            }

            if (!SecurityManager.IsAdministrator)
            {
                // With no user ID the group list stays empty, and HasAccess alone decides whether
                // each connection's security group is reachable with no groups.
                Guid[] currentGroups = new Guid[0];
                if (SecurityManager.UserInfoID != null)
                {
                    // A full list takes the groups from the offline group info; otherwise they are
                    // asked for by user ID.
                    if (isFullList)
                    {
                        currentGroups = GroupInfoManager.GetOfflineUserGroupInfos();
                    }
                    else
                    {
                        currentGroups = SecurityManager.GetUserGroupInfos(SecurityManager.UserInfoID.Value, true);
                    }
                }

                return connections.Where(cx => SecurityManager.HasAccess(cx.SecurityGroup, currentGroups)).ToArray();
            }

            return connections;
        }

        /// <summary>
        /// Starts from the already filtered list and appends the secure groups the user can't
        /// reach, so those entries come back after FilterForCurrentUser dropped them. An empty
        /// filtered list returns a new empty array even if secure groups exist.
        /// </summary>
        private static Business.Connection[] GetAdditionalSecureConnections(Business.DataSources.BaseConnectionDataSource dataSource, Business.Connection[] connectionsAfterSecurityFilter, bool isFullList)
        {
            if (ArrayUtils.IsNullOrEmpty(connectionsAfterSecurityFilter))
            {
                return new Business.Connection[0];
            }

            if (!SecurityManager.IsAdministrator)
            {
                var additionalConnections = connectionsAfterSecurityFilter.ToList();
                // No secure groups from the engine means there is nothing to add, so the filtered
                // array is returned as it is.
                Business.Connection[] connections = dataSource.Engine.GetSecureConnectionGroups();
                if (ArrayUtils.IsNullOrEmpty(connections))
                {
                    return connectionsAfterSecurityFilter;
                }

                // Groups are chosen the same way as in FilterForCurrentUser, so both steps judge
                // access against the same set.
                Guid[] currentGroups = new Guid[0];
                if (SecurityManager.UserInfoID != null)
                {
                    if (isFullList)
                    {
                        currentGroups = GroupInfoManager.GetOfflineUserGroupInfos();
                    }
                    else
                    {
                        currentGroups = SecurityManager.GetUserGroupInfos(SecurityManager.UserInfoID.Value, true);
                    }
                }

                for (int i = 0; i < connections.Length; i++)
                {
                    var connection = connections[i];
                    // Only groups whose security is inherited and unreachable are added, together
                    // with their inherited parent, through AddConnectionAndInheritedParent.
                    if (connection.SecurityGroupInherited && !SecurityManager.HasAccess(connection.SecurityGroup, currentGroups))
                    {
                        AddConnectionAndInheritedParent(connection, additionalConnections, false);
                    }
                }

                return additionalConnections.ToArray();
            }

            return connectionsAfterSecurityFilter;
        }
        
        /// <summary>
        /// Any exception while filtering is logged silently and turns into an empty array, so a
        /// caller sees no connections rather than unfiltered ones.
        /// </summary>
        private static Business.Connection[] FilterSecurityDataSafe(Business.DataSources.BaseConnectionDataSource dataSource, Business.Connection[] connections, bool isFullList = false)
        {
            if (OfflineManager.IsOffline)
            {
                // Offline with a partial list only logs an error; the filtering below still runs.
                if (!isFullList)
                {
                    LogManager.LogSilentError("IsOffline should be used only when the call is made from outside this application", true);
                }
            }

            try
            {
                Business.Connection[] connectionsAfterSecurityFilter;
                if (ArrayUtils.IsNullOrEmpty(connections))
                {
                    connectionsAfterSecurityFilter = new Business.Connection[0];
                }
                else
                {
                    var length = connections.Length;

                    // Protected group entries are added after the access filter runs, so the
                    // filter does not remove them. The length taken above is the count before either
                    // step, so the profiler message reports the count before and after.
                    connectionsAfterSecurityFilter = FilterForCurrentUser(connections, isFullList);
                    connectionsAfterSecurityFilter = GetAdditionalSecureConnections(dataSource, connectionsAfterSecurityFilter, isFullList);
                    
                    if (ProfileManager.IsProfilerLevel(ProfilerLevel.ConnectionManager))
                    {
                        ProfileManager.LogDebug(DebugStopwatchManager.IndentMessage(Translations.PostSecurityFilteredCount.FormatString(length, connectionsAfterSecurityFilter.Length)), ProfilerLevel.ConnectionManager);
                    }
                }

                return connectionsAfterSecurityFilter;
            }
            catch (Exception exception)
            {
                LogManager.LogSilentError(exception, true);
                return new Business.Connection[0];
            }
        }

        /// <summary>
        /// A gateway VPN entry is looked up by its existing session ID. Otherwise the jump type
        /// decides: a linked or session jump is looked up by ConnectionID, an inherited one walks
        /// the parent groups, and any other type gives null.
        /// </summary>
        private static Business.Connection ResolveJumpHost(Business.Connection jumpHostConnection)
        {
            if (jumpHostConnection.VPN.Application == VPNApplication.Gateway)
            {
                return EngineCurrencyManager.DataSourceEngine.FindConnection(jumpHostConnection.VPN.ExistingSessionID);
            }
            else
            {
                switch (jumpHostConnection.Jump.JumpType)
                {
                    case JumpType.Inherited:
                        {
                            var inheritedGroup = GroupConnectionTypeManager.GetInheritedGroups(jumpHostConnection, true).ToList();
                            // The inherited group list is reversed before the walk, so the last
                            // group returned by GetInheritedGroups is checked first.
                            inheritedGroup.Reverse();
                            foreach (var inherit in inheritedGroup)
                            {
                                // Overrides are applied to a clone so that the group returned by
                                // GetInheritedGroups itself is not changed.
                                var inheritedOverride = inherit.Clone(true, true);
                                ConnectionOverrideManager.ApplyOverride(inheritedOverride, OverrideMode.All, false);
                                
                                // A group that is itself a jump host is returned at once, as the
                                // overridden clone rather than a lookup result.
                                if (inheritedOverride.MetaInformation.IsJumpHost)
                                {
                                    return inheritedOverride;
                                }

                                switch (inheritedOverride.Jump.JumpType)
                                {
                                    case JumpType.Inherited:
                                        {
                                            // A group that also inherits its jump defers to the
                                            // next group; if no group settles it the loop ends and
                                            // null is returned.
                                            continue;
                                        }
                                    case JumpType.LinkedConnection:
                                    case JumpType.SessionID:
                                        {
                                            // A group that points back at the connection being
                                            // resolved gives null instead of returning that
                                            // connection as its own jump host.
                                            if (inheritedOverride.Jump.ConnectionID != jumpHostConnection.ID)
                                            {
                                                return EngineCurrencyManager.DataSourceEngine.FindConnection(inheritedOverride.Jump.ConnectionID);
                                            }
                                            return null;
                                        }
                                    default:
                                        {
                                            return null;
                                        }
                                }
                            }

                            return null;
                        }
                    case JumpType.LinkedConnection:
                    case JumpType.SessionID:
                        {
                            return EngineCurrencyManager.DataSourceEngine.FindConnection(jumpHostConnection.Jump.ConnectionID);
                        }
                    default:
                        {
                            return null;
                        }
                }
            }
        }

        /// <summary>
        /// Matches names with ordinal, case-sensitive equality and returns the first match or null.
        /// </summary>
        private static Business.Connection FindConnection(string connectionName)
        {
            return Connections.FirstOrDefault(cx => cx.Name == connectionName);
        }

        private static void CheckWindowsDomain(Business.Connection connection)
        {
            if (connection == null)
            {
                return;
            }
            var originalLogin = StringUtils.NullToEmpty(connection.HostUserName);

            string login = originalLogin;
            if (!login.Contains("\\"))
            {
                // A null HostDomain concatenates as empty, so "bob" becomes "\bob".
                login = connection.HostDomain + @"\" + login;
            }
            connection.HostDomain = string.Empty;

            if (login.Contains("@"))
            {
                if (login.Contains(@"\"))
                {
                    connection.HostUserName = login;
                }
                else
                {
                    connection.HostUserName = @"\" + login;
                }
            }
            else
            {
                connection.HostUserName = "@" + login;
            }

        }
        
        /// <summary>
        /// Cuts at the first colon, so "server:3389" gives "server". Null, empty or colon-free
        /// input is returned unchanged.
        /// </summary>
        private static string ExtractServerAddress(string server)
        {
            if (!string.IsNullOrEmpty(server) && server.Contains(":"))
            {
                int offset = server.IndexOf(":", StringComparison.OrdinalIgnoreCase);
                return server.Substring(0, offset);
            }

            return server;
        }

        /// <summary>
        /// Builds a suffix from the architecture value, such as "-64" when the value is "64", or an
        /// empty string when none is set.
        /// </summary>
        private static string RunningArchitecture()
        {
            if (!string.IsNullOrEmpty(SystemManager.RunningArchitectureBit))
            {
                return "-" + SystemManager.RunningArchitectureBit;
            }

            return string.Empty;
        }
        
        private static List<OfflineChange> GetOfflineChanges(ConnectionEngine engine)
        {
            return null;
        }

        /// <summary>
        /// Returns the preconnection blob from the RDP settings for configured RDP connections or
        /// from the terminal settings for terminal connections, and null for every other type.
        /// </summary>
        private static string ExtractGatewayFromRDPConnectionBlob(Business.Connection connection)
        {
            string preConnectionBlob;

            ConnectionType connectionType = connection.ConnectionType;
            if (connectionType == ConnectionType.RDPConfigured)
            {
                preConnectionBlob = connection.RDP.PreconnectionBlob;
            }
            else
            {
                if (connectionType == ConnectionType.Terminal)
                {
                    preConnectionBlob = connection.Terminal.PreConnectionBlob;
                }
                else
                {
                    preConnectionBlob = null;
                }
            }

            return preConnectionBlob;
        }

        /// <summary>
        /// A null data source counts as unchanged. A user cancel is rethrown so it reaches the
        /// caller; any other failure is logged at debug level and reported as no change.
        /// </summary>
        private static bool HasConnectionOverridesChanged(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return false;
            }

            try
            {
                return dataSource.HasConnectionOverridesChanged();
            }
            catch (Exception exception)
            {
                if (ErrorManager.IsException<Business.UserCancelConnectionException>(exception))
                {
                    throw;
                }

                LogManager.LogDebug(exception, false, true);
                return false;
            }
        }

        /// <summary>
        /// Resets the connection cache version to the minimum when security has changed or the
        /// source is going online, and then returns true; otherwise the version is left and false
        /// is returned. A null data source gives false.
        /// </summary>
        private static bool ResetCacheVersionIfSecurityNotChangedOrGoingOnline(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return false;
            }

            // IsGoingOnline is only read when HasSecurityChanged returns false, because || stops
            // early.
            bool onlineChange = dataSource.HasSecurityChanged() || dataSource.IsGoingOnline;
            if (onlineChange)
            {
                dataSource.ConnectionCacheVersion = BaseConnectionDataSource.MinVersion;
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Unlike the other filters, a null engine or a null internal list gives null here instead
        /// of an empty array.
        /// </summary>
        private static Business.Connection[] FilterLibraryAccess(ConnectionEngine engine)
        {
            var list = engine?.InternalConnectionList;
            if (list == null)
            {
                return null;
            }

            // The list is copied into a new array, so injecting protected groups works on that
            // array, not on the engine's list.
            Business.Connection[] filterResult = engine.InternalConnectionList.ToArray();
            var length = filterResult.Length;

            if (!SecurityManager.IsAdministrator)
            {
                if (engine.DataSource != null)
                {
                    // Only non-administrators with a data source get protected groups injected;
                    // the profiler message compares the count before and after this step.
                    filterResult = engine.DataSource.InjectProtectedGroups(filterResult);
                }
            }

            if (ProfileManager.IsProfilerLevel(ProfilerLevel.ConnectionManager))
            {
                ProfileManager.LogDebug(DebugStopwatchManager.IndentMessage(Translations.PreSecurityFilteredCount.FormatString(length, filterResult.Length)), ProfilerLevel.ConnectionManager);
            }

            return filterResult;
        }

        /// <summary>
        /// True only for embedded, docked and undocked modes; every other mode is unsupported.
        /// </summary>
        private static bool IsSupportedOpenMode(OpenConnectionMode mode)
        {
            return mode == OpenConnectionMode.Embedded
                || mode == OpenConnectionMode.Docked
                || mode == OpenConnectionMode.Undocked;
        }

        private static void OnConnectionOpened(Business.OpenConnectionParameter parameter, ConnectionResult result)
        {
        }
    }
}
