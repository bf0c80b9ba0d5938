/*
 * Forwards hashing, encryption and encrypted-file calls to Kernel.EncryptionService without
 * changing any argument. Encrypt and decrypt each come in byte[] and string overloads, picked by
 * argument type. The file helpers save an object to a named file or load a caller-typed object
 * from one through the same service.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessEncryptionService
    {
        /// <summary>
        /// Accepts any byte array despite the parameter name; the string returned is whatever
        /// EncryptionService.CalculateMD5 produces.
        /// </summary>
        public string CalculateMD5(byte[] image)
        {
            return Kernel.EncryptionService.CalculateMD5(image);
        }

        public string DecryptBasic(string cipherText, string passPhrase)
        {
            return Kernel.EncryptionService.DecryptBasic(cipherText, passPhrase);
        }

        public byte[] DecryptWithSalt(byte[] cipherText, string passPhrase, string saltValue)
        {
            return Kernel.EncryptionService.DecryptWithSalt(cipherText, passPhrase, saltValue);
        }

        public string DecryptWithSalt(string plainText, string passPhrase, string saltValue)
        {
            return Kernel.EncryptionService.DecryptWithSalt(plainText, passPhrase, saltValue);
        }

        public string EncryptBasic(string text, string code)
        {
            return Kernel.EncryptionService.EncryptBasic(text, code);
        }

        public byte[] EncryptWithSalt(byte[] plainText, string passPhrase, string saltValue)
        {
            return Kernel.EncryptionService.EncryptWithSalt(plainText, passPhrase, saltValue);
        }

        public string EncryptWithSalt(string plainText, string passPhrase, string saltValue)
        {
            return Kernel.EncryptionService.EncryptWithSalt(plainText, passPhrase, saltValue);
        }

        /// <summary>
        /// The caller chooses T. machineName defaults to null and, like
        /// createAnInstanceIfNotExists, is passed through as is.
        /// </summary>
        public T LoadObjectFromEncryptedFile<T>(string fileName, bool createAnInstanceIfNotExists, string machineName = null)
        {
            return Kernel.EncryptionService.LoadObjectFromEncryptedFile<T>(fileName, createAnInstanceIfNotExists, machineName);
        }

        /// <summary>
        /// salt and ntfsEncrypt are forwarded unchanged, and the value is typed object, so any
        /// instance may be passed.
        /// </summary>
        public void SaveObjectToEncryptedFile(string fileName, object value, string salt, bool ntfsEncrypt)
        {
            Kernel.EncryptionService.SaveObjectToEncryptedFile(fileName, value, salt, ntfsEncrypt);
        }
    }
}
