using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Daldevel.Utils
{
    /// <summary>
    /// Reversible protection of text and bytes under a key: AES-256 in CBC mode with a key derived
    /// from the key text (PBKDF2-SHA256) and a random IV stored in front of the data. Text comes out
    /// as Base64.
    /// </summary>
    public static class ObfuscationUtils
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("Daldevel.Utils.ObfuscationUtils");
        private const int Iterations = 10000;

        public static string Obfuscate(string data, string key)
        {
            // Null stays null. An empty string still encrypts, into at least the IV and one
            // padding block.
            if (data == null)
            {
                return null;
            }

            return Obfuscate(Encoding.UTF8.GetBytes(data), key);
        }

        public static string Obfuscate(byte[] data, string key)
        {
            if (data == null)
            {
                return null;
            }

            return Convert.ToBase64String(ObfuscateInternal(data, key));
        }

        public static string Deobfuscate(string data, string key)
        {
            // Null and empty come back unchanged. Any other text must be valid Base64, or
            // FormatException is thrown, and the decrypted bytes are read as UTF-8.
            if (string.IsNullOrEmpty(data))
            {
                return data;
            }

            return Encoding.UTF8.GetString(Deobfuscate(Convert.FromBase64String(data), key));
        }

        /// <summary>
        /// Layout is the 16-byte IV followed by the ciphertext, padded to whole 16-byte blocks. For
        /// example, 20 data bytes give 16 + 32 = 48 bytes, which is 64 Base64 characters.
        /// </summary>
        public static byte[] ObfuscateInternal(byte[] data, string key)
        {
            if (data == null)
            {
                return null;
            }

            using (var aes = CreateAes(key))
            {
                // A fresh IV for each call, so equal inputs give different output.
                aes.GenerateIV();
                using (var output = new MemoryStream())
                {
                    output.Write(aes.IV, 0, aes.IV.Length);
                    // Disposing the CryptoStream writes the final padded block and closes output.
                    // ToArray still works on the closed MemoryStream, so it must come after this
                    // block.
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        crypto.Write(data, 0, data.Length);
                    }
                    return output.ToArray();
                }
            }
        }

        public static byte[] Deobfuscate(byte[] data, string key)
        {
            if (data == null || data.Length == 0)
            {
                return data;
            }

            using (var aes = CreateAes(key))
            {
                // BlockSize is in bits, so 128 / 8 gives the 16-byte IV prefix. Input shorter than
                // that makes Array.Copy throw.
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            // A null key counts as the empty key. 32 bytes select AES-256.
            aes.Key = Rfc2898DeriveBytes.Pbkdf2(key ?? string.Empty, Salt, Iterations, HashAlgorithmName.SHA256, 32);
            return aes;
        }
    }
}
