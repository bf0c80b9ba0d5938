using System;
using System.Security.Cryptography;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace RemoteDesktopManager.Business.Shared.Managers
{
    /// <summary>
    /// Encryption under the application password. GenerateEncryptionInfo derives the master key
    /// from the password (PBKDF2-SHA256) and keeps in the options the salt, the iteration count
    /// and a check of the key, so that VerifyApplicationPassword can tell a right password and
    /// recover the key. Also the salted password hashes that the database data sources store.
    /// </summary>
    public static class UnsafeAdvancedEncryptionManager
    {
        private const int HashIterations = 10000;

        /// <summary>
        /// The key derived from the application password once it was given; null otherwise.
        /// </summary>
        public static byte[] Masterkey { get; set; }

        public static void GenerateEncryptionInfo(string password, int iterations)
        {
            byte[] salt = RandomNumberGenerator.GetBytes(16);
            Masterkey = Derive(password, salt, iterations);
            OptionManager.Options.EncryptionInfo = string.Join(":", iterations, Convert.ToBase64String(salt), Convert.ToBase64String(SHA256.HashData(Masterkey)));
        }

        /// <summary>
        /// True when the password gives the key that the stored check was made from; the key is
        /// then kept as the master key.
        /// </summary>
        public static bool VerifyApplicationPassword(string password)
        {
            string[] info = (OptionManager.Options.EncryptionInfo ?? string.Empty).Split(':');
            if (info.Length != 3 || !int.TryParse(info[0], out int iterations))
                return false;

            byte[] key = Derive(password, Convert.FromBase64String(info[1]), iterations);
            if (!CryptographicOperations.FixedTimeEquals(SHA256.HashData(key), Convert.FromBase64String(info[2])))
                return false;

            Masterkey = key;
            return true;
        }

        /// <summary>
        /// A null key stands for the master key.
        /// </summary>
        public static byte[] ApplicationPasswordEncrypt(byte[] data, byte[] key)
        {
            return UnsafeEncryptionUtils.AesWithIVEncrypt(data, key ?? Masterkey);
        }

        public static byte[] ApplicationPasswordDecrypt(byte[] data, byte[] key)
        {
            return UnsafeEncryptionUtils.AesWithIVDecrypt(data, key ?? Masterkey);
        }

        public static byte[] ApplicationPasswordDecrypt(string data, byte[] key)
        {
            return ApplicationPasswordDecrypt(Convert.FromBase64String(data), key);
        }

        /// <summary>
        /// A null key leaves the value as it is, as stored without a master key.
        /// </summary>
        public static string AdvancedEncrypt(string value, byte[] key)
        {
            if (key == null || value == null)
                return value;

            return Convert.ToBase64String(UnsafeEncryptionUtils.AesWithIVEncrypt(Encoding.UTF8.GetBytes(value), key));
        }

        public static string AdvancedDecrypt(string value, byte[] key)
        {
            if (key == null || string.IsNullOrEmpty(value))
                return value;

            return Encoding.UTF8.GetString(UnsafeEncryptionUtils.AesWithIVDecrypt(Convert.FromBase64String(value), key));
        }

        /// <summary>
        /// Values protected with the password itself by earlier versions; null when the password
        /// does not open them.
        /// </summary>
        public static string LocalDecryptWithPassword(string data, string password)
        {
            try
            {
                return ObfuscationUtils.Deobfuscate(data, password);
            }
            catch (CryptographicException)
            {
                return null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// "iterations:salt:hash", with a new random salt each time.
        /// </summary>
        public static string HashPassword(string password)
        {
            byte[] salt = RandomNumberGenerator.GetBytes(16);
            return string.Join(":", HashIterations, Convert.ToBase64String(salt), Convert.ToBase64String(Derive(password, salt, HashIterations)));
        }

        public static bool VerifyHashedPassword(string hashedPassword, string password)
        {
            string[] parts = (hashedPassword ?? string.Empty).Split(':');
            if (parts.Length != 3 || !int.TryParse(parts[0], out int iterations))
                return false;

            return CryptographicOperations.FixedTimeEquals(Derive(password, Convert.FromBase64String(parts[1]), iterations), Convert.FromBase64String(parts[2]));
        }

        private static byte[] Derive(string password, byte[] salt, int iterations)
        {
            return Rfc2898DeriveBytes.Pbkdf2(password ?? string.Empty, salt, iterations, HashAlgorithmName.SHA256, 32);
        }
    }
}
