/*
 * Provider whose Encrypt serializes a connection and encrypts it with DefaultKey() only when the
 * connection's Encrypt flag is set, and whose Decrypt tries DefaultKey() and then KeyOld(), so
 * text written with either key can be read back.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DefaultSecurityProvider : BaseSecurityProvider
    {
        /// <summary>
        /// Default Security Provider
        /// </summary>
        public DefaultSecurityProvider()
            : base()
        { }

        public static string ProviderName
        {
            get
            {
                return ".DefaultSecurityProvider";
            }
        }

        public override string Description
        {
            get
            {
                return UIResources.lblHelp_DefaultSecurityProvider;
            }
        }

        public override string Name
        {
            get
            {
                return ProviderName;
            }
        }

        public override string Decrypt(IConnectionDataSource dataSource, Guid connectionID, string value)
        {
            // Every "?" is turned into "+", not just the leading one, so "?ab?c" becomes "+ab+c";
            // this runs before the empty check and only when the text starts with "?".
            if (value != null && value.StartsWith("?"))
            {
                value = value.Replace("?", "+");
            }
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            if (IsDecrypted(value))
            {
                return value;
            }

            try
            {
                var result = Kernel.EncryptionService.DecryptBasic(value, DefaultKey());

                // A null result from the first key triggers a second attempt with KeyOld(); an
                // exception from either attempt returns the input unchanged.
                if (result == null)
                {
                    result = Kernel.EncryptionService.DecryptBasic(value, KeyOld());
                }

                return result;
            }
            catch
            {
                return value;
            }
        }

        public override string Encrypt(IConnectionDataSource dataSource, Connection connection)
        {
            string serializeResult = Managers.SerializationManager.SaveObjectToString(connection);

            // Connections without the Encrypt flag are stored as the plain serialized text.
            if (!connection.Encrypt)
            {
                return serializeResult;
            }

            return Kernel.EncryptionService.EncryptBasic(serializeResult, DefaultKey());
        }
    }
}
