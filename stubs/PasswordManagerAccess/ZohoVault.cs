// Stand-in for PasswordManagerAccess.ZohoVault (see Common.cs): provider folder "zohovault"; the
// passphrase is the vault's "password"; "otp", when set, is asked through the Ui.
using System.Linq;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.ZohoVault
{
    public class Account
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public string Url { get; internal set; }
        public string Note { get; internal set; }
    }

    public class Vault
    {
        public Account[] Accounts { get; private set; }

        /// <summary>
        /// password and storage are ignored and no server is contacted, unlike the real library,
        /// which logs in to Zoho with the password. ProvideYubiKeyPasscode is never asked.
        /// </summary>
        public static Vault Open(string username, string password, string passphrase, Ui.IUi ui, ISecureStorage storage)
        {
            var local = LocalVaultStore.Open("zohovault", username, passphrase, () =>
            {
                var code = ui.ProvideGoogleAuthPasscode();
                return code == null || code == Ui.Passcode.Cancel ? null : code.Code;
            });
            return new Vault
            {
                Accounts = local.Entries.Select(e => new Account
                {
                    Id = e.Id, Name = e.Name, Username = e.Username, Password = e.Password, Url = e.Url, Note = e.Notes,
                }).ToArray(),
            };
        }
    }
}

namespace PasswordManagerAccess.ZohoVault.Ui
{
    public class Passcode
    {
        public static readonly Passcode Cancel = new Passcode("cancel");

        public readonly string Code;

        public Passcode(string code)
        {
            Code = code;
        }
    }

    public interface IUi
    {
        Passcode ProvideGoogleAuthPasscode();
        Passcode ProvideYubiKeyPasscode(int attempt);
    }
}
