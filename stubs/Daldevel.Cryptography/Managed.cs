// Stands in for the maker's cryptography library (Daldevel.Cryptography: Managed, Utils,
// Argon2Parameters...), which is not available here. It does the same work with .NET's own
// primitives: AES-256-GCM for symmetric data, PBKDF2-SHA256 for passwords and key derivation,
// ECDH P-256 with AES-GCM for the asymmetric key exchange. Every blob starts with an 8-byte header
// (0x0D 0x0C, data type, subtype, version) so ValidateHeader can tell what it holds. Blobs of the
// real library are not readable by this one.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Daldevel.Cryptography.Argon2;

namespace Daldevel.Cryptography
{
    public enum CipherTextVersion
    {
        Latest = 0,
        V1 = 1,
        V2 = 2,
        v2 = 2
    }

    public enum CipherVersion
    {
        Latest = 0
    }

    public enum DataType : ushort
    {
        None = 0,
        Key = 1,
        Ciphertext = 2,
        PasswordHash = 3,
        // Texts encrypted with a key, as the hub stores them.
        DataTypeText = 2
    }

    public class DaldevelCryptoException : Exception
    {
        public DaldevelCryptoException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }

    /// <summary>Decrypts data written in an older format the library no longer writes.</summary>
    public interface ILegacyDecryptor
    {
        byte[] Decrypt(byte[] data, byte[] key);
    }

    public class KeyPair
    {
        public byte[] PrivateKey { get; set; }
        public byte[] PublicKey { get; set; }
    }

    public static class Managed
    {
        const int HeaderSize = 8;
        const int SaltSize = 16;
        const int NonceSize = 12;
        const int TagSize = 16;
        const uint DefaultIterations = 10000;

        /// <summary>Length in bytes of a 128-bit key, for GenerateKey.</summary>
        public const uint SYMMETRIC_KEY_SIZE_128 = 16;

        public static byte[] GenerateKey(uint length = 32)
        {
            return RandomNumberGenerator.GetBytes((int)length);
        }

        public static KeyPair GenerateKeyPair()
        {
            using (var ecdh = ECDiffieHellman.Create(ECCurve.NamedCurves.nistP256))
            {
                return new KeyPair
                {
                    PrivateKey = ecdh.ExportPkcs8PrivateKey(),
                    PublicKey = ecdh.ExportSubjectPublicKeyInfo()
                };
            }
        }

        /// <summary>A key of the given length derived from the password with PBKDF2-SHA256; a null salt is empty.</summary>
        public static byte[] DeriveKey(byte[] password, byte[] salt, int iterations, int length)
        {
            return Rfc2898DeriveBytes.Pbkdf2(password, salt ?? new byte[0], iterations, HashAlgorithmName.SHA256, length);
        }

        public static byte[] DeriveKey(byte[] password, Argon2Parameters parameters)
        {
            parameters = parameters ?? new Argon2Parameters();
            return Rfc2898DeriveBytes.Pbkdf2(password, parameters.Salt, (int)parameters.Iterations, HashAlgorithmName.SHA256, (int)parameters.Length);
        }

        public static byte[] Encrypt(byte[] data, byte[] key, CipherTextVersion version = CipherTextVersion.Latest)
        {
            return Seal(data ?? new byte[0], KeyOf(key), new byte[0]);
        }

        public static byte[] Decrypt(this byte[] data, byte[] key, ILegacyDecryptor legacyDecryptor = null)
        {
            if (!Utils.ValidateHeader(data, DataType.Ciphertext))
            {
                if (legacyDecryptor != null)
                    return legacyDecryptor.Decrypt(data, key);
                throw new DaldevelCryptoException("The data is not a ciphertext.");
            }
            return Open(data, HeaderSize, KeyOf(key));
        }

        public static byte[] EncryptWithKey(byte[] data, byte[] key, CipherTextVersion version = CipherTextVersion.Latest)
        {
            return Encrypt(data, key, version);
        }

        public static byte[] EncryptWithKey(string data, byte[] key, CipherTextVersion version = CipherTextVersion.Latest)
        {
            return Encrypt(Utils.StringToUtf8ByteArray(data), key, version);
        }

        public static byte[] DecryptWithKey(byte[] data, byte[] key, ILegacyDecryptor legacyDecryptor = null)
        {
            return Decrypt(data, key, legacyDecryptor);
        }

        public static byte[] DecryptWithKey(string base64, byte[] key, ILegacyDecryptor legacyDecryptor = null)
        {
            return Decrypt(Utils.DecodeFromBase64(base64), key, legacyDecryptor);
        }

        public static string EncryptWithKeyAsBase64String(this string data, byte[] key, CipherTextVersion version = CipherTextVersion.Latest)
        {
            return Utils.EncodeToBase64String(EncryptWithKey(data, key, version));
        }

