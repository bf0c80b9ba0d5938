/*
 * On close, AfterClose finds the original stored entry and takes its console reader from
 * BeyondTrustPasswordSafeConsoleHelper. It then releases the latest request for the configured
 * system and account, and disposes the reader. CreateConnector chooses embedded or external
 * opening from the open mode and the entry's own setting.
 */
using Core;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <inheritdoc/>
    public class BeyondTrustPasswordSafeConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        /// <inheritdoc/>
        public override void AfterClose(ConnectionResult connectionResult)
        {
            BeyondTrustPasswordSafeConsoleReader reader = null;

            if (connectionResult == null)
                return;
            
            if (connectionResult.Connection == null)
                return;
            
            // Check-in reads settings from the original stored entry rather than the opened copy,
            // so it needs that entry's ID.
            if (string.IsNullOrEmpty(connectionResult.OriginalConnectionID))
                return;

            Connection originalConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionResult.OriginalConnectionID);
            // Check-in only happens when the original entry enables CheckInRequestOnClose.
            if (originalConnection == null || !originalConnection.BeyondTrustPasswordSafeConsole.CheckInRequestOnClose)
                return;

            var id = originalConnection.ID;
            // The reader is keyed by the original entry's ID as a string; once obtained, this
            // method disposes it.
            reader = BeyondTrustPasswordSafeConsoleHelper.GetAndRemoveReader(id.ToString());

            if (reader == null)
            {
                LogManager.LogDebug(MsgResources.TheRequestWasUnableToBeCheckedIn, DebugLevel.Diagnostic);
                return;
            }

            try
            {
                var connection = originalConnection.BeyondTrustPasswordSafeConsole;
                var request = reader.GetLatestRequest(connection.SystemID, connection.AccountID);
                if (request == null)
                    return;

                var disposeMessage = "Disposed by the SECRET SAFE Integration for Daldevel Remote Desktop Manager";
                reader.ReleaseRequest(request.RequestId, disposeMessage);
                LogManager.LogDebug(MsgResources.TheRequestHasBeenSuccessfullyCheckedIn, DebugLevel.Diagnostic);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
            finally
            {
                // Runs on every exit from the try, including the early return when no request
                // exists and the path after a logged error.
                reader.Dispose();
            }
        }

        /// <inheritdoc/>
        protected override Business.Connectors.BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // Example: Embedded mode gives true; Default mode gives connection.OpenEmbedded; any
            // other mode gives false even if the entry prefers embedded.
            bool openEmbedded = openConnectionMode == OpenConnectionMode.Embedded || (openConnectionMode == OpenConnectionMode.Default && connection.OpenEmbedded);

            return connectorFactory.ConnectorForConnectionTypeDescriptor(this.Descriptor, openEmbedded);
        }
    }
}
