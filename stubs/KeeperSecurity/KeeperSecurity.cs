// Stand-in for the Keeper SDK (KeeperSecurity.*), which no registry serves. Only the members the
// program calls are here. The vault is read from the local vault folder of the password-manager
// stand-ins (PasswordManagerAccess.Common.LocalVaultStore), provider "keeper": the user's
// "password" is checked, an "otp" is asked through the UI as a two-factor code, and SyncDown turns
// the entries into records (an entry of "type" "login" becomes a typed login record, any other a
// password record; its "folder" names the shared folder it sits in, none the root folder).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using PasswordManagerAccess.Common;

namespace KeeperSecurity.Authentication
{
    public class KeeperApiException : Exception
    {
        public string Code { get; }

        public KeeperApiException(string code, string message) : base(message)
        {
            Code = code;
        }
    }

    public class KeeperAuthFailed : Exception
    {
        public KeeperAuthFailed() : base("Invalid username or password") { }
    }

    public class KeeperCanceled : Exception
    {
        public KeeperCanceled() : base("Canceled") { }
    }

    public enum DataKeyShareChannel
    {
        KeeperPush,
        TwoFactor,
    }

    public enum DeviceApprovalChannel
    {
        Email,
        KeeperPush,
        TwoFactor,
    }

    public enum TwoFactorDuration
    {
        EveryLogin = 0,
        Every30Days = 30,
        ForeverDuration = 9999,
    }

    public enum TwoFactorChannel
    {
        Other,
        Authenticator,
        TextMessage,
        DuoSecurity,
        RSASecurID,
        KeeperDna,
        SecurityKey,
        Email,
        RecoveryCode,
    }

    public enum TwoFactorPushAction
    {
        None,
        DuoPush,
        TextMessage,
        DuoTextMessage,
        DuoVoiceCall,
        Email,
        KeeperDna,
    }

    public interface IDataKeyChannelInfo
    {
        DataKeyShareChannel Channel { get; }
        Func<Task> InvokeGetDataKeyAction { get; }
    }

    public interface IDeviceApprovalChannelInfo
    {
        DeviceApprovalChannel Channel { get; }
    }

    public interface IDeviceApprovalPushInfo : IDeviceApprovalChannelInfo
    {
        Func<Task> InvokeDeviceApprovalPushAction { get; }
    }

    public interface IDeviceApprovalOtpInfo : IDeviceApprovalChannelInfo
    {
        Func<string, Task> InvokeDeviceApprovalOtpAction { get; }
    }

    public interface ITwoFactorChannelInfo
    {
        TwoFactorChannel Channel { get; }
    }

    public interface ITwoFactorDurationInfo : ITwoFactorChannelInfo
    {
        TwoFactorDuration Duration { get; set; }
    }

    public interface ITwoFactorPushInfo : ITwoFactorChannelInfo
    {
        TwoFactorPushAction[] SupportedActions { get; }
        Func<TwoFactorPushAction, Task> InvokeTwoFactorPushAction { get; }
    }

    public interface ITwoFactorAppCodeInfo : ITwoFactorChannelInfo
    {
        string ApplicationName { get; }
        string PhoneNumber { get; }
        Func<string, Task> InvokeTwoFactorCodeAction { get; }
    }

    public interface IPasswordInfo
    {
        string Username { get; }
        Func<string, Task> InvokePasswordActionDelegate { get; }
    }

    public interface ISsoTokenActionInfo
    {
        string SsoLoginUrl { get; }
        bool IsCloudSso { get; }
        Func<string, Task> InvokeSsoTokenAction { get; }
    }

    public interface IAuthCallback
    {
    }

    public interface ISsoLogoutCallback
    {
        void SsoLogoutUrl(string url);
    }

    public interface IKeeperEndpoint
    {
        string DeviceName { get; set; }
        string Server { get; }
    }

    public interface IAuthentication
    {
        string Username { get; }
        IKeeperEndpoint Endpoint { get; }
    }

    public static class AuthExtensions
    {
        public static bool IsAuthenticated(this IAuthentication auth)
        {
            return auth is Async.Auth a && a.Vault != null;
        }
    }

