/*
 * Implements a connection data source backed by a remote hub service. Most operations delegate to
 * a static hub manager keyed by this data source's ID, and API failures go through
 * HandleApiException, which logs off on unauthorized errors and otherwise shows an error message.
 * GetConnections drives the main flow: it logs in if needed, refreshes repositories, picks the
 * vault, fetches entries with the stored cache ID and version, then stores the new cache ID and
 * vault tick that the next fetch and HasSessionChanged read back. While offline, the
 * secret-resolution methods return their input unchanged (or null for password history), and save
 * and delete return false. The property overrides fix what the hub supports, and the factory
 * overrides supply hub-specific sub data sources.
 */
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business.Cloud;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Hub;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.OfflineConnections;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// The type is XML-serializable with a pregenerated serializer assembly, so members marked
    /// XmlIgnore are derived or runtime-only and are not written to or read from the stored
    /// settings.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("RemoteDesktopManager.Core.XmlSerializers")]
    public class HubConnectionDataSource : BaseConnectionDataSource, ICloudDataSource, IHubApiExceptionHandler
    {
        #region constructor

        /// <summary>
        /// These defaults are tied to serialization: ShouldSerializeAutoRefreshInterval omits the
        /// interval while it is still 299, and the two flags set to true match their
        /// DefaultValue(true) attributes. WebAuthentication is XmlIgnore with a private setter, so
        /// this is the only place it is created.
        /// </summary>
        public HubConnectionDataSource() : base()
        {
            AutoRefreshInterval = 299;
            PromptForMasterKeyPassword = true;
            // IsDefaultDaldevelOnlineCredentialsSupported always returns true, so this always
            // starts as true.
            UseDefaultDaldevelOnlineCredentials = IsDefaultDaldevelOnlineCredentialsSupported;
            WebAuthentication = new HubWebAuthentication(this);
        }

        #endregion

        #region variables

        /// <summary>
        /// Server returns the same literal rather than this constant, so changing one does not
        /// change the other.
        /// </summary>
        public const string DefaultServer = "https://cloud.daldevel.net";

        #endregion

        #region Properties

        public override bool AllowCustomImageDefaultValue
        {
            get { return false; }
        }

        public override bool CachingEnabled
        {
            get { return true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Guid ConnectionCacheIDAsGuid
        {
            get
            {
                // Sent with each connection fetch. GetConnections refreshes ConnectionCacheID from
                // the hub's system state after every successful fetch.
                return ConnectionCacheID.ToGuid();
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public long ConnectionCacheVersionAsLong
        {
            // Reads the first eight bytes as a long, so ConnectionCacheVersion must hold at least
            // eight bytes. GetConnections writes it with BitConverter.GetBytes of a long, which
            // gives exactly eight, and reading those bytes back here returns the same number.
            get { return BitConverter.ToInt64(ConnectionCacheVersion, 0); }
        }

        public override DataSourceCategory DataSourceCategory
        {
            get
            {
                return DataSourceCategory.Database;
            }

        }
        public override DataSourceType DataSourceType
        {
            get
            {
                return DataSourceType.Hub;
            }

        }

        public override DataSourceUsage DataSourceUsage
        {
            get { return DataSourceUsage.Database; }
        }

        public override bool ForceSecureFieldsWhenAvailable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Stored as text and copied by Assign. Nothing else in this class reads it.
        /// </summary>
        public string HubContextJson { get; set; }

        /// <summary>
        /// Base address that Login uses to build the hub client. IsProd checks it too, but Server
        /// ignores it.
        /// </summary>
        public string HubHost { get; set; }

        public override bool IsAdvancedDataSource
        {
            get { return true; }
        }
        public override bool IsCustomOffline
        {
            get { return false; }
        }

        public override bool IsCustomOfflineModeAvailable
        {
            get { return false; }
        }

        public override bool IsDataSourceSettingsSupported
        {
            get { return false; }
        }

        public override bool IsLogged
        {
            get
            {
                // && binds tighter than ||, so this means "has both a hub key and a client" or "is
                // offline". Being offline therefore counts as logged in, which makes Login and
                // GetConnections skip authentication.
                return DaldevelHubDataSourceManager.HasHubKey(ID) && DaldevelHubDataSourceManager.HasClient(ID) || IsOffline;
            }
        }
        /// <summary>
        /// A host counts as production when it contains the hub.daldevel.net substring anywhere, so
        /// a host that only includes that text also matches.
        /// </summary>
        public bool IsProd
        {
            get { return !string.IsNullOrEmpty(HubHost) && HubHost.Contains("hub.daldevel.net"); }
        }

        public string LucidEncryptionContextJson { get; set; }


        public override bool MustFetchBadges
        {
            get
            {
                return true;
            }
        }

        public override bool MustResolveSensitiveProperties
        {
            get
            {
                return true;
            }
        }
        [DefaultValue(true)]
        public bool PromptForMasterKeyPassword { get; set; }

        public override int RecommendedVaultSize
        {
            get { return 100000; }
        }

        public bool RequiresCloudAuthentication
        {
            get { return false; }
        }

        /// <summary>
        /// Cleared by DisableDataSourcePassword. Assign does not copy it.
        /// </summary>
        public string SafeMasterKeyPassword { get; set; }

        public string Server
        {
            // Always returns the fixed default address, whatever HubHost holds.
            get { return "https://cloud.daldevel.net"; }
        }
        public override bool SupportBackup
        {
            get { return false; }
        }

        public override bool SupportDataSourceInfoHtml
        {
            get { return true; }
        }

        public override bool SupportEmbeddedCredentials
        {
            get { return false; }
        }

        public override bool SupportIntelligentCaching
        {
            get { return true; }
        }

        public override bool SupportLogOff
        {
            get { return true; }
        }

        public override bool SupportMultiVaultSearch
        {
            get { return true; }
        }

        public override bool SupportMyPersonalCredentials
        {
            get { return false; }
        }

        public override bool SupportOfflineMode
        {
            get { return true; }
        }

        public override bool SupportReports
        {
            get { return false; }
        }

        public override string SvgName
        {
            get { return SvgNames.Hub; }
        }

        public override string TypeName
        {
            get { return BusinessResources.DataSourceType_Hub; }
        }

        [DefaultValue(true)]
        public bool UseDefaultDaldevelOnlineCredentials { get; set; }

        public string UserName { get; set; }

        public Guid UserVaultId { get; set; }

        /// <summary>
        /// Handles the interactive login and logoff. Login passes it the server configuration read
        /// from HubHost.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public HubWebAuthentication WebAuthentication { get; private set; }

        #endregion Properties

        #region Method

        /// <summary>
        /// Copies hub-specific settings from this instance onto the argument, after the base copy.
        /// A target that is not a hub data source gets only the base copy. The cache markers,
        /// SafeMasterKeyPassword and PromptForMasterKeyPassword are not copied here.
        /// </summary>
        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);
            if (dataSource is HubConnectionDataSource dsSource)
            {
                dsSource.UseDefaultDaldevelOnlineCredentials = UseDefaultDaldevelOnlineCredentials;

                dsSource.HubHost = HubHost;
                dsSource.HubContextJson = HubContextJson;
                dsSource.UserVaultId = UserVaultId;
                dsSource.LucidEncryptionContextJson = LucidEncryptionContextJson;
                dsSource.UserName = UserName;
                dsSource.AlwaysAskForPassword = AlwaysAskForPassword;
            }
        }

        public override Connection[] BeforeImportFromFile(Connection[] connections)
        {
            // Clears the creation and update timestamps and authors on every imported entry. The
            // objects are changed in place and the same instances are returned, so the caller's
            // array is affected as well. An empty input gives an empty array.
            return connections.Select(b =>
            {
                b.CreationDateTime = null;
                b.UpdateDateTime = null;
                b.CreatedBy = b.UpdatedBy = string.Empty;
                return b;
            }).ToArray();
        }
        public override void ClearCredentials()
        {
            base.ClearCredentials();
            UserName = string.Empty;
        }

        /// <summary>
        /// Each call replaces PrivateVaultDataSource with a new instance wrapping this data source,
        /// and returns it.
        /// </summary>
        public override BaseConnectionDataSource CreatePrivateVaultDataSource()
        {
            PrivateVaultDataSource = new HubPrivateConnectionDataSource(this);
            return PrivateVaultDataSource;
        }
        public override void DeletePasswordTemplate(PasswordConfiguration template)
        {
            try
            {
                // Guid.Parse throws FormatException if the template ID is not a GUID. Only hub API
                // errors are caught here, so a FormatException reaches the caller.
                DaldevelHubDataSourceManager.DeletePasswordTemplate(ID, Guid.Parse(template.ID));
            }
            catch (Daldevel.Hub.Clients.ApiException e)
            {
                HandleApiException(e);
            }
        }
        public override void DisableDataSourcePassword()
        {
            // After the base reset, clears the stored master key password and turns prompting back
            // on, so the password is asked for again.
            base.DisableDataSourcePassword();
            SafeMasterKeyPassword = string.Empty;
            PromptForMasterKeyPassword = true;
        }
        public override void FetchBadges(Connection connection)
        {
            // No hub request is made while offline or when no real vault is selected, that is,
            // when the ID is empty or equals the none repository.
            if (IsOffline)
                return;
            if (string.IsNullOrEmpty(RepositoryID) || RepositoryID.Equals(RepositoryManager.NoneRepositoryID.ToString()))
                return;
            try
            {
                var attachments = Attachment.GetAttachments(connection);
                var handbooks = Handbook.GetHandbookPages(connection);

                // Only non-private attachments go into AttachmentCount, and the rest are counted
                // as private. For example, 5 attachments with 2 private gives 3 and 2. A null
                // handbook result counts as 0.
                connection.Stats.AttachmentCount = attachments.Count(a => a.IsPrivate == false);
                connection.Stats.AttachmentPrivateCount = attachments.Count() - connection.Stats.AttachmentCount;
                connection.Stats.HandbookCount = handbooks != null ? handbooks.Length : 0;
            }
            catch
            {
            }
        }
        public override string GetConnectionCacheID()
        {
            return connectionCacheId;
        }
        public override Connection[] GetConnections()
        {
            // Login can return without logging in, for example when its error prompt is declined,
            // and the code below still runs.
            if (!IsLogged) Login();
            // Repositories are refreshed only when the list is empty or holds only the none
            // placeholder.
            if (RepositoryManager.Repositories.Length == 0 || RepositoryManager.HasOnlyNoneRepository())
            {
                RepositoryManager.Refresh(true);
            }

            // If the refresh still yields no real vault, the none repository is selected and a
            // single placeholder root entry is returned. On this path the result is never empty.
            if (RepositoryManager.Repositories.Length == 0 || RepositoryManager.HasOnlyNoneRepository())
            {
                RepositoryID = RepositoryManager.NoneRepositoryID.ToString();
                return new Connection[] { RootConnectionManager.CreateNoneRootConnection() };
            }

            Daldevel.Hub.Clients.AuthenticatedUser user;
            try
            {
                user = DaldevelHubDataSourceManager.GetAuthenticatedUser(ID);

                // The user's landing vault replaces the selection only when none is set or the
                // default ID is selected. An explicit vault choice is kept.
                if (IsDefaultRepositoryID(RepositoryID) && ((Daldevel.Hub.Clients.User)user).Settings.LandingVaultId != null)
                    RepositoryID = ((Daldevel.Hub.Clients.User)user).Settings.LandingVaultId.ToString();

                // An unknown or stale vault ID falls back to the first repository. First cannot
                // throw here because the list was checked as non-empty above.
                Repository = RepositoryManager.Repositories.FirstOrDefault(c => c.ID == RepositoryID.ToGuid())
                    ?? RepositoryManager.Repositories.First();
                RepositoryID = Repository.ID.ToString();

                Managers.UIManager.ShowWaitProgress(MsgResources.Loading);

                // An empty local list means there is no usable cache. The cache ID is therefore
                // cleared before it is sent with the request below, and OfflineVersion is reset to
                // -1. ConnectionCacheVersion is left as it was.
                if (Engine.InternalConnectionList.Count == 0)
                {
                    ConnectionCacheID = string.Empty;
                    OfflineVersion = -1;
                }
                var connections = DaldevelHubDataSourceManager.GetConnections(ID, Repository.ID, ConnectionCacheIDAsGuid, ConnectionCacheVersionAsLong);

                // After the fetch, the hub's cached transaction state becomes the new cache
                // markers: the system ID becomes the cache ID and the vault's tick becomes the
                // version. A vault missing from the state, or a tick of 0 or less, is stored as 1.
                // For example, tick 57 is stored as 57 and tick 0 as 1.
                var state = DaldevelHubDataSourceManager.GetCachedTransactionStates(ID);
                ConnectionCacheID = state.System.Id.ToString();
                var repFileTick = state.Vaults.ContainsKey(RepositoryID) ? ((Daldevel.Hub.Clients.HubTransactionState)state.Vaults[RepositoryID]).Tick : 1;

                ConnectionCacheVersion = BitConverter.GetBytes(repFileTick > 0 ? repFileTick : 1);
                // The engine and offline state are reset only after the new markers are stored,
                // and before the fetched entries are returned.
                Engine.Reset(true, true, true);

                OfflineManager.Reset(this);
                return connections;
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                // On 403, the entries already in memory (plus the root, if there is one) are
                // pushed into the hub manager's cache for the current vault. An empty array is
                // returned and no message is shown.
                if (ex.StatusCode == 403)
                {
                    var cachedConnections = Engine.InternalConnectionList.List.ToDictionary(b => b.ID);
                    if (Engine.HasRootConnection)
                        cachedConnections.Add(Engine.RootConnection.ID, Engine.RootConnection);

                    DaldevelHubDataSourceManager.SetConnectionCache(ID, RepositoryID.ToGuid(), cachedConnections);

                    return Array.Empty<Connection>();
                }
                else
                {
                    // Other API errors are reported, or trigger a logoff, and null is returned.
                    // Callers can tell this apart from the empty array returned on 403.
                    HandleApiException(ex);
                    return null;
                }
            }
            finally
            {
                // Runs on every exit from the try, including failures that happen before the
                // progress indicator was shown.
                Managers.UIManager.HideWaitProgress();
            }
        }
        public override Connection[] GetConnectionsWithMultiVaultFilter(Guid[] vaultIDs, MultiVaultSearchItemParameters parameters)
        {
            // Offline or failed searches return an empty array rather than null.
            if (IsOffline)
                return Array.Empty<Connection>();

            try
            {
                return DaldevelHubDataSourceManager.SearchMultiVault(ID, vaultIDs, parameters);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return Array.Empty<Connection>();
            }
        }
        public override DataSourceSettings GetDataSourceSettings()
        {
            Daldevel.Hub.Clients.SystemSettings systemSettings;
            IEnumerable<PasswordConfiguration> passwordTemplates;
            Daldevel.Hub.Clients.AuthenticatedUser user;
            // Login is tried once more. If that still does not log in, the call is treated as
            // cancelled by the user.
            if (!IsLogged)
            {
                Login();
                if (!IsLogged)
                    throw new UserCancelConnectionException();
            }
            // Checked after the login step. IsLogged is already true while offline, so this path
            // never tries a login.
            if (IsOffline)
                return OfflineManager.GetDataSourceSettings(Engine);

            // The defaults are created first, so if any of the three calls below fails, the
            // settings are built from the empty defaults. Values fetched before the failure are
            // kept. GetAuthenticatedUser runs outside the try, so its API errors reach the caller.
            var serverConfiguration = new Daldevel.Hub.Clients.ServerConfiguration();
            systemSettings = new Daldevel.Hub.Clients.SystemSettings();
            passwordTemplates = new List<PasswordConfiguration>();
            user = DaldevelHubDataSourceManager.GetAuthenticatedUser(ID);
            UserVaultId = ((Daldevel.Hub.Clients.User)user).VaultId;
            try
            {
                serverConfiguration = DaldevelHubDataSourceManager.GetServerConfiguration(ID);
                passwordTemplates = DaldevelHubDataSourceManager.GetPasswordTemplates(ID);
                systemSettings = DaldevelHubDataSourceManager.GetSystemSettings(this);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
            }

            // DisablePrivateVault is the inverse of AllowUserVault. A missing Integration section
            // leaves both version limits null. A null password template ID leaves the default
            // template null.
            var dsSettings = new DataSourceSettings
            {
                DBID = systemSettings.Id.ToString(),

                PasswordConfigurationTemplates = passwordTemplates.ToList(),
                DefaultPasswordTemplate = systemSettings.PasswordTemplateId != null ? systemSettings.PasswordTemplateId.Value.ToString() : null,
                AllowOfflineMode = true,

                AllowVirtualGroups = false,
                CheckMinimalVersion = true,
                DisablePrivateVault = !systemSettings.AllowUserVault,
                PasswordComplexityUsage = GetPasswordComplexityUsage(systemSettings),
                CheckMaximalVersion = true,
                AllowSubConnection = DefaultBoolean.False,

                RDMMinimalVersion = serverConfiguration.Integration?.MinimalRDMVersion,
                RDMMaximalVersion = serverConfiguration.Integration?.MaximalRDMVersion,

                Licenses = user.ProductLicenses.Select(pl => new DataSourceLicense(pl.SerialNumber)).ToArray()
            };

            // A system permission that is set maps to Allow, and one that is not set maps to
            // Inherit.
            dsSettings.Permissions = new DataSourcePermission[] {
                new DataSourcePermission{ Right = SecurityRoleDataSourceRight.ManageConnectionTemplate, Override = user.SystemPermission.ManageEntryTemplates ? SecurityRoleOverride.Allow : SecurityRoleOverride.Inherit },
                new DataSourcePermission{ Right = SecurityRoleDataSourceRight.ManageGroupConnectionTemplate, Override = user.SystemPermission.ManagePasswordTemplates ? SecurityRoleOverride.Allow : SecurityRoleOverride.Inherit }
            };
            return dsSettings;
        }
        /// <summary>
        /// Every API catch in this class routes here. An unauthorized error logs off, keeping
        /// credentials but clearing the authentication context. Any other error shows the exception
        /// message.
        /// </summary>
        public void HandleApiException(Daldevel.Hub.Clients.ApiException e)
        {
            if (e.IsUnauthorized())
            {
                Logoff(false, true);
            }
            else
            {
                MessageBoxHelper.ShowErrorMessage(string.Format(MsgResources.AnErrorOccuredX, e.Message));
            }
        }
        public override bool HasConnectionOverridesChanged()
        {
            // Always true, so callers always treat connection overrides as changed.
            return true;
        }
        /// <summary>
        /// Uses the stored cache ID, which GetConnections updates after each successful fetch.
        /// </summary>
        public override bool HasSecurityChanged()
        {
            return HasSecurityChanged(ID, ConnectionCacheID.ToGuid());
        }
        /// <summary>
        /// Reports "unchanged" while offline, when not logged in, or after an API error has been
        /// handled.
        /// </summary>
        public bool HasSecurityChanged(Guid dataSourceID, Guid cacheID)
        {
            if (IsOffline)
                return false;
            if (!IsLogged)
                return false;
            try
            {
                Managers.UIManager.ShowWaitProgress(MsgResources.Validating);
                return DaldevelHubDataSourceManager.HasSystemChanged(dataSourceID, cacheID);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
            finally
            {
                Managers.UIManager.HideWaitProgress();
            }
        }
        public override bool HasSessionChanged()
        {
            // With no current repository, the session always counts as changed.
            if (this.Repository != null)
                return HasSessionChanged(ID, Repository.ID, ConnectionCacheVersion);
            return true;
        }
        public bool HasSessionChanged(Guid dataSourceID, Guid repositoryID, byte[] cacheVersion)
        {
            if (IsOffline)
                return false;
            if (!IsLogged)
                return false;
            // An empty vault ID always counts as changed, and no request is sent.
            if (Guid.Empty.Equals(repositoryID))
                return true;
            try
            {
                Managers.UIManager.ShowWaitProgress(MsgResources.Validating);

                // Turns the eight bytes stored by GetConnections back into the vault tick. For
                // example, the bytes of 57 give 57, which the hub compares with the vault's
                // current tick.
                var repFileTick = BitConverter.ToInt64(cacheVersion, 0);

                return DaldevelHubDataSourceManager.HasVaultChanged(dataSourceID, repositoryID, repFileTick);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
            finally
            {
                Managers.UIManager.HideWaitProgress();
            }
        }
        public override void Login()
        {
            // Already logged in, or offline, means there is nothing to do.
            if (IsLogged)
                return;

            if (IsOffline)
                return;

            try
            {
                // Reads the server configuration from HubHost first, so that web authentication
                // can use it.
                var client = new HttpClient();
                var config = new Daldevel.Hub.Clients.HubClient(HubHost, client).GetServerConfiguration();
                WebAuthentication.Login(config);
            }
            catch (Exception ex)
            {
                // A user cancellation is rethrown unchanged. Any other error asks whether to
                // continue, and a yes switches the data source to offline. A no returns without
                // logging in.
                if (ExceptionHelper.IsOrContains<UserCancelConnectionException>(ex, Array.Empty<string>()))
                    throw;

                if (DialogManager.ShowConfirmationMessage(this, ex, ex.Message, true, false))
                {
                    OfflineManager.GoOffline(Engine, true);
                }
            }
        }
        public override void Logoff(bool resetCredentials = true, bool clearAuthContext = true)
        {
            // The base logoff runs first, then web authentication is cleared, then the hub manager
            // drops its session for this ID.
            base.Logoff(resetCredentials, clearAuthContext);
            WebAuthentication.Logoff();
            DaldevelHubDataSourceManager.LogOff(ID);
        }
        public override string ResolvePassword(string password)
        {
            // While offline, and after a handled API error, the value comes back unresolved.
            if (this.IsOffline)
                return password;

            ProfilerManager.Log("Begin ResolvePassword", ProfilerLevel.Four);

            try
            {
                return DaldevelHubDataSourceManager.ResolvePassword(ID, password);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return password;
            }
        }

        public override void ResolvePasswords(Connection connection)
        {
            // Nothing is resolved while offline. API errors are handled, and the connection is
            // left as the manager left it.
            if (this.IsOffline)
                return;

            ProfilerManager.Log("Begin ResolvePasswords : " + connection.Name, ProfilerLevel.Four);

            try
            {
                DaldevelHubDataSourceManager.ResolvePasswords(ID, connection);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
            }
        }
        public override void ResolvePasswords(Connection connection, AttachmentItem attachmentItem)
        {
            if (this.IsOffline)
                return;

            ProfilerManager.Log("Begin ResolvePasswords : " + attachmentItem.Title, ProfilerLevel.Four);

            try
            {
                DaldevelHubDataSourceManager.ResolvePasswords(ID, connection, attachmentItem);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
            }
        }
        public override string ResolveSensitive(string sensitive)
        {
            if (this.IsOffline)
                return sensitive;

            ProfilerManager.Log("Begin ResolveSensitive", ProfilerLevel.Four);

            try
            {
                return DaldevelHubDataSourceManager.ResolveSensitive(ID, sensitive);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return sensitive;
            }
        }

        public override string ResolveSensitiveOrPassword(string value)
        {
            if (this.IsOffline)
                return value;

            try
            {
                return DaldevelHubDataSourceManager.ResolveSensitiveOrPassword(ID, value);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return value;
            }
        }

        public override string ResolveSensitiveOrPassword(Connection connection, string value)
        {
            if (this.IsOffline)
                return value;

            try
            {
                return DaldevelHubDataSourceManager.ResolveSensitiveOrPassword(ID, connection, value);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return value;
            }
        }

        public override string ResolveSensitiveOrPassword(Connection connection, PasswordHistory passwordHistory)
        {
            // This overload returns null while offline, unlike the others, which return their
            // input. On an API error it returns the stored history password.
            if (this.IsOffline)
                return null;

            try
            {
                // The history item ID must be a decimal integer. int.Parse throws FormatException
                // otherwise, and that exception is not caught here.
                var itemId = int.Parse(passwordHistory.ItemID);

                return DaldevelHubDataSourceManager.ResolveSensitiveOrPassword(ID, connection, passwordHistory.Password, itemId);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
                return passwordHistory.Password;
            }
        }
        public override void ResolveSensitives(Connection connection)
        {
            if (this.IsOffline)
                return;
           
            ProfilerManager.Log("Begin ResolveSensitives : " + connection.Name, ProfilerLevel.Four);

            try
            {
                DaldevelHubDataSourceManager.ResolveSensitives(ID, connection);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
            }
        }
        public override bool DeleteConnection(Connection connection)
        {
            // Returns false while offline and after a handled API error.
            if (IsOffline)
                return false;

            try
            {
                // Shared templates are deleted as templates, not from the entry's vault.
                return connection.SharedTemplate ? DaldevelHubDataSourceManager.DeleteTemplate(ID, connection.ID) : DaldevelHubDataSourceManager.DeleteConnection(ID, Guid.Parse(connection.RepositoryID), connection.ID);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
            }
            return false;
        }

        public override bool? SaveConnection(Connection connection)
        {
            // The result has three states: false when offline or when the entry belongs to the
            // none repository, the manager's result on success, and null after a handled API
            // error.
            if (IsOffline)
                return false;

            ProfilerManager.Log("Begin SaveConnection : " + connection.Name, ProfilerLevel.Four);

            try
            {
                if (Guid.Parse(connection.RepositoryID) == RepositoryManager.NoneRepositoryID)
                    return false;

                return connection.SharedTemplate ? DaldevelHubDataSourceManager.SaveTemplate(ID, connection) : DaldevelHubDataSourceManager.SaveConnection(ID, Guid.Parse(connection.RepositoryID), connection);
            }
            catch (Daldevel.Hub.Clients.ApiException ex)
            {
                HandleApiException(ex);
            }
            return null;
        }
        public override string SavePasswordTemplate(PasswordConfiguration passwordConfiguration, bool add)
        {
            try
            {
                // Returns the manager's result, or null after a handled API error. Guid.Parse
                // throws if the template ID is not a GUID.
                return DaldevelHubDataSourceManager.SavePasswordTemplate(ID, Guid.Parse(passwordConfiguration.ID), passwordConfiguration);
            }
            catch (Daldevel.Hub.Clients.ApiException e)
            {
                HandleApiException(e);
            }
            return null;
        }
        public override bool ShouldSerializeAutoRefreshInterval()
        {
            // 299 matches the constructor default, so the interval is serialized only after it has
            // been changed.
            return AutoRefreshInterval != 299;
        }
        /// <summary>
        /// Each factory override returns a new hub-specific sub data source of the matching kind.
        /// </summary>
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

        protected override SecuritySubDataSource CreateSecuritySubDataSource()
        {
            return new HubSecuritySubDataSource();
        }

        protected override StateSubDataSource CreateStateSubDataSource()
        {
            return new HubStateSubDataSource();
        }
        private static bool IsDefaultRepositoryID(string repositoryID)
        {
            // A null, empty or default vault ID counts as "no explicit choice", which lets
            // GetConnections switch to the user's landing vault.
            return string.IsNullOrEmpty(repositoryID) || repositoryID == RepositoryManager.DefaultRepositoryIDString;
        }
        private PasswordComplexityUsage GetPasswordComplexityUsage(Daldevel.Hub.Clients.SystemSettings systemSettings)
        {
            // Maps the hub's enforcement setting: None gives Obsolete, RequireSelection gives
            // Restricted, and any other value gives MaintainBackwardCompatibility.
            if (systemSettings.PasswordTemplateEnforcement == Daldevel.Hub.Clients.PasswordTemplateEnforcement.None)
                return PasswordComplexityUsage.Obsolete;
            if (systemSettings.PasswordTemplateEnforcement == Daldevel.Hub.Clients.PasswordTemplateEnforcement.RequireSelection)
                return PasswordComplexityUsage.Restricted;
            return PasswordComplexityUsage.MaintainBackwardCompatibility;
        }
        #endregion

        public override Image DashboardImageLarge => ImageResources.DashboardHubLarge;

        public override Image ImageLarge => ImageResources.DataSourceHubLarge;

        public override Image ImageSmall => ImageResources.DataSourceHubSmall;

        /// <summary>
        /// Read by the constructor to set UseDefaultDaldevelOnlineCredentials.
        /// </summary>
        public bool IsDefaultDaldevelOnlineCredentialsSupported { get => true; }

        /// <summary>
        /// Fixes this data source's offline mode to AutoReconnect.
        /// </summary>
        protected override OfflineMode OfflineModeOverride => OfflineMode.AutoReconnect;
    }


}