        public static string EncryptWithKeyAsBase64String(byte[] data, byte[] key, CipherTextVersion version = CipherTextVersion.Latest)
        {
            return Utils.EncodeToBase64String(EncryptWithKey(data, key, version));
        }

        public static string DecryptWithKeyAsUtf8String(this string base64, byte[] key, ILegacyDecryptor legacyDecryptor = null)
        {
            return Utils.ByteArrayToUtf8String(DecryptWithKey(base64, key, legacyDecryptor));
        }

        public static string DecryptWithKeyAsUtf8String(byte[] data, byte[] key, ILegacyDecryptor legacyDecryptor = null)
        {
            return Utils.ByteArrayToUtf8String(DecryptWithKey(data, key, legacyDecryptor));
        }

        public static string EncryptWithPasswordAsBase64String(string data, string password, uint iterations = DefaultIterations, CipherTextVersion version = CipherTextVersion.Latest)
        {
            var salt = RandomNumberGenerator.GetBytes(SaltSize);
            var sealedData = Seal(Utils.StringToUtf8ByteArray(data), PasswordKey(password, salt, iterations), salt);
            return Utils.EncodeToBase64String(sealedData);
        }

        public static string EncryptWithPasswordAsBase64String(byte[] data, string password, uint iterations = DefaultIterations, CipherTextVersion version = CipherTextVersion.Latest)
        {
            var salt = RandomNumberGenerator.GetBytes(SaltSize);
            return Utils.EncodeToBase64String(Seal(data, PasswordKey(password, salt, iterations), salt));
        }

        public static string EncryptWithPasswordAsString(string data, string password, uint iterations = DefaultIterations, CipherVersion version = CipherVersion.Latest)
        {
            return EncryptWithPasswordAsBase64String(data, password, iterations);
        }

        public static byte[] DecryptWithPassword(string base64, string password, uint iterations = DefaultIterations)
        {
            var data = Utils.DecodeFromBase64(base64);
            if (!Utils.ValidateHeader(data, DataType.Ciphertext) || data.Length < HeaderSize + SaltSize)
                throw new DaldevelCryptoException("The data is not a ciphertext.");
            var salt = data.Skip(HeaderSize).Take(SaltSize).ToArray();
            return Open(data, HeaderSize + SaltSize, PasswordKey(password, salt, iterations));
        }

        public static string DecryptWithPasswordAsUtf8String(string base64, string password, uint iterations = DefaultIterations)
        {
            return Utils.ByteArrayToUtf8String(DecryptWithPassword(base64, password, iterations));
        }

        public static string DecryptWithPasswordAsString(string base64, string password, uint iterations = DefaultIterations)
        {
            return DecryptWithPasswordAsUtf8String(base64, password, iterations);
        }

        /// <summary>
        /// Opens data sealed for the public key of privateKey's pair: the sender's ephemeral
        /// public key (length-prefixed) followed by an AES-GCM ciphertext under the shared secret.
        /// </summary>
        public static byte[] DecryptAsymmetric(this byte[] data, byte[] privateKey)
        {
            try
            {
                int length = BitConverter.ToInt32(data, HeaderSize);
                var ephemeral = data.Skip(HeaderSize + 4).Take(length).ToArray();
                using (var ecdh = ECDiffieHellman.Create())
                using (var other = ECDiffieHellman.Create())
                {
                    ecdh.ImportPkcs8PrivateKey(privateKey, out _);
                    other.ImportSubjectPublicKeyInfo(ephemeral, out _);
                    var secret = ecdh.DeriveKeyFromHash(other.PublicKey, HashAlgorithmName.SHA256);
                    return Open(data, HeaderSize + 4 + length, secret);
                }
            }
            catch (Exception e) when (!(e is DaldevelCryptoException))
            {
                throw new DaldevelCryptoException("The data can't be decrypted with this key.", e);
            }
        }

        public static byte[] HashPassword(byte[] password, uint iterations = DefaultIterations)
        {
            var salt = RandomNumberGenerator.GetBytes(SaltSize);
            var hash = Rfc2898DeriveBytes.Pbkdf2(password, salt, (int)iterations, HashAlgorithmName.SHA256, 32);
            return Header(DataType.PasswordHash).Concat(BitConverter.GetBytes(iterations)).Concat(salt).Concat(hash).ToArray();
        }

        public static bool VerifyPassword(byte[] password, byte[] hash, ILegacyDecryptor legacyDecryptor = null)
        {
            if (!Utils.ValidateHeader(hash, DataType.PasswordHash) || hash.Length != HeaderSize + 4 + SaltSize + 32)
                return false;
            uint iterations = BitConverter.ToUInt32(hash, HeaderSize);
            var salt = hash.Skip(HeaderSize + 4).Take(SaltSize).ToArray();
            var computed = Rfc2898DeriveBytes.Pbkdf2(password, salt, (int)iterations, HashAlgorithmName.SHA256, 32);
            return CryptographicOperations.FixedTimeEquals(computed, hash.Skip(HeaderSize + 4 + SaltSize).ToArray());
        }

