/*
 * Groups hashing, encryption and encrypted-file storage. It offers MD5 of bytes or strings, a
 * general hash, basic passphrase encryption and decryption, salted variants, and key generation.
 * It also loads or saves objects through encrypted files.
 */
using System.IO;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IEncryptionService : IService
    {
        string CalculateMD5(byte[] image);
		string CalculateMD5(string value);
		string CreateHash(string value);
		byte[] DecryptBasic(byte[] data, string passPhrase);
		string DecryptBasic(string cipherText, string passPhrase);
		string DecryptWithSalt(string cipherText, string passPhrase, string saltValue);
		byte[] DecryptWithSalt(byte[] cipherText, string passPhrase, string saltValue);
		byte[] GenerateKey();
		string EncryptBasic(string plainText, string passPhrase);
		/// <summary>
		/// EncryptBasic has a Stream overload, but DecryptBasic has none and works only on byte
		/// arrays and strings.
		/// </summary>
		Stream EncryptBasic(Stream plainText, string passPhrase);
		string EncryptWithSalt(string plainText, string passPhrase, string saltValue);
		byte[] EncryptWithSalt(byte[] plainText, string passPhrase, string saltValue);
		/// <summary>
		/// Generic over the loaded type; machineName is optional and null when omitted.
		/// </summary>
		T LoadObjectFromEncryptedFile<T>(string fileName, bool createAnInstanceIfNotExists, string machineName = null);
		void SaveObjectToEncryptedFile(string fileName, object value, string salt, bool ntfsEncrypt);
	}
}
