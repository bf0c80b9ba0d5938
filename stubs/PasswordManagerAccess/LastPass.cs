// Stand-in for PasswordManagerAccess.LastPass (see Common.cs): provider folder "lastpass"; the
// vault's "otp", when set, is asked through the Ui as a Google Authenticator code.
using System.Linq;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.LastPass
{
    public enum Platform
    {
        Desktop,
        Mobile,
    }

    public class ClientInfo
    {
        public readonly Platform Platform;
        public readonly string Id;
        public readonly string Description;

        public ClientInfo(Platform platform, string id, string description)
        {
            Platform = platform;
            Id = id;
            Description = description;
        }
    }

    public class Account
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public string Url { get; internal set; }
        public string Path { get; internal set; }
        public string Notes { get; internal set; }
        public string Totp { get; internal set; }
    }

    public class Vault
    {
        public Account[] Accounts { get; private set; }

        /// <summary>
        /// clientInfo is ignored and no server is contacted, unlike the real library, which logs in
        /// to LastPass with it. This stub only calls ProvideGoogleAuthPasscode, while the real one
        /// calls whichever IUi method the server asks for, such as Microsoft, YubiKey, out-of-band
        /// or Duo.
        /// </summary>
        public static Vault Open(string username, string password, ClientInfo clientInfo, Ui.IUi ui)
        {
            var local = LocalVaultStore.Open("lastpass", username, password, () =>
            {
                var otp = ui.ProvideGoogleAuthPasscode();
                return otp == null || otp == Ui.OtpResult.Cancel ? null : otp.Passcode;
            });
            return new Vault
            {
                Accounts = local.Entries.Select(e => new Account
                {
                    Id = e.Id, Name = e.Name, Username = e.Username, Password = e.Password, Url = e.Url,
                    Path = e.Folder, Notes = e.Notes, Totp = e.Totp,
                }).ToArray(),
            };
        }
    }
}

namespace PasswordManagerAccess.LastPass.Ui
{
    public class OtpResult
    {
        public static readonly OtpResult Cancel = new OtpResult("cancel", false);

        public readonly string Passcode;
        public readonly bool RememberMe;

        public OtpResult(string passcode, bool rememberMe)
        {
            Passcode = passcode;
            RememberMe = rememberMe;
        }
    }

    public class OobResult
    {
        public static readonly OobResult Cancel = new OobResult(false, "cancel", false);

        public readonly bool WaitForOutOfBand;
        public readonly string Passcode;
        public readonly bool RememberMe;

        private OobResult(bool waitForOutOfBand, string passcode, bool rememberMe)
        {
            WaitForOutOfBand = waitForOutOfBand;
            Passcode = passcode;
            RememberMe = rememberMe;
        }

        public static OobResult WaitForApproval(bool rememberMe)
        {
            return new OobResult(true, "", rememberMe);
        }

        public static OobResult ContinueWithPasscode(string passcode, bool rememberMe)
        {
            return new OobResult(false, passcode, rememberMe);
        }
    }

    public interface IUi : IDuoUi
    {
        OtpResult ProvideGoogleAuthPasscode();
        OtpResult ProvideMicrosoftAuthPasscode();
        OtpResult ProvideYubikeyPasscode();
        OobResult ApproveLastPassAuth();
        OobResult ApproveDuo();
    }
}
