/*
 * Encrypts text for storage as hex: UTF-8 bytes go through the IEncrypter and come back as a hex
 * string. Null or empty input returns an empty string unencrypted, which Decrypt maps back to
 * empty.
 */
using System.Text;
using Daldevel.Utils;
using Daldevel.Hub;

namespace Daldevel.Hub
{
    public static class EncrypterExtensions
    {
        public static string Encrypt(this IEncrypter encrypter, string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
            {
                return string.Empty;
            }

            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
           
            return StringUtils.ByteArrayToHexString(encrypter.Encrypt(plainBytes));
        }
    }
}
