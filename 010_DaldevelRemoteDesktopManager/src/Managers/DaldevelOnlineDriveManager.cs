/*
 * Wraps a login session to an online drive service behind ICloudDataSource. A web client is built
 * on first use through CloudManager and cached in _webClient. Login runs the client's own login
 * under a wait dialog, then either returns the logged-in client or shows a message and returns
 * null. GetDriveDataSources logs in first when needed, and Logoff clears IsLogged and resets the
 * client so the next request logs in again.
 */
using System;
using System.Security;
using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class DaldevelOnlineDriveManager : IDisposable, ICloudDataSource
    {
        private readonly string _initialUsername;
        private SecureString _password;
        /// <summary>
        /// Cleared by Dispose, and set to null by GetDriveDataSources when its login fails, so the
        /// next access to client builds a new one.
        /// </summary>
        private IRDMOClient _webClient;

        public DaldevelOnlineDriveManager(string initialUsername, string serverUrl, bool alwaysAskForPassword)
        {
            _initialUsername = initialUsername;

            Server = serverUrl;
            AlwaysAskForPassword = alwaysAskForPassword;
        }

        public bool AlwaysAskForPassword { get; private set; }

        public bool IsLogged { get; private set; }

        public bool RequiresCloudAuthentication => RDMOManager.DaldevelOnline;

        public string Password
        {
            get => _password.FromSecureString();
            private set => _password = value.ToSecureString();
        }

        public string Server { get; private set; }

        public bool UseDefaultDaldevelOnlineCredentials { get; private set; }

        public string UserName => _webClient?.Email;

        /// <summary>
        /// Builds the web client on first access and caches it; later accesses return the same
        /// instance until _webClient is cleared.
        /// </summary>
        private IRDMOClient client
        {
            get
            {
                if (_webClient == null)
                    _webClient = CloudManager.CreateWebClient(this, _initialUsername);

                return _webClient;
            }
        }

        public void Dispose()
        {
            _webClient = null;
            _password?.Dispose();
            _password = null;
        }

        /// <summary>
        /// Logs in only while IsLogged is false. A failed login stores null, which yields an empty
        /// array instead of a call on a missing client.
        /// </summary>
        public RDMODriveDataSourceInfo[] GetDriveDataSources()
        {
            if (!IsLogged)
                _webClient = Login(RDMOManager.DaldevelOnline, null);

            return _webClient == null
                    ? new RDMODriveDataSourceInfo[0]
                    : _webClient.GetDriveDataSources();
        }

        public IRDMOClient Login(bool forcePrompt, string source)
        {
            // Without a server address no client is built and nothing is prompted.
            if (string.IsNullOrEmpty(Server))
                return null;

            IRDMOClient client = this.client;
            // Cleared before each attempt so a cancellation from an earlier prompt does not carry
            // over.
            client.UserCanceled = false;

            RDMOLoginEntity result = null;

            if (!IsLogged)
                result = tryLogin(client, forcePrompt, source);

            RDMOManager.ProcessMessages(result);

            // Success and PartiallyExpiredLicense are the only outcomes that mark the session
            // logged in and return the client; the second also warns about the grace period. Every
            // other value, null included, shows a message, returns null and leaves IsLogged false.
            switch (result?.Result)
            {
                case RDMOLoginResult.Success:
                case RDMOLoginResult.PartiallyExpiredLicense:
                    // this.client returns the cached instance held in the local variable, so the
                    // header is stored on the client being returned.
                    this.client.PersistHeader(result);
                    IsLogged = true;

                    if (result.Result == RDMOLoginResult.PartiallyExpiredLicense)
                        UIService.ShowMessage(MsgResources.YourRemoteDesktopManagerOnlineSubscriptionIsExpiredYouAreInGracePeriod);

                    return client;

                case RDMOLoginResult.ExpiredLicenseDisabled:
                    UIService.ShowRDMOExpiredSubscriptionMessage(MsgResources.YourRemoteDesktopManagerOnlineDataSourceIsDisabled);
                    return null;

                case RDMOLoginResult.ExpiredLicenseReadonly:
                    UIService.ShowRDMOExpiredSubscriptionMessage(MsgResources.YourRemoteDesktopManagerOnlineDataSourceSubscriptionIsExpiredOnlyTheOwnerCanConnect);
                    return null;

                case RDMOLoginResult.InvalidSubscription:
                    UIService.ShowErrorMessage(MsgResources.TheCurrentDataSourceSubscriptionIsInvalid, false);
                    return null;

                case RDMOLoginResult.TooManyUserForTheLicense:
                    UIService.ShowErrorMessage(MsgResources.TooManyUsersConfiguredForTheCurrentRemoteDesktopManagerOnlineSubscription, false);
                    return null;

                case RDMOLoginResult.DisabledUser:
                    UIService.ShowErrorMessage(MsgResources.TheUserIsDisabled, false);
                    return null;

                case RDMOLoginResult.LockedUser:
                    UIService.ShowErrorMessage(MsgResources.TheUserIsLocked, false);
                    return null;

                case RDMOLoginResult.UserNotFound:
                    UIService.ShowErrorMessage(MsgResources.TheUserIsNotFound, false);
                    return null;

                case RDMOLoginResult.NotApprovedUser:
                    UIService.ShowErrorMessage(MsgResources.TheUserIsNotApproved, false);
                    return null;

                case RDMOLoginResult.DriveUnavailable:
                    UIService.ShowErrorMessage(MsgResources.InvalidOrDeletedDataSource, false);
                    return null;

                default:
                    UIService.ShowErrorMessage(MsgResources.InvalidUserNameOrPasswordPleaseVerifyYourCredentials, false);
                    return null;
            }
        }

        public void Logoff(bool resetCredentials = true, bool applicationClosing = false)
        {
            IsLogged = false;
            // Accessing client builds a web client if none is cached, so the reset always has an
            // instance to act on.
            client.ResetWebClient();

            // With resetCredentials false the stored password is kept for the next login.
            if (resetCredentials)
                _password = null;
        }

        private RDMOLoginEntity tryLogin(IRDMOClient client, bool forcePrompt, string source)
        {
            RDMOLoginEntity result = null;

            // The login call runs inside the wait-progress delegate; result is captured by the
            // closure and read after ShowWaitProgress returns.
            UIService.ShowWaitProgress(MsgResources.ConnectingToRemoteDesktopManagerOnline, delegate
            {
                result = client.Login(_initialUsername, null, forcePrompt, source, "");
            });

            return result;
        }

        /// <summary>
        /// Interface entry point that logs in without forcing a prompt and discards the returned
        /// client.
        /// </summary>
        void ICloudDataSource.Login()
        {
            Login(false, null);
        }
    }
}
