// Stand-in for PasswordManagerAccess.OnePassword (see Common.cs). The web login reads the local
// vault folder, provider "onepassword"; entries are grouped into vaults by their "folder". A local
// keychain (Keychain) is a vault file of the same form at the given path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.OnePassword
{
    public struct Field
    {
        public readonly string Name;
        public readonly string Value;

        public Field(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class Account
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public string MainUrl { get; internal set; }
        public string Note { get; internal set; }
        public Field[] Fields { get; internal set; }
    }

    public class VaultInfo
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
    }

    public class Vault
    {
        public VaultInfo Info { get; internal set; }
        public Account[] Accounts { get; internal set; }
    }

    public class Session
    {
        internal LocalVault Local;
    }

    public static class Client
    {
        public enum Region
        {
            Global,
            Europe,
            Canada,
        }

        public static string GenerateRandomUuid()
        {
            return DeviceId.Generate();
        }

        public static string GetDomain(Region region)
        {
            switch (region)
            {
                case Region.Europe:
                    return "my.1password.eu";
                case Region.Canada:
                    return "my.1password.ca";
                default:
                    return "my.1password.com";
            }
        }

        /// <summary>
        /// accountKey, uuid, domain and storage are ignored and no server is contacted, unlike the
        /// real library, which logs in to the given domain with the account key. Only
        /// ProvideGoogleAuthPasscode is ever asked for a second factor.
        /// </summary>
        public static Session LogIn(string username, string password, string accountKey, string uuid, string domain, Ui.IUi ui, ISecureStorage storage)
        {
            var local = LocalVaultStore.Open("onepassword", username, password, () =>
            {
                var code = ui.ProvideGoogleAuthPasscode();
                return code == null || code == Ui.Passcode.Cancel ? null : code.Code;
            });
            return new Session { Local = local };
        }

        /// <summary>
        /// Vaults here are just the distinct folder names of the local entries, and each name is
        /// used as the Id too. The real library lists the account's vaults from the server.
        /// </summary>
        public static VaultInfo[] ListAllVaults(Session session)
        {
            return session.Local.Entries.Select(e => e.Folder).Distinct().Select(f => new VaultInfo { Id = f, Name = f }).ToArray();
        }

        public static Vault OpenVault(VaultInfo info, Session session)
        {
            return new Vault
            {
                Info = info,
                Accounts = session.Local.Entries.Where(e => e.Folder == info.Id).Select(e => new Account
                {
                    Id = e.Id, Name = e.Name, Username = e.Username, Password = e.Password, MainUrl = e.Url, Note = e.Notes,
                    Fields = e.Fields.Select(f => new Field(f.Key, f.Value)).ToArray(),
                }).ToArray(),
            };
        }
    }

    public class KeychainItem
    {
        internal LocalEntry Entry;

        public string Id => Entry.Id;
        public string Title => Entry.Name;
        public string EncryptedData => Entry.Password;
        public bool IsFolder => false;
        public bool IsDeleted => false;

        public string FindUsername()
        {
            return Entry.Username;
        }

        public string FindPassword()
        {
            return Entry.Password;
        }
    }

    public class Keychain
    {
        private readonly Dictionary<string, KeychainItem> _items;

        /// <summary>Opens a local keychain file; a missing file or a wrong password throw ArgumentException.</summary>
        public Keychain(string path, string password)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new ArgumentException("Keychain file not found", nameof(path));

            LocalVault local;
            try
            {
                local = LocalVaultStore.OpenFile(path, password);
            }
            catch (BadCredentialsException e)
            {
                throw new ArgumentException(e.Message, nameof(password));
            }

            _items = local.Entries.ToDictionary(e => e.Id, e => new KeychainItem { Entry = e });
        }

        public KeychainItem[] Items => _items.Values.ToArray();

        public bool TryGetItem(string id, out KeychainItem item)
        {
            return _items.TryGetValue(id ?? "", out item);
        }
    }
}

namespace PasswordManagerAccess.OnePassword.Ui
{
    public class Passcode
    {
        public static readonly Passcode Cancel = new Passcode("cancel", false);

        public readonly string Code;
        public readonly bool RememberMe;

        public Passcode(string code, bool rememberMe)
        {
            Code = code;
            RememberMe = rememberMe;
        }
    }

    public interface IUi : IDuoUi
    {
        Passcode ProvideGoogleAuthPasscode();
    }
}
