// Stand-in for PasswordManagerAccess.RoboForm (see Common.cs): provider folder "roboform". An
// entry's "fields" become the account's fields; its folder is the account's path.
using System.Linq;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.RoboForm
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
        public string Name { get; internal set; }
        public string Path { get; internal set; }
        public string Url { get; internal set; }
        public Field[] Fields { get; internal set; }
        public string GuessedUsername { get; internal set; }
        public string GuessedPassword { get; internal set; }
    }

    public class SecondFactorPassword
    {
        public readonly string Value;
        public readonly bool RememberMe;

        public SecondFactorPassword(string value, bool rememberMe)
        {
            Value = value;
            RememberMe = rememberMe;
        }
    }

    public abstract class Ui
    {
        public abstract SecondFactorPassword ProvideSecondFactorPassword(string kind);
    }

    public class Vault
    {
        public Account[] Accounts { get; private set; }

        public static string GenerateRandomDeviceId()
        {
            return DeviceId.Generate();
        }

        /// <summary>
        /// deviceId is ignored and no server is contacted, unlike the real library, which logs in
        /// to RoboForm over the network.
        /// </summary>
        public static Vault Open(string username, string password, string deviceId, Ui ui)
        {
            var local = LocalVaultStore.Open("roboform", username, password, () =>
            {
                var code = ui.ProvideSecondFactorPassword("otp");
                return string.IsNullOrEmpty(code?.Value) ? null : code.Value;
            });
            return new Vault
            {
                Accounts = local.Entries.Select(e => new Account
                {
                    Name = e.Name, Path = e.Folder, Url = e.Url,
                    Fields = e.Fields.Select(f => new Field(f.Key, f.Value)).ToArray(),
                    GuessedUsername = e.Username, GuessedPassword = e.Password,
                }).ToArray(),
            };
        }
    }
}
