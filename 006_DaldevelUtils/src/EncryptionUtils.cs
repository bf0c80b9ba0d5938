using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Daldevel.Utils
{
    /// <summary>
    /// Pass-phrase encryption (the same AES scheme as ObfuscationUtils) and hashes.
    /// </summary>
    public static class EncryptionUtils
    {
        public static string Encrypt(string plainText, string passPhrase) => ObfuscationUtils.Obfuscate(plainText, passPhrase);

        public static string Decrypt(string cipherText, string passPhrase) => ObfuscationUtils.Deobfuscate(cipherText, passPhrase);

        public static byte[] EncryptInternal(byte[] data, string passPhrase) => ObfuscationUtils.ObfuscateInternal(data, passPhrase);

        public static byte[] Decrypt(byte[] data, string passPhrase) => ObfuscationUtils.Deobfuscate(data, passPhrase);

        /// <summary>
        /// The whole stream encrypted into a new stream, positioned at its start.
        /// </summary>
        public static Stream Encrypt(Stream plain, string passPhrase)
        {
            using (var buffer = new MemoryStream())
            {
                plain.CopyTo(buffer);
                return new MemoryStream(EncryptInternal(buffer.ToArray(), passPhrase));
            }
        }

        /// <summary>
        /// SHA-256 of the UTF-8 text, as Base64.
        /// </summary>
        public static string CreateSHAHash(string value)
        {
            return Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(value ?? string.Empty)));
        }

        /// <summary>
        /// SHA-1 of the UTF-8 text, as Base64.
        /// </summary>
        public static string CreateSHA1Hash(string value)
        {
            return Convert.ToBase64String(SHA1.HashData(Encoding.UTF8.GetBytes(value ?? string.Empty)));
        }
    }
}
