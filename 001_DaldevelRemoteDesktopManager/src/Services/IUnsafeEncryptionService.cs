using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Daldevel.Crypto;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Managers;
using Encoding = System.Text.Encoding;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the UnsafeEncryption service, as the callers reach it through Kernel.
    /// </summary>
    public interface IUnsafeEncryptionService : IService
    {
        byte[] Deobfuscate(byte[] data, string passPhrase);
        string Deobfuscate(string cipherText, string passPhrase);
        string EncryptWithSalt(string plainText, string passPhrase, string saltValue);
        byte[] EncryptWithSalt(byte[] plainText, string passPhrase, string saltValue);
        string Obfuscate(string plainText, string passPhrase);
        Stream Obfuscate(Stream plainText, string passPhrase);
    }
}