    internal class KeeperEndpoint : IKeeperEndpoint
    {
        public string DeviceName { get; set; }
        /// <summary>
        /// The server is fixed here; in the SDK it comes from the configuration and can be a
        /// regional Keeper server.
        /// </summary>
        public string Server => "keepersecurity.com";
    }

    internal class TwoFactorCodeChannel : ITwoFactorAppCodeInfo, ITwoFactorDurationInfo
    {
        /// <summary>
        /// One authenticator-code channel is the only second factor offered here, whatever the
        /// account uses; the SDK passes the channels the account has set up, such as text message,
        /// Duo or a security key.
        /// </summary>
        public TwoFactorChannel Channel => TwoFactorChannel.Authenticator;
        /// <summary>
        /// The duration the UI picks is kept but never used, so the code is asked at every login;
        /// in the SDK the device skips the second factor for the chosen time.
        /// </summary>
        public TwoFactorDuration Duration { get; set; }
        public string ApplicationName => "Authenticator";
        public string PhoneNumber => null;
        public Func<string, Task> InvokeTwoFactorCodeAction { get; set; }
    }

    internal class PasswordInfo : IPasswordInfo
    {
        public string Username { get; set; }
        public Func<string, Task> InvokePasswordActionDelegate { get; set; }
    }
}

namespace KeeperSecurity.Authentication.Async
{
    public interface IAuthUI
    {
        /// <summary>
        /// This stub never calls WaitForDeviceApproval; the SDK calls it when the device logging in
        /// still needs approval.
        /// </summary>
        Task<bool> WaitForDeviceApproval(IDeviceApprovalChannelInfo[] channels, CancellationToken token);
        Task<bool> WaitForTwoFactorCode(ITwoFactorChannelInfo[] channels, CancellationToken token);
        Task<bool> WaitForUserPassword(IPasswordInfo passwordInfo, CancellationToken token);
    }

    public interface IAuthSsoUI
    {
        Task<bool> WaitForSsoToken(ISsoTokenActionInfo actionInfo, CancellationToken token);
        Task<bool> WaitForDataKey(IDataKeyChannelInfo[] channels, CancellationToken token);
    }

    public class Auth : IAuthentication
    {
        private readonly IAuthUI _ui;
        private readonly Configuration.IConfigurationStorage _storage;

        internal LocalVault Vault;

        public Auth(IAuthUI ui, Configuration.IConfigurationStorage storage)
        {
            _ui = ui;
            _storage = storage;
        }

        public string Username { get; private set; }
        public bool AlternatePassword { get; set; }
        public IKeeperEndpoint Endpoint { get; } = new KeeperEndpoint();

        /// <summary>Checks the password (asked through the UI when none is given) and the second factor.</summary>
        public async Task Login(string username, params string[] passwords)
        {
            var vault = LocalVaultStore.Read("keeper", username);
            if (vault == null)
                throw new KeeperAuthFailed();

            var password = passwords?.FirstOrDefault(p => !string.IsNullOrEmpty(p));
            if (password == null)
            {
                var accepted = false;
                var info = new PasswordInfo
                {
                    Username = username,
                    InvokePasswordActionDelegate = p =>
                    {
                        if (!vault.CheckPassword(p))
                            throw new KeeperAuthFailed();
                        accepted = true;
                        return Task.CompletedTask;
                    },
                };
                if (!await _ui.WaitForUserPassword(info, CancellationToken.None) || !accepted)
                    throw new KeeperCanceled();
            }
            else if (!vault.CheckPassword(password))
            {
                throw new KeeperAuthFailed();
            }

            if (!string.IsNullOrEmpty(vault.Otp))
            {
                var accepted = false;
                var channel = new TwoFactorCodeChannel();
                channel.InvokeTwoFactorCodeAction = code =>
                {
                    // The code must equal the stored "otp" text, so one code passes every time,
                    // while the service checks a code that changes with time or is sent for each
                    // login.
                    if (code != vault.Otp)
                        throw new KeeperApiException("invalid_totp", "Invalid two-factor code");
                    accepted = true;
                    return Task.CompletedTask;
                };
                if (!await _ui.WaitForTwoFactorCode(new ITwoFactorChannelInfo[] { channel }, CancellationToken.None) || !accepted)
                    throw new KeeperCanceled();
            }

            Username = username;
            Vault = vault;
            _storage?.SaveLastLogin(username, Endpoint.Server);
        }

