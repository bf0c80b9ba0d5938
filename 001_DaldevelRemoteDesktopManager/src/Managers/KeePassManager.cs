using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Core;
using Daldevel.Utils;
using PasswordManagerAccess.Kdbx;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Opens KeePass databases (a file of the device or one read from a URL) and lets the user pick
    /// one of their entries.
    /// </summary>
    public static class KeePassManager
    {
        /// <summary>The master passwords asked once per credential entry (its ID), kept encrypted.</summary>
        public static Dictionary<Guid, byte[]> PasswordCache { get; } = new Dictionary<Guid, byte[]>();

        /// <summary>The bytes of a file of the device; none for an empty path.</summary>
        public static byte[] GetAndroidFileBytes(string path)
        {
            return string.IsNullOrEmpty(path) ? null : File.ReadAllBytes(path);
        }

        /// <summary>
        /// Reads the database (and the key file, when set) from their URLs, signing in with the
        /// server user name and password when given, and opens it.
        /// </summary>
        public static Vault OpenVaultFromUrl(string database, string password, string keyfile, string serverUsername, string serverPassword)
        {
            using (var client = new HttpClient())
            {
                if (!string.IsNullOrEmpty(serverUsername))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(serverUsername + ":" + serverPassword)));
                }

                var databaseBytes = client.GetByteArrayAsync(database).GetAwaiter().GetResult();
                var keyfileBytes = string.IsNullOrEmpty(keyfile) ? null : client.GetByteArrayAsync(keyfile).GetAwaiter().GetResult();
                return Vault.Open(databaseBytes, password, keyfileBytes);
            }
        }

        /// <summary>Every entry of the database, named by its group path and title (group/title).</summary>
        public static KeePassAccount[] GetEntriesDirect(KeePassSettings settings)
        {
            var vault = settings.OpenFromUrl
                ? OpenVaultFromUrl(settings.Database, settings.Password, settings.Keyfile, settings.ServerUsername, settings.ServerPassword)
                : Vault.Open(GetAndroidFileBytes(settings.Database), settings.Password, GetAndroidFileBytes(settings.Keyfile));

            return vault.Accounts.Select(a => new KeePassAccount(a.Id, string.IsNullOrEmpty(a.Path) ? a.Name : a.Path + "/" + a.Name)
            {
                Username = a.Username,
                Password = a.Password.ToSecureString(),
            }).ToArray();
        }

        /// <summary>The entry (or the custom credentials) the user picks among the database's entries; null when cancelled.</summary>
        public static ISelectKeePassEntry SelectKeePassCredential(KeePassSettings settings)
        {
            var accounts = settings.FilteredAccountList ?? GetEntriesDirect(settings);
            var result = Kernel.UIService.ShowSelectKeePassEntry(settings, accounts);
            return result == null || result.Canceled ? null : result;
        }

        public static KeePassAccount SelectKeePassAccount(KeePassSettings settings)
        {
            return SelectKeePassCredential(settings)?.KeePassAccount;
        }

        /// <summary>An entry's path as it is shown: its parts joined by '/', without empty parts.</summary>
        public static string Normalize(string name)
        {
            return name == null ? null : string.Join("/", name.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
