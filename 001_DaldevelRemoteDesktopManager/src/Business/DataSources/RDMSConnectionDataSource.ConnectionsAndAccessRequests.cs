/*
 * Copies this data source's settings onto another instance, builds a text diagnostic report, and
 * handles connection, access-request, PAM checkout, setting-history and credential operations.
 * Most methods hand their arguments straight to Client and return its result. A few first check
 * ServerInfo capability flags, readiness or offline state, and fall back to base-class behaviour
 * or an empty result. GetConnections picks its connection data from a placeholder root, the stored
 * settings data, or a fresh fetch in private vault mode. It then runs that data through
 * PushDataSource and Offline.PrepareConnections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.Pam.Dto;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class RDMSConnectionDataSource : BaseConnectionDataSource
    {
        /// <summary>
        /// Copies from this instance onto dataSource, not the other way round. The base class
        /// copies the shared fields first.
        /// </summary>
        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);

            // For any other BaseConnectionDataSource subtype the cast yields null, so only the
            // base fields are copied.
            RDMSConnectionDataSource target = dataSource as RDMSConnectionDataSource;
            if (target == null)
            {
                return;
            }

            target.Password = this.Password;
            target.PromptForOfflineMode = PromptForOfflineMode;
            target.SessionCachingType = this.SessionCachingType;
            target.UserName = UserName;
            target.Server = this.Server;
            target.PopupLicenseExpiration = PopupLicenseExpiration;
            target.UseWindowsAuthentication = UseWindowsAuthentication;
            target.ClientCertificateThumbprint = ClientCertificateThumbprint;
            target.ClientCertificateAuthentication = this.ClientCertificateAuthentication;
            target.Timeout = Timeout;
            target.OAuthRefreshToken = OAuthRefreshToken;
        }

        public override bool CanMigrateDataSource()
        {
            // Always true, because the expression is a constant comparison.
            return 1 != 0;
        }

        public bool CheckInPamCredential(Guid pamCredentialID)
        {
            return this.Client.CheckInPamCredential(pamCredentialID);
        }

        public PamCheckout CheckoutPamCredential(PamCheckout checkout)
        {
            return this.Client.CheckoutPamCredential(checkout);
        }

        /// <summary>
        /// Runs the base clear first, then blanks the credentials with empty strings rather than
        /// null.
        /// </summary>
        public override void ClearCredentials()
        {
            base.ClearCredentials();
            Password = string.Empty;
            UserName = string.Empty;
        }

        public override void CreateAccessRequest(AccessRequestEntity accessRequest)
        {
            Client.SaveAccessRequest(accessRequest);
        }

        /// <summary>
        /// Builds a report with one labelled line per value, with labels taken from StringTable. It
        /// falls back to the base report when the server has no diagnostics support or returns no
        /// diagnostic object.
        /// </summary>
        public override string CreateDataSourceAnalysis()
        {
            bool supportsServerDiagnostics = ServerInfo.SupportsServerDiagnostics;
            if (!supportsServerDiagnostics)
            {
                return base.CreateDataSourceAnalysis();
            }

            ServerDiagnostic diagnostic = ClientWebApi.GetServerDiagnostic();
            if (diagnostic == null)
            {
                return base.CreateDataSourceAnalysis();
            }

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(StringTable.Get(101273) + DataSourceManager.Current.ID.ToString());
            builder.AppendLine(StringTable.Get(101342) + diagnostic.ServerName);
            builder.AppendLine(StringTable.Get(101363) + diagnostic.ServerDescription);
            builder.AppendLine(StringTable.Get(101252) + diagnostic.ServerVersion);
            builder.AppendLine(StringTable.Get(101311) + diagnostic.DBVersion.ToString());
            builder.AppendLine(StringTable.Get(101290) + DataSourceManager.Current.TypeName);
            // The three storage sizes are raw byte counts and are formatted for display by
            // FormatManager.
            builder.AppendLine(StringTable.Get(101200) + FormatManager.FormatByteToString(diagnostic.EntriesSize, false, false));
            builder.AppendLine(StringTable.Get(101243) + FormatManager.FormatByteToString(diagnostic.SettingsSize, false, false));
            builder.AppendLine(StringTable.Get(46413) + FormatManager.FormatByteToString(diagnostic.UserSpecificSettingsSize, false, false));
            builder.AppendLine(StringTable.Get(101221) + diagnostic.ConnectionProtocol);

            // The text starts from the ReadWrite allowance only. For example, if ReadWrite is not
            // allowed but Forced is, the line begins with "False" and still gets the mode and
            // engine details appended.
            bool allowOffline = OfflineManager.AllowOffline(OfflineMode.ReadWrite);
            string offlineState = allowOffline.ToString();
            if (OfflineManager.AllowOffline(OfflineMode.ReadWrite) || OfflineManager.AllowOffline(OfflineMode.Forced))
            {
                offlineState = string.Concat(
                    offlineState,
                    StringTable.Get(20713),
                    OfflineMode.ToString(),
                    StringTable.Get(19848),
                    OfflineManager.OfflineEngineType.ToString(),
                    StringTable.Get(20714));
            }
            builder.AppendLine(StringTable.Get(101143) + offlineState);

            builder.AppendLine(StringTable.Get(100482) + diagnostic.AllowConnectionStates.ToString());
            builder.AppendLine(StringTable.Get(101172) + diagnostic.AutoCreateReadOnlyUser.ToString());
            builder.AppendLine(StringTable.Get(100565) + diagnostic.AutoCreateGroupFilter);
            builder.AppendLine(string.Empty);
            // RepositoryCount comes from the diagnostic itself, not from counting the Repositories
            // list, so it is printed even when that list is null.
            builder.AppendLine(string.Format(StringTable.Get(100594), diagnostic.RepositoryCount));

            // With no repository list, a notice is printed between blank lines in place of the
            // totals and per-repository sections.
            if (diagnostic.Repositories == null)
            {
                builder.AppendLine(string.Empty);
                builder.AppendLine(StringTable.Get(100515));
                builder.AppendLine(string.Empty);
            }
            else
            {
                // The entry and group totals add up the per-repository counts from
                // GetRepositoryEntryCount and GetRepositoryGroupCount. They are followed by one
                // section per repository from AppendRepositoryDiagnostic.
                builder.AppendLine(string.Format(StringTable.Get(100465), diagnostic.Repositories?.Sum(GetRepositoryEntryCount)));
                builder.AppendLine(string.Format(StringTable.Get(100368), diagnostic.Repositories?.Sum(GetRepositoryGroupCount)));
                builder.AppendLine(string.Empty);
                diagnostic.Repositories?.ForEach(repository => AppendRepositoryDiagnostic(builder, repository));
            }

            // The local connection cache version is shown in hexadecimal through
            // ExtensionUtils.ToHex.
            builder.AppendLine(string.Format(StringTable.Get(84744), ExtensionUtils.ToHex(DataSourceManager.Current.ConnectionCacheVersion, false)));
            builder.AppendLine(StringTable.Get(100403) + diagnostic.ConnectionServerVersion);
            builder.AppendLine(StringTable.Get(100814) + diagnostic.ConnectionHistoryVersion);
            return builder.ToString();
        }

        public override bool DeleteConnection(Connection connection)
        {
            return this.Client.DeleteConnection(connection);
        }

        public override bool DeleteDataSourceSettingHistory(int historyId)
        {
            return this.Client.DeleteDataSourceSettingHistory(historyId);
        }

        public override void DeletePasswordTemplate(PasswordConfiguration template)
        {
            // Servers without the newer settings API use the base deletion path.
            bool supportsSeparateSaving = ServerInfo.SupportsNewDataSourceSettingsAPI;
            if (!supportsSeparateSaving)
            {
                base.DeletePasswordTemplate(template);
                return;
            }

            // After the server delete, the data source settings are refreshed so the local copy no
            // longer holds the removed template.
            Client.DeletePasswordConfiguration(template);
            ConnectionManager.RefreshDataSourceSettings();
        }

        public override void DenyAccessRequest(Guid id, string message, string authorizedUserName)
        {
            Client.DenyAccessRequest(id, message, authorizedUserName);
        }

        /// <summary>
        /// Base disposal and resource release run first, then ClientWebApi's back reference to this
        /// data source is cleared.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            ReleaseResources();
            ClientWebApi.DataSource = null;
        }

        public (byte[] fileContent, string filename) DownloadRecording(Guid recordingID)
        {
            return this.Client.DownloadRecording(recordingID);
        }

        public override AccessRequestEntity GetAccessRequest(Guid id)
        {
            return Client.GetAccessRequest(id);
        }

        public override AccessRequestEntity[] GetAccessRequests()
        {
            return Client.GetAccessRequests();
        }

        /// <summary>
        /// Returns an empty array, not null, when the source is not ready or is offline. No server
        /// call is made then, and callers can enumerate the result without a null check.
        /// </summary>
        public PamCheckout[] GetActivePendingPamCheckouts()
        {
            bool isReady = IsReady;
            if (!isReady || IsOffline)
            {
                return Array.Empty<PamCheckout>();
            }

            return this.Client.GetActivePendingPamCheckouts();
        }

        public override TwoFactorEntity GetBaseUserTwoFactorEntity(Guid userInfoId, TwoFactorAuthenticationType twoFactorAuthenticationType)
        {
            return Client.GetBaseUserTwoFactorEntity(userInfoId, twoFactorAuthenticationType);
        }

        /// <summary>
        /// Cache values are looked up for the engine's repository. If there are none, the result is
        /// an empty string.
        /// </summary>
        public override string GetConnectionCacheID()
        {
            CacheValues cacheValues = Client.GetCacheValues(Engine.RepositoryID);
            if (cacheValues == null)
            {
                return string.Empty;
            }

            // Only IntelligentCaching uses IntelligentCacheID; every other caching type gets
            // ConnectionCacheID.
            if (SessionCachingType != SessionCachingType.IntelligentCaching)
            {
                return cacheValues.ConnectionCacheID;
            }
            return cacheValues.IntelligentCacheID;
        }

        public override Connection[] GetConnections()
        {
            // The finally block disposes the stopwatch on every exit, including the early return
            // and exceptions. StartDebugStopwatch may return null, which is why it is checked.
            DebugStopwatch stopwatch = StartDebugStopwatch();
            try
            {
                // RepositoryID is a string here, so the none-repository Guid is compared in string
                // form. A match returns a single placeholder root without contacting the server.
                if (RepositoryID == RepositoryManager.NoneRepositoryID.ToString())
                {
                    Connection[] noneRootConnections = new Connection[1];
                    noneRootConnections[0] = RootConnectionManager.CreateNoneRootConnection();
                    return noneRootConnections;
                }

                // By default the connections come from the already loaded settings data held in
                // dataSourceSettingsConnectionData.
                ConnectionInfoEntity[] connectionInfos = dataSourceSettingsConnectionData;
                if (PrivateVaultMode)
                {
                    // Private vault mode fetches using the current cache ID and version. A
                    // non-null result replaces the connection list and stores the new version and
                    // cache ID for the next call. A null result keeps the stored data.
                    DataSourceSettingsEntity dataSourceSettingsEntity = Client.GetData(ConnectionCacheID, ConnectionCacheVersion, RepositoryID);
                    if (dataSourceSettingsEntity != null)
                    {
                        connectionInfos = dataSourceSettingsEntity.Connections;
                        ConnectionCacheVersion = dataSourceSettingsEntity.Version;
                        ConnectionCacheID = dataSourceSettingsEntity.ConnectionCacheID;
                    }
                }

                // PushDataSource turns the info entities into Connection objects, and
                // Offline.PrepareConnections processes them before the array is returned.
                List<Connection> connections = PushDataSource(connectionInfos);
                Offline.PrepareConnections(connections);
                return connections.ToArray();
            }
            finally
            {
                if (stopwatch != null)
                {
                    ((IDisposable)stopwatch).Dispose();
                }
            }
        }

        public override Connection[] GetConnectionsWithMultiVaultFilter(Guid[] repositoryIDs, MultiVaultSearchItemParameters searchParameters)
        {
            // Unlike GetConnections, these results are not passed through
            // Offline.PrepareConnections.
            ConnectionInfoEntity[] ent = Client.GetConnectionsWithMultiVaultFilter(repositoryIDs, searchParameters);
            return PushDataSource(ent).ToArray();
        }

        public override ConnectionType[] GetConnectionTypes(Guid[] repositoryIDs)
        {
            return Client.GetConnectionTypes(repositoryIDs);
        }

        public CredentialEntryDetails GetCredentialEntryDetails(Guid connectionId)
        {
            // The flag is set on the shared Client before the request and is not reset here, so it
            // stays set for later calls.
            this.Client.IsBRAROVANCredentialMode = true;
            return this.Client.GetCredentialEntryDetails(connectionId);
        }

        public EntrySummary GetCredentialTree(Guid repositoryId)
        {
            this.Client.IsBRAROVANCredentialMode = true;
            // FixParent is applied to the returned tree before it reaches the caller.
            EntrySummary credentialsTree = this.Client.GetCredentialsTree(repositoryId);
            FixParent(credentialsTree);
            return credentialsTree;
        }

        public override BackupLogEntity[] GetDatabaseBackupLogs(BackupJobEntity backupJobEntity)
        {
            // A null job returns null without a server call. Otherwise the job ID is sent as a
            // string.
            if (backupJobEntity == null)
            {
                return null;
            }

            return this.Client.GetDatabaseBackupLogs(backupJobEntity.ID.ToString());
        }

        public override DataSourceSettingHistoryEntity[] GetDataSourceSettingHistories()
        {
            return this.Client.GetDataSourceSettingHistories();
        }

        public override string GetDataSourceSettingHistoryData(int historyID)
        {
            // The history entry is identified by its integer ID, as in
            // DeleteDataSourceSettingHistory, and its data comes back as a string.
            return Client.GetDataSourceSettingHistoryData(historyID);
        }
    }
}
