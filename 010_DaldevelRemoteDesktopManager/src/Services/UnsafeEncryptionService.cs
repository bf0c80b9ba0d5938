using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Daldevel.Crypto;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Managers;
using Encoding = System.Text.Encoding;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class UnsafeEncryptionService : IUnsafeEncryptionService
    {
        public string ServiceName
        {
            get { return "UnsafeEncryptionService"; }
        }

        #region Public 

        /// <summary>
        /// Both CalculateMD5 overloads return a string, whether given bytes or text.
        /// </summary>
        public string CalculateMD5(byte[] image)
        {
            return UnsafeEncryptionManager.CalculateMD5(image);
        }

        public string CalculateMD5(string value)
        {
            return UnsafeEncryptionManager.CalculateMD5(value);
        }

        public string CreateHash(string value)
        {
            return UnsafeEncryptionManager.CreateHash(value);
        }

        public byte[] Deobfuscate(byte[] data, string passPhrase)
        {
            return UnsafeEncryptionManager.Deobfuscate(data, passPhrase);
        }
        public string Deobfuscate(string cipherText, string passPhrase)
        {
            return UnsafeEncryptionManager.Deobfuscate(cipherText, passPhrase);
        }

        public string DecryptWithSalt(string cipherText, string passPhrase, string saltValue)
        {
            return UnsafeEncryptionManager.DecryptWithSalt(cipherText, passPhrase, saltValue);
        }

        public byte[] DecryptWithSalt(byte[] cipherText, string passPhrase, string saltValue)
        {
            return UnsafeEncryptionManager.DecryptWithSalt(cipherText, passPhrase, saltValue);
        }

        public string Obfuscate(string plainText, string passPhrase)
        {
            return UnsafeEncryptionManager.Obfuscate(plainText, passPhrase);
        }
        public Stream Obfuscate(Stream plainText, string passPhrase)
        {
            return UnsafeEncryptionManager.Obfuscate(plainText, passPhrase);
        }

        public string EncryptWithSalt(string plainText, string passPhrase, string saltValue)
        {
            return UnsafeEncryptionManager.EncryptWithSalt(plainText, passPhrase, saltValue);
        }

        public byte[] EncryptWithSalt(byte[] plainText, string passPhrase, string saltValue)
        {
            return UnsafeEncryptionManager.EncryptWithSalt(plainText, passPhrase, saltValue);
        }

        /// <summary>
        /// Takes no input; the key bytes come entirely from the manager.
        /// </summary>
        public byte[] GenerateKey()
        {
            return UnsafeEncryptionManager.GenerateKey();
        }

        /// <summary>
        /// machineName defaults to null and is forwarded as is; createAnInstanceIfNotExists is
        /// passed through, so the manager decides what a missing file yields.
        /// </summary>
        public T LoadObjectFromEncryptedFile<T>(string fileName, bool createAnInstanceIfNotExists,
            string machineName = null)
        {
            return UnsafeEncryptionManager.LoadObjectFromEncryptedFile<T>(fileName, createAnInstanceIfNotExists,
                machineName);
        }

        public void SaveObjectToEncryptedFile(string fileName, object value, string salt, bool ntfsEncrypt)
        {
            UnsafeEncryptionManager.SaveObjectToEncryptedFile(fileName, value, salt);
        }

        #endregion

    }
}
