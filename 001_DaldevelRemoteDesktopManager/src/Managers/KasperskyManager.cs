/*
 * Keeps one opened Kaspersky vault in shared static state and looks up its accounts and
 * credentials. Initialize opens the vault on a background task and shows a wait indicator
 * meanwhile. Lookups return null until a vault has been set.
 */
using PasswordManagerAccess.Kaspersky;
using System.Threading.Tasks;
using System;
using Daldevel.RemoteDesktopManager.Extensions;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Presenters;
using Daldevel.RemoteDesktopManager.Presenters.ViewInterfaces;
using Daldevel.RemoteDesktopManager.Properties;
using PasswordManagerAccess;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class KasperskyManager
    {
        public static bool IsInitialized => Vault != null;

        public static Vault Vault { get; set; }

        public static Credentials GetCredential(string accountID, string credentialID)
        {
            // Returns null instead of throwing, both when no vault is open and when no matching
            // credential is found.
            if (IsInitialized == false)
                return null;

            foreach (Account account in Vault.Accounts)
            {
                if (account.Id != accountID)
                    continue;

                foreach (Credentials c in account.Credentials)
                {
                    if (c.Id != credentialID)
                        continue;

                    return c;
                }
            }

            return null;
        }

        public static Account[] GetAccounts()
        {
            if (IsInitialized == false)
                return null;

            return Vault.Accounts;
        }

        public static bool Initialize(string username, string password, string masterPassword)
        {
            WaitProgressManager.ShowWaitProgress(MsgResources.LoadingAccountList);

            var isDone = false;
            var task = Task.Run(() =>
            {
                try
                {
                    // The property changes only if Open returns, so a failed open keeps any
                    // earlier vault.
                    Vault = Vault.Open(username, password, masterPassword);
                    return true;
                }
                catch (Exception ex)
                {
                    LogManager.LogError(ex);
                    return false;
                }
                finally
                {
                    isDone = true;
                }
            });

            // Blocks the calling thread but pumps window messages every 27 ms so the UI keeps
            // responding. The flag is set in finally, so the loop ends on failure too.
            while (!isDone)
            {
                System.Threading.Thread.Sleep(27);
                System.Windows.Forms.Application.DoEvents();
            }

            WaitProgressManager.HideWaitProgress();

            // Returns false after a logged failure.
            return task.Result;
        }
    }
}
