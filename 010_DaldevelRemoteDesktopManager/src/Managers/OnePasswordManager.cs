/*
 * Connects the application to 1Password in two ways: web sign-in through the PasswordManagerAccess
 * client, and local keychains opened by database name and passphrase. Web sign-in either strips a
 * URL down to its domain or maps a region to one. It then logs in, with OnePasswordUI answering
 * two-factor prompts through UIService and OnePasswordSecureStorage keeping remembered values in
 * the options list, and stores the account's vaults in the static Vaults property. Keychain access
 * takes its passphrase from the connection, from the static per-database cache, or from a login
 * prompt, and passphrases typed at the prompt are cached for later calls. Failures are logged and
 * returned as null rather than thrown.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Data;
using OnePasswordManagement;
using PasswordManagerAccess.Common;
using PasswordManagerAccess.OnePassword;
using PasswordManagerAccess.OnePassword.Ui;
using DuoDevice = PasswordManagerAccess.Common.DuoDevice;
using System;
using System.Collections.Generic;
using System.Security;
using System.Text.RegularExpressions;
using Core;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class OnePasswordManager
    {
        /// <summary>
        /// Answers the login client's two-factor callbacks by showing dialogs through UIService,
        /// and a cancelled dialog yields null.
        /// </summary>
        public class OnePasswordUI : IUi, IDuoUi
        {
            public Passcode ProvideGoogleAuthPasscode()
            {
                // Google Authenticator codes use the unspecified two-factor mode with the text box
                // flag set, and the dialog's Remember choice is carried into the Passcode.
                return ShowPasswordManager2FALogin(true, PasswordManagerAccessTwoFactorMode.Unspecified);
            }

            public DuoChoice ChooseDuoFactor(DuoDevice[] devices)
            {
                var duoDeviceResult = UIService.ShowPasswordManagerAccessDuo2FA(devices, true, false, false);

                if (duoDeviceResult.Canceled)
                {
                    return null;
                }

                // The chosen device and factor are passed on with the remember flag fixed to
                // false.
                return new DuoChoice(duoDeviceResult.DuoDevice, duoDeviceResult.DuoFactor, false);
            }

            public string ProvideDuoPasscode(DuoDevice device)
            {
                return ShowPasswordManager2FALogin(false, PasswordManagerAccessTwoFactorMode.Duo).Code;
            }

            public void UpdateDuoStatus(PasswordManagerAccess.Common.DuoStatus status, string text)
            {
            }

            private Passcode ShowPasswordManager2FALogin(bool passwordManagerAccessTextbox, PasswordManagerAccessTwoFactorMode twoFactorMode)
            {
                var twoFactorLoginResult = UIService.ShowPasswordManagementTwoFactorLogin(twoFactorMode, passwordManagerAccessTextbox);

                if (twoFactorLoginResult.Canceled)
                {
                    return null;
                }

                return new Passcode(twoFactorLoginResult.Result, twoFactorLoginResult.Remember);
            }
        }

        public enum OnePasswordStatus
        {
            Running,
            NotInstalled,
            NotRunning,
            UserAbort,
            WrongVersion
        }

        #region Properties
        /// <summary>
        /// Holds the vaults listed by the most recent successful Initialize call. Both overloads
        /// overwrite it, and a login that throws leaves the previous value in place.
        /// </summary>
        private static VaultInfo[] _vaults;

        public static VaultInfo[] Vaults
        {
            get
            {
                return _vaults;
            }
            set
            {
                _vaults = value;
            }
        }
        #endregion

        private static readonly string _key = "OBFUSCATION_KEY_PLACEHOLDER";

        /// <summary>
        /// Process-wide cache of keychain passphrases keyed by database name. GetKeyChain(string)
        /// fills it after a successful open, and HasDatabasePassword and GetDatabasePassword read
        /// it.
        /// </summary>
        private static readonly Dictionary<string, SecureString> _databasePasswords = new Dictionary<string, SecureString>();

        public class OnePasswordSecureStorage : ISecureStorage
        {
            private readonly string _identifier;

            public OnePasswordSecureStorage(string identifier)
            {
                _identifier = identifier;
            }

            public string LoadString(string name)
            {
                foreach (var str in OptionManager.OptionExtension.OnePasswordWebRememberMeList)
                {
                    // Entries are matched by prefix, and the first match that splits into exactly
                    // two parts wins. Because RemoveEmptyEntries drops empty pieces, an entry with
                    // an empty value splits into one part and is skipped.
                    if (str.StartsWith(this._identifier))
                    {
                        var split = str.Split(new [] { "#:#" }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Length == 2)
                        {
                            return ObfuscationUtils.Deobfuscate(split[1], _key);
                        }
                    }
                }

                // Having no usable entry means nothing has been remembered yet for this
                // identifier.
                return null;
            }

            public void StoreString(string name, string value)
            {
                var identifier = _identifier;
                var list = OptionManager.OptionExtension.OnePasswordWebRememberMeList;
                // Scans from the end so the last entry with this prefix is overwritten in place. A
                // new entry is appended only when none matches, which keeps one entry per
                // identifier.
                for (var i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i].StartsWith(identifier))
                    {
                        list[i] = identifier + "#:#" + ObfuscationUtils.Obfuscate(value, _key);

                        return;
                    }
                }

                list.Add(identifier + "#:#" + ObfuscationUtils.Obfuscate(value, _key));
            }
        }

        /// <summary>
        /// Inserts or replaces the cached passphrase, so a later call for the same database name
        /// overwrites the earlier value.
        /// </summary>
        public static void AddDatabasePassword(string databaseName, SecureString password)
        {
            if (_databasePasswords.ContainsKey(databaseName))
            {
                _databasePasswords[databaseName] = password;
            }
            else
            {
                _databasePasswords.Add(databaseName, password);
            }
        }

        public static Session Initialize(string username, string password, string accountKey, string uuid, string url)
        {
            try
            {
                var domain = Regex.Replace(url, "(http://|https://|HTTP://|HTTPS://)", string.Empty,
                    RegexOptions.IgnoreCase);
                var trimmed = domain.TrimEnd('/');

                url = trimmed;

                if (string.IsNullOrEmpty(url))
                {
                    return null;
                }

                // The storage identifier is a SHA hash of the username plus the trimmed domain,
                // which keeps remembered values apart per user and domain.
                var session = Client.LogIn(username, password, accountKey, uuid, url, new OnePasswordUI(),
                    new OnePasswordSecureStorage(UnsafeEncryptionUtils.CreateSHAHash(username + url)));

                Vaults = Client.ListAllVaults(session);

                return session;
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);

                return null;
            }
        }

        public static Session Initialize(string username, string password, string accountKey, string uuid, OnePasswordWebEndpoint webEndpoint)
        {
            try
            {
                Client.Region region;
                // Default and any unlisted value fall back to the global region.
                switch (webEndpoint)
                {
                    case OnePasswordWebEndpoint.Global:
                    case OnePasswordWebEndpoint.Default:
                        region = Client.Region.Global;
                        break;
                    case OnePasswordWebEndpoint.Canada:
                        region = Client.Region.Canada;
                        break;
                    case OnePasswordWebEndpoint.Europe:
                        region = Client.Region.Europe;
                        break;
                    default:
                        region = Client.Region.Global;
                        break;
                }

                var url = Client.GetDomain(region);
                // Here the hashed text is the username plus the region's enum name (for example
                // the username followed by Europe) rather than a domain, so it is not the text the
                // URL overload hashes.
                var session = Client.LogIn(username, password, accountKey, uuid, url, new OnePasswordUI(),
                    new OnePasswordSecureStorage(UnsafeEncryptionUtils.CreateSHAHash(username + region.ToString())));

                Vaults = Client.ListAllVaults(session);

                return session;
            }
            catch (Exception ex)
            {
                // Unlike the URL overload, failures here are logged at error level.
                LogManager.LogError(ex);
                return null;
            }
        }

        public static KeychainItem SelectOnePasswordEntry(CredentialsConnection credentialConnection)
        {
            Keychain keyChain = null;

            try
            {
                // An empty database is replaced with the default from options, and this change is
                // written to the passed-in connection object.
                if (string.IsNullOrEmpty(credentialConnection.OnePasswordDatabase))
                {
                    credentialConnection.OnePasswordDatabase = OptionManager.OptionExtension.OnePasswordDefaultDatabase;
                }

                keyChain = GetKeyChain(credentialConnection);
            }
            catch (ArgumentException ex)
            {
                // An ArgumentException naming the password parameter is shown to the user as a
                // locked or invalid database message, while other failures are only logged.
                if (ex.ParamName == "password")
                {
                    UIService.ShowMessage(MsgResources.OnePasswordLockedWornInvalid);
                    return null;
                }

                LogManager.LogSilentError(ex);

                return null;
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);

                return null;
            }

            if (keyChain == null)
            {
                LogManager.LogSilentError("Keychain from 1password was null");
                UIService.ShowMessage(MsgResources.UnableToOpenOnePasswordDataFolder);

                return null;
            }

            var selectedItemId = string.Empty;
            // A cancelled selection leaves the id empty, and that empty id still reaches the
            // TryGetItem lookup below.
            var result = UIService.ShowSelectOnePasswordEntry(credentialConnection);

            if (!result.Canceled)
            {
                selectedItemId = result.UuId;
            }

            if (!keyChain.TryGetItem(selectedItemId, out var item))
            {
                // A failed lookup is logged with the connection's entry name and reported as a
                // possibly deleted entry.
                LogManager.LogSilentError("Unable to load onepassword entry : " + credentialConnection.OnePasswordName);
                UIService.ShowMessage(MsgResources.UnableToLoadOnePasswordEntryHasItBeenDeleted);

                return null;
            }

            return item;
        }

        /// <summary>
        /// Returns a keychain for onepassword. This fails if it cannot find the file or the database is locked and the password is not in memory .
        /// </summary>
        public static Keychain GetKeyChain(string databaseName)
        {
            // A cached passphrase is tried without prompting. If opening fails with it, the method
            // returns null without falling back to the prompt, and the cached value is kept.
            if (HasDatabasePassword(databaseName))
            {
                try
                {
                    return new Keychain(databaseName, StringUtils.SecureStringToString(_databasePasswords[databaseName]));
                }
                catch (ArgumentException ex)
                {
                    LogManager.LogSilentError(ex);

                    return null;
                }
            }

            // Without a cached passphrase the user is asked for one, and a cancelled prompt
            // returns null.
            var boxInputResult = UIService.ShowOnePasswordLogin(databaseName);
            if (boxInputResult.Canceled)
            {
                return null;
            }

            try
            {
                var keychain = new Keychain(databaseName, boxInputResult.Passphrase);

                // The passphrase is cached only once it has opened the keychain.
                AddDatabasePassword(databaseName, StringUtils.ToSecureString(boxInputResult.Passphrase));

                return keychain;
            }
            catch (ArgumentException ex)
            {
                LogManager.LogSilentError(ex);

                return null;
            }
        }

        /// <summary>
        /// Returns a keychain for onepassword. This fails if it cannot find the file or the database is locked and the password is not in credentialsConnection.
        /// </summary>
        public static Keychain GetKeyChain(string databaseName, string password)
        {
            // Only this overload expands variables in the database path before opening it; the
            // other overloads pass the name through unchanged.
            var envVariableExpanded = VariableManager.ExpandVariables(databaseName);

            try
            {
                return new Keychain(envVariableExpanded, password);
            }
            catch (ArgumentException ex)
            {
                LogManager.LogSilentError(ex);
                return null;
            }
        }

        public static Keychain GetKeyChain(CredentialsConnection credentialsConnection)
        {
            if (string.IsNullOrEmpty(credentialsConnection.OnePasswordDatabase))
                return null;

            // Goes through the cache-and-prompt path of GetKeyChain(string) when the connection
            // asks to always prompt or stores no password. Otherwise the stored password opens the
            // keychain directly and is not added to the cache.
            if (credentialsConnection.OnePasswordAlwaysPromptForPassword || string.IsNullOrEmpty(credentialsConnection.OnePasswordDatabasePassword))
            {
                return GetKeyChain(credentialsConnection.OnePasswordDatabase);
            }

            try
            {
                return new Keychain(credentialsConnection.OnePasswordDatabase, credentialsConnection.OnePasswordDatabasePassword);
            }
            catch (ArgumentException ex)
            {
                LogManager.LogSilentError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the cached SecureString instance itself, or null when the database has no cached
        /// passphrase.
        /// </summary>
        public static SecureString GetDatabasePassword(string databaseName)
        {
            if (_databasePasswords.ContainsKey(databaseName))
            {
                return _databasePasswords[databaseName];
            }

            return null;
        }

        public static bool HasDatabasePassword(string databaseName)
        {
            return _databasePasswords.ContainsKey(databaseName);
        }
    }
}
