/*
 * Presents the current user's private vault on a hub as a data source of its own, built from a
 * parent HubConnectionDataSource and mostly delegating to it. Its ID and RepositoryID both come
 * from the parent's UserVaultId, and category, offline behaviour, login and the secret-resolving
 * methods are forwarded to the parent. GetConnections pulls the vault's entries from the hub using
 * the cached system ID and version, then stores new values taken from the hub's transaction
 * states. A 304 reply instead refills the hub manager's cache from the in-memory list. The Create
 * methods hand out hub sub data sources, using a private security variant.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubPrivateConnectionDataSource : BaseConnectionDataSource, IHubApiExceptionHandler
    {
        /// <summary>
        /// Parent must be assigned first because UserVaultId reads Parent.UserVaultId, and a null
        /// parent throws at that point. The data source ID is then set to the vault ID, so every
        /// hub call keyed by ID targets this vault.
        /// </summary>
        public HubPrivateConnectionDataSource(HubConnectionDataSource parent)
        {
            Parent = parent;
            SetPrivateVaultMode(parent, UserVaultId);
            ID = UserVaultId;
        }

        public override bool CachingEnabled => Parent.CachingEnabled;

        [XmlIgnore]
        public Guid ConnectionCacheIDAsGuid => ConnectionCacheID.ToGuid();

        /// <summary>
        /// Reads the first eight bytes of ConnectionCacheVersion with BitConverter and throws if
        /// the array is null or shorter than eight bytes. GetConnections writes the value with
        /// BitConverter.GetBytes, so the byte order matches on the same machine.
        /// </summary>
        [XmlIgnore]
        public long ConnectionCacheVersionAsLong => BitConverter.ToInt64(ConnectionCacheVersion, 0);

        public override DataSourceCategory DataSourceCategory => Parent.DataSourceCategory;

        public override DataSourceType DataSourceType => Parent.DataSourceType;

        public override DataSourceUsage DataSourceUsage => Parent.DataSourceUsage;

        public override bool ForceSecureFieldsWhenAvailable => Parent.ForceSecureFieldsWhenAvailable;

        public override Image DashboardImageLarge => ImageResources.DashboardHubLarge;

        public override Image ImageLarge => ImageResources.DataSourceHubLarge;

        public override Image ImageSmall => ImageResources.DataSourceHubSmall;

        public override bool IsAdvancedDataSource => Parent.IsAdvancedDataSource;

        public override bool IsCustomOffline => Parent.IsCustomOffline;

        public override bool IsCustomOfflineModeAvailable => Parent.IsCustomOffline;

        public override bool IsDataSourceSettingsSupported => Parent.IsDataSourceSettingsSupported;

        /// <summary>
        /// When the hub manager holds a key for this ID, being logged in means it also holds a
        /// client. With no key the source counts as logged in. For example, a key with no client
        /// gives false, which makes GetConnections call Login first.
        /// </summary>
        public override bool IsLogged => Managers.DaldevelHubDataSourceManager.HasHubKey(ID) ? Managers.DaldevelHubDataSourceManager.HasClient(ID) : true;

        public override bool MustFetchBadges => Parent.MustFetchBadges;

        public override bool MustResolveSensitiveProperties => Parent.MustResolveSensitiveProperties;

        public HubConnectionDataSource Parent { get; private set; }

        public override string RepositoryID => UserVaultId.ToString();

        public override bool SupportBackup => Parent.SupportBackup;

        public override bool SupportDataSourceInfoHtml => Parent.SupportDataSourceInfoHtml;

        public override bool SupportIntelligentCaching => Parent.SupportIntelligentCaching;

        public override bool SupportLogOff => Parent.SupportLogOff;

        public override bool SupportOfflineMode => Parent.SupportOfflineMode;

        public override bool SupportReports => Parent.SupportReports;

        public override string SvgName => Parent.SvgName;

        public override string TypeName => Parent.TypeName;

        public Guid UserVaultId => Parent.UserVaultId;

        protected override OfflineMode OfflineModeOverride => Parent.OfflineMode;

        public override Connection[] BeforeImportFromFile(Connection[] connections)
        {
            return Parent.BeforeImportFromFile(connections);
        }

        public override void FetchBadges(Connection connection)
        {
            Parent.FetchBadges(connection);
        }

        public override string GetConnectionCacheID()
        {
            return connectionCacheId;
        }

        public override Connection[] GetConnections()
        {
            if (!IsLogged)
            {
                Login();
            }

            try
            {
                // The cached system ID and version are sent so the hub can answer 304 Not Modified
                // when nothing has changed since the last fetch.
                var connections = Managers.DaldevelHubDataSourceManager.GetConnections(ID, UserVaultId, ConnectionCacheIDAsGuid, ConnectionCacheVersionAsLong);

                // Transaction states are read after the fetch, so the values stored next are the
                // ones known after this fetch.
                var hubTransactionStates = Managers.DaldevelHubDataSourceManager.GetCachedTransactionStates(ID);

                //Cache ID
                ConnectionCacheID = hubTransactionStates.System.Id.ToString();

                // The vault's tick is looked up by the vault ID as a string. A vault missing from
                // the states gives 1.
                var tick = hubTransactionStates.Vaults.ContainsKey(UserVaultId.ToString()) ? ((HubTransactionState)hubTransactionStates.Vaults[UserVaultId.ToString()]).Tick : 1;

                //Cache version
                ConnectionCacheVersion = BitConverter.GetBytes(tick > 0 ? tick : 1);

                // Engine and offline state are reset only after a successful fetch. The 304 path
                // keeps the current engine list because it reuses it.
                Engine.Reset(true, true, true);

                OfflineManager.Reset(this);
                // Shared templates are left out of the returned entries.
                return connections.Where(c => !c.SharedTemplate).ToArray();
            }

            catch (ApiException ex)
            {
                // A 304 means the hub data is unchanged, so the current in-memory list, keyed by
                // entry ID, is put back into the hub manager's cache under this vault.
                // ToDictionary throws on duplicate IDs, and adding the root connection throws if
                // its ID is already in the list.
                if (ex.StatusCode == 304)
                {
                    //Not Modified

                    var connectionlist = Engine.InternalConnectionList.List.ToDictionary(c => c.ID);
                    if (Engine.HasRootConnection)
                    {
                        connectionlist.Add(Engine.RootConnection.ID, Engine.RootConnection);    // RootConnection is not an actual connection in database
                    }

                    Managers.DaldevelHubDataSourceManager.SetConnectionCache(ID, RepositoryID.ToGuid(), connectionlist);

                    // An empty array, not null, marks the unchanged case. Any other API error is
                    // handed to the parent and returns null.
                    return Array.Empty<Connection>();
                }

                HandleApiException(ex);
                return null;
            }
        }

        public void HandleApiException(ApiException e)
        {
            Parent.HandleApiException(e);
        }

        public override bool HasConnectionOverridesChanged()
        {
            return Parent.HasConnectionOverridesChanged();
        }

        public override bool HasSecurityChanged()
        {
            // The check uses this vault's ID and the cache ID stored by GetConnections.
            return Parent.HasSecurityChanged(ID, ConnectionCacheID.ToGuid());
        }

        public override bool HasSessionChanged()
        {
            // Passes the raw version bytes stored by GetConnections, together with the vault ID.
            return Parent.HasSessionChanged(ID, UserVaultId, ConnectionCacheVersion);
        }

        public override void Login()
        {
            Parent.Login();
        }

        public override string ResolvePassword(string password)
        {
            return Parent.ResolvePassword(password);
        }

        public override void ResolvePasswords(Connection connection)
        {
            Parent.ResolvePasswords(connection);
        }

        public override void ResolvePasswords(Connection connection, AttachmentItem attachmentItem)
        {
            Parent.ResolvePasswords(connection, attachmentItem);
        }

        public override string ResolveSensitive(string sensitiveValue)
        {
            return Parent.ResolveSensitive(sensitiveValue);
        }

        public override string ResolveSensitiveOrPassword(string value)
        {
            return Parent.ResolveSensitiveOrPassword(value);
        }

        public override string ResolveSensitiveOrPassword(Connection connection, string value)
        {
            return Parent.ResolveSensitiveOrPassword(connection, value);
        }

        public override string ResolveSensitiveOrPassword(Connection connection, PasswordHistory passwordHistory)
        {
            return Parent.ResolveSensitiveOrPassword(connection, passwordHistory);
        }

        public override void ResolveSensitives(Connection connection)
        {
            Parent.ResolveSensitives(connection);
        }

        /// <summary>
        /// A failed hub call returns false after the parent handles the error.
        /// </summary>
        public override bool DeleteConnection(Connection connection)
        {
            try
            {
                return Managers.DaldevelHubDataSourceManager.DeleteConnection(ID, UserVaultId, connection.ID);
            }
            catch (ApiException ex)
            {
                Parent.HandleApiException(ex);

                return false;
            }
        }

        /// <summary>
        /// Returns false on an ApiException. Otherwise the manager's own result, including null, is
        /// passed through.
        /// </summary>
        public override bool? SaveConnection(Connection connection)
        {
            try
            {
                return Managers.DaldevelHubDataSourceManager.SaveConnection(ID, UserVaultId, connection);
            }
            catch (ApiException ex)
            {
                Parent.HandleApiException(ex);

                return false;
            }
        }
        /// <summary>
        /// The copy is built on the same parent, so it points at the same private vault.
        /// </summary>
        protected override BaseConnectionDataSource Create()
        {
            return new HubPrivateConnectionDataSource(Parent);
        }

        protected override AttachmentSubDataSource CreateAttachmentSubDataSource()
        {
            return new HubAttachmentSubDataSource();
        }

        protected override ConnectionOverrideSubDataSource CreateConnectionOverrideSubDataSource()
        {
            return new HubConnectionOverrideSubDataSource();
        }

        protected override HandbookSubDataSource CreateHandbookSubDataSource()
        {
            return new HubHandbookSubDataSource();
        }

        protected override LogSubDataSource CreateLogSubDataSource()
        {
            return new HubLogSubDataSource();
        }

        protected override MRUSubDataSource CreateMRUSubDataSource()
        {
            return new HubMRUSubDataSource();
        }

        protected override OfflineSubDataSource CreateOfflineSubDataSource()
        {
            return new HubOfflineSubDataSource();
        }

        protected override PasswordHistorySubDataSource CreatePasswordHistorySubDataSource()
        {
            return new HubPasswordHistorySubDataSource();
        }

        /// <summary>
        /// Security uses the private variant, which marks the user as administrator.
        /// </summary>
        protected override SecuritySubDataSource CreateSecuritySubDataSource()
        {
            return new HubPrivateSecuritySubDataSource();
        }

        protected override StateSubDataSource CreateStateSubDataSource()
        {
            return new HubStateSubDataSource();
        }
    }
}
