namespace Daldevel.RemoteDesktopManager.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Business;
    using Business.PasswordLists;

    using Core;
    using Core.Types;

    using Daldevel.RemoteDesktopManager.Business.Common;

    using static Daldevel.RemoteDesktopManager.Kernel;

    using PasswordManagerAccess.LastPass;

    using Properties;

    /// <summary>
    /// Manages the LastPass object.
    /// </summary>
    public static class LastPassManager
    {
        #region Private Fields

        private const string _logTag = "LastPassManager.";

        private static Vault _vault;

        // The key is the username, and the value is the Vault object.
        private static readonly Dictionary<string, Vault> _vaultsCache = new Dictionary<string, Vault>();

        #endregion Private Fields

        #region Private Class -------------------------------------------------

        private class LastPassCustomUi : PasswordManagerAccess.LastPass.Ui.IUi, PasswordManagerAccess.Common.IDuoUi
        {
            private readonly LastPassTwoFactorAuthenticationTrustMode _trustMode;

            public LastPassCustomUi(LastPassTwoFactorAuthenticationTrustMode trustMode)
            {
                _trustMode = trustMode;
            }

            public PasswordManagerAccess.LastPass.Ui.OobResult ApproveDuo()
            {
                return OOB2FALogin(PasswordManagerAccessTwoFactorMode.Duo);
            }

            public PasswordManagerAccess.LastPass.Ui.OobResult ApproveLastPassAuth()
            {
                return OOB2FALogin(PasswordManagerAccessTwoFactorMode.LastPassAuthenticator);
            }

            public PasswordManagerAccess.Common.DuoChoice ChooseDuoFactor(PasswordManagerAccess.Common.DuoDevice[] devices)
            {
                var iDuo2FAResult = UIService.ShowPasswordManagerAccessDuo2FA(devices, true, false, true);

                if (iDuo2FAResult.Canceled)
                    return null;

                // Returning null tells the library the Duo choice was canceled. The
                // remember-device flag follows the trust mode, as in every other factor below.
                return new PasswordManagerAccess.Common.DuoChoice(iDuo2FAResult.DuoDevice, iDuo2FAResult.DuoFactor, _trustMode != LastPassTwoFactorAuthenticationTrustMode.DoNotTrust);
            }

            public string ProvideDuoPasscode(PasswordManagerAccess.Common.DuoDevice device)
            {
                return TwoFALogin(PasswordManagerAccessTwoFactorMode.Duo).Passcode;
            }

            public PasswordManagerAccess.LastPass.Ui.OtpResult ProvideGoogleAuthPasscode()
            {
                return TwoFALogin(PasswordManagerAccessTwoFactorMode.GoogleAuthenticator);
            }

            public PasswordManagerAccess.LastPass.Ui.OtpResult ProvideMicrosoftAuthPasscode()
            {
                return TwoFALogin(PasswordManagerAccessTwoFactorMode.MicrosoftAuthenticator);
            }

            public PasswordManagerAccess.LastPass.Ui.OtpResult ProvideYubikeyPasscode()
            {
                return TwoFALogin(PasswordManagerAccessTwoFactorMode.YubikeyOtp);
            }

            /// <summary>
            /// Duo status updates are ignored; no progress is shown while the library polls.
            /// </summary>
            public void UpdateDuoStatus(PasswordManagerAccess.Common.DuoStatus status, string text)
            {
            }

            PasswordManagerAccess.LastPass.Ui.OobResult OOB2FALogin(PasswordManagerAccessTwoFactorMode mfaMode)
            {
                string mfaModeName = string.Empty;

                // The cases depend on the enum order: LastPassAuthenticator, then Duo, then the
                // email method must stay consecutive. Any other mode leaves the name empty and the
                // dialog is shown without a method name.
                switch (mfaMode - PasswordManagerAccessTwoFactorMode.LastPassAuthenticator)
                {
                    case 0:
                        mfaModeName = BusinessResources.LastPassTwoFactorAuthenticationType_LastPassAuthenticator;
                        break;
                    case 1:
                        mfaModeName = BusinessResources.LastPassTwoFactorAuthenticationType_Duo;
                        break;
                    case 2:
                        mfaModeName = UIResources.lblEmail;
                        break;
                    default:
                        break;
                }

                var iOOB2FAResult = UIService.ShowPasswordManagerAccessOOB2FA(mfaModeName);
                if (iOOB2FAResult.Canceled)
                    return PasswordManagerAccess.LastPass.Ui.OobResult.Cancel;

                var ret = iOOB2FAResult.Result;

                // A passcode typed in the dialog is sent directly; an empty answer means the user
                // approves on the other device and the library waits for that approval.
                if (!string.IsNullOrEmpty(ret))
                    return PasswordManagerAccess.LastPass.Ui.OobResult.ContinueWithPasscode(ret, _trustMode != LastPassTwoFactorAuthenticationTrustMode.DoNotTrust);

                return PasswordManagerAccess.LastPass.Ui.OobResult.WaitForApproval(_trustMode != LastPassTwoFactorAuthenticationTrustMode.DoNotTrust);
            }

            PasswordManagerAccess.LastPass.Ui.OtpResult TwoFALogin(PasswordManagerAccessTwoFactorMode? mfaMode, bool hadFailed = false)
            {
                var passCodeResult = UIService.ShowPasswordManagementTwoFactorLogin(mfaMode, true);

                if (passCodeResult.Canceled)
                    return PasswordManagerAccess.LastPass.Ui.OtpResult.Cancel;

                // Every factor asks the library to trust this device unless the mode is
                // DoNotTrust, which matches whether a trust token is sent at login.
                return new PasswordManagerAccess.LastPass.Ui.OtpResult(passCodeResult.Result, _trustMode != LastPassTwoFactorAuthenticationTrustMode.DoNotTrust);
            }
        };

        #endregion Private Class ----------------------------------------------

        #region Public Properties

        /// <summary>
        /// Gets a boolean indicating if the LastPass object has been initialized or not.
        /// </summary>
        public static bool IsInitialized
        {
            get
            {
                return _vault != null;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Returns the accounts of the loaded vault, or null if no vault is loaded.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<PasswordManagerAccess.LastPass.Account> AccountList()
        {
            if (!IsInitialized)
                return null;

            return _vault.Accounts;
        }

        /// <summary>
        /// Takes a username, and returns the trust token saved in the options for this username. If no token is found, it generate a random one, saves it for later reuse, and return it.
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public static string GetLastPassTrustToken(string username)
        {
            // An empty or missing stored token is treated the same as none, so a fresh token is
            // generated, saved and reused for this username on later logins.
            string token = OptionManager.OptionExtension.GetLastPassTwoFactorTrustToken(username);

            if (string.IsNullOrEmpty(token))
            {
                // Token generation:
                Guid guid = Guid.NewGuid();
                token = guid.ToString();
                guid = Guid.NewGuid();
                token = token + guid.ToString();

                // We simplify:
                token = token.ToLowerInvariant();
                // Two GUID strings of 36 characters each give 72 characters, so the first 32
                // always exist. The result is lowercase hex digits and dashes, for example
                // "3f2a1c9e-7b4d-4e10-9a6b-0c5d8e2f" taken from the first GUID plus part of
                // nothing else.
                token = token.Substring(0, 32);

                // We save the trust token used:
                OptionManager.OptionExtension.AddLastPassTrustDeviceToken(username, token);
            }

            return token;
        }

        /// <summary>
        /// Create the LastPass object
        /// </summary>
        /// <param name="credentialsConnection"></param>
        /// <param name="credentialResolveMode"></param>
        public static void Init(CredentialsConnection credentialsConnection, CredentialResolveMode credentialResolveMode = CredentialResolveMode.AlwaysPrompt)
        {
            LogDebug(_logTag, "Init");

            // A failed or canceled load stores null here, which leaves IsInitialized false.
            _vault = LoadVault(credentialsConnection, credentialResolveMode);

            LogDebug(_logTag, "End Init");
        }

        /// <summary>
        /// This function initiate the dialog to select a LastPass account, is the object is not already instanciate it will create it.
        /// </summary>
        /// <param name="credentialConnection"></param>
        /// <returns>The selected account, or null.</returns>
        public static PasswordManagerAccess.LastPass.Account SelectLastPassEntry(CredentialsConnection credentialConnection)
        {
            LogDebug(_logTag, "SelectLastPassEntry");

            // Init runs when no vault is loaded or the loaded vault was not opened for the account
            // name of this connection.
            if (!IsInitialized || GetCachedVault(credentialConnection.LastPassAccountName) != _vault)
                Init(credentialConnection);

            // Null here means Init could not open a vault, for example an empty account name, a
            // canceled prompt or a login error.
            if (AccountList() == null)
            {
                LogDebug(_logTag, "SelectLastPassEntry username or password is empty");
                return null;
            }

            ISelectLastPassResult result = UIService.ShowSelectLastPassEntry(credentialConnection);

            if (result.Canceled)
            {
                LogDebug(_logTag, "SelectLastPassEntry canceled");
                return null;
            }

            PasswordManagerAccess.LastPass.Account account;
            // The selected id is looked up again in the loaded vault; a miss means the entry is no
            // longer in the vault.
            if (!TryGetItem(result.UuId, out account))
            {
                LogDebug(_logTag, "SelectLastPassEntry entry = " + credentialConnection.LastPassName);
                UIService.ShowMessage(MsgResources.UnableToLoadLastPassEntryHasItBeenDeleted);
                return null;
            }

            LogDebug(_logTag, "SelectLastPassEntry end");
            return account;
        }

        /// <summary>
        /// This function try loading the LastPass entry designed by the Id overgiven, and outputs the entry if it exists.
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public static bool TryGetItem(string accountId, out PasswordManagerAccess.LastPass.Account account)
        {
            bool ret = false;

            // Throws InvalidOperationException when no vault is loaded; this happens before the
            // try block, so the catch below never swallows it.
            Check();

            account = null;

            try
            {
                // Ids are compared with ordinal string equality; the first matching account wins
                // if ids repeat.
                var lastPassEntry = _vault.Accounts.FirstOrDefault(x => x.Id == accountId);

                if (lastPassEntry != null)
                {
                    account = lastPassEntry;
                    ret = true;
                }
            }
            catch (InvalidOperationException)
            {
            }

            return ret;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Save the Vault, indexing it by the username of the account.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="vault"></param>
        static void CacheVault(string username, Vault vault)
        {
            // Empty usernames and null vaults are never cached.
            if (string.IsNullOrEmpty(username))
                return;

            if (vault == null)
                return;

            // Any earlier vault for this username is replaced rather than causing a duplicate key
            // error in Add.
            if (_vaultsCache.ContainsKey(username))
            {
                _vaultsCache.Remove(username);
            }

            _vaultsCache.Add(username, vault);
        }

        /// <summary>
        /// If the LastPass object exists or not
        /// </summary>
        static void Check()
        {
            if (!IsInitialized)
                throw new InvalidOperationException("Must call Init() first");
        }

        /// <summary>
        /// Extract the Vault saved for this username previously. If not found, return null.
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        static Vault GetCachedVault(string username)
        {
            if (string.IsNullOrEmpty(username))
                return null;

            if (!_vaultsCache.TryGetValue(username, out Vault vault))
                return null;

            return vault;
        }

        /// <summary>
        /// Returns the current application's name.
        /// </summary>
        /// <returns></returns>
        static string GetApplicationName()
        {
            return ApplicationManager.ApplicationName;
        }

        /// <summary>
        /// returns the lastpass vault
        /// </summary>
        /// <param name="credentialsConnection"></param>
        /// <param name="credentialResolveMode"></param>
        /// <returns></returns>
        static Vault LoadVault(CredentialsConnection credentialsConnection, CredentialResolveMode credentialResolveMode = CredentialResolveMode.AlwaysPrompt)
        {
            const string funcName = _logTag + "LoadVault";

            LogDebug(funcName, "Begin");

            Vault ret = null;

            var sLogin = credentialsConnection.LastPassAccountName;
            var sPassword = credentialsConnection.LastPassPassword;

            LogCredentialLengths(sLogin, sPassword);

            // The lengths are logged before this check, so an empty account name still produces a
            // length log entry.
            if (string.IsNullOrEmpty(credentialsConnection.LastPassAccountName))
            {
                LogDebug(funcName, "LoadVault, LastPassAccountName is empty");
                return null;
            }

            try
            {
                ret = OpenVault(credentialsConnection, credentialResolveMode);
            }
            catch (Exception ex)
            {
                // A user cancellation propagates to the caller; every other error is logged, shown
                // once and turned into a null vault.
                if (ErrorManager.IsException<UserCancelConnectionException>(ex))
                {
                    throw;
                }

                LogManager.LogSilentError(ex);

                LogDebug(funcName, ex.Message);
                // A failed load drops any cached vault for this account so a stale one is not
                // reused.
                RemoveCachedVault(credentialsConnection.LastPassAccountName);
                UIService.ShowErrorMessage(MsgResources.UnableToConnectToLastPassPleaseMakeSureYourInformationIsValid, false);

                ret = null;
            }

            return ret;
        }

        /// <summary>
        /// Logs into the LastPass account, saves the TrustedDeviceToken, and returns an object with the credentials.
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="isApplication"></param>
        /// <param name="lastPassTrustMode"></param>
        /// <returns></returns>
        static Vault LoginLastPass(string username, string password, bool isApplication, LastPassTwoFactorAuthenticationTrustMode lastPassTrustMode)
        {
            const string funcName = _logTag + "LoginLastPass";

            LogDebug(funcName, string.Empty);

            string token = string.Empty;
            // With DoNotTrust no token is read or created, so the client is sent an empty token
            // and the device is never remembered.
            if (lastPassTrustMode != LastPassTwoFactorAuthenticationTrustMode.DoNotTrust)
            {
                token = GetLastPassTrustToken(username);
            }

            // The platform reported to LastPass follows the desktop-mode option, not the device
            // the app actually runs on.
            var client = new ClientInfo(isApplication ? Platform.Desktop : Platform.Mobile, token, GetApplicationName());
            // Vault.Open drives the multi-factor prompts through LastPassCustomUi and throws on
            // failure or cancellation; the callers catch both.
            return Vault.Open(username, password, client, new LastPassCustomUi(lastPassTrustMode));
        }

        /// <summary>
        /// Logs the lengths of the login and of the password, each hidden inside a random identifier.
        /// </summary>
        /// <param name="login"></param>
        /// <param name="password"></param>
        static void LogCredentialLengths(string login, string password)
        {
            // A null login or password counts as length 0.
            string safeLogin = login ?? string.Empty;
            string safePassword = password ?? string.Empty;

            // Each length replaces the first ten characters of a fresh GUID, so the log shows only
            // the length hidden in random text and never the credentials. For a login of 12
            // characters, "a1b2c3d4-e5f6-..." becomes "12-e5f6-...".
            Guid guid = Guid.NewGuid();
            string loginPart = guid.ToString();
            string loginSlot = loginPart.Substring(0, 10);
            int length = safeLogin.Length;
            string loginLength = length.ToString();
            loginPart = loginPart.Replace(loginSlot, loginLength);

            guid = Guid.NewGuid();
            string passwordPart = guid.ToString();
            string passwordSlot = passwordPart.Substring(0, 10);
            length = safePassword.Length;
            string passwordLength = length.ToString();
            passwordPart = passwordPart.Replace(passwordSlot, passwordLength);

            LogDebug(_logTag + "LogCredentialLengths", loginPart + " " + passwordPart);
        }

        /// <summary>
        /// Write a debug log.
        /// </summary>
        /// <param name="logTag"></param>
        /// <param name="line"></param>
        static void LogDebug(string logTag, string line)
        {
            // Output looks like "[LastPassManager.OpenVault]:Begin".
            LogManager.LogDebug(string.Format("[{0}]:{1}", logTag, line), DebugLevel.Debug);
        }

        /// <summary>
        /// Open a Vault for the account of the connection, prompting for the password when needed, and keep it in memory.
        /// </summary>
        /// <param name="credentialsConnection"></param>
        /// <param name="credentialResolveMode"></param>
        /// <returns></returns>
        static Vault OpenVault(CredentialsConnection credentialsConnection, CredentialResolveMode credentialResolveMode = CredentialResolveMode.AlwaysPrompt)
        {
            const string funcName = _logTag + "OpenVault";

            LogDebug(funcName, "Begin");

            Vault ret = null;

            string password = credentialsConnection.LastPassPassword;

            // Prompting is required when the connection is set to always prompt or has no stored
            // password; the dialog's passphrase replaces the stored one only for this login.
            if (credentialsConnection.LastPassAlwaysPromptForPassword || string.IsNullOrEmpty(credentialsConnection.LastPassPassword))
            {
                LogDebug(funcName, "Prompt for the password");

                // Only the AlwaysPrompt mode may show the login dialog; any other mode gives up
                // with null when the password is missing or must be prompted.
                if (credentialResolveMode != CredentialResolveMode.AlwaysPrompt)
                    return null;

                var loginResult = UIService.ShowLastPassLogin(credentialsConnection.LastPassAccountName);
                if (loginResult.Canceled)
                {
                    LogDebug(funcName, "Login canceled");
                    return null;
                }

                LogDebug(funcName, "Password provided");
                password = loginResult.Passphrase;
            }

            try
            {
                // The static vault is replaced only when login succeeds; on failure the earlier
                // vault stays loaded, although null is returned.
                _vault = LoginLastPass(credentialsConnection.LastPassAccountName, password, OptionManager.Options.LastPassIsDesktopMode, OptionManager.Options.LastPassTwoFactorTrustMode);
                CacheVault(credentialsConnection.LastPassAccountName, _vault);
                ret = _vault;
            }
            catch (Exception ex)
            {
                // A canceled multi-factor prompt becomes UserCancelConnectionException, which
                // LoadVault rethrows instead of showing a connection error.
                if (ex is PasswordManagerAccess.Common.CanceledMultiFactorException)
                {
                    throw new UserCancelConnectionException();
                }

                LogManager.LogSilentError(ex);

                LogDebug(funcName, ex.Message);
                UIService.ShowErrorMessage(MsgResources.UnableToConnectToLastPassPleaseMakeSureYourInformationIsValid, false);

                ret = null;
            }

            return ret;
        }

        /// <summary>
        /// Remove the cached Vault, if found, for the username specified.
        /// </summary>
        /// <param name="username"></param>
        static void RemoveCachedVault(string username)
        {
            if (string.IsNullOrEmpty(username))
                return;

            if (_vaultsCache.ContainsKey(username))
            {
                _vaultsCache.Remove(username);
            }
        }

        #endregion
    }
}
