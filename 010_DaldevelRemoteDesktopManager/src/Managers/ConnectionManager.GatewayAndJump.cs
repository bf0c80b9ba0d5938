/*
 * Gets a connection ready before it is opened. Gateway preparation asks the server-backed data
 * source for a token, stores the entry's original host and port in DaldevelGateway, then points
 * the connection at the gateway host and port. Domain override sets HostDomain from one of three
 * sources: a reverse name lookup, meta information, or the user name. Gateway injection fills RDP
 * gateway settings for RDP and Terminal entries. The jump step opens the parent RDP connection
 * embedded, or reuses an already open one. The gateway and jump steps read the shared
 * ConnectionManager.DataSource and DataSourceID.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Forms;
using Daldevel.RemoteDesktopManager.Technology.Cloud;
using Daldevel.Server.ApiWrapper.Models.Gateway;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.RDPFile;
using Daldevel.RemoteDesktopManager.Business.Tunnel;
using System.Net;
using System.Text;
using Daldevel.RemoteDesktopManager.Business.Connector.ImmyBot;
using Daldevel.RemoteDesktopManager.Business.Connector.Synology;
using Daldevel.RemoteDesktopManager.Business.DDNSManager;
using Daldevel.RemoteDesktopManager.CtrlProvider;
using Daldevel.RemoteDesktopManager.DebugTools;
using Daldevel.RemoteDesktopManager.FormsUI.Components;
using Daldevel.RemoteDesktopManager.FormsUI.Controls;
using Daldevel.RemoteDesktopManager.NameServices.AddressResolution;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        #region Prepare gateway Connection

        /// <summary>
        /// Returns false, leaving the connection untouched, when the type is not in the list, the
        /// data source is not a server data source, or the gateway is disabled. Also returns false
        /// when no token is obtained. Otherwise it rewrites the connection's address to the gateway
        /// and returns true.
        /// </summary>
        private static bool PrepareDaldevelGatewayConnection(Connection connection)
        {
            bool result;

            if (!new[]
                {
                    ConnectionType.RDPConfigured,
                    ConnectionType.Terminal,
                    ConnectionType.FTP,
                    ConnectionType.SFTP,
                    ConnectionType.WebBrowser,
                    ConnectionType.WebBrowser,
                    ConnectionType.VNC
                }.Contains(connection.ConnectionType))
            {
                return false;
            }

            // The pattern match both checks the data source type and binds dataSource, which the
            // token request and version check below rely on.
            if (!(ConnectionManager.DataSource is RDMSConnectionDataSource dataSource) ||
                dataSource.ServerInfo == null || !dataSource.ServerInfo.DaldevelGatewayEnabled)
            {
                return false;
            }

            InfoDataEntity<TokenContainer> gatewayInformation = null;
            TokenContainer gatewayTokenInformation = new TokenContainer();

            try
            {
                // With UseHostWithPort the token is requested for HostWithPort, so the port is
                // sent along with the host; otherwise only Host is sent.
                string host = (connection.AlternateHostMode == AlternateHostMode.UseHostWithPort) ? connection.HostWithPort : connection.Host;

                gatewayInformation = dataSource.Client.GenerateGatewayToken(connection.ID, host);
            }
            catch(Exception e)
            {
                // A thrown call is only logged, leaving gatewayInformation null, so it falls into
                // the same error path as a failed result below.
                LogManager.LogSilentErrorWithoutErrorHandling(e);
            }

            if (gatewayInformation == null || gatewayInformation.Result != SaveResult.Success)
            {
                // The server's detailed error text is used as a key into the local message
                // resources; when no resource matches, the message ends up empty.
                string message = global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString($"{gatewayInformation?.DetailedErrorMessage}") ?? string.Empty;

                if (message == String.Empty)
                {
                    // Fallback order: the server's ErrorMessage, then the local "could not
                    // generate a token" text.
                    message = gatewayInformation?.ErrorMessage ?? global::Daldevel.RemoteDesktopManager.Properties.MsgResources.DaldevelServerCouldNotGenerateATokenTowardsHostX;
                }

                // The message is formatted with the host as its first argument and shown through
                // the UI thread's sync context.
                Kernel.UIService.UIThreadWithSyncContext(_ => Kernel.UIService.ShowErrorMessage(string.Format(message, connection.Host), false));

                LogManager.LogDebug($"Prepare gateway Connection:error", DebugLevel.Trace,false);
                
                return false;
            }

            gatewayTokenInformation = gatewayInformation.Data;
            
            // Only RDP and Terminal carry the token, as their preconnection blob; other listed
            // types rely only on the host and port rewrite below.
            switch (connection.ConnectionType)
            {
                case ConnectionType.RDPConfigured:
                    connection.RDP.PreconnectionBlob = gatewayTokenInformation.Token;
                    break;
                case ConnectionType.Terminal:
                    connection.Terminal.PreConnectionBlob = gatewayTokenInformation.Token;
                    break;
                default:
                    LogManager.LogDebug($"Prepare gateway Connection for type {connection.ConnectionType}", DebugLevel.Trace,false);
                    break;
            }

            ((RDMSConnectionDataSource)DataSource).Client.GetConnectionGateway(connection.ID);
            
            // Set host and port
            connection.DaldevelGateway.Host = connection.Host;
            // The original host and port are saved here before the lines below overwrite them with
            // the gateway address. Swapping the order would store the gateway address instead.
            connection.DaldevelGateway.Port = connection.HostPort.ToString();
            // The host is set through the connection service rather than by assigning Host
            // directly.
            BusinessManager.ConnectionService.SetHost(connection, gatewayTokenInformation.GatewayHost);
            connection.HostPort = gatewayTokenInformation.GatewayPort;
            
            // Every branch sets result to true; licensing and the server version only decide
            // whether the unlicensed notice is shown. For example, a ServerVersion of "2022.1.5"
            // compares lower than 2022.2.1 and shows nothing, while "2023.1.0" shows the notice.
            if (gatewayTokenInformation.IsGatewayLicensed)
            {
                result = true;
            }
            else
            {
                if (dataSource.ServerVersion != null)
                {
                    if (new Version(dataSource.ServerVersion) < new Version("2022.2.1"))
                    {
                        result = true;
                    }
                    else
                    {
                        Kernel.UIService.UIThreadWithSyncContext( s => Kernel.UIService.ShowInformationMessage(string.Format(MsgResources.CurrentlyUsingUnlicensedDaldevelGatewayRegistrationWillBeRequired)));
                        result = true;
                    }
                }
                else
                {
                    result = true;
                }
            }
            
            return result;
        }

        #endregion

        #region Domain

        /// <summary>
        /// Leaves HostDomain unchanged unless an override applies and the lookup it uses returns a
        /// non-empty value.
        /// </summary>
        private static void AssignDomainByOverride(Connection connection)
        {
            if (!connection.DomainHostOverride && connection.DomainOverrideType == DomainOverrideType.Default)
            {
                return;
            }

            if (string.IsNullOrEmpty(connection.Host))
            {
                return;
            }

            // DomainHostOverride takes precedence over DomainOverrideType, so a set flag always
            // takes the machine-name path even if another override type is chosen.
            if (connection.DomainHostOverride || connection.DomainOverrideType == DomainOverrideType.CustomDomain)
            {
                // A literal IP address is reported as an error and the domain is left as it is.
                if (IPAddress.TryParse(connection.Host, out _))
                {
                    string errorMsg = Properties.MsgResources.ConnectionThisEntryWasConfiguredForOverridingTheDomainWithTheMachineNameYetWeAreUnableToResolveTheIPAddressIntoAName;
                    LogManager.LogSilentError($"Programatically configure - {errorMsg}@{connection.NameExpanded}", true);
                    Kernel.UIService.ShowErrorMessage(errorMsg, false);
                    return;
                }
                
                // An empty lookup result keeps the existing HostDomain.
                string name = PingManager.GetHostName(connection.Host);
                if (!string.IsNullOrEmpty(name))
                {
                    connection.HostDomain = name;
                }

                return;
            }

            // If the meta information domain is empty, control falls through; the UPN check below
            // then does not match, so nothing changes.
            if (connection.DomainOverrideType == DomainOverrideType.UseMetaInformationDomain &&
                !string.IsNullOrEmpty(connection.MetaInformation.Domain))
            {
                connection.HostDomain = connection.MetaInformation.Domain;
                return;
            }
            
            if (connection.DomainOverrideType == DomainOverrideType.UpnUsername)
            {
                // The domain is derived from HostUserName; an empty result keeps the existing
                // HostDomain.
                string domain = DomainManager.GetDomain(connection.HostUserName);
                if (!string.IsNullOrEmpty(domain))
                {
                    connection.HostDomain = domain;
                }
            }
        }

        #endregion

        #region Gateway

        /// <summary>
        /// Applies only to RDP and Terminal entries. An existing gateway entry is injected first,
        /// then the optional reachability check may switch the RDP gateway mode.
        /// </summary>
        private static void InjectGatewayConnection(Connection connection)
        {
            if (!new[]
                {
                    ConnectionType.RDPConfigured,
                    ConnectionType.Terminal
                }.Contains(connection.ConnectionType))
            {
                return;
            }

            // Credentials are prepared from the VPN credential entry ID without resolving them;
            // the ID is read before InjectGateway runs.
            if (!string.IsNullOrEmpty(connection.VPN.ExistingGatewayID))
            {
                string id = connection.VPN.VPNCredentialConnectionID;
                RDPManager.InjectGateway(connection, connection.VPN.ExistingGatewayID);
                CredentialTypeManager.PrepareCredentials(connection, id, CredentialRepositoryDestination.DataEntry, null, CredentialResolveMode.NotResolve);
            }

            if (!connection.RDP.PingForGateway)
            {
                return;
            }
            
            // Check if the current gateway is reacheable
            bool canReachRDGateway = PingManager.IsOnline(connection.ToIsOnlineParameter());

            // An unreachable target leaves the gateway settings exactly as the injection above
            // left them.
            if (!canReachRDGateway)
            {
                return;
            }

            // When the target is reachable, the gateway profile becomes explicit with Detect
            // usage.
            connection.RDP.GatewayProfileUsageMethod = RDPGatewayProfileUsageMethod.Explicit;
            connection.RDP.GatewayUsageMethod = RDPGatewayUsageMethod.Detect;
            
        }

        #endregion
        
        #region Jump

        /// <summary>
        /// Returns true when the jump was handled; connectionResultField then holds either a newly
        /// opened parent result or the result of an already open one. Returns false with a null
        /// result when jump does not apply, the parent is missing or not RDP, or the OpenVPN key
        /// and certificate check fails.
        /// </summary>
        private static bool ManageJumpConnection(Connection connection, OpenConnectionParameter parameter, out ConnectionResult connectionResultField)
        {
            // Jump requires all four conditions: no limited mode, jump not disabled in the data
            // source settings, a registered jump feature, and an entry marked as jump.
            if (!RegistrationManager.IsLimitedMode &&
                !EngineCurrencyManager.DataSourceEngine.DataSourceSettings.DisableRdmAgentAndJump &&
                RegistrationManager.IsRegisteredJump && 
                connection.IsJump)
            {
                Connection jumpParentConnection = GetJumpConnection(connection);
                
                if (jumpParentConnection == null || jumpParentConnection.ConnectionType != ConnectionType.RDPConfigured)
                {
                    connectionResultField = null;
                    return false;
                }

                connection.Jump.JumpType = JumpType.ParentConnection;

                // The changes below are made on the returned clone rather than on the instance
                // GetJumpConnection returned.
                jumpParentConnection = jumpParentConnection.Clone(true, false);
                jumpParentConnection.Jump.JumpType = JumpType.ParentConnection;
                // The caller's parameter is changed too: the parent opens embedded, with the jump
                // entry attached as a back-reference.
                parameter.Mode = OpenConnectionMode.Embedded;
                parameter.Jump = connection;
                connection.JumpCommand.ParentConnection = jumpParentConnection;
                connection.JumpCommand.DataSourceID = ConnectionManager.DataSourceID;
                
                string jumpID = null;

                // Only ExistingSession supplies a session entry ID; other VPN applications leave
                // jumpID null and skip the block below.
                switch (connection.VPN.Application)
                {
                    case VPNApplication.ExistingSession:
                        jumpID = connection.VPN.ExistingSessionID;
                        break;
                    default:
                        break;
                }

                if (!string.IsNullOrEmpty(jumpID))
                {
                    Connection jumpConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(jumpID);
                    if (jumpConnection != null)
                    {
                        // The prepared session entry's VPN settings take the group, auto-close,
                        // mode and close mode from the jump entry and are enabled. The whole VPN
                        // object then replaces the jump entry's own, so the values must be copied
                        // before that replacement.
                        jumpConnection = Prepare(jumpConnection, true, false, false);
                        jumpConnection.VPN.VPNGroupName = connection.VPN.VPNGroupName;
                        jumpConnection.VPN.AutoClose = connection.VPN.AutoClose;
                        jumpConnection.VPN.Mode = connection.VPN.Mode;
                        jumpConnection.VPN.Enabled = true;
                        jumpConnection.VPN.CloseMode = connection.VPN.CloseMode;
                        connection.VPN = jumpConnection.VPN;
                    }
                }
                
                // A forced new session skips the open-session lookup and always opens another
                // parent. AllowMultipleConnections is set first so that a second parent session
                // may be opened.
                if (jumpParentConnection.MetaInformation.JumpForceNewSession)
                {
                    jumpParentConnection.MetaInformation.AllowMultipleConnections = DefaultBoolean.True;
                    if (connection.VPN.Application == VPNApplication.OpenVPN)
                    {
                        // A failed key and certificate check aborts the jump with a null result
                        // instead of opening the parent.
                        if (VPNManager.KeyAndCertificateCheck(connection))
                        {
                            connectionResultField = OpenConnection(jumpParentConnection, parameter);
                        }
                        else
                        {
                            connectionResultField = null;
                            return false;
                        }
                    }
                    else
                    {
                        connectionResultField = OpenConnection(jumpParentConnection, parameter);
                    }
                    
                    return true;
                }
                
                // Without a forced new session, an RDP session already open for the parent's ID is
                // reused and its result is returned.
                ConnectionWatcher connectionWatcher = OpenedConnectionManager.FindByConnectionType(jumpParentConnection.ID, ConnectionType.RDPConfigured);
                if (connectionWatcher != null)
                {
                    connectionResultField = connectionWatcher.ConnectionResult;
                    return true;
                }

                // No open parent session exists, so one is opened, with the same OpenVPN check as
                // the forced path.
                if (connection.VPN.Application == VPNApplication.OpenVPN)
                {
                    if (VPNManager.KeyAndCertificateCheck(connection))
                    {
                        connectionResultField = OpenConnection(jumpParentConnection, parameter);
                    }
                    else
                    {
                        connectionResultField = null;
                        return false;
                    }
                }
                else
                {
                    connectionResultField = OpenConnection(jumpParentConnection, parameter);
                }
                
                return true;
            }

            connectionResultField = null;
            return false;
        }

        #endregion

        #region Sudo

        private static Connection[] PreConnectionSudo(Connection[] connections)
        {
            return null;
        }

        #endregion

        #region Private Key

        /// <summary>
        /// Types without a descriptor, or whose descriptor does not support private keys, are left
        /// unchanged; otherwise key preparation is handed to the descriptor.
        /// </summary>
        private static void PreparePrivateKey(Connection connection)
        {
            ConnectionTypeDescriptor descriptor = ConnectionTypeManager.Find(connection);
                
            if (descriptor != null && descriptor.SupportPrivateKey)
            {
                descriptor.PreparePrivateKey(connection);
            }
        }

        #endregion
    }
}
