// Stand-in for PasswordManagerAccess.Bitwarden (see Common.cs): the vault is read from the local
// vault folder, provider "bitwarden"; an API-key login uses the client id as the user name.
using System.Linq;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.Bitwarden
{
    /// <summary>
    /// Builds a Bitwarden vault from the local vault file named by the client id or user name, and
    /// copies each entry into an Account. The browser login passes an MFA prompt to the store only
    /// when secure storage holds no remember-me token.
    /// </summary>
    public class Account
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public string Url { get; internal set; }
        public string Note { get; internal set; }
        public string Folder { get; internal set; }
        public string Totp { get; internal set; }
    }

    public class ClientInfoBrowser
    {
        public readonly string Username;
        public readonly string Password;
        public readonly string DeviceId;

        public ClientInfoBrowser(string username, string password, string deviceId)
        {
            Username = username;
            Password = password;
            DeviceId = deviceId;
        }
    }

    public class ClientInfoCliApi
    {
        public readonly string ClientId;
        public readonly string ClientSecret;
        public readonly string Password;
        public readonly string DeviceId;

        public ClientInfoCliApi(string clientId, string clientSecret, string password, string deviceId)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            Password = password;
            DeviceId = deviceId;
        }
    }

    public class Vault
    {
        public Account[] Accounts { get; private set; }

        public static string GenerateRandomDeviceId()
        {
            return DeviceId.Generate();
        }

        public static Vault Open(ClientInfoCliApi clientInfo, string baseUrl = null)
        {
            // Unlike the Bitwarden service login, the client secret and baseUrl are neither
            // checked nor used.
            return FromLocal(LocalVaultStore.Open("bitwarden", clientInfo.ClientId, clientInfo.Password));
        }

        public static Vault Open(ClientInfoBrowser clientInfo, string baseUrl, Ui.IUi ui, ISecureStorage storage)
        {
            var remembered = storage?.LoadString("remember-me-token");
            var local = LocalVaultStore.Open("bitwarden", clientInfo.Username, clientInfo.Password, remembered != null ? (System.Func<string>)null : () =>
            {
                var method = ui.ChooseMfaMethod(new[] { Ui.MfaMethod.GoogleAuth, Ui.MfaMethod.Email });
                if (method == Ui.MfaMethod.Cancel)
                    return null;
                var code = method == Ui.MfaMethod.Email ? ui.ProvideEmailPasscode("") : ui.ProvideGoogleAuthPasscode();
                if (code == null || code == Ui.Passcode.Cancel)
                    return null;
                if (code.RememberMe)
                    storage?.StoreString("remember-me-token", clientInfo.DeviceId ?? "");
                return code.Code;
            });
            ui?.Close();
            return FromLocal(local);
        }

        private static Vault FromLocal(LocalVault local)
        {
            return new Vault
            {
                Accounts = local.Entries.Select(e => new Account
                {
                    Id = e.Id, Name = e.Name, Username = e.Username, Password = e.Password, Url = e.Url,
                    Note = e.Notes, Folder = e.Folder, Totp = e.Totp,
                }).ToArray(),
            };
        }
    }
}

namespace PasswordManagerAccess.Bitwarden.Ui
{
    public enum MfaMethod
    {
        Cancel = 0,
        GoogleAuth,
        Email,
        Duo,
        YubiKey,
        U2f,
        DuoOrg,
    }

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
        void Close();
        MfaMethod ChooseMfaMethod(MfaMethod[] availableMethods);
        Passcode ProvideGoogleAuthPasscode();
        Passcode ProvideEmailPasscode(string emailHint);
        Passcode ProvideYubiKeyPasscode();
    }
}
