/*
 * Wraps Dashlane vault access for the app. It keeps one static account list that RefreshAccounts
 * fills from a vault. GetAccount rebuilds that list and then searches it, so every lookup reflects
 * the vault as passed. GetDeviceID first tries to import a local device ID and falls back to a
 * random one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class DashlaneHelper
    {
        /// <summary>
        /// Shared by every caller in the process; RefreshAccounts replaces its contents and
        /// GetAccountsFromCache reads a copy of them.
        /// </summary>
        private static readonly List<PasswordManagerAccess.Dashlane.Account> _accountsCache = new List<PasswordManagerAccess.Dashlane.Account>();

        public static PasswordManagerAccess.Dashlane.Account BrowseVault(PasswordManagerAccess.Dashlane.Vault vault)
        {
            return UIService.SelectDashlaneEntry(vault);
        }

        /// <summary>
        /// Reloads the cache from the vault, then returns the first account whose Id matches
        /// ignoring case (for example "ABC" matches "abc"), or null when none match.
        /// </summary>
        public static PasswordManagerAccess.Dashlane.Account GetAccount(PasswordManagerAccess.Dashlane.Vault vault, string accountId)
        {
            RefreshAccounts(vault);
            PasswordManagerAccess.Dashlane.Account[] accounts = GetAccountsFromCache();
            for (var index = 0; index < accounts.Length; index++)
            {
                PasswordManagerAccess.Dashlane.Account account = accounts[index];
                if (account.Id.ToLowerInvariant() != accountId.ToLowerInvariant())
                {
                    continue;
                }

                return account;
            }

            return null;
        }

        public static PasswordManagerAccess.Dashlane.Account[] GetAccountsFromCache()
        {
            // ToArray returns a new array, so callers can change it without touching the shared
            // cache.
            return _accountsCache.ToArray(); //safe copy
        }

        public static string GetDeviceID(string username, string password)
        {
            var deviceId = string.Empty;
            try
            {
                // An import failure is only logged at debug level; the empty or null result then
                // triggers the random fallback below.
                deviceId = PasswordManagerAccess.Dashlane.Import.ImportLocalDeviceId(username, password);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }

            if (string.IsNullOrEmpty(deviceId))
            {
                deviceId = PasswordManagerAccess.Dashlane.Vault.GenerateRandomDeviceId();
            }

            return deviceId;
        }

        public static void RefreshAccounts(PasswordManagerAccess.Dashlane.Vault vault)
        {
            // Cleared before anything else, so a null vault, an empty vault or an exception leaves
            // an empty cache rather than stale accounts.
            _accountsCache.Clear();
            try
            {
                if (vault?.Accounts == null || !vault.Accounts.Any())
                {
                    return;
                }

                _accountsCache.AddRange(vault.Accounts);
            }
            catch (Exception ex)
            {
                UIService.ShowErrorMessage(MsgResources.UnableToAccessTheDashlaneVaultPleaseVerifyYourCredentials, false);
                LogManager.LogSilentError(ex);
            }
        }
    }
}
