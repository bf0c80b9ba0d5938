/*
 * Reverses EncrypterExtensions.Encrypt. Null or empty text returns an empty string without calling
 * the decrypter; other text is hex-decoded, decrypted and read as UTF-8.
 */
using System;
using System.Text;
using Daldevel.Utils;
using Daldevel.Hub;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.Hub
{
    public static class DecrypterExtensions
    {
        public static string Decrypt(this IDecrypter decrypter, string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                return string.Empty;
            }

            byte[] encryptedBytes = StringUtils.HexStringToByteArray(cipherText);
            byte[] plainBytes = decrypter.Decrypt(encryptedBytes);

            // Any of three outcomes counts as failure and throws ArgumentException. The decrypter
            // may hand back the very same array object (array Equals compares references), return
            // null, or return no bytes while not being a session decrypter.
            if (encryptedBytes.Equals(plainBytes) || plainBytes == null || ( !decrypter.IsSessionDecrypter && plainBytes.Length == 0 ))
            {
                throw new ArgumentException(UIResources.lblDeploymentKeyNotProvided, SecurityGuardException.INVALID_DEPLOYEMENT_KEY);
            }
            else
            {
                return Encoding.UTF8.GetString(plainBytes);
            }
        }
    }
}
