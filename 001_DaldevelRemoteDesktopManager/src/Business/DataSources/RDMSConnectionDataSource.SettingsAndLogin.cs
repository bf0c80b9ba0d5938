/*
 * Part of the data source for a remote server. It picks which repository to load, fetches data
 * source settings and connections through the shared web API client, and decides when security or
 * sessions must be reloaded. Loading settings records ConnectionCacheID and
 * ConnectionCacheVersion, which HasSecurityChanged later compares with the server's cache values.
 * HasSecurityChanged also stores the server's latest version in lastCurrentMaxVersion, which
 * HasSessionChanged uses once and then clears. Login takes a scripting-password path or an
 * interactive OAuth path, and Logoff resets client, login and engine state and, optionally,
 * credentials. PAM methods set a credential-mode flag on the client before delegating to it.
 */
using System;
using System.Linq;
using System.Security;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Interfaces;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using Daldevel.Server.Pam.Dto;
using Daldevel.Server.EntryNextAction;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class RDMSConnectionDataSource : BaseConnectionDataSource
    {
        /// <summary>
        /// When the stored repository ID is not among the user's repositories, the first repository
        /// by name is chosen and RepositoryManager is switched to it before settings load. Example:
        /// a stale ID with repositories "B" and "A" selects "A". With no repositories, repositoryID
        /// becomes null, TryParse fails, nothing is switched, and null is passed on.
        /// </summary>
        public override DataSourceSettings GetDataSourceSettings()
        {
            string repositoryID = RepositoryManager.RepositoryID;
            // A null Security yields an empty array, so Any is false and the fallback below runs.
            var repositories = Security?.GetRepositories(true) ?? new RepositoryEntity[0];
            if (!repositories.Any(x => x.ID.ToString() == repositoryID))
            {
                repositoryID = repositories.OrderBy(x => x.Name).FirstOrDefault()?.ID.ToString();
                if (Guid.TryParse(repositoryID, out var repoId))
                {
                    RepositoryManager.ChangeRepository(repoId.ToString());
                }
            }

            return GetDataSourceSettings(repositoryID);
        }

        /// <summary>
        /// Throws UserCancelConnectionException when Windows authentication is disallowed or the
        /// client reports a cancel, and TryGoOfflineException when the server returns nothing. The
        /// current cache ID and version are sent, so the server can reply that the connections are
        /// already cached.
        /// </summary>
        public DataSourceSettings GetDataSourceSettings(string repositoryID)
        {
            if (!IsWindowsAuthenticationAllowed())
            {
                MessageBoxHelper.ShowErrorMessage(MsgResources.WindowsAuthenticationIsDisabled);
                throw new UserCancelConnectionException();
            }

            // Cleared first, so a throw below leaves no connection data from an earlier call.
            dataSourceSettingsConnectionData = null;
            DataSourceSettingsEntity result = this.Client.GetData(ConnectionCacheID, ConnectionCacheVersion, repositoryID);

            if (this.Client.UserCanceled)
            {
                throw new UserCancelConnectionException();
            }

            if (result == null)
            {
                throw new TryGoOfflineException(@"RDMS web page did not respond");
            }

            // When no connections are included, the cache ID, version and repository are left as
            // they were.
            if (result.IncludeConnections == false)
            {
                return GetDataSourceSettings(result);
            }

            // The ID kept depends on the caching mode, and HasSecurityChanged picks the field to
            // compare by the same rule, so the two must change together.
            ConnectionCacheID = SessionCachingType == SessionCachingType.IntelligentCaching ? result.IntelligentCacheID : result.ConnectionCacheID;
            ConnectionCacheVersion = result.Version;
            // With no repository object from the server, the None repository is used when it is
            // selected. Otherwise an empty or default ID maps to the default repository, and any
            // other ID is loaded through Security.
            if (result.Repository == null)
            {
                if (this.RepositoryID != RepositoryManager.NoneRepositoryID.ToString())
                {
                    if (string.IsNullOrEmpty(result.RepositoryID) || result.RepositoryID == BusinessManager.RepositoryService.DefaultRepositoryIDString)
                    {
                        RepositoryID = BusinessManager.RepositoryService.DefaultRepositoryIDString;
                        this.Repository = this.Security.GetRepository(RepositoryID);
                    }
                    else
                    {
                        RepositoryID = result.RepositoryID;
                        this.Repository = this.Security.GetRepository(RepositoryID);
                    }
                }
                else
                {
                    this.Repository = RepositoryManager.GetNoneRepository();
                }
            }
            else
            {
                this.RepositoryID = result.Repository.ID.ToString();
                this.Repository = result.Repository;
            }

            // A cached reply reuses the list kept from an earlier call, so connectionDataCache
            // must stay in step with the cache ID and version sent to the server.
            if (result.IsConnectionCached)
            {
                dataSourceSettingsConnectionData = connectionDataCache;
            }
            else
            {
                dataSourceSettingsConnectionData = result.Connections;
                connectionDataCache = result.Connections;
            }

            return GetDataSourceSettings(result);
        }

        /// <summary>
        /// Servers with the newer settings API supply edit settings directly, and older ones fall
        /// back to the base behaviour.
        /// </summary>
        public override DataSourceSettings GetEditDataSourceSettings()
        {
            if (ServerInfo.SupportsNewDataSourceSettingsAPI)
            {
                return Client.GetEditDataSourceSettings();
            }

            return base.GetEditDataSourceSettings();
        }

        public override string GetErrorMessageInformation()
        {
            return string.Format(MsgResources.CannotEditSomethingServerVersion, ServerVersion);
        }

        /// <summary>
        /// The credential-mode flag is set on the shared client before each call and is not reset
        /// afterwards, so later client calls see it too.
        /// </summary>
        public BrokeringTreeItem GetPamBrokeringTree(bool isBRAROVANCredentialMode)
        {
            Client.IsBRAROVANCredentialMode = isBRAROVANCredentialMode;
            return Client.GetPamBrokeringTree();
        }

        public PamCredentialForBrokering GetPamCredentialsForBrokeringById(string credentialPAMID, bool isBRAROVANCredentialMode)
        {
            Client.IsBRAROVANCredentialMode = isBRAROVANCredentialMode;
            return Client.GetPamCredentialsForBrokeringById(credentialPAMID);
        }

        public EntryNextAction GetPamNextAction(Guid connectionID)
        {
            return Client.GetPamNextAction(connectionID);
        }

        public EntryNextAction GetPamNextActionWithoutConnection(Guid connectionID)
        {
            // Next actions without a connection always use the BRAROVAN credential mode, and the flag
            // stays set on the shared client for later calls.
            Client.IsBRAROVANCredentialMode = true;

            return Client.GetPamNextActionWithoutConnection(connectionID);
        }

        public SecureString GetPamPassword(string credentialPAMID)
        {
            return Client.GetPamPassword(credentialPAMID);
        }

        /// <summary>
        /// The same server capability check decides whether permissions come from the client or
        /// from the base class.
        /// </summary>
        public override IPermissionsProvider GetPermissionsProvider()
        {
            if (ServerInfo.SupportsNewDataSourceSettingsAPI)
            {
                return new PermissionsProvider(Client.GetDataSourcePermissions());
            }

            return base.GetPermissionsProvider();
        }

        public override byte[][] GetServerVersions()
        {
            return Client.GetServerVersions();
        }

        /// <summary>
        /// Returns null when offline or when the server returns no settings object; otherwise only
        /// its Setting string is passed back.
        /// </summary>
        public override string GetUserRoamingSettings(UserRoamingSettingType settingType, string cacheId)
        {
            if (!OfflineManager.IsOffline)
            {
                var settings = Client.GetUserRoamingSettings(settingType, cacheId);
                if (settings == null)
                {
                    return null;
                }

                return settings.Setting;
            }

            return null;
        }

        /// <summary>
        /// Returns true, meaning a reload is needed, when there is no cache ID and the offline
        /// engine is missing, has an empty ID or is expired; when the server returns no cache
        /// values; when the IDs differ ignoring case; or when the engine's HasRootConnection is
        /// null or false.
        /// </summary>
        public override bool HasSecurityChanged()
        {
            if (String.IsNullOrEmpty(ConnectionCacheID))
            {
                if (OfflineEngine == null)
                {
                    return true;
                }

                if (OfflineEngine.CacheID == Guid.Empty)
                {
                    return true;
                }

                if (OfflineEngine.IsExpired)
                {
                    return true;
                }

                // Adopts the offline snapshot's ID and version, so the server comparison below is
                // made against it.
                ConnectionCacheID = OfflineEngine.CacheID.ToString();
                ConnectionCacheVersion = OfflineEngine.Version;
            }

            var cacheValue = Client.GetCacheValues(Engine.RepositoryID);
            if (cacheValue == null)
            {
                return true;
            }

            // Kept so the next HasSessionChanged can skip its own server call for the maximum
            // session version.
            lastCurrentMaxVersion = cacheValue.Version;

            var valueToCompare = SessionCachingType != SessionCachingType.IntelligentCaching ? cacheValue.ConnectionCacheID : cacheValue.IntelligentCacheID;

            if (!ConnectionCacheID.AreCaseInsensitiveEquals(valueToCompare))
            {
                return true;
            }

            return Engine.HasRootConnection != true;
        }

        public override bool HasSessionChanged()
        {
            if (!CachingEnabled)
            {
                return base.HasSessionChanged();
            }

            // The version from the last security check is used only once; clearing it makes the
            // following check ask the server again.
            byte[] maxSessionVersion = lastCurrentMaxVersion ?? Client.GetMaxSessionVersion(Engine.RepositoryID);
            lastCurrentMaxVersion = null;

            return !VersionEqual(maxSessionVersion);
        }

        /// <summary>
        /// Example: ServerVersion "2022.3.1" checked against "2021.1" gives true. An empty
        /// ServerVersion returns defaultValue, and strings that Version cannot parse throw.
        /// </summary>
        public bool IsSupportedSinceVersion(string version, bool defaultValue = true)
        {
            if (string.IsNullOrEmpty(ServerVersion))
            {
                return defaultValue;
            }

            var serverVersion = new Version(ServerVersion);
            return serverVersion >= new Version(version);
        }

        /// <summary>
        /// Only gateway descriptors depend on the server setting; every other type is reported as
        /// supported.
        /// </summary>
        public override bool IsVPNTypeSupported(VPNTypeDescriptor descriptor)
        {
            if (descriptor is DaldevelGatewayVPNTypeDescriptor)
            {
                return ServerInfo.DaldevelGatewayEnabled;
            }

            return true;
        }

        public override void LockAccessRequest(Guid id)
        {
            Client.LockAccessRequest(id);
        }

        public override void Login()
        {
            Login(true);
        }

        /// <summary>
        /// Under PowerShell with an application password set, an existing login returns Success.
        /// Otherwise it logs in with the tenant ID, stores the password hash and user name on the
        /// offline engine, and then authenticates. The interactive path returns ServerNotResponding
        /// with UserCancelled set when Windows authentication is disallowed, and throws when the
        /// current thread cannot prompt.
        /// </summary>
        public ServerLoginResult Login(bool useCredentials)
        {
            BeforeLogin();

            var result = PowerShellManager.IsPowerShell && string.IsNullOrEmpty(ScriptingApplicationPassword) == false;
            if (result && IsLogged)
            {
                return ServerLoginResult.Success;
            }

            if (result)
            {
                var login = new LoginParameters();
                login.Version = ApplicationManager.Version;
                login.Client = "";
                login.Platform = ApplicationManager.Current.ClientPlatform.ToString();
                login.Password = ScriptingApplicationPassword;
                LoginInfo = Client.Login(ScriptingTenantID, login, null);
                OfflineEngine.OfflineHash = GetPasswordHash(ScriptingApplicationPassword);
                OfflineEngine.OfflineUserName = GetUserName(true, true);
                Authenticate(ScriptingTenantID, ScriptingApplicationPassword, false, true);
                return LoginInfo.Result;
            }

            if (!IsWindowsAuthenticationAllowed())
            {
                MessageBoxHelper.ShowErrorMessage(MsgResources.WindowsAuthenticationIsDisabled);
                UserCancelled = true;
                return ServerLoginResult.ServerNotResponding;
            }

            if (IsLogged)
            {
                return ServerLoginResult.Success;
            }

            if (!ThreadManager.CanPromptFromCurrentThread)
            {
                throw new UserCancelConnectionException("Cannot prompt when running from a background thread");
            }
            else
            {
                // The client is prepared only on a thread that can prompt, before the OAuth login
                // below.
                Client.PrepareLogin();
            }

            var username = GetUserName(true, false);
            return LoginForOAuth(username);
        }

        /// <summary>
        /// Logoff first clears client, server-info, login and engine state. When resetCredentials
        /// is false it stops there, leaving the data hub registration and credential cache in
        /// place.
        /// </summary>
        public override void Logoff(bool resetCredentials = true, bool clearAuthContext = true)
        {
            LogManager.LogDebug($@"{ConnectionID} logging off DS {Server}");

            var client = this.Client;
            client.LogOff(clearAuthContext);
            cachedServerInfo = null;
            IsLogged = false;
            RDMSWebApiClient rdms = this.Client;
            rdms.ResetWebClient();
            LoginInfo = null;
            Engine.Logoff();

            if (!resetCredentials)
            {
                return;
            }

            var id = ID;

            DataHubManager.UnRegisterDataSource(id.ToString());
            DataSourceAuthenticationManager.Logoff(this);
            ResetCredentialCache(clearAuthContext);
        }

        /// <summary>
        /// After migration, a data source left in Offline mode is set back to Default.
        /// </summary>
        public override void Migrate()
        {
            base.Migrate();

            if (OfflineMode == OfflineMode.Offline)
            {
                OfflineMode = OfflineMode.Default;
            }
        }

        /// <summary>
        /// Leaves the flag unchanged if it is already set or the original is of another type.
        /// Otherwise the flag is set, and it stays set only if the password, server, user name or
        /// Windows-authentication setting shows a difference.
        /// </summary>
        public override void OfflineCacheDirty(BaseConnectionDataSource original)
        {
            base.OfflineCacheDirty(original);
            if (IsOfflineCacheDirty)
            {
                return;
            }

            if (!(original is RDMSConnectionDataSource dataSource))
            {
                return;
            }

            IsOfflineCacheDirty = true;

            if (OriginalCompare(dataSource.SafePassword, SafePassword)) return;
            if (OriginalCompare(dataSource.Server, Server)) return;
            if (OriginalCompare(dataSource.UserName, UserName)) return;
            if (dataSource.UseWindowsAuthentication != UseWindowsAuthentication) return;

            IsOfflineCacheDirty = false;
        }

        /// <summary>
        /// Runs RemoveDuplicateFoldersFromConnection over a copied list of every connection.
        /// </summary>
        public override void RemoveDuplicateFolders()
        {
            ConnectionManager.Connections.ToList().ForEach(RemoveDuplicateFoldersFromConnection);
        }

        /// <summary>
        /// Also drops the cached server info, so it is not reused after the cache reset.
        /// </summary>
        public override void ResetConnectionCache()
        {
            base.ResetConnectionCache();
            cachedServerInfo = null;
        }
    }
}
