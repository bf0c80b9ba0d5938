using System;
using System.Text;
using Daldevel.Utils;

namespace RemoteDesktopManager.Business.Shared.Managers
{
    /// <summary>
    /// Encryption under the app's local key, which the encryption option file keeps (wrapped by
    /// the application password when one is set). The sensitive options and the secrets kept in
    /// the options are stored this way. Nothing can be encrypted before the key is set.
    /// </summary>
    public static class LocalEncryptionManager
    {
        public static byte[] Key { get; set; }

        public static bool IsReady => Key != null;

        public static byte[] Encrypt(byte[] data)
        {
            return UnsafeEncryptionUtils.AesWithIVEncrypt(data, Key);
        }

        public static byte[] Decrypt(byte[] data)
        {
            return UnsafeEncryptionUtils.AesWithIVDecrypt(data, Key);
        }

        /// <summary>
        /// A null key stands for the local key.
        /// </summary>
        public static string EncryptUtf8StringAsBase64String(string value, byte[] key = null)
        {
            if (value == null)
                return null;

            return Convert.ToBase64String(UnsafeEncryptionUtils.AesWithIVEncrypt(Encoding.UTF8.GetBytes(value), key ?? Key));
        }

        public static string DecryptBase64StringAsUtf8String(string value, byte[] key = null)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            return Encoding.UTF8.GetString(UnsafeEncryptionUtils.AesWithIVDecrypt(Convert.FromBase64String(value), key ?? Key));
        }
    }
}