        internal static byte[] Header(DataType type)
        {
            return new byte[] { 0x0D, 0x0C, (byte)type, 0, 0, 0, 1, 0 };
        }

        static byte[] KeyOf(byte[] key)
        {
            if (key == null)
                throw new DaldevelCryptoException("No key given.");
            return key.Length == 32 ? key : SHA256.HashData(key);
        }

        static byte[] PasswordKey(string password, byte[] salt, uint iterations)
        {
            return Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(password ?? string.Empty), salt, (int)Math.Max(1, iterations), HashAlgorithmName.SHA256, 32);
        }

        // header, prefix (salt or nothing), nonce, tag, ciphertext
        static byte[] Seal(byte[] data, byte[] key, byte[] prefix)
        {
            var nonce = RandomNumberGenerator.GetBytes(NonceSize);
            var tag = new byte[TagSize];
            var cipher = new byte[data.Length];
            using (var aes = new AesGcm(key, TagSize))
                aes.Encrypt(nonce, data, cipher, tag);
            return Header(DataType.Ciphertext).Concat(prefix).Concat(nonce).Concat(tag).Concat(cipher).ToArray();
        }

        static byte[] Open(byte[] data, int offset, byte[] key)
        {
            if (data == null || data.Length < offset + NonceSize + TagSize)
                throw new DaldevelCryptoException("The ciphertext is too short.");
            var nonce = new ReadOnlySpan<byte>(data, offset, NonceSize);
            var tag = new ReadOnlySpan<byte>(data, offset + NonceSize, TagSize);
            var cipher = new ReadOnlySpan<byte>(data, offset + NonceSize + TagSize, data.Length - offset - NonceSize - TagSize);
            var plain = new byte[cipher.Length];
            try
            {
                using (var aes = new AesGcm(key, TagSize))
                    aes.Decrypt(nonce, cipher, tag, plain);
            }
            catch (CryptographicException e)
            {
                throw new DaldevelCryptoException("The data can't be decrypted with this key.", e);
            }
            return plain;
        }
    }

    public static class Utils
    {
        public static string EncodeToBase64String(this byte[] data) => Convert.ToBase64String(data ?? new byte[0]);

        public static byte[] DecodeFromBase64(this string data)
        {
            try
            {
                return Convert.FromBase64String(data ?? string.Empty);
            }
            catch (FormatException e)
            {
                throw new DaldevelCryptoException("Invalid base64 text.", e);
            }
        }

        public static string EncodeToBase64UrlString(this byte[] data) => EncodeToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        public static byte[] DecodeFromBase64Url(this string data)
        {
            var s = (data ?? string.Empty).Replace('-', '+').Replace('_', '/');
            return DecodeFromBase64(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
        }

        public static byte[] Base64StringToByteArray(string data) => DecodeFromBase64(data);

        public static string ByteArrayToUtf8String(this byte[] data) => data == null ? null : Encoding.UTF8.GetString(data);

        public static byte[] StringToUtf8ByteArray(string data) => Encoding.UTF8.GetBytes(data ?? string.Empty);

        public static bool ValidateHeader(byte[] data, DataType type)
        {
            return data != null && data.Length >= 8 && data[0] == 0x0D && data[1] == 0x0C && data[2] == (byte)type;
        }

        public static bool ValidateHeaderFromBase64(string data, DataType type)
        {
            try
            {
                return ValidateHeader(Convert.FromBase64String(data ?? string.Empty), type);
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}

namespace Daldevel.Cryptography.Argon2
{
    /// <summary>Key derivation settings: iterations, salt and key length, kept with the data.</summary>
    public class Argon2Parameters
    {
        public uint Iterations { get; set; } = 10000;
        public uint Length { get; set; } = 32;
        public byte[] Salt { get; set; } = RandomNumberGenerator.GetBytes(16);

        public static Argon2Parameters FromByteArray(byte[] data)
        {
            if (data == null || data.Length < 8)
                throw new DaldevelCryptoException("Invalid derivation parameters.");
            return new Argon2Parameters
            {
                Iterations = BitConverter.ToUInt32(data, 0),
                Length = BitConverter.ToUInt32(data, 4),
                Salt = data.Skip(8).ToArray()
            };
        }

        public byte[] ToByteArray()
        {
            return BitConverter.GetBytes(Iterations).Concat(BitConverter.GetBytes(Length)).Concat(Salt).ToArray();
        }
    }
}
