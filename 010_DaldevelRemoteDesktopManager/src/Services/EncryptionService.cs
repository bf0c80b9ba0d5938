/*
 * Exposes the static EncryptionManager through IEncryptionService, so shared code can hash,
 * encrypt, decrypt and store encrypted objects through an injected service. Each member passes its
 * arguments straight on. How null input, a wrong pass phrase or corrupt data is handled is
 * therefore decided entirely by the manager.
 */
using System.IO;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to the encryption manager, registered at start as IEncryptionService.
    /// </summary>
    public class EncryptionService : IEncryptionService
    {
        /// <summary>
        /// The name the service reports for itself, a fixed string.
        /// </summary>
        public string ServiceName
        {
            get { return "EncryptionService"; }
        }

        /// <summary>
        /// There are two MD5 overloads, one over bytes and one over a string, and both return the
        /// manager's string form of the hash.
        /// </summary>
        public string CalculateMD5(byte[] image) => EncryptionManager.CalculateMD5(image);

        public string CalculateMD5(string value) => EncryptionManager.CalculateMD5(value);

        public string CreateHash(string value) => EncryptionManager.CreateHash(value);

        public byte[] DecryptBasic(byte[] data, string passPhrase) => EncryptionManager.DecryptBasic(data, passPhrase);

        public string DecryptBasic(string cipherText, string passPhrase) => EncryptionManager.DecryptBasic(cipherText, passPhrase);

        /// <summary>
        /// Each salted decrypt overload mirrors an EncryptWithSalt overload with the same argument
        /// types.
        /// </summary>
        public string DecryptWithSalt(string cipherText, string passPhrase, string saltValue) => EncryptionManager.DecryptWithSalt(cipherText, passPhrase, saltValue);

        public byte[] DecryptWithSalt(byte[] cipherText, string passPhrase, string saltValue) => EncryptionManager.DecryptWithSalt(cipherText, passPhrase, saltValue);

        public byte[] GenerateKey() => EncryptionManager.GenerateKey();

        public string EncryptBasic(string plainText, string passPhrase) => EncryptionManager.EncryptBasic(plainText, passPhrase);

        /// <summary>
        /// Returns whatever stream the manager produces; this wrapper neither opens nor disposes
        /// any stream.
        /// </summary>
        public Stream EncryptBasic(Stream plainText, string passPhrase) => EncryptionManager.EncryptBasic(plainText, passPhrase);

        public string EncryptWithSalt(string plainText, string passPhrase, string saltValue) => EncryptionManager.EncryptWithSalt(plainText, passPhrase, saltValue);

        public byte[] EncryptWithSalt(byte[] plainText, string passPhrase, string saltValue) => EncryptionManager.EncryptWithSalt(plainText, passPhrase, saltValue);

        /// <summary>
        /// machineName defaults to null and is forwarded as is, along with
        /// createAnInstanceIfNotExists.
        /// </summary>
        public T LoadObjectFromEncryptedFile<T>(string fileName, bool createAnInstanceIfNotExists, string machineName = null) => EncryptionManager.LoadObjectFromEncryptedFile<T>(fileName, createAnInstanceIfNotExists, machineName);

        /// <summary>
        /// Returns nothing. This wrapper adds no success result or error handling of its own.
        /// </summary>
        public void SaveObjectToEncryptedFile(string fileName, object value, string salt, bool ntfsEncrypt) => EncryptionManager.SaveObjectToEncryptedFile(fileName, value, salt, ntfsEncrypt);
    }
}