        /// <summary>SSO sign-in goes through an identity provider that can't be had here: it always fails.</summary>
        public Task LoginSso(string providerName, bool forceLogin = false)
        {
            throw new KeeperApiException("sso_not_available", "Single sign-on provider " + providerName + " can't be reached");
        }
    }
}

namespace KeeperSecurity.Configuration
{
    public interface IConfigurationProtection
    {
        string Obscure(string data);
        string Clarify(string data);
    }

    public interface IConfigurationStorage
    {
        void SaveLastLogin(string username, string server);
    }

    public interface IJsonConfigurationLoader
    {
        byte[] LoadJson();
        void StoreJson(byte[] json);
    }

    public class ConfigurationProtectionFactory
    {
        private readonly Dictionary<string, IConfigurationProtection> _protections = new Dictionary<string, IConfigurationProtection>();

        public void RegisterProtection(string name, IConfigurationProtection protection)
        {
            _protections[name] = protection;
        }

        public IConfigurationProtection Resolve(string name)
        {
            return name != null && _protections.TryGetValue(name, out var p) ? p : null;
        }
    }

    /// <summary>AES-GCM with the given key; the output is base64 of nonce, cipher text and tag.</summary>
    public class KeeperEncryptionAesV2Protector : IConfigurationProtection
    {
        private readonly byte[] _key;

        public KeeperEncryptionAesV2Protector(byte[] key)
        {
            _key = SHA256.HashData(key);
        }

        public string Obscure(string data)
        {
            var plain = Encoding.UTF8.GetBytes(data);
            var nonce = RandomNumberGenerator.GetBytes(12);
            var cipher = new byte[plain.Length];
            var tag = new byte[16];
            using (var aes = new AesGcm(_key, 16))
                aes.Encrypt(nonce, plain, cipher, tag);
            return Convert.ToBase64String(nonce.Concat(cipher).Concat(tag).ToArray());
        }

        public string Clarify(string data)
        {
            var all = Convert.FromBase64String(data);
            var cipher = all.Skip(12).Take(all.Length - 28).ToArray();
            var plain = new byte[cipher.Length];
            using (var aes = new AesGcm(_key, 16))
                aes.Decrypt(all.Take(12).ToArray(), cipher, all.Skip(all.Length - 16).ToArray(), plain);
            return Encoding.UTF8.GetString(plain);
        }
    }

    public class JsonConfigurationCache
    {
        private readonly IJsonConfigurationLoader _loader;

        public JsonConfigurationCache(IJsonConfigurationLoader loader)
        {
            _loader = loader;
        }

        public bool SkipSecurity { get; set; }
        public ConfigurationProtectionFactory ConfigurationProtection { get; set; }
        public string SecurityAlgorithm { get; set; }

        internal void Store(Dictionary<string, string> values)
        {
            var protection = SkipSecurity ? null : ConfigurationProtection?.Resolve(SecurityAlgorithm);
            var stored = values.ToDictionary(v => v.Key, v => protection == null ? v.Value : protection.Obscure(v.Value));
            if (protection != null)
                stored["security"] = SecurityAlgorithm;
            // Each Store replaces the whole JSON with only these values; the SDK's configuration
            // also keeps its lists of users, servers and devices.
            _loader.StoreJson(JsonSerializer.SerializeToUtf8Bytes(stored));
        }
    }

    /// <summary>Keeps the last login and server in the loader's JSON, as the SDK does.</summary>
    public class JsonConfigurationStorage : IConfigurationStorage
    {
        private readonly JsonConfigurationCache _cache;

        public JsonConfigurationStorage(JsonConfigurationCache cache)
        {
            _cache = cache;
        }

        public void SaveLastLogin(string username, string server)
        {
            _cache.Store(new Dictionary<string, string> { ["last_login"] = username, ["last_server"] = server });
        }
    }
}

namespace KeeperSecurity.Vault
{
    /// <summary>A file attached to a record (the program reads only the SDK's version through it).</summary>
    public class AttachmentFile
    {
    }

    public class FolderNode
    {
        public string FolderUid { get; internal set; }
        public string Name { get; internal set; }
        public ICollection<string> Records { get; } = new List<string>();
    }

