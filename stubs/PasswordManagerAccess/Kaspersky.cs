// Stand-in for PasswordManagerAccess.Kaspersky (see Common.cs): provider folder "kaspersky"; the
// master password is the vault's "password". Each account holds one set of credentials, made from
// the entry (its folder and url are the account's).
using System.Linq;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.Kaspersky
{
    public class Credentials
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public string Notes { get; internal set; }
    }

    public class Account
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Url { get; internal set; }
        public string Notes { get; internal set; }
        public string Folder { get; internal set; }
        public Credentials[] Credentials { get; internal set; }
    }

    public class Vault
    {
        public Account[] Accounts { get; private set; }

        public static Vault Open(string username, string accountPassword, string vaultPassword)
        {
            var local = LocalVaultStore.Open("kaspersky", username, vaultPassword);
            return new Vault
            {
                Accounts = local.Entries.Select(e => new Account
                {
                    Id = e.Id, Name = e.Name, Url = e.Url, Notes = e.Notes, Folder = e.Folder,
                    Credentials = new[] { new Credentials { Id = e.Id, Name = e.Name, Username = e.Username, Password = e.Password, Notes = e.Notes } },
                }).ToArray(),
            };
        }
    }
}
