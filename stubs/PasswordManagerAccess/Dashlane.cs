// Stand-in for PasswordManagerAccess.Dashlane (see Common.cs): provider folder "dashlane". The
// device key (UKI) is not checked; the vault's "otp", when set, is asked through the Ui.
using System.Linq;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.Dashlane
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

    public abstract class Ui
    {
        public class Passcode
        {
            public static readonly Passcode Cancel = new Passcode("cancel", false);
            public static readonly Passcode Resend = new Passcode("resend", false);

            public readonly string Code;
            public readonly bool RememberMe;

            public Passcode(string code, bool rememberMe)
            {
                Code = code;
                RememberMe = rememberMe;
            }
        }

        public abstract Passcode ProvideEmailPasscode(int attempt);
        public abstract Passcode ProvideGoogleAuthPasscode(int attempt);
    }

    public static class Import
    {
        /// <summary>Reads the device id kept beside the user's local vault; throws when there is none.</summary>
        public static string ImportLocalDeviceId(string username, string password)
        {
            var path = System.IO.Path.ChangeExtension(LocalVaultStore.GetPath("dashlane", username), ".uki");
            if (!System.IO.File.Exists(path))
                throw new BaseException("No local device id for this user");
            return System.IO.File.ReadAllText(path).Trim();
        }
    }

    public class Vault
    {
        public Account[] Accounts { get; private set; }

        public static string GenerateRandomDeviceId()
        {
            return DeviceId.Generate();
        }

        /// <summary>
        /// deviceId is ignored and nothing goes over the network, unlike the real library, which
        /// logs in to Dashlane with it. This stub only ever calls ProvideGoogleAuthPasscode and
        /// never ProvideEmailPasscode, whereas the real one asks for whichever code the server
        /// demands.
        /// </summary>
        public static Vault Open(string username, string password, string deviceId, Ui ui)
        {
            var attempt = 0;
            var local = LocalVaultStore.Open("dashlane", username, password, () =>
            {
                var code = ui.ProvideGoogleAuthPasscode(attempt++);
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