    public abstract class KeeperRecord
    {
        public string Uid { get; internal set; }
        public string Title { get; internal set; }
    }

    public class CustomField
    {
        public string Name { get; internal set; }
        public string Value { get; internal set; }
    }

    public class ExtraField
    {
        public string FieldType { get; internal set; }
        public Dictionary<string, object> Custom { get; } = new Dictionary<string, object>();
    }

    public class PasswordRecord : KeeperRecord
    {
        public string Login { get; internal set; }
        public string Password { get; internal set; }
        public string Link { get; internal set; }
        public string Notes { get; internal set; }
        public List<CustomField> Custom { get; } = new List<CustomField>();
        public List<ExtraField> ExtraFields { get; } = new List<ExtraField>();
    }

    public class TypedField
    {
        public string FieldName { get; internal set; }
        public string FieldLabel { get; internal set; }
        public string Name => string.IsNullOrEmpty(FieldLabel) ? FieldName : FieldLabel;
        public string Value { get; internal set; }
    }

    public class TypedRecord : KeeperRecord
    {
        public string TypeName { get; internal set; }
        public List<TypedField> Fields { get; } = new List<TypedField>();
        public List<TypedField> Custom { get; } = new List<TypedField>();
    }

    public class VaultOnline
    {
        private readonly Authentication.Async.Auth _auth;
        private readonly List<KeeperRecord> _records = new List<KeeperRecord>();
        private readonly List<FolderNode> _folders = new List<FolderNode>();

        public VaultOnline(Authentication.IAuthentication auth)
        {
            _auth = (Authentication.Async.Auth)auth;
        }

        public FolderNode RootFolder { get; } = new FolderNode { FolderUid = "", Name = "My Vault" };
        public IEnumerable<FolderNode> Folders => _folders;
        public IEnumerable<KeeperRecord> KeeperRecords => _records;

        public Task SyncDown()
        {
            // Every call rebuilds records and folders from the vault entries kept at login, while
            // the SDK fetches from the server only the changes since its last sync.
            _records.Clear();
            _folders.Clear();
            RootFolder.Records.Clear();
            foreach (var e in _auth.Vault.Entries)
            {
                KeeperRecord record;
                if (e.Type == "login")
                {
                    var typed = new TypedRecord { Uid = e.Id, Title = e.Name, TypeName = "login" };
                    typed.Fields.Add(new TypedField { FieldName = "login", Value = e.Username });
                    typed.Fields.Add(new TypedField { FieldName = "password", Value = e.Password });
                    typed.Fields.Add(new TypedField { FieldName = "url", Value = e.Url });
                    if (!string.IsNullOrEmpty(e.Totp))
                        typed.Fields.Add(new TypedField { FieldName = "oneTimeCode", Value = e.Totp });
                    foreach (var f in e.Fields)
                        typed.Custom.Add(new TypedField { FieldName = "text", FieldLabel = f.Key, Value = f.Value });
                    record = typed;
                }
                else
                {
                    var pr = new PasswordRecord { Uid = e.Id, Title = e.Name, Login = e.Username, Password = e.Password, Link = e.Url, Notes = e.Notes };
                    foreach (var f in e.Fields)
                        pr.Custom.Add(new CustomField { Name = f.Key, Value = f.Value });
                    if (!string.IsNullOrEmpty(e.Totp))
                    {
                        var totp = new ExtraField { FieldType = "totp" };
                        totp.Custom["otp"] = e.Totp;
                        pr.ExtraFields.Add(totp);
                    }
                    record = pr;
                }

                _records.Add(record);
                if (string.IsNullOrEmpty(e.Folder))
                {
                    RootFolder.Records.Add(record.Uid);
                }
                else
                {
                    // Folders are found and identified by their name, so a folder's uid is its
                    // name and entries naming the same folder share one node; Keeper gives each
                    // folder its own random uid.
                    var folder = _folders.FirstOrDefault(f => f.Name == e.Folder);
                    if (folder == null)
                        _folders.Add(folder = new FolderNode { FolderUid = e.Folder, Name = e.Folder });
                    folder.Records.Add(record.Uid);
                }
            }

            return Task.CompletedTask;
        }
    }
}
