using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security;
using System.Text;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class EncryptionManager
    {
        private const string _encryptionLeftSeparator = "|";
        private static MD5CryptoServiceProvider _md5;
        private static MD5CryptoServiceProvider MD5 { get { return _md5 ?? (_md5 = new MD5CryptoServiceProvider()); } }

        /// <summary>
        /// Whether the local encryption key is kept behind the fingerprint; the option manager
        /// sets it from the first data source when the sensitive options load.
        /// </summary>
        public static bool ProtectWithFingerprint { get; set; }

        //CalculateHash for image
        public static string CalculateMD5(byte[] image)
        {
            if(ArrayUtils.IsNullOrEmpty(image))
            {
                return string.Empty;
            }
            image = MD5.ComputeHash(image);
            return ArrayUtils.BytesToString(image);
        }

        public static string CalculateMD5(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            return CalculateMD5(Encoding.UTF8.GetBytes(value));
        }

        #region CreateHash

        // Methode qui permet de creer un hash.
        public static string CreateHash(System.Security.SecureString value)
        {
            return CreateHash(StringUtils.FromSecureString(value));
        }

        public static string CreateHash(string value)
        {
            return EncryptionUtils.CreateSHAHash(value);
        }

        // Methode qui permet de creer un hash.
        [Obsolete]
        public static string CreateHashLegacy(System.Security.SecureString value)
        {
            return CreateHashLegacy(StringUtils.FromSecureString(value));
        }

        public static string CreateHashLegacy(string value)
        {
            return EncryptionUtils.CreateSHA1Hash(value);
        }

        #endregion

        #region DecryptBasic
        public static byte[] DecryptBasic(byte[] data, string passPhrase)
        {
            return EncryptionUtils.Decrypt(data, passPhrase);
        }

        public static string DecryptBasic(string cipherText, string passPhrase)
        {
            return EncryptionUtils.Decrypt(cipherText, passPhrase);
        }
        #endregion


        #region DecryptWithSalt

        // Descryption de la chain passe en parametre en utilisant la passphrase et la clée de salt specifie
        // en parametres.
        public static byte[] DecryptWithSalt(byte[] cipherText, string passPhrase, string saltValue)
        {
            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(InitVector);
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our ciphertext into a byte array.
            byte[] cipherTextBytes = cipherText;

            // First, we must create a password, from which the key will be
            // derived. This password will be generated from the specified
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, HashName, PasswordIterations);
            // Use the password to generate pseudo-random bytes for the encryption key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(KeySize / 8);

            // Create uninitialized Rijndael encryption object.
            var symmetricKey = new RijndaelManaged();

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            symmetricKey.Mode = CipherMode.CBC;

            // Generate decryptor from the existing key bytes and initialization
            // vector. Key size will be defined based on the number of the key
            // bytes.
            using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes))
            {
                // Define memory stream which will be used to hold encrypted data.
                byte[] plainTextBytes;
                using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                {
                    // Define cryptographic stream (always use Read mode for encryption).
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        // Since at this point we don't know what the size of decrypted data
                        // will be, allocate the buffer long enough to hold ciphertext;
                        // plaintext is never longer than ciphertext.
                        plainTextBytes = new byte[cipherTextBytes.Length];

                        // Start decrypting.
                        int decryptedByteCount = cryptoStream.ReadAtLeast(plainTextBytes, plainTextBytes.Length, false);
                        byte[] decryptedData = new byte[decryptedByteCount];
                        Array.Copy(plainTextBytes, decryptedData, decryptedByteCount);
                        return decryptedData;
                    }
                }
            }
        }

        public static string DecryptWithSalt(string cipherText, string passPhrase, string saltValue)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                return cipherText;
            }


            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(InitVector);
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our ciphertext into a byte array.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

            // First, we must create a password, from which the key will be
            // derived. This password will be generated from the specified
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, HashName, PasswordIterations);
            // Use the password to generate pseudo-random bytes for the encryption key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(KeySize / 8);

            // Create uninitialized Rijndael encryption object.
            using (RijndaelManaged symmetricKey = new RijndaelManaged())
            {
                // It is reasonable to set encryption mode to Cipher Block Chaining
                // (CBC). Use default options for other symmetric key parameters.
                symmetricKey.Mode = CipherMode.CBC;

                // Generate decryptor from the existing key bytes and initialization
                // vector. Key size will be defined based on the number of the key
                // bytes.
                using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes))
                {
                    // Define memory stream which will be used to hold encrypted data.
                    using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                    {
                        // Define cryptographic stream (always use Read mode for encryption).
                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                        {
                            // Since at this point we don't know what the size of decrypted data
                            // will be, allocate the buffer long enough to hold ciphertext;
                            // plaintext is never longer than ciphertext.
                            byte[] plainTextBytes = new byte[cipherTextBytes.Length];

                            // Start decrypting.
                            int decryptedByteCount = cryptoStream.ReadAtLeast(plainTextBytes, plainTextBytes.Length, false);

                            // Return decrypted string.
                            string plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                            return plainText;
                        }
                    }
                }
            }
        }
        #endregion

        #region EncryptBasic
        public static string EncryptBasic(string plainText, string passPhrase)
        {
            return EncryptionUtils.Encrypt(plainText, passPhrase);
        }

        public static Stream EncryptBasic(Stream plainText, string passPhrase)
        {
            return EncryptionUtils.Encrypt(plainText, passPhrase);
        }
        #endregion

        #region EncryptWithSalt

        // Encryption de la chaine de caracteres en parametre en utilisant la passWord, et la clé de salt
        // specifier icis.
        public static byte[] EncryptWithSalt(byte[] plainText, string passPhrase, string saltValue)
        {
            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8 encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(InitVector);
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our plain text text into bytes array.
            byte[] plainTextBytes = plainText;

            // First, we must create a password, from which the key will be derived.
            // This password will be generated from the specified passphrase and
            // salt value. The password will be created using the specified hash
            // algorithm. Password creation can be done in several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, HashName, PasswordIterations);
            // Use the password to generate pseudo-random bytes for the encryption key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(KeySize / 8);

            // Create uninitialized Rijndael encryption object.
            using (RijndaelManaged symmetricKey = new RijndaelManaged())
            {
                // It is reasonable to set encryption mode to Cipher Block Chaining (CBC). Use default options for other symmetric key parameters.
                symmetricKey.Mode = CipherMode.CBC;

                // Generate encryptor from the existing key bytes and initialization vector.
                // Key size will be defined based on the number of the key bytes.
                using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes))
                {
                    // Define memory stream which will be used to hold encrypted data.
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        // Define cryptographic stream (always use Write mode for encryption).
                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                            cryptoStream.FlushFinalBlock();

                            return memoryStream.ToArray();
                        }
                    }
                }
            }
        }

        // Encryption de la chaine de caractère en parametre en utilisant la passPhrase, et la cle de salt
        // specifier ici.
        public static string EncryptWithSalt(string plainText, string passPhrase, string saltValue)
        {
            if (string.IsNullOrEmpty(plainText)) return plainText;

            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8 encoding.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(InitVector);
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our plain text text into bytes array.
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // First, we must create a password, from which the key will be derived.
            // This password will be generated from the specified passphrase and
            // salt value. The password will be created using the specified hash
            // algorithm. Password creation can be done in several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, HashName, PasswordIterations);
            // Use the password to generate pseudo-random bytes for the encryption key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(KeySize / 8);

            // Create uninitialized Rijndael encryption object.
            using (RijndaelManaged symmetricKey = new RijndaelManaged())
            {
                // It is reasonable to set encryption mode to Cipher Block Chaining (CBC). Use default options for other symmetric key parameters.
                symmetricKey.Mode = CipherMode.CBC;

                // Generate encryptor from the existing key bytes and initialization vector.
                // Key size will be defined based on the number of the key bytes.
                ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
                // Define memory stream which will be used to hold encrypted data.
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // Define cryptographic stream (always use Write mode for encryption).
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                        cryptoStream.FlushFinalBlock();
                        //base64 tranform required when encoding into xml
                        return Convert.ToBase64String(memoryStream.ToArray());
                    }
                }
            }
        }
        #endregion

        public static byte[] GenerateKey()
        {
            RNGCryptoServiceProvider rngCsp = new RNGCryptoServiceProvider();
            // Number of bytes in the key.
            byte[] randomKey = new byte[KeySize / 8];

            rngCsp.GetBytes(randomKey);
            return randomKey;
        }

        // Permet de HasheSe un text en utilisant le Salt [Random Generator Key] qui permet de rendre unique
        // Le hash generer pour chaque sous domaine [CustomerID].
        public static string HashPassword(string password, string salt, string algorithmType)
        {
            if (string.IsNullOrEmpty(password)) return password;
            byte[] value = Encoding.Unicode.GetBytes(password);
            salt = StringUtils.NullToEmpty(salt);
            byte[] seedByte = Convert.FromBase64String(salt);
            // Allocate memory for the result
            var dst = new byte[seedByte.Length + value.Length];
            // Copy the contents of two source arrays
            System.Buffer.BlockCopy(seedByte, 0, dst, 0, seedByte.Length);
            System.Buffer.BlockCopy(value, 0, dst, seedByte.Length, value.Length);

            // Perform the hash.
            var algorithm = HashAlgorithm.Create(algorithmType);
            if (algorithm == null) return null;
            return Convert.ToBase64String(algorithm.ComputeHash(dst));
        }

        public static T LoadObjectFromEncryptedFile<T>(string fileName, bool createAnInstanceIfNotExists, string machineName = null)
        {
            if (!File.Exists(fileName))
            {
                if (createAnInstanceIfNotExists)
                {
                    return (T)Activator.CreateInstance(typeof(T));
                }
                return default(T);
            }

            var ser = SerializationManager.GetSerializer(typeof(T), null);

            string xml = FileUtils.ReadAllText(fileName);
            int index = xml.IndexOf(_encryptionLeftSeparator, StringComparison.Ordinal);
            string salt = string.Empty;
            if (index > -1)
            {
                if (string.IsNullOrEmpty(machineName))
                {
                    machineName = Environment.MachineName;
                }
                salt = DecryptWithSalt(xml.Substring(0, index), InitFactor, machineName);
            }
            xml = xml.Substring(index + 1);
            xml = DecryptWithSalt(xml, InitFactor, salt);
            using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                var result = (T)ser.Deserialize(memoryStream);
                AfterDeserialization(result as ISerializationEvents);
                return result;
            }
        }

        public static void SaveObjectToEncryptedFile(string fileName, Object value, string salt, bool ntfsEncrypt)
        {
            salt = GenerateSalt(salt);
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }

            String result = SerializationManager.SaveObjectToString(value);
            if (string.IsNullOrEmpty(result)) return;
            result = EncryptWithSalt(result, InitFactor, salt);
            string plainResult = EncryptWithSalt(salt, InitFactor, Environment.MachineName);

            using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                sw.Write(plainResult);
                sw.Write(_encryptionLeftSeparator);
                sw.Write(result);
                sw.Close();
            }

            try
            {
                if (ntfsEncrypt)
                {
                    File.Encrypt(fileName);
                }
            }
            catch (IOException e)
            {
                BusinessManager.LogService.LogSilentError(e);
            }

        }

        private static void AfterDeserialization(ISerializationEvents afterDeserialization)
        {
            if (afterDeserialization == null) return;
            afterDeserialization.AfterDeserialization();
        }

        private static string GenerateSalt(string value)
        {
            var uniq = Guid.NewGuid();
            return uniq.ToString("N") + Environment.MachineName + value;
        }

        private static string HashName
        {
            get { return "SHA1"; }
        }

        private static string InitVector
        {
            get { return "@1B2c3D4e5F6g7H8"; }
        }

        private static string InitFactor
        {
            get { return "RDM_FACTOR"; }
        }

        private static int KeySize
        {
            get { return 256; }
        }

        private static int PasswordIterations
        {
            get { return 2; }
        }
    }
}
