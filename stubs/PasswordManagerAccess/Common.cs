// Stand-in for the PasswordManagerAccess library (clients of outside password managers: Bitwarden,
// Dashlane, Kaspersky, LastPass, 1Password, RoboForm, Sticky Password, True Key, Zoho Vault), which
// no registry serves. Only the members the program calls are here. Instead of the services, each
// vault is read from a local folder: <LocalVaultStore.Folder>/<provider>/<username>.json, set by the
// PASSWORD_MANAGER_VAULTS environment variable or LocalVaultStore.Folder. A vault file looks like
//   { "password": "master", "otp": "123456", "accounts": [ { "id": "1", "name": "web", "username": "u",
//     "password": "p", "url": "https://x", "notes": "", "folder": "f", "totp": "", "fields": { "k": "v" } } ] }
// "otp" is optional: when set, the caller's two-factor UI is asked for it and the code must match.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace PasswordManagerAccess.Common
{
    /// <summary>
    /// Finds a provider's vault file by user name and parses its JSON into LocalVault entries. Open
    /// also checks the master password, then an optional one-time code through the askOtp callback.
    /// Failures throw BadCredentials, BadMultiFactor or CanceledMultiFactor exceptions, while Read
    /// skips all checks.
    /// </summary>
    public static class LocalVaultStore
    {
        private static string _folder;

        public static string Folder
        {
            get
            {
                // A folder set in code wins over PASSWORD_MANAGER_VAULTS, and the temp folder is
                // the last fallback.
                return _folder
                    ?? Environment.GetEnvironmentVariable("PASSWORD_MANAGER_VAULTS")
                    ?? Path.Combine(Path.GetTempPath(), "password-manager-vaults");
            }
            set { _folder = value; }
        }

        internal static string GetPath(string provider, string username)
        {
            // For example, a user name "a/b" gives a_b.json, because '/' is not allowed in file
            // names.
            var name = string.Concat((username ?? "").Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            return Path.Combine(Folder, provider, name + ".json");
        }

        /// <summary>Reads and checks a vault: unknown user or wrong password throw BadCredentialsException.</summary>
        internal static LocalVault Open(string provider, string username, string password, Func<string> askOtp = null)
        {
            var path = GetPath(provider, username);
            if (!File.Exists(path))
                throw new BadCredentialsException("Invalid username or password");

            return OpenFile(path, password, askOtp);
        }

        /// <summary>Reads a vault without checking anything; null when the user has none.</summary>
        internal static LocalVault Read(string provider, string username)
        {
            var path = GetPath(provider, username);
            return File.Exists(path) ? LocalVault.Parse(File.ReadAllText(path)) : null;
        }

        internal static LocalVault OpenFile(string path, string password, Func<string> askOtp = null)
        {
            var vault = LocalVault.Parse(File.ReadAllText(path));
            if (!vault.CheckPassword(password))
                throw new BadCredentialsException("Invalid username or password");

            if (!string.IsNullOrEmpty(vault.Otp))
            {
                if (askOtp == null)
                    throw new BadMultiFactorException("Second factor required");

                var code = askOtp();
                if (code == null)
                    throw new CanceledMultiFactorException("Second factor step is canceled by the user");
                if (code != vault.Otp)
                    throw new BadMultiFactorException("Second factor code is incorrect");
            }

            return vault;
        }
    }

    /// <summary>An account of a local vault, for stand-ins of services kept outside this library.</summary>
    public class LocalVaultAccount
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public string Url { get; internal set; }
        public string Notes { get; internal set; }
        public string Folder { get; internal set; }
        public IReadOnlyList<KeyValuePair<string, string>> Fields { get; internal set; }
    }

    public static class LocalVaults
    {
        /// <summary>The accounts of a provider's vault of the user; unknown user or wrong password throw BadCredentialsException.</summary>
        public static LocalVaultAccount[] Open(string provider, string username, string password)
        {
            return LocalVaultStore.Open(provider, username, password).Entries.Select(e => new LocalVaultAccount
            {
                Id = e.Id, Name = e.Name, Username = e.Username, Password = e.Password, Url = e.Url, Notes = e.Notes, Folder = e.Folder, Fields = e.Fields,
            }).ToArray();
        }
    }

    internal class LocalVault
    {
        public bool CheckPassword(string password)
        {
            // A vault without a password property accepts any password, and a null password is
            // compared as the empty string.
            return Password == null || Password == (password ?? "");
        }

        internal string Password;
        public string Otp;
        public List<LocalEntry> Entries = new List<LocalEntry>();

        internal static LocalVault Parse(string json)
        {
            using (var doc = JsonDocument.Parse(json))
            {
                var root = doc.RootElement;
                var vault = new LocalVault { Password = Str(root, "password"), Otp = Str(root, "otp") };
                if (root.TryGetProperty("accounts", out var accounts) && accounts.ValueKind == JsonValueKind.Array)
                {
                    foreach (var a in accounts.EnumerateArray())
                    {
                        var entry = new LocalEntry
                        {
                            Id = Str(a, "id") ?? "",
                            Name = Str(a, "name") ?? "",
                            Username = Str(a, "username") ?? "",
                            Password = Str(a, "password") ?? "",
                            Url = Str(a, "url") ?? "",
                            Notes = Str(a, "notes") ?? "",
                            Folder = Str(a, "folder") ?? "",
                            Totp = Str(a, "totp") ?? "",
                            Type = Str(a, "type") ?? "",
                        };
                        if (a.TryGetProperty("fields", out var fields) && fields.ValueKind == JsonValueKind.Object)
                            foreach (var f in fields.EnumerateObject())
                                entry.Fields.Add(new KeyValuePair<string, string>(f.Name, f.Value.ToString()));
                        vault.Entries.Add(entry);
                    }
                }

                return vault;
            }
        }

        private static string Str(JsonElement e, string name)
        {
            // Non-string values come back as their JSON text, so a number 123456 under "otp" reads
            // as "123456".
            return e.TryGetProperty(name, out var v) && v.ValueKind != JsonValueKind.Null ? v.ToString() : null;
        }
    }

    internal class LocalEntry
    {
        public string Id, Name, Username, Password, Url, Notes, Folder, Totp, Type;
        public List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();
    }

    internal static class DeviceId
    {
        public static string Generate()
        {
            return Guid.NewGuid().ToString("N");
        }
    }

    public class BaseException : Exception
    {
        public BaseException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class BadCredentialsException : BaseException
    {
        public BadCredentialsException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class BadMultiFactorException : BaseException
    {
        public BadMultiFactorException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class CanceledMultiFactorException : BaseException
    {
        public CanceledMultiFactorException(string message, Exception inner = null) : base(message, inner) { }
    }

    public interface ISqliteProvider
    {
        void Open(byte[] db);
        IEnumerable<object[]> Query(string sql);
        void Close();
    }

    public interface ISecureStorage
    {
        string LoadString(string name);
        void StoreString(string name, string value);
    }

    public class NullStorage : ISecureStorage
    {
        public string LoadString(string name)
        {
            return null;
        }

        public void StoreString(string name, string value)
        {
        }
    }

    public enum DuoFactor
    {
        Push,
        Call,
        Passcode,
        SendPasscodesBySms,
    }

    public enum DuoStatus
    {
        Success,
        Error,
        Info,
    }

    public class DuoDevice
    {
        public readonly string Id;
        public readonly string Name;
        public readonly DuoFactor[] Factors;

        public DuoDevice(string id, string name, DuoFactor[] factors)
        {
            Id = id;
            Name = name;
            Factors = factors;
        }
    }

    public class DuoChoice
    {
        public readonly DuoDevice Device;
        public readonly DuoFactor Factor;
        public readonly bool RememberMe;

        public DuoChoice(DuoDevice device, DuoFactor factor, bool rememberMe)
        {
            Device = device;
            Factor = factor;
            RememberMe = rememberMe;
        }
    }

    public interface IDuoUi
    {
        DuoChoice ChooseDuoFactor(DuoDevice[] devices);
        string ProvideDuoPasscode(DuoDevice device);
        void UpdateDuoStatus(DuoStatus status, string text);
    }
}
