/*
 * Keeps one opened vault in static state and exposes its accounts. InitializeVault must succeed
 * first; until then, or after IsInitialized is set back to false, the lookups return null or an
 * empty array. Second-factor prompts during opening go through the nested UI class.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.Utils.Logging;
using Newtonsoft.Json.Linq;
using PasswordManagerAccess.Common;
using PasswordManagerAccess.ZohoVault;
using PasswordManagerAccess.ZohoVault.Ui;


namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ZohoVaultManager
    {
        private static Vault _vault;
        private static bool _zohoVaultInitialized;

        /// <summary>
        /// Returns null when not initialized, when no vault is held, or when no account id matches.
        /// </summary>
        public static PasswordManagerAccess.ZohoVault.Account GetAccount(string id)
        {
            if (!IsInitialized)
                return null;
            if (_vault == null)
                return null;
            foreach (var account in _vault.Accounts)
            {
                // Ids compare case-insensitively, so ABC matches abc; the first match wins.
                if (account.Id.ToLowerInvariant() != id.ToLowerInvariant())
                    continue;
                return account;
            }
            return null;
        }

        public static PasswordManagerAccess.ZohoVault.Account[] GetAccounts()
        {
            if (!IsInitialized)
                return new PasswordManagerAccess.ZohoVault.Account[0];
            if (_vault != null)
                return _vault.Accounts;
            return new PasswordManagerAccess.ZohoVault.Account[0];
        }

        public static bool InitializeVault(string username, string password, string passphrase)
        {
            bool result = false;

            // Vault.Open runs before any assignment, so a failed open keeps the previous vault and
            // flag.
            try
            {
                _vault = Vault.Open(username, password, passphrase, new ZohoVaultTwoFactor(), new NullStorage());
                IsInitialized = true;
                return true;
            }
            catch (Exception ex)
            {
                // The failure is both logged and shown to the user, and false is returned.
                LogManager.LogDebug(ex);
                UIService.ShowErrorMessage(ex.Message);
            }
            return result;
        }

        public static bool IsInitialized
        {
            get { return _zohoVaultInitialized; }
            set { _zohoVaultInitialized = value; }
        }

        /// <summary>
        /// Supplies second-factor codes: a Google Authenticator code is asked of the user, while a
        /// YubiKey request is logged as an error and cancelled.
        /// </summary>
        public class ZohoVaultTwoFactor : IUi
        {
            public Passcode ProvideGoogleAuthPasscode()
            {
                return new Passcode(UIService.ShowZohoVaultTwoFactorAuthentification());
            }

            public Passcode ProvideYubiKeyPasscode(int attempt)
            {
                LogManager.LogDebug("ZohoVault Yubikey not supported", DebugLevel.Error);
                return Passcode.Cancel;
            }
        }
    }
}
