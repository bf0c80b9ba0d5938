/*
 * Opens saved connections and checks whether a data source may be used before connections from it
 * are opened. OpenConnection runs a long chain of steps: it prepares a copy of the entry, runs the
 * status, recording, script, validation, credential, jump, event, variable, VPN and ping steps,
 * then connects through the connector found for the connection type, logs the session and
 * registers it. Any step can cancel by returning null. OpenConnections calls this chain once per
 * entry. IsDataSourceHealthy and CheckDataSourceAccess read and update shared static state in the
 * ConnectionManager class, such as dataSourceLoadedStates, the registration serial and the
 * options.
 */
using Daldevel.Analytics;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.ConnectionParameters;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;
using Daldevel.RemoteDesktopManager.Forms;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        #region Health check

        /// <summary>
        /// Reports the loaded state stored for a data source. A data source not yet in
        /// dataSourceLoadedStates is added as true first, so the first query for any data source
        /// reports it as healthy until something stores false for it.
        /// </summary>
        private static bool IsDataSourceHealthy(BaseConnectionDataSource dataSource)
        {
            if (!dataSourceLoadedStates.ContainsKey(dataSource))
            {
                dataSourceLoadedStates.AddOrUpdate(dataSource, true);
            }

            return dataSourceLoadedStates[dataSource];
        }

        #endregion

        #region DataSource

        /// <summary>
        /// Returns true without any checks in private vault mode or when the engine has no data
        /// source settings. Otherwise the Android-access flag is checked first; when it is off, a
        /// warning is shown and access is refused before any policy or system message is processed.
        /// </summary>
        private static bool CheckDataSourceAccess(ConnectionEngine engine)
        {
            var settings = engine?.DataSourceSettings;

            if (engine?.DataSource?.PrivateVaultMode == true)
            {
                return true;
            }

            if (settings == null)
            {
                return true;
            }

            if (!DataSourceSettings.AllowAccessAndroidRDM)
            {
                UIService.ShowWarningMessage(MsgResources.ConnectionRefusedTheDataSourceRefusesConnectionsFromTheAndroidRDMClient);
                return false;
            }

            // Policies and the system message are processed only after the access flag has allowed
            // the connection, and before the licence and server-version checks.
            DataSourceManager.ProcesDataSourceSettingsPolicies(engine);
            DataSourceManager.ProcessDataSourceSystemMessage(engine);

            // The data source's serial is adopted only when the data source has no licences, or
            // when every licence is checked and has a Counting of zero.
            if (!string.IsNullOrEmpty(engine.DataSourceSettings.Serial))
            {
                if (ArrayUtils.IsNullOrEmpty(engine.DataSourceSettings.Licenses)
                    || engine.DataSourceSettings.Licenses.All(license => license.Checked && license.Counting == 0))
                {
                    var currentExpiration = RegistrationManager.GetExpirationDateFromSerial(RegistrationManager.Serial, true);
                    var dataSourceExpiration = RegistrationManager.GetExpirationDateFromSerial(engine.DataSourceSettings.Serial, false);
                    // For example, if the local serial expires before the data source's serial, or
                    // the local serial has no expiration, the option is switched to the data
                    // source's serial and registration is checked again. A data-source serial with
                    // no expiration is never adopted.
                    if (dataSourceExpiration.HasValue && (!currentExpiration.HasValue || currentExpiration.Value < dataSourceExpiration.Value))
                    {
                        OptionManager.Options.RegistrationSerial = engine.DataSourceSettings.Serial;
                        RegistrationManager.CheckRegistration(true);
                    }
                }
            }

            // The final answer comes from the server-version check. It gets the data source cast
            // to RDMSConnectionDataSource, which is null for other data source types.
            return DaldevelServerManager.CheckServerVersion(engine.DataSource as RDMSConnectionDataSource);
        }

        #endregion

        #region OpenConnection

        /// <summary>
        /// Opens each entry in order through the mode-based OpenConnection overload and returns
        /// only the result of the last entry. Earlier results are dropped, so a null from the last
        /// entry hides earlier successes. It returns null for a null or empty list, or in limited
        /// registration mode.
        /// </summary>
        public static ConnectionResult OpenConnections(Connection[] connectionList, OpenConnectionMode openConnectionMode)
        {
            if (ArrayUtils.IsNullOrEmpty(connectionList))
            {
                return null;
            }

            if (RegistrationManager.IsLimitedMode)
            {
                return null;
            }

            ConnectionResult result = null;

            var index = 0;
            while (index < connectionList.Length)
            {
                result = OpenConnection(connectionList[index], openConnectionMode);
                index++;
            }

            return result;
        }

        /// <summary>
        /// Returns the connector's result on success. It returns null whenever a step cancels, for
        /// script entries, and when the connector's Connect returns null. The mode in parameter may
        /// be changed along the way.
        /// </summary>
        public static ConnectionResult OpenConnection(Connection connection, OpenConnectionParameter parameter, IForm undockedWindow = null)
        {
            if (connection == null)
            {
                return null;
            }

            if (parameter == null)
            {
                return null;
            }

            if (RegistrationManager.IsLimitedMode)
            {
                return null;
            }

            VpnResult vpnResult = null;

            // All later steps reassign and modify the object returned by Clone, not the connection
            // passed in by the caller.
            connection = connection.Clone(true, true);

            var mode = parameter.Mode;
            // PrepareOpen can change the mode through ref. The change is written back to parameter
            // so that every later step and the caller use the adjusted mode.
            if (!PrepareOpen(connection, ref mode))
            {
                return null;
            }

            parameter.Mode = mode;

            if (!ConnectionStatusUIManager.ProcessStatus(connection))
            {
                return null;
            }

            // Sessions whose recording mode resolves to Force cannot open where session recording
            // is not supported.
            if (SessionRecordingManager.ResolveSessionRecordingMode(connection) == SessionRecordingMode.Force)
            {
                if (!SessionRecordingManager.SupportSessionRecording)
                {
                    UIService.ShowErrorMessage(MsgResources.ThisSessionRequiresSessionRecordingItCannotBeOpenedFromThisApplication);
                    return null;
                }
            }

            if (OptionManager.Options.ClearFilterOnOpenConnection)
            {
                if (UIService.FrmMain != null)
                {
                    // The filter is cleared and reapplied only when it holds non-blank text. The
                    // new connection is then selected only if auto-focus is on.
                    if (!string.IsNullOrWhiteSpace(UIService.FrmMain.Filter))
                    {
                        UIService.FrmMain.Filter = string.Empty;
                        UIService.FrmMain.ApplyFilter();

                        if (OptionManager.Options.AutoFocusTabOnItemSelect)
                        {
                            UIService.FrmMain.SelectConnections(new[] { connection });
                        }
                    }
                }
            }

            // The four script types are handed to ExecuteEntry and their usage is tracked. The
            // method still returns null for them, because no connector or ConnectionResult is
            // involved.
            if (connection.ConnectionType == ConnectionType.ScriptSSH
                || connection.ConnectionType == ConnectionType.ScriptCMD
                || connection.ConnectionType == ConnectionType.ScriptPowerShell
                || connection.ConnectionType == ConnectionType.ScriptTN5250)
            {
                UIService.ExecuteEntry(connection, parameter.Mode);

                TrackConnectionUsage(connection);

                return null;
            }

            connection = GetConnectionBeforeConnect(connection);

            var connectorDescriptor = ConnectionTypeManager.FindConnector(connection.ConnectionType, connection.ConnectionSubType);
            if (connectorDescriptor == null)
            {
                return null;
            }

            if (!ValidateConnection(connection))
            {
                return null;
            }

            // The credential entry ID is read here, before Prepare replaces connection. The
            // session log later gets this value from the object as it was before Prepare.
            var credentialConnectionId = connection.CredentialConnectionID;

            // Prepare runs the VPN step inside itself only when the alternate host is not set to
            // be pinged after the VPN. Its interactive flag is the inverse of
            // IsNonInteractiveMode, and credentials are resolved in optional mode. A null result
            // cancels the open.
            connection = Prepare(connection, true, connection.AlternalteHostVPNBefore == false, parameter.Mode != OpenConnectionMode.Edit, false, false == IsNonInteractiveMode(parameter.Mode), credentialResolveMode: CredentialResolveMode.Optionnal, openConnectionParameters: parameter);
            if (connection == null)
            {
                return null;
            }

            // Any connection that resolves a jump connection is refused with a message, so jump
            // sessions never reach the connector.
            var isJump = GetJumpConnection(connection) != null;
            if (isJump)
            {
                UIService.ShowMessage(string.Format(MsgResources.XAreIsSupportedOnAndroidAtThisTimeY, UIResources.lblJump, string.Empty));

                return null;
            }

            // Sensitive values and passwords are resolved before the connector is created and
            // before the init event runs.
            ActionService.ResolveSensitivesAndPasswords(connection);

            var connector = connectorDescriptor.CreateConnector(connection, parameter.Mode);
            if (connector == null)
            {
                if (isJump == false)
                {
                    return null;
                }
            }

            if (isJump == false)
            {
                if (!EventManager.ExecuteOnConnectionInit(connection))
                {
                    return null;
                }
            }

            OpenSessionComment sessionComment = null;

            if (isJump == false)
            {
                // The session prompt result is kept for the session log, and its ticket number is
                // stored on the connection's events as an enabled (true, ticket) pair.
                sessionComment = GetMessageOpenSession(connection);
                if (sessionComment != null)
                {
                    connection.Events.LogTicketNumber = (true, sessionComment.TicketNumber);
                }
            }

            connection = VariableManager.ApplyVariables(false, false, connection);

            // The VPN is not opened in Edit mode.
            if (isJump == false && parameter.Mode != OpenConnectionMode.Edit)
            {
                if (ValidateVpn(connection, ref vpnResult) == true)
                {
                    // A gateway-type VPN must pass PrepareDaldevelGatewayConnection before OpenVPN
                    // runs; if it fails, nothing is opened.
                    var isGatewayVpn = VPNManager.Find(connection.VPN.Application, connection.VPN.ApplicationSubType) is DaldevelGatewayVPNTypeDescriptor;
                    if (isGatewayVpn)
                    {
                        LogManager.LogDebug("[ConnectionManager] OpenConnection (DaldevelGatewayVPN.Validate)", DebugLevel.All);
                        if (!PrepareDaldevelGatewayConnection(connection))
                        {
                            return null;
                        }
                    }
                    else
                    {
                        LogManager.LogDebug("[ConnectionManager] OpenConnection (old code)", DebugLevel.All);
                    }

                    vpnResult = VPNManager.OpenVPN(connection, parameter);

                    if (!isGatewayVpn)
                    {
                        LogManager.LogDebug("[ConnectionManager] OpenConnection (vpn post process)", DebugLevel.All);
                    }

                    if (vpnResult != null)
                    {
                        // The host is forced to localhost when the VPN result asks for it
                        // explicitly, or when it is left at Default and the
                        // ForceLocalhostWithDynamicPort option is True. For example, with Default
                        // and the option True, the host becomes localhost:0.
                        if (vpnResult.ForceLocalhost == DefaultBoolean.True || (vpnResult.ForceLocalhost == DefaultBoolean.Default && OptionManager.Options.ForceLocalhostWithDynamicPort == DefaultBoolean.True))
                        {
                            // The port is saved and set again after Host is assigned, so that the
                            // assignment of Host does not leave a different HostPort in place.
                            var hostPort = connection.HostPort;
                            connection.Host = "localhost:0";
                            connection.HostPort = hostPort;
                        }
                    }

                    // The dynamic port variable is resolved after the host may have been
                    // rewritten, so the resolved port applies to the final host.
                    connection = VariableManager.ResolveDynamicPortVariable(connection);

                    // When the alternate host is set to be checked after the VPN, the ping runs
                    // only now that the VPN step has finished. A failed ping cancels the open.
                    if (connection.AlternalteHostVPNBefore)
                    {
                        if (!DoPingForAlternateHost(connection))
                        {
                            return null;
                        }
                    }

                    // When there is no VPN result or the VPN did not open, the user is asked
                    // whether to continue. Yes goes on without the VPN and No cancels. The wording
                    // depends on the VPN application.
                    if (vpnResult == null || vpnResult.Opened == false)
                    {
                        LogManager.LogDebug(@"[ConnectionManager] OpenConnection (mt == null || mt.Opened == false)", DebugLevel.All);
                        var vpnErrorMessage = MsgResources.UnableToOpenVPNContinue;
                        switch (connection.VPN.Application)
                        {
                            case VPNApplication.Gateway:
                            case VPNApplication.SSH:
                                vpnErrorMessage = MsgResources.UnableToOpenCommunicationSessionContinue;
                                break;
                            default:
                                // This default branch cannot see Daldevel_Gateway, which the case
                                // above already handles, so in practice only AZURE_Bastion selects
                                // the communication-session message here.
                                if (connection.VPN.Application == VPNApplication.Gateway || connection.VPN.Application == VPNApplication.AzureBastion)
                                {
                                    vpnErrorMessage = MsgResources.UnableToOpenCommunicationSessionContinue;
                                }
                                else
                                {
                                    vpnErrorMessage = MsgResources.UnableToOpenVPNContinue;
                                }

                                break;
                        }

                        if (UIService.ShowYesNoQuestionMessage(vpnErrorMessage) == System.Windows.Forms.DialogResult.No)
                        {
                            return null;
                        }
                    }
                }
            }

            // The before-connect event can still cancel at this point, after the VPN may already
            // have been opened.
            PrepareConnectionBeforeConnect(connection);

            if (!EventManager.ExecuteOnBeforeConnect(connection))
            {
                return null;
            }

            // The ping runs only for connections that support an online check. When the host does
            // not respond, the user can still choose to continue.
            if (PingManager.CanCheckIsOnline(connection))
            {
                if (!PingManager.IsOnline(connection))
                {
                    if (!UIService.ShowCustomConfirmationMessage(MsgResources.HostCouldNotBePingedContinueOpeningSession, UIResources.butContinue, UIResources.butCancel))
                    {
                        return null;
                    }
                }
            }

            connector.ApplyOpenConnectionMode(connection, parameter.Mode);

            var result = connector.Connect(connection, parameter.Mode, undockedWindow);
            if (result != null)
            {
                TrackConnectionUsage(connection);

                // The log text is the override when one is set, otherwise the default open-session
                // text. Quick connects get an extra suffix.
                var logMessage = string.IsNullOrEmpty(parameter.LogMessageOverride) ? BusinessResources.ConnectionDefaultMessage_OpenSession : parameter.LogMessageOverride;

                if (connection.IsQuickConnect)
                {
                    logMessage += BusinessResources.ConnectionDefaultMessage_OpenSessionQuickConnect;
                }

                var logConnection = parameter.LogConnectionOverride ?? connection;
                // The logged connection can be an override supplied by the caller. The session ID
                // comes from the result, and the credential ID is the value read before Prepare.
                var logInfo = new LogConnectionOpenedInfo(logConnection, DataSourceID, logConnection.RepositoryID, logMessage, logConnection.HostUserName, result.ID, credentialConnectionId);

                if (sessionComment != null)
                {
                    logInfo.Prompt = sessionComment.Comment;
                    logInfo.TicketNumber = sessionComment.TicketNumber;
                }

                logInfo.OpenConnectionMode = parameter.Mode;
                // Closing is marked as supported when GetConnectionLogCloseMode returns any
                // non-zero value for this connection and result.
                logInfo.SupportClose = GetConnectionLogCloseMode(connection, result) != 0;

                // Because && binds tighter than ||, Fullscreen alone sets IsEmbedded. Otherwise
                // OpenEmbedded must be true while the mode is not Embedded; for example,
                // OpenEmbedded true with Embedded mode leaves it false.
                if (connection.OpenEmbedded && parameter.Mode != OpenConnectionMode.Embedded || (parameter.Mode == OpenConnectionMode.Fullscreen))
                {
                    logInfo.IsEmbedded = true;
                }

                if (connection.VPN.Application == VPNApplication.Gateway)
                {
                    // The token from the RDP blob is read as a JWT. Its jti claim is stored as the
                    // gateway session ID only when it parses to a non-empty Guid.
                    if (!string.IsNullOrEmpty(ExtractGatewayFromRDPConnectionBlob(connection)))
                    {
                        AnalyticsManager.AddFeatureEvent("GatewaySession", connection.ConnectionType.ToString());

                        var handler = new JwtSecurityTokenHandler();
                        var jwt = handler.ReadJwtToken(ExtractGatewayFromRDPConnectionBlob(connection));
                        try
                        {
                            if (jwt.Payload.ContainsKey("jti"))
                            {
                                if (Guid.TryParse((string)jwt.Payload["jti"], out var sessionId))
                                {
                                    if (sessionId != Guid.Empty)
                                    {
                                        logInfo.DaldevelGatewaySessionId = sessionId;
                                    }
                                }
                            }

                            // The gateway is looked up by the ID held in the VPN settings. Any
                            // exception in this block is logged silently and does not stop the
                            // session.
                            var gateway = (DataSource as RDMSConnectionDataSource).Client.GetGateway(Guid.Parse(connection.VPN.DaldevelGatewayID));
                            if (gateway != null)
                            {
                                logInfo.DaldevelGatewayId = gateway.Id;
                            }
                        }
                        catch (Exception e)
                        {
                            LogManager.LogSilentError(e, true);
                        }
                    }
                }

                // Sessions opened before the data source has loaded are not written to the
                // connection log.
                if (!parameter.IsBeforeDataSourceLoad)
                {
                    LogManager.LogConnectionOpened(logInfo, false);
                }

                // Only results that carry a process, or are CustomConnectionResult, are watched.
                // The watcher gets no VPN result when the VPN closes per connection or uses an
                // existing session.
                if (result.Process != null || result is CustomConnectionResult)
                {
                    if (connection.VPN.CloseMode == VPNCloseMode.Connection || connection.VPN.Application == VPNApplication.ExistingSession)
                    {
                        vpnResult = null;
                    }

                    OpenedConnectionManager.AddOpenedConnection(new ConnectionWatcher(result, vpnResult, logInfo.TicketNumber));
                }
            }

            // The entry is added to the most-recent list and the after-connect event runs even
            // when Connect returned null. Cancelled paths returned earlier and skip both.
            MRUConnectionManager.Add(connection);

            EventManager.ExecuteOnAfterConnect(connection);

            // AfterConnect on the result runs last, after logging, watcher registration and the
            // after-connect event.
            if (result != null)
            {
                result.AfterConnect();
            }

            return result;
        }

        #endregion
    }
}
