using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.Utils
{
    /// <summary>
    /// Formats shared with other programs: AES with the IV in front, the OpenSSL "Salted__" form
    /// that browser scripts decrypt, salted password hashes.
    /// </summary>
    public static class UnsafeEncryptionUtils
    {
        public static byte[] AesWithIVEncrypt(byte[] plainData, byte[] key)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.GenerateIV();
                return aes.IV.Concat(aes.EncryptCbc(plainData, aes.IV)).ToArray();
            }
        }

        public static byte[] AesWithIVDecrypt(byte[] cipherData, byte[] key)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                var iv = cipherData.Take(16).ToArray();
                return aes.DecryptCbc(cipherData.AsSpan(16), iv);
            }
        }

        /// <summary>
        /// SHA-256 of the UTF-8 text, as lower-case hex.
        /// </summary>
        public static string CreateSHAHash(string value)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(value ?? string.Empty))).ToLowerInvariant();
        }

        /// <summary>
        /// 16 random bytes as Base64.
        /// </summary>
        public static string GenerateSalt() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(16));

        public static string HashPassword(string password, string salt, string algorithmType) => EncryptionManager.HashPassword(password, salt, algorithmType);

        /// <summary>
        /// AES-256-CBC in OpenSSL's salted form: Base64 of "Salted__", an 8-byte salt and the
        /// cipher text, with key and IV from the password by OpenSSL's MD5 derivation.
        /// </summary>
        public static string GibberishAesEncrypt(string plainText, string password)
        {
            var salt = RandomNumberGenerator.GetBytes(8);
            var passwordBytes = Encoding.UTF8.GetBytes(password ?? string.Empty);
            var derived = new byte[48];
            var block = new byte[0];
            for (int offset = 0; offset < derived.Length; offset += 16)
            {
                block = MD5.HashData(block.Concat(passwordBytes).Concat(salt).ToArray());
                Array.Copy(block, 0, derived, offset, 16);
            }

            using (var aes = Aes.Create())
            {
                aes.Key = derived.Take(32).ToArray();
                var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText ?? string.Empty), derived.Skip(32).ToArray());
                return Convert.ToBase64String(Encoding.ASCII.GetBytes("Salted__").Concat(salt).Concat(cipher).ToArray());
            }
        }
    }
}
