using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Forms;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.Records.Contracts;
using Daldevel.RemoteDesktopManager.Business.ConnectionLinks;
using Daldevel.RemoteDesktopManager.Business.ScreenCapture;
using Daldevel.RemoteDesktopManager.Business.ToolOpeners.OpenArguments;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.ConnectionLinkActions;
using Daldevel.RemoteDesktopManager.Business.OfflineModeEntries;
using Daldevel.RemoteDesktopManager.Common.Macros;
using Daldevel.RemoteDesktopManager.Menu;
using Daldevel.RemoteDesktopManager.Business.DataSources.SyncProviders;
using Daldevel.RemoteDesktopManager.Business.RemoteInformation;
using Daldevel.RemoteDesktopManager.Business.Converter;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Plugins;
using Daldevel.Utils;
using Java.Nio.Channels;
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Business.Connectors.FileTransfer;
using Daldevel.RemoteDesktopManager.Business.Connectors.Parameters;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Forms.Connection;
using Daldevel.RemoteDesktopManager.Forms.FileTransfers;
using Daldevel.RemoteDesktopManager.Forms.PrintJobs;
using Daldevel.RemoteDesktopManager.Forms.QueryMessage;
using Newtonsoft.Json.Converters;
using Daldevel.RemoteDesktopManager.Business.OtherConnection.Credentials;
using Daldevel.RemoteDesktopManager.Business.OtherConnection.Credentials.Contracts;
using Daldevel.RemoteDesktopManager.Plugins.Milestone;

#if MAC
using AppKit;
using Foundation;
#elif __ANDROID__
using Java.Security;
using Android.Views;
using Java.Interop;
using Resources = Daldevel.RemoteDesktopManager.Properties.MsgResources;
#endif

