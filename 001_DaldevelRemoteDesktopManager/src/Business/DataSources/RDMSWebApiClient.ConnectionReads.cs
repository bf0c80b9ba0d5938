/*
 * Wraps server reads for connections, handbook pages, credentials, the current user and
 * data-source settings. Each method times one WebClient call inside a named debug stopwatch and
 * passes the call as a lambda through UpdateInfoData, UpdateInfoMultipleData or Update, which
 * supply the value it returns. A few methods then do extra work on that value: they deserialize a
 * payload, copy fields from the reply wrapper, or check a result code before handing data back.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.ApiWrapper.Models.Gateway;
using System;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
        #region Methods
        /// <summary>
        /// Returns null in two cases: when the server reply is null, and when its Data string
        /// deserializes to null. Otherwise it returns the deserialized Connection with the two
        /// wrapper fields applied.
        /// </summary>
        public Connection GetConnectionFromHistory(Guid connectionID, int historyID)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetConnectionFromHistory"))
            {
                var ConnectionInfo = UpdateInfoData(() => WebClient.GetConnectionFromHistory(connectionID, historyID));

                Connection connection = null;

                if (ConnectionInfo != null)
                {
                    // The deserialized object is cast directly, so a payload that loads as some
                    // other type throws here rather than yielding null.
                    connection = (Connection)global::Daldevel.RemoteDesktopManager.Managers.SerializationManager.LoadObjectFromString(ConnectionInfo.Data, typeof(Connection), false, null);

                    if (connection != null)
                    {
                        // RepositoryID and IsPrivate are taken from the reply wrapper, not from
                        // the serialized payload. They are assigned after loading, so they replace
                        // whatever values the payload carried. The Guid is stored in its string
                        // form.
                        connection.RepositoryID = ConnectionInfo.RepositoryID.ToString();
                        connection.IsPrivate = ConnectionInfo.IsPrivate;
                    }
                }

                return connection;
            }
        }

        public Gateway GetConnectionGateway(Guid connectionId)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetConnectionGateway"))
            {
                // The gateway comes back exactly as UpdateInfoData returns it, with no further
                // processing.
                return UpdateInfoData(() => WebClient.GetConnectionGateway(connectionId));
            }
        }

        public ConnectionHandbookPage[] GetConnectionHandbookPages(Guid connectionID)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetConnectionHandbookPages"))
            {
                // Calls that return a list go through UpdateInfoMultipleData and come back as
                // arrays.
                return UpdateInfoMultipleData(() => WebClient.GetConnectionHandbookPages(connectionID));
            }
        }

        public ConnectionHandbookPageHistory[] GetConnectionHandbookPagesHistory(Guid connectionID)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetConnectionHandbookPagesHistory"))
            {
                return UpdateInfoMultipleData(() => WebClient.GetConnectionHandbookPagesHistory(connectionID));
            }
        }

        public string GetConnectionOverridesHash()
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetConnectionOverridesHash"))
            {
                // Returns the overrides hash string as received. Callers compare it themselves.
                return UpdateInfoData(() => WebClient.GetConnectionOverridesHash());
            }
        }

        public ConnectionInfoEntity[] GetConnectionsWithMultiVaultFilter(global::System.Guid[] repositoryIDs, MultiVaultSearchItemParameters searchParameters)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetConnectionsWithMultiVaultFilter"))
            {
                // Both the repository IDs and the search parameters are captured by the lambda and
                // passed through to the server call unchanged.
                return UpdateInfoMultipleData(() => WebClient.GetConnectionsWithMultiVaultFilter(repositoryIDs, searchParameters));
            }
        }

        public ConnectionType[] GetConnectionTypes(Guid[] repositoryIDs)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetConnectionTypes"))
            {
                return UpdateInfoMultipleData(() => WebClient.GetConnectionTypes(repositoryIDs));
            }
        }

        public CredentialEntryDetails GetCredentialEntryDetails(Guid connectionId)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetCredentialEntryDetails"))
            {
                var Result = UpdateInfoData(() => WebClient.GetCredentialEntryDetails(connectionId));

                // The reply is a byte payload that is deserialized into CredentialEntryDetails. A
                // null reply short-circuits to null, so the serializer is never given null input.
                return Result == null ? null : (CredentialEntryDetails)global::Daldevel.RemoteDesktopManager.Managers.SerializationManager.LoadObjectFromBytes(Result, typeof(CredentialEntryDetails));
            }
        }

        public EntrySummary GetCredentialsTree(Guid repositoryId)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetCredentialsTree"))
            {
                return UpdateInfoData(() => WebClient.GetCredentialTree(repositoryId));
            }
        }


        public UserEntity GetCurrentUser(string password)
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetCurrentUser"))
            {
                // The password is sent together with the local machine name and the current
                // Windows user name. The lambda captures this object and passes it to the server
                // call.
                var _loginParameters = new LoginParameters
                {
                    LocalMachineName = Daldevel.Utils.EnvironmentUtils.MachineName,
                    LocalUserName = SecurityManager.CurrentWindowsUserName,
                    Password = password,
                };

                return UpdateInfoData(() => WebClient.GetCurrentUser(_loginParameters));
            }
        }

        public CustomUserPasswordPolicy GetCustomUserPasswordPolicy()
        {
            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetCustomUserPasswordPolicy"))
            {
                // Unlike the other calls, this dereferences the wrapper without a null check, so a
                // null result from Update surfaces as an exception here.
                return Update(() => WebClient.GetCustomUserPasswordPolicy()).Data;
            }
        }

        public DataSourceSettingsEntity GetData(string proxyConnectionCacheID, byte[] version, string repositoryID)
        {
            // Stays null unless the call runs and reports SaveResult.Success. That means
            // cancellation, a null reply and a failure result all give the caller the same null.
            DataSourceSettingsEntity result = null;

            using (var debugStopwatch = global::Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create("RDMSWebApiClient.GetData", true, ProfilerLevel.Debug))
            {
                var _dataOptionsEntity = new DataOptionsEntity()
                {
                    ConnectionCacheID = proxyConnectionCacheID,
                    Version = version,
                    RepositoryID = repositoryID,
                };

                // When UserCanceled is set, no request is made and the method returns null.
                if (!UserCanceled)
                {
                    var resultEntity = Update(() => WebClient.GetData(_dataOptionsEntity), ExecuteActionLogMode.None);

                    // A null reply is logged only at debug level as not modified with no cache
                    // available. It is not treated as an error.
                    if (resultEntity == null)
                    {
                        LogManager.LogDebug("RDMSWebApiClient.GetData: Not Modified, No Cache available", DebugLevel.Debug);
                    }
                    else if (resultEntity.Result != SaveResult.Success)
                    {
                        // A non-success result is logged with its error message, or an empty
                        // string when the message is null. The data is discarded.
                        LogManager.LogDebug($"RDMSWebApiClient.GetData: {resultEntity.Result}, {resultEntity.ErrorMessage ?? String.Empty}", DebugLevel.Debug);
                    }
                    else
                    {
                        // Records how many connections were loaded on the stopwatch. For example,
                        // 12 connections set Count to 12, and a null Connections array sets it to
                        // 0.
                        debugStopwatch.Count = resultEntity.Data.Connections?.Length ?? 0;
                        result = resultEntity.Data;
                    }
                }
            }

            // The stopwatch has already been disposed by this point, so the returned value was
            // fixed inside the timed block.
            return result;
        }
        #endregion
    }
}
