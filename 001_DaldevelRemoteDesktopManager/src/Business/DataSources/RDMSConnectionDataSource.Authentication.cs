/*
 * Handles the authentication side of a server-backed connection data source, along with its images
 * and the analytics event it reports. Authenticate reads the stored LoginInfo result. On a
 * success-like result it records the user, optionally persists credentials, shows expiration
 * notices, registers a session state and runs post-login actions. On any other result it closes
 * this data source's tabs and either throws or returns silently. ManageExpirationPopup,
 * HandleWindowsAuthentication and CreateAndNotifyTabFromUri are helpers; the last of these only
 * writes verbose profiler lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.Utils;
using SecurityManager = Daldevel.RemoteDesktopManager.Managers.SecurityManager;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class RDMSConnectionDataSource : BaseConnectionDataSource
    {
        /// <summary>
        /// Authenticate reads and sets this client's UserCanceled flag, so a cancel recorded here
        /// short-circuits every later Authenticate call.
        /// </summary>
        public RDMSWebApiClient Client => ClientWebApi;

        public override Drawing.Image DashboardImageLarge => Managers.ImageResources.DashboardDPSLarge;

        public override Drawing.Image ImageLarge => Managers.ImageResources.DataSourceDPSLarge;

        public override Drawing.Image ImageSmall => Managers.ImageResources.DataSourceDPSSmall;

        public override Daldevel.Analytics.EventInfos.DataSource.DataSourceEventInfo GetEventInfo(int numberOfConnections)
        {
            // The repository count is only reported when usage-data sharing is enabled; otherwise
            // the event always carries zero.
            var repositoryCount = OptionManager.Options.ShareUsageData ? Managers.RepositoryManager.Repositories.Length : 0;
            return new Daldevel.Analytics.EventInfos.DataSource.DataSourceEventInfo(DataSourceType.ToString(), numberOfConnections, new Daldevel.Analytics.EventInfos.DataSource.DPSEventInfo(repositoryCount));
        }

        /// <summary>
        /// The user name and password are only used on the success-like path; failure paths ignore
        /// them and rely on LoginInfo.ErrorMessage or a default resource message.
        /// </summary>
        private void Authenticate(string userName, string password, bool saveUserName, bool savePassword)
        {
            if (LoginInfo == null)
            {
                // When no server reply is stored, the default is Success in offline mode and
                // CanceledByUser otherwise. CanceledByUser matches none of the cases below, so it
                // falls through to the invalid-credentials exception.
                LoginInfo = new RDMSLoginInfo(IsOffline ? RemoteDesktopManager.ServerLoginResult.Success : RemoteDesktopManager.ServerLoginResult.CanceledByUser);
            }

            // This returns without an exception. The TwoFactorTypeActivatedNotAllowedClientSide
            // and NotAccessToApplication branches below set this flag, so once they have run,
            // later calls stop here.
            if (Client.UserCanceled)
            {
                return;
            }

            // Once logged in, repeated calls are no-ops, and the name and password passed in are
            // not recorded again.
            if (IsLogged)
            {
                return;
            }

            switch (LoginInfo.Result)
            {
                case RemoteDesktopManager.ServerLoginResult.Success:
                case RemoteDesktopManager.ServerLoginResult.InGracePeriod:
                case RemoteDesktopManager.ServerLoginResult.TwoFactorEmailSend:
                case RemoteDesktopManager.ServerLoginResult.TwoFactorSmsSended:
                case RemoteDesktopManager.ServerLoginResult.WindowsAuthenticationFailure:
                case RemoteDesktopManager.ServerLoginResult.WindowsSsoFailWithoutUserPassword:
                {
                    // Only Success and InGracePeriod set IsLogged. The two-factor and
                    // Windows-authentication results still cache the password, save credentials
                    // and add a session state, but leave IsLogged false, so a later call evaluates
                    // LoginInfo again.
                    IsLogged = LoginInfo.Result == RemoteDesktopManager.ServerLoginResult.Success || LoginInfo.Result == RemoteDesktopManager.ServerLoginResult.InGracePeriod;

                    LoggedUserName = userName;
                    SetCachePassword(password);
                    // This flag makes the options file save at most once, even when both the user
                    // name and the password are saved, and not at all when neither is.
                    var storeCredentials = false;

                    if (saveUserName)
                    {
                        UserName = userName;
                        storeCredentials = true;
                    }

                    if (savePassword)
                    {
                        Password = password;
                        storeCredentials = true;
                    }

                    if (storeCredentials)
                    {
                        OptionManager.SaveOptionsSensitive();
                    }

                    // A grace-period login shows a fixed warning instead of going through
                    // ManageExpirationPopup, so the per-day expiration hashing is bypassed for it.
                    if (LoginInfo.Result == RemoteDesktopManager.ServerLoginResult.InGracePeriod)
                    {
                        Managers.UIManager.ShowWarningMessage(MsgResources.YourRemoteDesktopManagerServerSubscriptionIsExpiredYouAreInGracePeriod);
                    }
                    else
                    {
                        // The data source ID string serves as the licence identity that
                        // ManageExpirationPopup hashes with the expiration date.
                        ManageExpirationPopup(LoginInfo.ServerExpiration, ID.ToString());
                    }

                    var lastId = this.ID;
                    // The session state captures this.cachePassword, so it must come after
                    // SetCachePassword above.
                    DataSourceManager.AddSessionState(new DataSourceSessionState(lastId.ToString(), LoggedUserName, string.Empty, this.cachePassword));
                    ProcessPostLoginActions();
                    return;
                }
                case RemoteDesktopManager.ServerLoginResult.ExpiredSubscription:
                {
                    // Each failure block follows the same pattern: prefer the server's error
                    // message when it is not blank, close this data source's tabs with the
                    // exception, set UserCancelled, then throw.
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.YourRemoteDesktopManagerServerSubscriptionIsExpired : LoginInfo.ErrorMessage);
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    throw ex;
                }
                case RemoteDesktopManager.ServerLoginResult.InvalidSubscription:
                {
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.TheCurrentDataSourceSubscriptionIsInvalid : LoginInfo.ErrorMessage);
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    throw ex;
                }
                case RemoteDesktopManager.ServerLoginResult.DisabledUser:
                {
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.TheUserIsDisabled : LoginInfo.ErrorMessage);
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    throw ex;
                }
                case RemoteDesktopManager.ServerLoginResult.NotApprovedUser:
                {
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.RDMSUserIsNotApproved : LoginInfo.ErrorMessage);
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    throw ex;
                }
                case RemoteDesktopManager.ServerLoginResult.LockedUser:
                {
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.TheUserIsLocked : LoginInfo.ErrorMessage);
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    throw ex;
                }
                case RemoteDesktopManager.ServerLoginResult.TwoFactorTypeActivatedNotAllowedClientSide:
                {
                    // Unlike the throwing cases, this builds the exception only to close tabs,
                    // then returns. It also sets Client.UserCanceled, so the caller sees no error
                    // and later calls exit at the early check.
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.RDMSTwoFactorActivatedNotAllowedClientSide : LoginInfo.ErrorMessage);
                    this.Client.UserCanceled = true;
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    return;
                }
                case RemoteDesktopManager.ServerLoginResult.TwoFactorUserEmailNotConfigured:
                {
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.RDMSTwoFactorYouCantConfigureEmail : LoginInfo.ErrorMessage);
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    throw ex;
                }
                case RemoteDesktopManager.ServerLoginResult.TwoFactorUserSmsNotConfigured:
                {
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.RDMSTwoFactorYouCantConfigureSMS : LoginInfo.ErrorMessage);
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    throw ex;
                }
                case RemoteDesktopManager.ServerLoginResult.ServerNotResponding:
                    // Server unavailability neither closes tabs nor sets UserCancelled. It throws
                    // TryGoOfflineException, appending any server detail after a blank line.
                    var errorMessage = MsgResources.BRAROVANNotResponding;

                    if (!string.IsNullOrEmpty(LoginInfo.ErrorMessage))
                    {
                        errorMessage += Environment.NewLine + Environment.NewLine + LoginInfo.ErrorMessage;
                    }

                    throw new TryGoOfflineException(errorMessage);
                case RemoteDesktopManager.ServerLoginResult.NotAccessToApplication:
                {
                    // Handled the same way as the two-factor client-side case: the client is
                    // flagged canceled, tabs are closed, and the method returns without throwing.
                    var ex = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.AccessToTheDataSourceRefusedPleaseContactYourAdministrator : LoginInfo.ErrorMessage);
                    this.Client.UserCanceled = true;
                    CloseTabsForDataSource(ex);
                    UserCancelled = true;
                    return;
                }
            }

            {
                // Reached by any result not matched above, including the CanceledByUser default.
                // Tabs are closed and the exception is thrown, but UserCancelled is left
                // unchanged.
                var exception = new RDMSLoginException(string.IsNullOrWhiteSpace(LoginInfo.ErrorMessage) ? MsgResources.InvalidUserNameOrPasswordPleaseVerifyYourCredentials : LoginInfo.ErrorMessage);
                
                CloseTabsForDataSource(exception);
                throw exception;
            }
        }
        
        private void ManageExpirationPopup(DateTime? expirationDate, string licenceIdentity)
        {
            // The popup is suppressed entirely when disabled, and for non-administrators when it
            // is limited to administrators.
            if (PopupLicenseExpiration == RemoteDesktopManager.PopupLicenseExpirationType.Disabled)
                return;

            if (PopupLicenseExpiration == RemoteDesktopManager.PopupLicenseExpirationType.Admin &&
                !SecurityManager.IsAdministrator)
                return;

            if (!expirationDate.HasValue)
                return;
            
            // Check if expiration days are greater than 24
            var timeDifference = expirationDate.Value.Date - DateTime.Now.Date;
            // Only the date parts are compared. An expiration 30 days ahead gives 30 > 24 and
            // returns; 24 days ahead, or a date already past (a negative value), continues.
            if (timeDifference.Days > 24)
                return;

            IgnoredSystemMessageInfo ignoredMessage;

            // The lookup may yield null, which the check below allows for.
            ignoredMessage = GetIgnoredSystemMessageInfo(licenceIdentity, expirationDate.Value, true);
            // The hash ties the notice to one identity and one expiration day. A renewed
            // expiration date yields a different hash, so the popup can appear again.
            var hash = UnsafeEncryptionUtils.CreateSHAHash(licenceIdentity + expirationDate.Value.ToString("yyyyMMdd"));
            if (ignoredMessage != null)
            {
                // Check if it is the same hash
                if (ignoredMessage.Message == hash)
                    return;
            }

            // If IgnoreExpirationPopup returns false, nothing is recorded and the popup remains
            // eligible on the next login.
            if (!IgnoreExpirationPopup(timeDifference))
                return;

            // When IgnoreExpirationPopup returns true, the hash is stored on the ignored-message
            // record. The next login with the same identity and date then returns at the hash
            // comparison above.
            ignoredMessage = GetIgnoredSystemMessageInfo(licenceIdentity, expirationDate.Value, false);
            ignoredMessage.Message = hash;
        }
        
        private bool HandleWindowsAuthentication()
        {
            // Returning true when Windows authentication is off means callers treat that case as
            // not blocking.
            if (!UseWindowsAuthentication)
            {
                return true;
            }

            var serverInfo = ServerInfo;
            if (serverInfo.Failed)
            {
                // A failed server probe turns into an offline prompt. The server exception's
                // message is preferred, with the generic unreachable-server text used when there
                // is no exception.
                throw new TryGoOfflineException(serverInfo.Exception?.Message ?? MsgResources.UnableToReachServer, serverInfo.Exception);
            }

            return serverInfo.WindowsAuthenticationEnabled;
        }

        private void CreateAndNotifyTabFromUri(List<ActiveConnection> activeConnections)
        {
            // The whole method is diagnostic. Outside verbose profiling it does nothing, and even
            // then it only logs counts.
            if (!Managers.ProfileManager.IsProfilerLevel(ProfilerLevel.Verbose))
            {
                return;
            }

            var repositoryId = Managers.RepositoryManager.GlobalRepositoryID.ToString();

            // Connections belonging to the global repository are only counted and reported as
            // ignored.
            var cnt = activeConnections.Count(connection => connection.RepositoryId == repositoryId);

            // The remaining connections are grouped by connection type, ordered by group size and
            // then type name. For example, three RDP and one Group connection log Group first,
            // then RDP.
            var connectionsToNotify = activeConnections.Where(connection => connection.RepositoryId != repositoryId)
                                            .GroupBy(connection => connection.Connection.ConnectionType).OrderBy(grouping => grouping.Count()).ThenBy(grouping => grouping.Key.ToString()).ToList();

            if (!connectionsToNotify.Any() && cnt <= 0)
            {
                return;
            }

            Managers.ProfileManager.LogDebug("CreateAndNotifyTabFromUri", ProfilerLevel.Verbose);

            var cntActive = 0;
            foreach (var grouping in connectionsToNotify)
            {
                var groupCount = grouping.Count();
                cntActive += groupCount;
                if (grouping.Key == RemoteDesktopManager.ConnectionType.Group)
                {
                    // For Group entries, only the first connection's ID is added to the log line,
                    // even when the group holds several.
                    Managers.ProfileManager.LogDebug($"{grouping.Key} : {groupCount} ({grouping.First().Connection.ID})", ProfilerLevel.Verbose);
                }
                else
                {
                    Managers.ProfileManager.LogDebug($"{grouping.Key} : {groupCount}", ProfilerLevel.Verbose);
                }
            }

            if (cnt > 0) {
                Managers.ProfileManager.LogDebug($"CreateAndNotifyTabsFromUri Ignored : {cnt}", ProfilerLevel.Verbose);
            }

            // Every connection is either in the ignored count or in a group, so the total always
            // equals activeConnections.Count.
            Managers.ProfileManager.LogDebug($"CreateAndNotifyTabsFromUri Total : {cntActive + cnt}", ProfilerLevel.Verbose);
        }
    }
}
