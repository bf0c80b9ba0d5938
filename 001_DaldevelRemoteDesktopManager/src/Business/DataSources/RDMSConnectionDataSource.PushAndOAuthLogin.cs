/*
 * Turns connection entities pushed by the server into Connection objects, works out the user name
 * and password hash used for login, and signs in over OAuth. PushDataSource wraps each entity in a
 * CachedConnectionData, and MergePushedConnections decrypts all of them in one batch before
 * building the result list. LoginForOAuth creates the OAuth connector and subscribes to its token
 * changes. If it holds no refresh token, it loads one stored for the server and user, then asks
 * GetLoginInfo for the login result, and GetLoginInfo shows a wait indicator around the server
 * call. UpdateDataSourceSettings fetches server information once and keeps it only when the fetch
 * did not fail.
 */
using Daldevel.IdentityModel.Extensions;
using Daldevel.IdentityModel.Jwt;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Web.Services.Protocols;
using Daldevel.Utils.Serialization;
using Image = System.Drawing.Image;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Utils;
using System.Net.Http;

using RemoteDesktopManager.Business.Shared.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public partial class RDMSConnectionDataSource : BaseConnectionDataSource
    {
        /// <summary>
        /// A null entity, an empty settings string or a null deserialization result all give a
        /// default DataSourceSettings. Whatever is returned always has AllowVirtualGroups set to
        /// false.
        /// </summary>
        private static DataSourceSettings GetDataSourceSettings(DataSourceSettingsEntity settings)
        {
            if (settings == null)
                return new DataSourceSettings();

            DataSourceSettings value = null;
            if (!string.IsNullOrEmpty(settings.Settings))
                value = SerializationManager.LoadObjectFromString<DataSourceSettings>(settings.Settings, false);

            if (value == null)
                value = new DataSourceSettings();

            value.AllowVirtualGroups = false;

            return value;
        }

        /// <summary>
        /// With Windows authentication the hash is built from the current account's SID string
        /// instead of the password, and the password is used only when the identity has no user
        /// SID. Without Windows authentication the password itself is hashed.
        /// </summary>
        private string GetPasswordHash(string password)
        {
            if (!this.UseWindowsAuthentication)
                return UnsafeEncryptionManager.CreateHash(password);

            WindowsIdentity windowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
            if (windowsIdentity.User != null)
                return UnsafeEncryptionManager.CreateHash(windowsIdentity.User.Value);

            return UnsafeEncryptionManager.CreateHash(password);
        }

        private void MergePushedConnections(List<CachedConnectionData> dataSource, List<Connection> result)
        {
            // Stopwatches are disposed in reverse order of creation; the check, update and import
            // timers are each created from the merge timer.
            this.PrepareCachedConnections(dataSource);

            using (var mergeStopwatch = this.StartMergeStopwatch())
            using (var checkStopwatch = this.StartCheckStopwatch(mergeStopwatch))
            using (var updateStopwatch = this.StartUpdateStopwatch(mergeStopwatch))
            using (var importStopwatch = this.StartImportStopwatch(mergeStopwatch))
            {
                var engine = Engine;

                // Every entry is converted with the same engine, and the whole list is decrypted
                // and deserialized in a single call; item.Object carries the original
                // CachedConnectionData back so the entity can be reached afterwards.
                var connectionInformations = dataSource.Select(x => CreateDatabaseConnectionInformation(x, engine)).ToList();

                DatabaseConnectionInformation.DecryptAndDeserializeData(this, connectionInformations);

                foreach (var item in connectionInformations)
                {
                    var cacheData = (CachedConnectionData)item.Object;
                    cacheData.Connection = item.Connection;
                    var entity = cacheData.Entity;

                    // An entry with no data that the server marks for deletion becomes a stub
                    // Connection that carries only the ID, security group and metadata. A missing
                    // repository ID maps to the default repository string here.
                    if (string.IsNullOrEmpty(item.Data) && entity.IntelligentCacheAction == IntelligentCacheAction.Delete)
                    {
                        result.Add(new Connection
                        {
                            ID = entity.ID,
                            SecurityGroup = entity.SecurityGroup,
                            Name = entity.MetaData.Name,
                            Group = entity.MetaData.Group,
                            ConnectionType = entity.MetaData.ConnectionType,
                            IsPrivate = entity.IsPrivate,
                            RepositoryID = entity.RepositoryID?.ToString() ?? RepositoryManager.DefaultRepositoryIDString,
                            IntelligentCacheAction = entity.IntelligentCacheAction
                        });
                    }
                    else
                    {
                        LogDatabaseInformation(entity.ID, item, importStopwatch);

                        // Only entries approved by CheckIfNeedToChangeConnectionId whose
                        // deserialization produced a connection reach the result. Server entity
                        // values then override the deserialized ones.
                        if (this.CheckIfNeedToChangeConnectionId(cacheData, checkStopwatch, updateStopwatch, importStopwatch))
                        {
                            var sourceData = cacheData.Connection;

                            if (sourceData != null)
                            {
                                sourceData.ID = entity.ID;
                                sourceData.SecurityGroup = entity.SecurityGroup;

                                // Name and group are overwritten only when the metadata supplies
                                // non-empty values, so the decrypted values survive blank
                                // metadata.
                                if (!string.IsNullOrEmpty(entity.MetaData.Name))
                                    sourceData.Name = entity.MetaData.Name;
                                if (!string.IsNullOrEmpty(entity.MetaData.Group))
                                    sourceData.Group = entity.MetaData.Group;

                                sourceData.IntelligentCacheAction = entity.IntelligentCacheAction;
                                sourceData.IsPrivate = entity.IsPrivate;

                                // Unlike the delete stub above, a null repository ID stays null
                                // here.
                                sourceData.RepositoryID = entity.RepositoryID?.ToString();

                                result.Add(sourceData);
                            }
                        }
                    }
                }

                // With the intelligent-deletion profiler level on and differing counts, every
                // input whose connection ID is absent from the result is removed from the cache.
                // For example, 5 entries in and 4 connections out removes the one not returned.
                if (ProfileManager.IsProfilerLevel(ProfilerLevel.IntelligentDeletion) && result.Count != dataSource.Count())
                {
                    foreach (var removedConnectionData in dataSource.Where(connectionData => result.All(c => c.ID != connectionData.Connection?.ID)).ToArray())
                    {
                        this.RemoveCachedConnection(removedConnectionData.Connection);
                    }
                }
            }
        }

        private void CheckServerVersionYouAreGoingNowhere()
        {
	        // No exception is thrown: an empty version or one below 9.24 only shows a message. For
	        // example, "9.23.5" triggers it and "10.0" passes. A malformed version string makes
	        // the Version constructor throw.
	        Version minimalServerVersion = new Version(9, 24);

            if (!string.IsNullOrEmpty(ServerVersion) && new Version(ServerVersion) >= minimalServerVersion)
            {
                return;
            }

            UIManager.ShowMessage(string.Format(MsgResources.YourDaldevelServerXIsNoLongerSupportedTheMinimalSupportedVersionIsY, ServerVersion, minimalServerVersion));
        }

        private List<Connection> PushDataSource(ConnectionInfoEntity[] data)
        {
            // A null array gives an empty list rather than null.
            if (data == null)
				return new List<Connection>();

            List<CachedConnectionData> sourceData;

            using (this.StartPushStopwatch())
            {
                // Only the wrapping of entities is timed by the push stopwatch; the merge is timed
                // separately inside MergePushedConnections.
                sourceData = data.Select(e => new CachedConnectionData { Entity = e }).ToList();
            }

            var result = new List<Connection>();

            this.MergePushedConnections(sourceData, result);

            // After the merge, the result list holds the connections, and the temporary wrappers
            // drop their references to them.
            sourceData.ForEach(wrapper => wrapper.Connection = null);

            return result;
        }

        /// <summary>
        /// Server information is fetched at most once while cached. A null or failed response is
        /// not stored, so the next call tries again, and no call is made without a server.
        /// </summary>
        private void UpdateDataSourceSettings()
        {
            if (this.cachedServerInfo != null)
                return;
            if (string.IsNullOrEmpty(this.Server))
                return;
            Daldevel.RemoteDesktopManager.Business.Entities.WebServerInfo serverInformation = this.Client.GetServerInformation();
            if (serverInformation == null)
                return;
            if (serverInformation.Failed)
                return;
            this.cachedServerInfo = serverInformation;
        }

        /// <summary>
        /// Precedence is an authenticated Windows identity (only when Windows authentication is
        /// on), then LoggedUserName, then UserName as typed or with variables expanded.
        /// </summary>
        private string GetUserName(bool convertedVariable = true, bool preferWindowsName = false)
        {
            if (this.UseWindowsAuthentication)
            {
                WindowsIdentity windowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
                if (windowsIdentity.IsAuthenticated)
                    return this.GetWindowsUserName(windowsIdentity, preferWindowsName);
            }

            if (!string.IsNullOrEmpty(this.LoggedUserName))
                return this.LoggedUserName;

            if (!convertedVariable)
                return this.UserName;

            return VariableManager.ExpandVariables(this.UserName);
        }

        /// <summary>
        /// Keeps the refresh token current whenever the connector renews tokens; it is also stored
        /// per server and user only when the event carries a user name.
        /// </summary>
        private void BrarovanOauthConnector_TokensChanged(object sender, OAuthTokensEventArgs e)
        {
            this.OAuthRefreshToken = e.Tokens.RefreshToken;

            if (!string.IsNullOrEmpty(e.Username))
            {
                DaldevelServerManager.AddRefreshToken(this.Server, e.Username, this.OAuthRefreshToken);
            }
        }

        private ServerLoginResult LoginForOAuth(string userName)
        {
            // The OAuth check is enforced only when server information is known and did not fail;
            // unknown information lets the login go ahead.
            if (this.ServerInfo != null && !this.ServerInfo.Failed)
            {
                if (!this.ServerInfo.SupportsOAuthAuthentication)
                {
					UIManager.ShowErrorMessage(string.Format(MsgResources.DataSourceMaximalVersionCheckFailed, Kernel.ApplicationService.ApplicationName, (string.IsNullOrEmpty(this.Name) ? this.Server : this.Name)));
					throw new UserCancelConnectionException();
                }
            }

            this.oauthConnector = new BRAROVANOauthConnector(this.Client.GetWebClient());
            this.oauthConnector.WebClient.TokensChanged += this.BrarovanOauthConnector_TokensChanged;

            // A refresh token already held takes priority over the one stored for this server and
            // user.
            if (string.IsNullOrEmpty(this.OAuthRefreshToken))
            {
                this.OAuthRefreshToken = DaldevelServerManager.GetRefreshToken(this.Server, userName);
            }

            // On connector login, the connector's refresh token replaces the held one. It is saved
            // and the user marked logged in only if login info reports success; otherwise the
            // token is cleared so a rejected token is not reused.
            if (this.oauthConnector.Login(this.OAuthRefreshToken, userName, this.UseWindowsAuthentication))
            {
                this.OAuthRefreshToken = this.oauthConnector.RefreshToken;

                this.LoginInfo = this.GetLoginInfo();

                if (this.LoginInfo != null && this.LoginInfo.Result == ServerLoginResult.Success)
                {
					DaldevelServerManager.AddRefreshToken(this.Server, userName, this.OAuthRefreshToken);

                    this.XmlViewUser(this.LoginInfo.User.Display, null, false, false);

                    this.IsLogged = true;
                }
                else
                {
                    this.OAuthRefreshToken = string.Empty;
                }
            }

            // When the connector login fails, LoginInfo is not refreshed here, so whatever value
            // it had before decides the result; null becomes Error.
            if (this.LoginInfo == null)
                return ServerLoginResult.Error;

            // With Windows authentication the offline user name prefers the Windows account name
            // and has variables expanded, instead of the name passed in.
            this.OfflineEngine.OfflineUserName = this.UseWindowsAuthentication
                ? this.GetUserName(convertedVariable:true, preferWindowsName: true)
                : userName;

            return this.LoginInfo.Result;
        }

        private Entities.RDMSLoginInfo GetLoginInfo()
        {
			UIManager.ShowWaitProgress(MsgResources.AuthenticationInProgress);

            Entities.RDMSLoginInfo loginInfo = null;

			try
            {
                // Returns null without calling the server when a reachable server reports that
                // OAuth is not supported; unknown or failed server info lets the call go ahead,
                // as in LoginForOAuth.
                var serverInfo = this.ServerInfo;
                if (serverInfo == null || serverInfo.Failed || serverInfo.SupportsOAuthAuthentication)
                {
                    loginInfo = this.Client.GetLoginInfo();
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an Error result carrying the combined exception messages,
                // so callers receive a result instead of an exception.
                loginInfo = new Entities.RDMSLoginInfo()
                {
                    Result = ServerLoginResult.Error,
                    ErrorMessage = ex.GetAllMessages()
                };

                if (ex is WebException webException)
                {
                    var httpWebResponse = webException.Response as HttpWebResponse;

                    // An HTTP 401 response is reported as an invalid user name or password; other
                    // failures stay Error.
                    if (httpWebResponse != null && httpWebResponse.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        loginInfo.Result = ServerLoginResult.InvalidUserNamePassword;
                    }
                }
            }
            finally
            {
                // The wait indicator is hidden whether the call succeeded, returned nothing or
                // threw.
                UIManager.HideWaitProgress();
            }

            return loginInfo;
        }

        /// <summary>
        /// Marks the session as logged out and resets the credential cache before showing the
        /// exception message.
        /// </summary>
        private void RaiseErrorWhileTryingToContactTheServer(Exception ex)
        {
            this.IsLogged = false;
            this.ResetCredentialCache(true);
            UIService.ShowErrorMessage(ex.Message, String.Empty, true);
        }
	}
}
