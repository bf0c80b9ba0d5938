/*
 * Handles login against the cloud service, plus the other data source operations that depend on
 * it. DoLogin tries, in order, an application password, a stored refresh token and an interactive
 * prompt. It then records the login result, hooks token refresh on the client, and copies three
 * data source permissions into the attachment, log and security sub data sources.
 * HandleWebException wraps service calls; on an HTTP 403 it discards the client, logs in again and
 * retries once. The cache checks compare the stored cache ID and version with the server's, so
 * callers can tell whether connections or sessions must be reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using Daldevel.Cloud.ApiWrapper;
using Daldevel.Cryptography;
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.WebAuthentication;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.Utils;
using RemoteDesktopManager.Business.DataSources;
using RemoteDesktopManager.Business.Shared.Managers;
using RemoteDesktopManager.Managers.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class RDMOConnectionDataSource
    {
        #region Methods

        /// <summary>
        /// Returns the service's answer when logged in, otherwise LicenseNotApplied. The call is
        /// not wrapped in HandleWebException, so web errors reach the caller.
        /// </summary>
        public RDMOApplyLicenseResult ApplyLicense(string key)
        {
            DoLogin();
            if (this.IsLogged)
            {
                return this.Client.ApplyLicense(key).Data;
            }

            return RDMOApplyLicenseResult.LicenseNotApplied;
        }

        /// <summary>
        /// Returns the current LoginInfo without contacting the service when already logged in,
        /// unless forceLogin is set. Otherwise it creates the client if needed and tries the
        /// application password, the stored refresh token and then interactive authentication, in
        /// that order. Error in the result means no session. Data source problems end in
        /// UserCancelConnectionException and account problems in ActionFailedRetryException. An
        /// unexpected failure raises TryGoOfflineException unless the offline prompt is disabled.
        /// </summary>
        public RDMOLoginEntity DoLogin(bool forceLogin = false)
        {
            if (this.IsLogged && !forceLogin)
            {
                return this.LoginInfo;
            }

            WebAuthentication.WebAuthentication webAuthentication = null;
            RDMOLoginParameters loginParameters = null;

            if (this.Client == null)
            {
                DaldevelAuthenticationContext authenticationContext = CloudManager.CreateAuthenticationContext(null);
                authenticationContext.ForcePrompt = this.AlwaysAskForPassword;
                // The client's base address is Server plus API_ROUTE; Server always has a value
                // because its getter falls back to DEFAULT_SERVER. ForcePrompt follows
                // AlwaysAskForPassword, so the authentication context asks again every time.
                this.Client = new CloudClient(this.Server + API_ROUTE, authenticationContext);

                // The user name is pre-filled only when the context's browser is a dialog that
                // accepts one.
                if (authenticationContext.Browser is IAuthenticationDialog authenticationDialog)
                {
                    authenticationDialog.UserName = this.UserName;
                }
            }

            try
            {
                loginParameters = new RDMOLoginParameters();
                loginParameters.DataSourceID = this.DataSourceID;
                webAuthentication = new WebAuthentication.WebAuthentication(this.Client.AuthenticationContext);

                string refreshToken = string.Empty;
                // With AlwaysAskForPassword set, the stored refresh token is ignored, so login
                // goes to the prompt unless an application password applies.
                if (!this.AlwaysAskForPassword)
                {
                    refreshToken = LucidManager.GetRefreshToken(this.UserName);
                }

                try
                {
                    string applicationPassword = this.ApplicationPassword;

                    // The scripting application password takes precedence over the configured one,
                    // and ScriptingTenantID is passed in the user name position.
                    if (PowerShellManager.IsPowerShell && !string.IsNullOrEmpty(this.ScriptingApplicationPassword))
                    {
                        return LoginWithApplicationPassword(this.ScriptingTenantID, this.ScriptingApplicationPassword);
                    }

                    if (this.ConnectionMode == RDMOConnectionMode.ApplicationPassword && !string.IsNullOrWhiteSpace(applicationPassword))
                    {
                        return LoginWithApplicationPassword(this.UserName, applicationPassword);
                    }
                }
                catch (Exception exception)
                {
                    // A failure in either application password path is only logged, and login goes
                    // on with the refresh token and then the prompt.
                    LogManager.LogDebug(exception);
                }

                try
                {
                    if (!string.IsNullOrWhiteSpace(refreshToken))
                    {
                        // RefreshToken returns a pair: Item1 becomes the new refresh token and
                        // Item2 the bearer token. Both must be non-empty before the login is
                        // attempted.
                        var tokens = webAuthentication.RefreshToken(refreshToken);
                        if (!string.IsNullOrEmpty(tokens.Item2) && !string.IsNullOrEmpty(tokens.Item1))
                        {
                            this.Client.DaldevelLoginCredentials.BearerToken = tokens.Item2;
                            this.Client.DaldevelLoginCredentials.RefreshToken = tokens.Item1;
                            var refreshLoginResult = this.Client.Login(loginParameters);
                            this.LoginInfo = refreshLoginResult?.Data;

                            if (this.LoginInfo != null && (this.LoginInfo.Result == RDMOLoginResult.Success || this.LoginInfo.Result == RDMOLoginResult.SubscriptionGracePeriod))
                            {
                                // The rotated refresh token replaces the stored one for this user.
                                LucidManager.AddRefreshToken(this.UserName, this.Client.DaldevelLoginCredentials.RefreshToken);
                                this.IsLogged = true;
                                // The client raises OnRefreshToken when it needs a new bearer
                                // token, and RefreshBearerToken supplies it.
                                this.Client.OnRefreshToken -= RefreshBearerToken;
                                this.Client.OnRefreshToken += RefreshBearerToken;

                                var refreshDataSourceInfo = this.Client.GetDataSourceInfo();
                                this.DataSourceInfo = refreshDataSourceInfo?.Data;
                                if (this.DataSourceInfo != null)
                                {
                                    // These three flags feed GetOfflineValues, so they are what an
                                    // offline session later restores.
                                    this.RDMOAttachment.DataSourceAllowAttachments = this.DataSourceInfo.AllowAttachments;
                                    this.RDMOLog.DataSourceAllowConnectionLogs = this.DataSourceInfo.AllowConnectionLogs;
                                    this.RDMOSecurity.DataSourceAllowSharing = this.DataSourceInfo.AllowSharing;
                                }

                                return this.LoginInfo;
                            }

                            // A refresh whose login does not succeed, or that throws, removes the
                            // stored token, so the next attempt does not reuse it.
                            LucidManager.RemoveRefreshToken(this.UserName);
                        }
                    }
                }
                catch
                {
                    LucidManager.RemoveRefreshToken(this.UserName);
                }

                // A null result means the user dismissed the prompt. That is recorded in
                // UserCancelled and reported as a failed login, not as an exception.
                var credentials = webAuthentication.Authenticate(this.UserName, true, null);
                if (credentials == null)
                {
                    this.UserCancelled = true;
                    return LoginFailed();
                }

                this.Client.DaldevelLoginCredentials = credentials;
                var loginResult = this.Client.Login(loginParameters);
                this.LoginInfo = loginResult?.Data;
            }
            catch (Exception exception)
            {
                LogManager.LogSilentError(exception);
                // Any other failure asks the caller to offer offline mode through
                // TryGoOfflineException; when that prompt is disabled, the login simply fails.
                if (!Kernel.UIService.DisablePromptGoOffline)
                {
                    throw new TryGoOfflineException(exception.Message);
                }

                return LoginFailed();
            }

            if (this.LoginInfo == null)
            {
                return LoginFailed();
            }

            // IsLogged is reset before the switch, so a result not handled below, such as Error,
            // leaves the session logged out and returns LoginInfo as it is.
            this.IsLogged = false;

            switch (this.LoginInfo.Result)
            {
                case RDMOLoginResult.Success:
                case RDMOLoginResult.SubscriptionGracePeriod:
                    this.IsLogged = true;
                    if (this.LoginInfo.Result == RDMOLoginResult.SubscriptionGracePeriod)
                    {
                        MessageBoxHelper.Show(MsgResources.YourRemoteDesktopManagerOnlineSubscriptionIsExpiredYouAreInGracePeriod);
                    }
                    break;
                // Data source and subscription problems cancel the connection attempt, while the
                // account problems from UserDisabled on raise ActionFailedRetryException so the
                // caller can retry; each shows its message first.
                case RDMOLoginResult.InvalidDataSource:
                    MessageBoxHelper.ShowErrorMessage(MsgResources.InvalidOrDeletedDataSource, null, null);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.DataSourceDisabled:
                    Managers.UIManager.ShowWarningMessage(MsgResources.YourRemoteDesktopManagerOnlineDataSourceIsDisabled);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.InvalidSubscription:
                    MessageBoxHelper.ShowErrorMessage(MsgResources.TheCurrentDataSourceSubscriptionIsInvalid, null, null);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.TooManyUsers:
                    MessageBoxHelper.ShowErrorMessage(MsgResources.TooManyUsersConfiguredForTheCurrentRemoteDesktopManagerOnlineSubscription, null, null);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.SubscriptionExpired:
                    Managers.UIManager.ShowWarningMessage(MsgResources.YourRemoteDesktopManagerOnlineDataSourceSubscriptionIsExpiredOnlyTheOwnerCanConnect);
                    throw new UserCancelConnectionException();
                case RDMOLoginResult.UserDisabled:
                    MessageBoxHelper.ShowErrorMessage(MsgResources.TheUserIsDisabled, null, null);
                    throw new ActionFailedRetryException();
                case RDMOLoginResult.UserNotFound:
                    MessageBoxHelper.ShowErrorMessage(MsgResources.TheUserIsNotFound, null, null);
                    throw new ActionFailedRetryException();
                case RDMOLoginResult.UserLocked:
                    MessageBoxHelper.ShowErrorMessage(MsgResources.TheUserIsLocked, null, null);
                    throw new ActionFailedRetryException();
                case RDMOLoginResult.UserNotApproved:
                    MessageBoxHelper.ShowErrorMessage(MsgResources.TheUserIsNotApproved, null, null);
                    throw new ActionFailedRetryException();
            }

            if (this.IsLogged)
            {
                this.Client.OnRefreshToken -= RefreshBearerToken;
                this.Client.OnRefreshToken += RefreshBearerToken;

                var dataSourceInfo = this.Client.GetDataSourceInfo();
                this.DataSourceInfo = dataSourceInfo?.Data;
                if (this.DataSourceInfo != null)
                {
                    this.RDMOAttachment.DataSourceAllowAttachments = this.DataSourceInfo.AllowAttachments;
                    this.RDMOLog.DataSourceAllowConnectionLogs = this.DataSourceInfo.AllowConnectionLogs;
                    this.RDMOSecurity.DataSourceAllowSharing = this.DataSourceInfo.AllowSharing;
                }

                // This stores the refresh token obtained by the interactive path; the refresh path
                // stored its token above, and the application password path stores none.
                LucidManager.AddRefreshToken(this.UserName, this.Client.DaldevelLoginCredentials.RefreshToken);
            }

            return this.LoginInfo;

            // Exchanges the user name and application password for a bearer token and logs in with
            // it. On success it runs the same post-login steps as the other paths. Otherwise it
            // shows the invalid password message and stores an Error entity in LoginInfo.
            RDMOLoginEntity LoginWithApplicationPassword(string userName, string password)
            {
                string token = webAuthentication.ApplicationPasswordToken(userName, password);
                this.Client.DaldevelLoginCredentials.BearerToken = token;
                var applicationLoginResult = this.Client.Login(loginParameters);
                this.LoginInfo = applicationLoginResult?.Data;

                if (this.LoginInfo != null && (this.LoginInfo.Result == RDMOLoginResult.Success || this.LoginInfo.Result == RDMOLoginResult.SubscriptionGracePeriod))
                {
                    this.IsLogged = true;
                    this.Client.OnRefreshToken -= RefreshBearerToken;
                    this.Client.OnRefreshToken += RefreshBearerToken;

                    var applicationDataSourceInfo = this.Client.GetDataSourceInfo();
                    this.DataSourceInfo = applicationDataSourceInfo?.Data;
                    if (this.DataSourceInfo != null)
                    {
                        this.RDMOAttachment.DataSourceAllowAttachments = this.DataSourceInfo.AllowAttachments;
                        this.RDMOLog.DataSourceAllowConnectionLogs = this.DataSourceInfo.AllowConnectionLogs;
                        this.RDMOSecurity.DataSourceAllowSharing = this.DataSourceInfo.AllowSharing;
                    }

                    return this.LoginInfo;
                }

                MessageBoxHelper.ShowErrorMessage(MsgResources.InvalidApplicationPassword, null, null);
                this.IsLogged = false;
                this.LoginInfo = LoginFailed();
                return this.LoginInfo;
            }

            // Marks the session logged out and returns a new Error entity. It does not assign
            // LoginInfo, so callers that just return it leave the previous LoginInfo in place.
            RDMOLoginEntity LoginFailed()
            {
                this.IsLogged = false;
                return new RDMOLoginEntity { Result = RDMOLoginResult.Error };
            }

            // Supplies a bearer token when the client asks for one. In application password mode a
            // new token is requested with the password. Otherwise the refresh token kept by
            // LucidManager is exchanged, and both tokens are rotated in memory and in storage.
            // When the client's credentials hold no refresh token, the current bearer token is
            // returned unchanged. Any failure, or an empty bearer token at the end, raises
            // TryGoOfflineException.
            string RefreshBearerToken()
            {
                try
                {
                    if (this.ConnectionMode == RDMOConnectionMode.ApplicationPassword && !string.IsNullOrWhiteSpace(this.ApplicationPassword))
                    {
                        string token = webAuthentication.ApplicationPasswordToken(this.UserName, this.ApplicationPassword);
                        if (!string.IsNullOrWhiteSpace(token))
                        {
                            this.Client.DaldevelLoginCredentials.BearerToken = token;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(this.Client.DaldevelLoginCredentials.RefreshToken))
                        {
                            return this.Client.DaldevelLoginCredentials.BearerToken;
                        }

                        var tokens = new WebAuthentication.WebAuthentication(this.Client.AuthenticationContext).RefreshToken(LucidManager.GetRefreshToken(this.UserName));
                        // Only Item1 is checked before both tokens are replaced; the stored token
                        // is swapped by removing the old entry and adding the new one.
                        if (!string.IsNullOrWhiteSpace(tokens.Item1))
                        {
                            this.Client.DaldevelLoginCredentials.BearerToken = tokens.Item2;
                            this.Client.DaldevelLoginCredentials.RefreshToken = tokens.Item1;
                            LucidManager.RemoveRefreshToken(this.UserName);
                            LucidManager.AddRefreshToken(this.UserName, this.Client.DaldevelLoginCredentials.RefreshToken);
                        }
                    }
                }
                catch (Exception exception)
                {
                    LogManager.LogDebug(exception);
                    throw new TryGoOfflineException();
                }

                if (string.IsNullOrWhiteSpace(this.Client.DaldevelLoginCredentials.BearerToken))
                {
                    throw new TryGoOfflineException();
                }

                return this.Client.DaldevelLoginCredentials.BearerToken;
            }
        }

        /// <summary>
        /// After the base copy, copies the RDMO-specific settings from this instance onto
        /// dataSource. ApplicationPassword goes through its property, so the target re-encodes it
        /// in the form its setter picks under the current options. Session state such as Client,
        /// LoginInfo and the cache fields is not copied.
        /// </summary>
        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);

            if (dataSource is RDMOConnectionDataSource rdmoConnectionDataSource)
            {
                rdmoConnectionDataSource.DataSourceID = this.DataSourceID;
                rdmoConnectionDataSource.PromptForOfflineMode = this.PromptForOfflineMode;
                
                rdmoConnectionDataSource.Server = this.Server;
                rdmoConnectionDataSource.ApplicationPassword = this.ApplicationPassword;
                rdmoConnectionDataSource.UserName = this.UserName;
                rdmoConnectionDataSource.PrivateVaultConnectionType = this.PrivateVaultConnectionType;
                rdmoConnectionDataSource.DataSourceName = this.DataSourceName;
                rdmoConnectionDataSource.ConnectionMode = this.ConnectionMode;
                rdmoConnectionDataSource.SubscriptionType = this.SubscriptionType;
                rdmoConnectionDataSource.SessionCachingType = this.SessionCachingType;
                rdmoConnectionDataSource.AlwaysAskForPassword = this.AlwaysAskForPassword;
                rdmoConnectionDataSource.FileName = this.FileName;
            }
        }

        /// <summary>
        /// Gives each imported connection a new random ID in place; the same array is returned, or
        /// null for a null input.
        /// </summary>
        public override Connection[] BeforeImportFromFile(Connection[] connections)
        {
            if (connections == null)
            {
                return null;
            }

            for (int i = 0; i < connections.Length; i++)
            {
                connections[i].ID = Guid.NewGuid();
            }

            return connections;
        }

        public override void ClearCredentials()
        {
            base.ClearCredentials();

            // Beyond what the base class clears, only the user name is cleared here.
            this.UserName = string.Empty;
        }

        public override bool DeleteConnection(Connection connection)
        {
            return this.HandleWebException(() =>
            {
                // A null connection sends a null ID to the service. A null response or any result
                // other than Success yields false.
                var ret = this.Client.DeleteConnection(connection?.ID.ToString());
                if (ret != null)
                {
                    return ret.Result == SaveResult.Success;
                }

                return false;
            });
        }

        public override void DisableDataSourcePassword()
        {
            base.DisableDataSourcePassword();

            // AlwaysAskForPassword makes DoLogin force the prompt and skip the stored refresh
            // token.
            this.AlwaysAskForPassword = true;
        }

        /// <summary>
        /// Encodes the three permission flags as a list of the names of those that are on, for
        /// SetOfflineValues to read back. For example, attachments and sharing on with logs off
        /// give DataSourceAllowAttachments and DataSourceAllowSharing.
        /// </summary>
        public override List<string> GetOfflineValues()
        {
            var ret = new List<string> { };

            if (RDMOAttachment.DataSourceAllowAttachments)
            {
                ret.Add(DATASOURCE_ALLOW_ATTACHMENTS);
            }
            if (RDMOLog.DataSourceAllowConnectionLogs)
            {
                ret.Add(DATASOURCE_ALLOW_LOGS);
            }
            if (RDMOSecurity.DataSourceAllowSharing)
            {
                ret.Add(DATASOURCE_ALLOW_SHARING);
            }

            return ret;
        }
        
        /// <summary>
        /// Runs method, and on a WebException carrying an HTTP 403 response it drops the client,
        /// forces a new login and runs method once more. An exception from that second run
        /// propagates. Other WebExceptions, including those with no response, are rethrown, and
        /// other exception types are not caught. method may therefore run twice.
        /// </summary>
        public T HandleWebException<T>(Func<T> method)
        {
            try
            {
                return method();
            }
            catch (WebException ex)
            {
                var httpResponse = ex.Response as HttpWebResponse;
                if (httpResponse != null)
                {
                    var statusCode = httpResponse.StatusCode;
                    if (statusCode == HttpStatusCode.Forbidden)
                    {
                        // Clearing Client and IsLogged first makes DoLogin build a new client and
                        // log in again, instead of returning the current LoginInfo.
                        this.Client = null;
                        IsLogged = false;

                        DoLogin();

                        try
                        {

                            return method();
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                    }
                }

                throw;
            }
        }
        
        /// <summary>
        /// Returns true when the local connection cache must be treated as out of date. That is the
        /// case with no usable cache ID, a failed login, no answer from the service, or a server
        /// cache ID that differs from ConnectionCacheID ignoring case. With no cache ID stored, the
        /// offline engine's ID and version are adopted if the engine exists, its ID is not empty
        /// and it is not expired. The server's version is kept in currentMaxVersion for
        /// HasSessionChanged.
        /// </summary>
        public override bool HasSecurityChanged()
        {
            if (string.IsNullOrWhiteSpace(this.ConnectionCacheID))
            {
                if (this.OfflineEngine == null || this.OfflineEngine.CacheID == Guid.Empty || this.OfflineEngine.IsExpired)
                {
                    return true;
                }

                this.ConnectionCacheID = OfflineEngine.CacheID.ToString();
                this.ConnectionCacheVersion = OfflineEngine.Version;
            }

            if (string.IsNullOrWhiteSpace(this.ConnectionCacheID))
            {
                return true;
            }

            DoLogin();

            if (!IsLogged)
            {
                return true;
            }

            var currentCacheValues = this.HandleWebException(() =>
            {
                var ret = this.Client.GetConnectionCacheIDAndVersion(this.DataSourceID);
                if (ret != null)
                {
                    return ret.Data;
                }

                return null;
            });

            if (currentCacheValues == null)
            {
                return true;
            }

            this.currentMaxVersion = currentCacheValues.Version;

            // Under intelligent caching the intelligent cache ID is compared, otherwise the plain
            // one, matching the choice made in GetDataSourceSettings.
            return !StringUtils.AreCaseInsensitiveEquals(ConnectionCacheID, (this.SessionCachingType == SessionCachingType.Intelligent) ? currentCacheValues.IntelligentCacheID : currentCacheValues.ConnectionCacheID);
        }
        
        /// <summary>
        /// Under intelligent caching, checks the newest session version with VersionEqual and
        /// returns true when it does not match; other modes defer to the base class. The version
        /// left by HasSecurityChanged is reused unless it is null or all zeros, in which case it is
        /// fetched from the service.
        /// </summary>
        public override bool HasSessionChanged()
        {

            var loginInfo = DoLogin();

            if (this.SessionCachingType == SessionCachingType.Intelligent && this.SupportIntelligentCaching)
            {
                // An all-zero array of MaximumTokenSizes.SQLServer bytes counts as no version; an
                // array of any other length never matches this check.
                if (this.currentMaxVersion == null || Enumerable.SequenceEqual(this.currentMaxVersion, new byte[MaximumTokenSizes.SQLServer]))
                {
                    this.currentMaxVersion = this.HandleWebException(() =>
                    {
                        var ret = this.Client.GetMaxSessionVersion(this.DataSourceID);
                        if (ret != null)
                        {
                            return ret.Data;
                        }

                        return null;
                    });
                }

                // A null service answer is compared as the all-zero version.
                return this.VersionEqual(this.currentMaxVersion ?? new byte[MaximumTokenSizes.SQLServer]) == false;
            }

            return base.HasSessionChanged();
        }

        public override void Login()
        {
            //Skip common login to do custom login with cloud authentication
        }


        /// <summary>
        /// IsLogged is cleared before logging out, and Client is set to null afterwards so the next
        /// DoLogin creates a new one. If Logout throws, the error is logged and Client keeps its
        /// old value.
        /// </summary>
        public override void Logoff(bool resetCredentials = true, bool clearAuthContext = true)
        {
            try
            {
                this.IsLogged = false;

                var cloudClient = this.Client;
                cloudClient?.Logout();

                this.Client = null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
            }
        }

        /// <summary>
        /// After the base check, decides whether this configuration's changes invalidate the
        /// offline cache. A flag already set stays set, and a non-RDMO original leaves it as it is.
        /// Otherwise the flag is set, then cleared only when AlwaysAskForPassword, DataSourceID,
        /// Server, UserName, ApplicationPassword and ConnectionMode all match. For example, a
        /// change to UserName alone returns at that check with the cache dirty.
        /// </summary>
        public override void OfflineCacheDirty(BaseConnectionDataSource original)
        {
            base.OfflineCacheDirty(original);
            
            if (this.IsOfflineCacheDirty)
            {
                return;
            }

            if (!(original is RDMOConnectionDataSource originalCasted))
            {
                return;
            }

            this.IsOfflineCacheDirty = true;

            if (originalCasted.AlwaysAskForPassword != this.AlwaysAskForPassword)
            {
                return;
            }

            if (!OriginalCompare(originalCasted.DataSourceID, this.DataSourceID))
            {
                return;
            }

            if (!OriginalCompare(originalCasted.Server, this.Server))
            {
                return;
            }

            if (!OriginalCompare(originalCasted.UserName, this.UserName))
            {
                return;
            }

            if (!OriginalCompare(originalCasted.ApplicationPassword, this.ApplicationPassword))
            {
                return;
            }

            if (originalCasted.ConnectionMode != this.ConnectionMode)
            {
                return;
            }

            this.IsOfflineCacheDirty = false;
        }

        /// <summary>
        /// In Auto mode no network check is made and the service is reported reachable; otherwise
        /// the ping service tests the server URL. Any exception counts as offline.
        /// </summary>
        public override bool PingOnline()
        {
            try
            {
                if (string.IsNullOrEmpty(this.Server))
                {
                    return false;
                }
                else if (this.PingOnlineMethod == PingOnlineMethod.Auto)
                {
                    return true;
                }
                else
                {
                    return Kernel.PingService.IsUrlOnline(this.Server);
                }
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return false;
            }
        }

        /// <summary>
        /// Moves SafeApplicationPassword from oldMasterKey to newMasterKey; a null key on either
        /// side means the plain base64 of the UTF-8 bytes. For example, with old key null and new
        /// key set, the base64 text is decoded and then stored encrypted with the new key. A blank
        /// decoded value leaves the stored value as it is. A failure is logged, and the value is
        /// kept unless the failure came after the assignment.
        /// </summary>
        public void RekeyApplicationPassword(byte[] oldMasterKey, byte[] newMasterKey)
        {
            try
            {
                string decrypedUsername = null;
                if (oldMasterKey != null)
                {
                    decrypedUsername = SafeApplicationPassword.DecryptWithKeyAsUtf8String(oldMasterKey);
                }
                else
                {
                    decrypedUsername = System.Text.Encoding.UTF8.GetString(SafeApplicationPassword.DecodeBase64());
                }

                if (!string.IsNullOrWhiteSpace(decrypedUsername))
                {
                    if (newMasterKey != null)
                    {
                        this.SafeApplicationPassword = decrypedUsername.EncryptWithKeyAsBase64String(newMasterKey);

                    }
                    else
                    {
                        this.SafeApplicationPassword = StringUtils.EncodeBase64(System.Text.Encoding.UTF8.GetBytes(decrypedUsername));
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
            }
        }

        public override void SaveConnectionOverrides(string content)
        {
            var info = new ConnectionOverrideInfoEntity();
            info.Data = content;
            // The override record is keyed by the current user's info ID, or by the default value
            // when there is none; the service's answer is discarded.
            info.ID = SecurityManager.UserInfoID.GetValueOrDefault();

            this.HandleWebException(() => this.Client.SaveConnectionOverride(info));
        }

        public override void SaveDataSourceSettings(DataSourceSettings dataSourceSettings)
        {
            this.HandleWebException(() =>
            {
                // Returning true only adapts the void call to the Func<T> that HandleWebException
                // takes.
                this.Client.SaveDataSourceSettings(ToRDMODataSourceSettings(dataSourceSettings));

                return true;
            });
        }

        /// <summary>
        /// Reverses GetOfflineValues: each flag becomes true if its name is in values and false
        /// otherwise. An empty list turns all three off, while null changes nothing.
        /// </summary>
        public override void SetOfflineValues(List<string> values)
        {
            if (values == null)
            {
                return;
            }

            if (RDMOAttachment != null)
            {
                RDMOAttachment.DataSourceAllowAttachments = values.Contains(DATASOURCE_ALLOW_ATTACHMENTS);
            }

            if (RDMOLog != null)
            {
                RDMOLog.DataSourceAllowConnectionLogs = values.Contains(DATASOURCE_ALLOW_LOGS);
            }

            if (RDMOSecurity != null)
            {
                RDMOSecurity.DataSourceAllowSharing = values.Contains(DATASOURCE_ALLOW_SHARING);
            }

        }

        #endregion Methods
    }
}
