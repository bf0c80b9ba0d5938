using System;
using System.Security;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Encrypts every entry with one passphrase shared by the users of a private vault; decryption
    /// with that passphrase.
    /// </summary>
    public class SharedPasswordSecurityProvider : BaseSecurityProvider
    {
        public static string ProviderName => ".SharedPasswordSecurityProvider";

        public SecureString Passphrase { get; set; }

        /// <summary>
        /// The passphrase made from a value: the Base64 text of its SHA-256 hash, so the value
        /// itself is never the key.
        /// </summary>
        public static string PreparePassphrase(string value)
        {
            return Convert.ToBase64String(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty)));
        }

        public override string Description => Name;

        public override string Name => ProviderName;

        public override string Decrypt(IConnectionDataSource dataSource, Guid connectionID, string value)
        {
            if (string.IsNullOrEmpty(value) || IsDecrypted(value))
            {
                return value;
            }

            return Kernel.EncryptionService.DecryptBasic(value, Passphrase.FromSecureString());
        }

        public override string Encrypt(IConnectionDataSource dataSource, Connection connection)
        {
            return Kernel.EncryptionService.EncryptBasic(SerializationManager.SaveObjectToString(connection), Passphrase.FromSecureString());
        }
    }
}