namespace Daldevel.RemoteDesktopManager.Managers
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.MsgResources;

    public static partial class ConnectionManager
    {
        #region METHODS

        public static OpenSessionComment GetMessagePasswordViewed(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            string dataSourceConnectionID = connection.CredentialConnectionID;

            Connection credentialConnection = null;

            switch (connection.ConnectionType)
            {
                case ConnectionType.RemoteDesktopManager:

                    var displayMessagePasswordViewedFromMultipleConnection =
                        connection.DataEntry.ConnectionTypeInfos.Any(c => c.CheckedForCredential);

                    if (displayMessagePasswordViewedFromMultipleConnection)
                    {
                        dataSourceConnectionID = connection.DataEntry.CredentialConnectionID;
                    }
                    else if (connection.DataEntry.ConnectionTypeInfos.Any(c => c.DisplayCredentialsMessage))
                    {
                        dataSourceConnectionID = connection.DataEntry.SendKeyCredentialConnectionID;
                    }

                    break;
            }

            if (!string.IsNullOrEmpty(dataSourceConnectionID))
            {
                credentialConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(dataSourceConnectionID);
            }

            if (!string.IsNullOrEmpty(connection.CredentialPrivateVaultSearchString))
            {
                var privateConnectionSearch = PrivateConnectionManager.FindConnectionIDByName(connection.CredentialPrivateVaultSearchString, ConnectionType.Credential, CredentialResolverConnectionType.Password);
                credentialConnection = EngineCurrencyManager.PrivateVaultEngine.FindConnection(privateConnectionSearch != null ? privateConnectionSearch.GetConnectionID() : null);
            }

            if (credentialConnection != null)
            {
                if (!connection.Events.CredentialViewedPrompt && !credentialConnection.Events.CredentialViewedPrompt)
                {
                    return null;
                }

                var logOpenConnectionComment = UIService.ShowConnectionLogOpenConnectionCommentView(credentialConnection.NameFormatted, connection.Events.CredentialViewedCommentIsRequired, connection.Events.TicketNumberIsRequiredOnCredentialViewed);

                if (!logOpenConnectionComment.Canceled)
                {
                    return new OpenSessionComment(logOpenConnectionComment.Message, logOpenConnectionComment.TicketNumber);
                }

                throw new UserCancelConnectionException();
            }

            if (connection.Events.CredentialViewedPrompt)
            {
                var logOpenConnectionComment = UIService.ShowConnectionLogOpenConnectionCommentView(connection.NameFormatted, connection.Events.CredentialViewedCommentIsRequired, connection.Events.TicketNumberIsRequiredOnCredentialViewed);

                if (!logOpenConnectionComment.Canceled)
                {
                    return new OpenSessionComment(logOpenConnectionComment.Message, logOpenConnectionComment.TicketNumber);
                }

                throw new UserCancelConnectionException();
            }

            return null;
        }

        public static void InvokeConnectionChanged()
        {
            if (currentConnectionChanged != null)
            {
                currentConnectionChanged();
            }
        }

        public static bool IsExcludedType(string typeID)
        {
            if (OptionManager.Options.IsExludedType(typeID))
            {
                return true;
            }

            var dataSettings = EngineCurrencyManager.DataSourceEngine.DataSourceSettings;

            if (dataSettings == null)
            {
                return false;
            }

            return dataSettings.IsExludedType(typeID);
        }

        public static bool IsGroupAllowed(string group, List<Connection> badGroups)
        {
            var name = group + "\\%";
            if (badGroups.Any(
                c => c.Name == group || c.Name.StartsWith(name.TrimEnd('%'), StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }

            return true;
        }

        public static bool IsReadyToOpen(Connection connection)
        {
            if (connection == null)
            {
                return true;
            }

            if (connection.ConnectionType == ConnectionType.AzureStorage && connection.AzureStorage.UseDevelopmentStorage)
            {
                MessageBoxHelper.Show(Resources.DevelopmentStorageIsNoLongerSupported);
                return false;
            }

            return true;
        }

        public static bool IsVPNType(string connectionID, bool checkForTemplate = true)
        {
            var connection = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID);

            return ConnectionDefinitionManager.IsVPNType(connection, true);
        }

        public static void LoadDataSourceSettingsFromOfflineIfNotYetLoaded(BaseConnectionDataSource dataSource)
        {
            var engine = dataSource?.Engine;
            // Without loaded settings the engine gives its shared empty ones.
            if (engine == null || engine.DataSourceSettings != ConnectionEngine.emptyDataSourceSettings)
            {
                return;
            }

            engine.DataSourceSettings = OfflineManager.GetDataSourceSettings(engine);
        }

        public static void Logoff(bool clearAuthContext = true)
        {
            ConnectionManager.DataSource.Logoff(true, clearAuthContext);
            LoadedDataSourceID = Guid.NewGuid();
            IsReady = false;
            IsInLogOffState = true;
            try
            {
                UIService.RefreshView(false);
            }
            finally
            {
                IsInLogOffState = false;

            }
        }
        
        public static ConnectionResult OpenConnection(Connection connection, OpenConnectionMode mode)
        {
            return ConnectionManager.OpenConnection(connection, new OpenConnectionParameter(mode), null);
        }

        public static ConnectionResult OpenConnections(Connection[] connectionList, OpenConnectionParameter parameter)
        {
            if (ArrayUtils.IsNullOrEmpty(connectionList))
            {
                return null;
            }

            if (RegistrationManager.IsLimitedMode)
            {
                return null;
            }

            if (parameter.WarnOnMultipleOpen)
            {
                if (OptionManager.Options.MultiOpenConnectionWarning && connectionList.Length > OptionManager.Options.MultiOpenConnectionWarningCount)
                {
                    if (!UIService.ShowConfirmationMessage(string.Format(MsgResources.ConfirmOpenMultiSessions, connectionList.Length)))
                    {
                        return null;
                    }
                }
            }

            if (parameter.Mode == OpenConnectionMode.Default)
            {
                var modifiedConnected = Prepare(connectionList, false, false, false, true);
                if (modifiedConnected == null)
                {
                    return null;
                }

                parameter.Mode = OpenConnectionMode.Default;
                connectionList = modifiedConnected;
            }

            ConnectionResult connectionResult = null;

            for (var i = 0; i < connectionList.Length; i++)
            {
                var connection = connectionList[i];

                var newParameter = parameter.Clone();

                connectionResult = ConnectionManager.OpenConnection(connection, newParameter, null);

                if (connectionList.Length > 1)
                {
                    var batchWaitTime = OptionManager.Options.BatchOpenWaitInterval * 1000;
                    if (batchWaitTime == 0)
                    {
                        batchWaitTime = 60 * 1000;
                    }

                    UIService.Sleep(batchWaitTime);
                }

                System.Windows.Forms.Application.DoEvents();
            }

            return connectionResult;
        }

        public static Connection[] Prepare(Connection[] connectionList, bool applyCredentials, bool applyAlternateHost, bool applyVPN, bool applyOverrideCredentials)
        {
            Connection[] tempList = connectionList;
            List<Connection> good = new List<Connection>();
            for (int i = 0; i < tempList.Length; i++)
            {
                Connection clone = Prepare(tempList[i], applyCredentials, applyAlternateHost, applyVPN, true, applyOverrideCredentials, false, CredentialResolveMode.Default, null);
                good.Add(clone);
            }
            return good.ToArray();
        }
        #endregion

    }
}
