/*
 * Keeps one RoboForm vault in static state that Initialize opens and every lookup here reads;
 * GetAccounts returns null until that succeeds. On first use Initialize creates a random device id
 * and stores it in the options, then opens the vault with a TwoFactor callback that asks the user
 * for a second-factor password. Accounts whose Url equals the folder marker resource are logged
 * rather than returned, and the Find methods read username, password or domain values from an
 * account's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Utils;
using PasswordManagerAccess.RoboForm;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class RoboFormManager
    {
        /// <summary>
        /// Only replaced by a successful Vault.Open, so a failed Open leaves any earlier vault in
        /// place.
        /// </summary>
        private static Vault vault { get; set; }

        private static bool accountsLoaded => vault != null;

        public static Account[] GetAccounts()
        {
            if (!accountsLoaded)
            {
                return null;
            }

            var accounts = new List<Account>();

            var tmpList = vault.Accounts;

            var jetVaultList = new List<Account>();

            for (var j = 0; j < tmpList.Length; j++)
            {
                var tmp = tmpList[j];

                // Entries matching the folder marker are kept out of the result and only collected
                // for the debug log below.
                if (tmp.Url == Properties.Resources.FolderRoboform)
                {
                    jetVaultList.Add(tmp);
                    continue;
                }

                accounts.Add(tmp);
            }

            if (jetVaultList.Any())
            {
                // Logs at most the first 16 diverted entries, each as Path/Name, or just Name when
                // Path is empty, and each followed by " | ".
                LogManager.LogDebug("Roboform Account detected: " + string.Concat(jetVaultList.Take(16).Select((account =>
                    (string.IsNullOrEmpty(account.Path) ? account.Name : account.Path + "/" + account.Name) + " | ")))
                );
            }

            return accounts.ToArray();
        }

        public static string FindUsernameValue(Account account, string usernameKey)
        {
            if (string.IsNullOrWhiteSpace(usernameKey))
            {
                // A blank key falls back to the library's guessed username instead of a field
                // lookup.
                return account.GuessedUsername;
            }

            // Only the field name is lowercased before comparing, so the key must already be
            // lowercase: "login" matches a field "Login", but "Login" matches nothing.
            var usernameField = account.Fields.FirstOrDefault(x => x.Name.ToLower() == usernameKey);

            // A match whose Name is null or blank counts as not found and yields an empty string,
            // not the guessed value.
            if (!string.IsNullOrWhiteSpace(usernameField.Name))
            {
                return usernameField.Value;
            }

            return string.Empty;
        }

        public static string FindPasswordValue(Account account, string passwordKey)
        {
            if (string.IsNullOrWhiteSpace(passwordKey))
            {
                return account.GuessedPassword;
            }

            var passwordField = account.Fields.FirstOrDefault(x => x.Name.ToLower() == passwordKey);

            if (!string.IsNullOrWhiteSpace(passwordField.Name))
            {
                return passwordField.Value;
            }

            return string.Empty;
        }

        public static string FindDomainValue(Account account, string customDomainKey)
        {
            // Tests whether the key contains the field name, so a key such as "domain;workgroup"
            // matches a field named "Domain"; customDomainKey must not be null.
            var domainField = account.Fields.FirstOrDefault(x => customDomainKey.Contains(x.Name.ToLower()));

            return !string.IsNullOrWhiteSpace(domainField.Name) ? domainField.Value : string.Empty; ;
        }

        public class TwoFactor : Ui
        {
            public override SecondFactorPassword ProvideSecondFactorPassword(string kind)
            {
                var remember = false;
                var password = string.Empty;
                // If the user cancels, an empty password with remember set to false is returned.
                var twoFactorEntry = RemoteDesktopManager.Kernel.UIService.SelectRoboFormTwoFactorPassword();

                if (!twoFactorEntry.Canceled)
                {
                    password = twoFactorEntry.Result;
                    remember = twoFactorEntry.Remember;
                }

                return new SecondFactorPassword(password, remember);
            }
        }

        public static bool Initialize(string username, string password)
        {
            // The outer catch also covers failures while reading or updating the options, so
            // Initialize reports them as false instead of throwing.
            try
            {
                // Self-bootstrap
                if (string.IsNullOrWhiteSpace(OptionService.Options.RoboFormDevideId))
                {
                    // The generated id is written back to the options, so later calls reuse the
                    // same device id.
                    OptionService.Options.RoboFormDevideId = Vault.GenerateRandomDeviceId();
                }

                try
                {
                    vault = Vault.Open(username, password,
                        OptionService.Options.RoboFormDevideId, new TwoFactor());
                }
                catch (Exception e)
                {
                    LogManager.LogSilentErrorWithoutErrorHandling(e);
                    return false;
                }

                return vault != null;

            }
            catch (Exception e)
            {
                LogManager.LogSilentErrorWithoutErrorHandling(e);
                return false;
            }
        }
    }
}
