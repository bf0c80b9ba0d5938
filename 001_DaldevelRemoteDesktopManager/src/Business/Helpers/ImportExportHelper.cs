using System;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Helpers
{
    /// <summary>
    /// Protects an export's text with a master key, and reads it back. A protected text is the
    /// export version, the separator, then the text encrypted with the key (base64).
    /// </summary>
    public static class ImportExportHelper
    {
        public static string Protect(string content, string masterKey, RDMExportVersion version)
        {
            return version + FileTokens.Separator + Managed.EncryptWithPasswordAsBase64String(content, masterKey);
        }

        /// <summary>
        /// A text without the separator is not protected and is given back as it is; a wrong key
        /// or damaged text gives Failed.
        /// </summary>
        public static UnprotectResult Unprotect(string content, string masterKey)
        {
            int index = content == null ? -1 : content.IndexOf(FileTokens.Separator, StringComparison.Ordinal);
            if (index <= 0)
                return new UnprotectResult(ConnectResult.Success, content);

            try
            {
                string data = Managed.DecryptWithPasswordAsUtf8String(content.Substring(index + FileTokens.Separator.Length), masterKey ?? string.Empty);
                return new UnprotectResult(ConnectResult.Success, data);
            }
            catch (DaldevelCryptoException)
            {
                return new UnprotectResult(ConnectResult.Failed, null);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return new UnprotectResult(ConnectResult.Failed, null);
            }
            catch (FormatException)
            {
                return new UnprotectResult(ConnectResult.Failed, null);
            }
        }
    }

    public class UnprotectResult
    {
        public UnprotectResult(ConnectResult result, string data)
        {
            Result = result;
            Data = data;
        }

        public ConnectResult Result { get; }

        public string Data { get; }
    }

    public enum ConnectResult
    {
        Success,
        Failed
    }
}
