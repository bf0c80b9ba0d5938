/*
 * Provider that stores a connection by serializing it to a string and encrypting that string with
 * one fixed class key, and reverses this when reading. The provider is identified by the name
 * returned from ProviderName.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BasicSecurityProvider : BaseSecurityProvider
    {
        /// <summary>
        /// Basic Security Provider
        /// </summary>
        public BasicSecurityProvider()
            : base()
        { }

        public static string ProviderName
        {
            get
            {
                return ".BasicSecurityProvider";
            }
        }

        public override string Description
        {
            get
            {
                return UIResources.lblHelp_BasicSecurityProvider;
            }
        }

        public override string Name
        {
            get
            {
                return ProviderName;
            }
        }

        /// <summary>
        /// Returns the input untouched for null or empty text, for text the base class's
        /// IsDecrypted check accepts, and when DecryptBasic throws, so callers never get an
        /// exception from here; dataSource and connectionID are not used.
        /// </summary>
        public override string Decrypt(IConnectionDataSource dataSource, Guid connectionID, string value)
        {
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
                return Kernel.EncryptionService.DecryptBasic(value, Key);
            }
            catch
            {
                return value;
            }
        }

        /// <summary>
        /// Unlike DefaultSecurityProvider, this encrypts every connection without checking
        /// connection.Encrypt.
        /// </summary>
        public override string Encrypt(IConnectionDataSource dataSource, Connection connection)
        {
            string serializeResult = Managers.SerializationManager.SaveObjectToString(connection);

            return Kernel.EncryptionService.EncryptBasic(serializeResult, Key);
        }

        static string Key
        {
            get
            {
                return "ChanGeThEkeyValue";
            }
        }
    }
}
