using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace RemoteDesktopManager.Business.Shared.Managers
{
    /// <summary>
    /// The older protection schemes that stored values still use: obfuscation under a pass phrase,
    /// encryption with a pass phrase and a salt, hashes, and objects kept encrypted in a file
    /// under a key bound to the machine.
    /// </summary>
    public static class UnsafeEncryptionManager
    {
        private const int SaltIterations = 10000;

        public static string Obfuscate(string plainText, string passPhrase)
        {
            return ObfuscationUtils.Obfuscate(plainText, passPhrase);
        }

        public static Stream Obfuscate(Stream plainText, string passPhrase)
        {
            return EncryptionUtils.Encrypt(plainText, passPhrase);
        }

        public static string Deobfuscate(string cipherText, string passPhrase)
        {
            return ObfuscationUtils.Deobfuscate(cipherText, passPhrase);
        }

        public static byte[] Deobfuscate(byte[] data, string passPhrase)
        {
            return ObfuscationUtils.Deobfuscate(data, passPhrase);
        }

        /// <summary>
        /// AES under a key derived from the pass phrase and the salt; the IV leads the result.
        /// </summary>
        public static byte[] EncryptWithSalt(byte[] plainText, string passPhrase, string saltValue)
        {
            if (plainText == null)
                return null;

            return UnsafeEncryptionUtils.AesWithIVEncrypt(plainText, DeriveKey(passPhrase, saltValue));
        }

        public static string EncryptWithSalt(string plainText, string passPhrase, string saltValue)
        {
            if (plainText == null)
                return null;

            return Convert.ToBase64String(EncryptWithSalt(Encoding.UTF8.GetBytes(plainText), passPhrase, saltValue));
        }

        public static byte[] DecryptWithSalt(byte[] cipherText, string passPhrase, string saltValue)
        {
            if (cipherText == null || cipherText.Length == 0)
                return cipherText;

            return UnsafeEncryptionUtils.AesWithIVDecrypt(cipherText, DeriveKey(passPhrase, saltValue));
        }

        public static string DecryptWithSalt(string cipherText, string passPhrase, string saltValue)
        {
            if (string.IsNullOrEmpty(cipherText))
                return cipherText;

            return Encoding.UTF8.GetString(DecryptWithSalt(Convert.FromBase64String(cipherText), passPhrase, saltValue));
        }

        /// <summary>
        /// MD5 of the UTF-8 text, as lower-case hex.
        /// </summary>
        public static string CalculateMD5(string value)
        {
            return CalculateMD5(Encoding.UTF8.GetBytes(value ?? string.Empty));
        }

        public static string CalculateMD5(byte[] image)
        {
            return Convert.ToHexString(MD5.HashData(image ?? Array.Empty<byte>())).ToLowerInvariant();
        }

        public static string CreateHash(string value)
        {
            return UnsafeEncryptionUtils.CreateSHAHash(value ?? string.Empty);
        }

        public static string HashPassword(string password, string salt, string algorithmType)
        {
            return UnsafeEncryptionUtils.HashPassword(password, salt, algorithmType);
        }

        /// <summary>
        /// A new random 256-bit key.
        /// </summary>
        public static byte[] GenerateKey()
        {
            return RandomNumberGenerator.GetBytes(32);
        }

        /// <summary>
        /// Reads an object that SaveObjectToEncryptedFile wrote with the file's name as salt. A
        /// missing file gives a new instance when asked for, otherwise the type's default.
        /// </summary>
        public static T LoadObjectFromEncryptedFile<T>(string fileName, bool createAnInstanceIfNotExists = false, string machineName = null)
        {
            if (!File.Exists(fileName))
                return createAnInstanceIfNotExists ? Activator.CreateInstance<T>() : default(T);

            byte[] data = DecryptWithSalt(File.ReadAllBytes(fileName), MachineKey(machineName), Path.GetFileName(fileName));
            return (T)SerializationManager.LoadObjectFromBytes(data, typeof(T), createAnInstanceIfNotExists);
        }

        public static void SaveObjectToEncryptedFile(string fileName, object value, string salt)
        {
            File.WriteAllBytes(fileName, EncryptWithSalt(SerializationManager.SaveObjectToBytes(value), MachineKey(null), salt));
        }

        private static string MachineKey(string machineName)
        {
            return string.IsNullOrEmpty(machineName) ? Environment.MachineName : machineName;
        }

        private static byte[] DeriveKey(string passPhrase, string saltValue)
        {
            byte[] salt = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(saltValue) ? "salt" : saltValue);
            return Rfc2898DeriveBytes.Pbkdf2(passPhrase ?? string.Empty, salt, SaltIterations, HashAlgorithmName.SHA256, 32);
        }
    }
}
