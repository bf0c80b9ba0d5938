/*
 * Turns a stored connection into a launch-ready copy, refreshes connections against the data
 * source engine, resets caches, restores connection sets and saves edited connections. Prepare
 * runs a fixed sequence: RDP-configured override handling, inherited VPN, overrides, host
 * preparation, credential resolution for several slots, custom port, alternate host ping, custom
 * DNS, then variable substitution on a final clone. The refresh methods run a global refresh first
 * and then look each connection up again in the data source engine, so callers get the engine's
 * current objects. SaveConnection picks the target data source and stamps audit fields before the
 * pre-save and embedded save steps; when offline it saves straight into the engine instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.VPN;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// This class is the point of call for all operations related to connections.
    /// </summary>
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Prepares the entry by applying credentials and variable usage
        /// </summary>
        /// <returns>The entry to connect.</returns>
        /// <param name="connection">Entry.</param>
        public static Connection Prepare(Connection connection, bool applyCredentials, bool applyAlternate, bool applyVPN, bool copy = true, bool applyOverrideCredentials = true, bool isOverrideCredentials = false, CredentialResolveMode 
            credentialResolveMode = CredentialResolveMode.Default, OpenConnectionParameter openConnectionParameters = null)
        {
            // A null result means the connection cannot be launched, because the failed
            // alternate-host ping and DNS paths below return null as well.
            if (connection == null)
            {
                return null;
            }

            // Copying is the default, so the caller's object is not changed by the overrides,
            // credentials and host edits below; with copy false those changes land on the passed
            // connection.
            if (copy)
            {
                connection = connection.Copy();
            }

            if (connection.ConnectionType == ConnectionType.RDPConfigured)
            {
                // Clearing the ID means the main credential resolution further down receives an
                // empty credential connection ID for this entry.
                if (isOverrideCredentials)
                {
                    connection.CredentialConnectionID = string.Empty;
                }
            }

            if (applyVPN)
            {
                if (connection.VPN.Mode == VPNMode.Embedded || connection.VPN.Application == VPNApplication.Inherited)
                {
                    VPNManager.ApplyInheritedVPN(connection);
                }
            }

            // Overrides and host preparation run before the snapshot below, so the snapshot
            // already carries their changes but none of the resolved credentials.
            ConnectionOverrideManager.ApplyOverride(connection, OverrideMode.Connection, applyOverrideCredentials);
            HostTypeManager.PrepareHost(connection);

            // This pre-credential snapshot is handed to PostCopyConnection near the end, alongside
            // the fully prepared connection.
            Connection clonedConnectionWithCredentials = connection.Clone(true, true);

            if (applyCredentials)
            {
                // Only the main credential slot gets the resolve mode and open parameters; every
                // other slot below is resolved with defaults.
                CredentialTypeManager.PrepareCredentials(connection, connection.CredentialConnectionID, CredentialRepositoryDestination.Default, null, credentialResolveMode, null, openConnectionParameters);

                // ForcePoint and PulseSecure skip VPN credential resolution; every other VPN
                // application value resolves them into the VPN destination.
                switch (connection.VPN.Application)
                {
                    case VPNApplication.ForcePoint:
                    case VPNApplication.PulseSecure:
                        {
                            break;
                        }
                    default:
                        {
                            CredentialTypeManager.PrepareCredentials(connection, connection.VPN.VPNCredentialConnectionID, CredentialRepositoryDestination.VPN, connection.VPN.PrivateVaultSearchString);
                            break;
                        }
                }

                // Each extra slot is resolved from its own credential connection ID into its own
                // destination, so gateway, data entry, send key and proxy credentials stay
                // separate.
                CredentialTypeManager.PrepareCredentials(connection, connection.RDP.GatewayCredentialConnectionID, CredentialRepositoryDestination.RDPGateway, connection.RDP.GatewayPrivateVaultSearchString);

                CredentialTypeManager.PrepareCredentials(connection, connection.DataEntry.CredentialConnectionID, CredentialRepositoryDestination.CyberArk, connection.DataEntry.PrivateVaultSearchString);
                CredentialTypeManager.PrepareCredentials(connection, connection.DataEntry.SendKeyCredentialConnectionID, CredentialRepositoryDestination.DataEntrySendKey);

                CredentialTypeManager.PrepareCredentials(connection, connection.Putty.ProxyCredentialConnectionID, CredentialRepositoryDestination.PuttySSHProxy);
            }

            // Templates keep their port untouched; for other entries the custom port may hold
            // variables, and if the replaced text is not an integer HostPort keeps its earlier
            // value.
            if (!string.IsNullOrEmpty(connection.CustomPort) && !connection.IsTemplate)
            {
                // For example, a CustomPort of "3390" parses to 3390 and replaces HostPort; "abc"
                // leaves HostPort unchanged.
                if (int.TryParse(VariableManager.ReplaceVariables(connection.CustomPort, connection), out var value))
                {
                    connection.HostPort = value;
                }
            }

            if (applyAlternate)
            {
                // A failed ping aborts preparation with null.
                if (!DoPingForAlternateHost(connection))
                {
                    return null;
                }
            }

            // A custom DNS server is used only when the host is a name rather than an IP literal;
            // both host and server text go through variable replacement first.
            if (!string.IsNullOrWhiteSpace(connection.CustomDnsServer))
            {
                var connectionHostFull = VariableManager.ReplaceVariables(connection.HostFull, connection);
                var dns = VariableManager.ReplaceVariables(connection.CustomDnsServer, connection);

                if (!IPAddress.TryParse(connectionHostFull, out var _))
                {
                    var ip = DNSManager.GetHostByName(connectionHostFull, dns);
                    var IP = ip?.ToString();

                    if (string.IsNullOrWhiteSpace(IP) || IPAddress.Any.ToString() == IP)
                    {
                        UIService.ShowErrorMessage(MsgResources.DNSErrorUnableToResolveTheHostName);
                        return null;
                    }

                    // The resolved address replaces the host name, so the later steps and the
                    // launched session use the IP.
                    connection.HostFull = IP;
                }
            }

            // These steps run after the host and port are final.
            PreparePreExecutionCommand(connection);
            PrepareConnectionMessages(connection);
            PrepareSSHTunnels(connection);
            PrepareSSHConnections(connection);

            PostCopyConnection(connection, clonedConnectionWithCredentials);

            // The macro is read before variables are applied and written back onto the clone, so
            // whatever ApplyVariables does to that field is undone; the two credential flags are
            // likewise taken from the connection before variable application.
            string connectionTypingMacro = connection.Events.AfterConnectionTypingMacro;
            var clone = VariableManager.ApplyVariables(false, false, connection);
            clone.Events.AfterConnectionTypingMacro = connectionTypingMacro;
            clone.Credentials.CanUseInsecure = connection.Credentials.CanUseInsecure;
            clone.Credentials.CanCopyPassword = connection.Credentials.CanCopyPassword;
            clone.IsPrepared = true;

            return clone;
        }

        /// <summary>
        /// A null connection only runs the global refresh; a connection with a parent refreshes the
        /// parent and then fetches the child again from the data source engine.
        /// </summary>
        public static RefreshConnectionResult RefreshConnections(Connection connection)
        {
            if (connection == null)
            {
                return new RefreshConnectionResult(RefreshConnections());
            }

            if (connection.Parent is not null)
            {
                return new RefreshConnectionResult(RefreshConnections(new Connection[] { connection.Parent }).HasRefreshed,EngineCurrencyManager.DataSourceEngine.FindConnection(connection.ID, connection.GroupMain));
            }

            return RefreshConnections(new Connection[] { connection });
        }

        public static RefreshConnectionResult RefreshConnections(Connection[] connectionList)
        {
            List<Connection> result = new List<Connection>();
            // The global refresh runs once, before any lookup, whatever the list holds.
            bool hasRefreshed = RefreshConnections();

            for (int i = 0; i < connectionList.Length; i++)
            {
                Connection connection = connectionList[i];

                // Virtual groups are returned as given, without an engine lookup.
                if (connection.ConnectionType == ConnectionType.Group && connection.GroupDetails.IsVirtual)
                {
                    result.Add(connection);
                    continue;
                }

                // RefreshConnections returns objects to refresh in the UI properly
                Connection engineCurrencyConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.ID, connection.GroupMain);
                // Connections the engine no longer finds are dropped, so the result can be shorter
                // than the input list.
                if (engineCurrencyConnection != null)
                {
                    result.Add(engineCurrencyConnection);
                }
            }

            return new RefreshConnectionResult(hasRefreshed, result.ToArray());
        }

        /// <summary>
        /// Sets persist flags on Terminal and WebBrowser connections in the engine cache; groups
        /// are filtered out and a null engine means the current UI engine.
        /// </summary>
        public static void RefreshDatasourceID(ConnectionEngine engine = null)
        {
            if (engine is null)
            {
                engine = EngineCurrencyManager.CurrentUIEngine;
            }
            // The cache is copied to an array before the loop, so the callback iterates a fixed
            // snapshot.
            Array.ForEach(engine.ConnectionsCache.Where(x => x.ConnectionType != ConnectionType.Group).ToArray(), (connection) =>
            {
                if (connection.ConnectionType == ConnectionType.Terminal)
                {
                    connection.RDP.TerminalPersistConnection = true;
                }

                if (connection.ConnectionType == ConnectionType.WebBrowser)
                {
                    connection.Web.WebBrowserPersistConnection = true;
                }
            });
        }

        /// <summary>
        /// Refreshes the data source settings.
        /// </summary>
        public static void RefreshDataSourceSettings(ConnectionEngine engine = null)
        {
            // Unlike the other methods here, the fallback engine is DataSource.Engine rather than
            // the current UI engine.
            if (engine is null)
            {
                engine = DataSource.Engine;
            }

            // Settings are prepared first, then security settings and then policies are applied
            // from them.
            PrepareDataSourceSettings(engine);
            SecurityManager.ApplyDataSourceSettings(engine);
            DataSourceManager.ProcesDataSourceSettingsPolicies(engine);
        }

        /// <summary>
        /// Null or empty value or match returns value unchanged, a missing match does too, and a
        /// null replacement counts as empty; the search is ordinal, so case and culture do not
        /// matter.
        /// </summary>
        public static string ReplaceLast(this string value, string match, string replacement)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(match))
            {
                return value;
            }

            if (replacement == null)
            {
                replacement = string.Empty;
            }

            var index = value.LastIndexOf(match, StringComparison.Ordinal);
            if (index < 0)
            {
                return value;
            }

            // For example, value "a-b-c", match "-" and replacement "+" give index 3, so the
            // result is "a-b" + "+" + "c" = "a-b+c".
            return value.Substring(0, index) + replacement + value.Substring(index + match.Length);
        }

        /// <summary>
        /// Resets the in-memory cache. This will reset the Tree.
        /// </summary>
        public static void ResetCache(BaseConnectionDataSource? dataSource = null)
        {
            // A fresh identifier is assigned on every reset, before any cache is cleared.
            LoadedDataSourceID = Guid.NewGuid();

            if (dataSource is null)
            {
                // Without an argument the default data source's cache is reset.
                DataSource.ResetConnectionCache();
            }
            else
            {
                dataSource.ResetConnectionCache();
            }

            // The group, role and sync caches are reset whichever data source was given.
            GroupInfoManager.ResetCache();
            RoleManager.ResetCache();
            SyncTypeManager.Reset();
        }

        /// <summary>
        /// Resets the server information.
        /// </summary>
        public static void ResetServerInfo()
        {
            DataSource.ResetServerInfoCache();
        }

        public static void RestoreConnections(Connection[] newConnections, ConnectionEngine engine = null)
        {
            if (engine is null)
            {
                engine = EngineCurrencyManager.CurrentUIEngine;
            }

            // The engine is emptied before it is refilled from the new set, and the data source
            // call always goes to DataSource, not to the engine passed in.
            engine.Reset(true, true, true);
            RestoreEngineConnections(engine, newConnections);
            DataSource.RestoreConnections(newConnections);
        }

        /// <summary>
        /// Method to associate <see cref="Connection"></see> on a <see <see cref="BaseConnectionDataSource"></see>. This method is offline compatible.
        /// </summary>
        /// <param name="dataSource">The <see cref="BaseConnectionDataSource"></see> where the <see cref="Connection"></see> shall be associated.</param>
        /// <param name="connection">The <see cref="Connection"></see> to save.</param>
        /// <param name="original">If new <see cref="Connection"></see>, pass <see langword="null"/> else pass the original <see cref="Connection"></see>.</param>
        /// <param name="destination">Define where to save.</param>
        /// <param name="refreshTreeWhenOffline">Ignored when DataSource is Online.</param>
        public static void SaveConnection(BaseConnectionDataSource dataSource, Connection connection, Connection? original = null, ConnectionDataSourceDestination destination = ConnectionDataSourceDestination.Default, bool refreshTreeWhenOffline = true, bool skipDataSourceDestination = false)
        {
            // A null connection is ignored without any message.
            if (connection is null) return;

            // A whitespace-only name is left as it is, because the trimmed value is written back
            // only when non-empty.
            string stringTrim = connection.Name.Trim();
            if (!string.IsNullOrEmpty(stringTrim))
            {
                connection.Name = stringTrim;
            }

            // The private vault destination and an active private context both redirect the save
            // to the private data source; other destinations keep the given one.
            if (skipDataSourceDestination == false)
            {
                // This whole redirect is bypassed when skipDataSourceDestination is true, and the
                // passed data source is used.
                if (destination != ConnectionDataSourceDestination.Default)
                {
                    if (destination == ConnectionDataSourceDestination.PrivateVault)
                    {
                        dataSource = PrivateConnectionManager.PrivateDataSource;
                    }
                }
                else if (PrivateConnectionManager.IsCurrent)
                {
                    dataSource = PrivateConnectionManager.PrivateDataSource;
                }
            }

            // The engine is read after any redirect, so the offline save and the lookup below use
            // the target source.
            ConnectionEngine engine = dataSource.Engine;

            // Offline saves skip the expiry check, audit stamps, pre-save, embedded save, open
            // connection update and the saved event.
            if (OfflineManager.IsOffline)
            {
                SaveInDataSource(engine, connection, refreshTreeWhenOffline);
                return;
            }

            // Check if the subscription is valid
            if (dataSource.IsExpired)
            {
                UIService.ShowExpiredSubscriptionMessage();
                return;
            }

            // A connection with no creator that the engine does not yet hold is stamped as
            // created; one with no creator already in the engine gets neither stamp; any other
            // connection is stamped as updated. The user format always comes from the data source
            // engine's settings.
            if (string.IsNullOrEmpty(connection.CreatedBy))
            {
                if (engine.FindConnection(connection.ID) == null)
                {
                    connection.CreatedBy = UserManager.FormatConnectionLogUser(EngineCurrencyManager.DataSourceEngine.DataSourceSettings.ConnectionLogUserType);
                    connection.CreationDateTime = DateTime.UtcNow;
                }
            }
            else
            {
                connection.UpdatedBy = UserManager.FormatConnectionLogUser(EngineCurrencyManager.DataSourceEngine.DataSourceSettings.ConnectionLogUserType);
                connection.UpdateDateTime = DateTime.UtcNow;
            }

            // The pre-save step runs before the embedded data is saved, and open sessions are
            // updated and the saved event raised only after both.
            PreSaveConnection(connection, original, dataSource);

            SaveEmbedded(connection, connection.EmbeddedDataInfo, dataSource);
            OpenedConnectionManager.UpdateConnectionInfo(connection);
            OnConnectionSaved(null);
        }
    }
}
