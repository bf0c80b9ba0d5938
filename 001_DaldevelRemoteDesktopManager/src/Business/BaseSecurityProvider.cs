/*
 * Supplies the default behaviour of a security provider, which derived classes must complete with
 * Name and Description. Configuration always succeeds, and initialization accepts any non-null
 * configuration result. Encrypt only serializes the connection to a string. Decrypt tries two
 * basic keys in turn. Decrypt relies on IsDecrypted to pass through values that are already plain,
 * and it hands back empty input or input that throws while decrypting unchanged instead of
 * raising.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class BaseSecurityProvider : ISecurityProvider
    {
        public virtual bool SupportEncryptedData => true;

        public virtual bool NeedConfiguration => false;

        public abstract string Description { get; }

        public abstract string Name { get; }

        /// <summary>
        /// MemberwiseClone is shallow, so any reference-typed fields a derived provider adds are
        /// shared by the original and the clone.
        /// </summary>
        public ISecurityProvider Clone()
        {
            return this.MemberwiseClone() as ISecurityProvider;
        }

        public virtual SecurityProviderConfigurationResult Configure(IConnectionDataSource dataSource)
        {
            return new SecurityProviderConfigurationResult(dataSource, true, null);
        }

        public virtual string Decrypt(IConnectionDataSource dataSource, Guid connectionID, string value)
        {
            if (string.IsNullOrEmpty(value)) { return value; }
            // Values that already carry the plain-text marker checked by IsDecrypted are returned
            // as they are, with no decryption attempt.
            if (IsDecrypted(value)) { return value; }

            try
            {
                // Data may be saved encrypted using the old method or the new one
                string decrypted = Kernel.EncryptionService.DecryptBasic(value, DefaultKey());
                // A null from the DefaultKey attempt triggers a second attempt with KeyOld. If
                // that also yields null, null is returned rather than the input.
                if (decrypted == null)
                    decrypted = Kernel.EncryptionService.DecryptBasic(value, KeyOld());
                return decrypted;
            }
            catch
            {
                // Any exception from either attempt returns the original input, so callers cannot
                // tell a failed decryption from an unencrypted value.
                return value;
            }
        }
        
        public virtual string Encrypt(IConnectionDataSource dataSource, Connection connection)
        {
            return SerializationManager.SaveObjectToString(connection);
        }

        public virtual bool Initialize(IConnectionDataSource dataSource, SecurityProviderConfigurationResult configurationResult)
        {
            // A null result returns false without reaching the string overload, which is the hook
            // derived providers override.
            if (configurationResult == null) { return false; }

            return Initialize(dataSource, configurationResult.Configuration);
        }

        public virtual bool Initialize(IConnectionDataSource dataSource, string configuration)
        {
            return true;
        }

        public virtual bool IsDecrypted(string value)
        {
            // The byte-order mark is stripped first so that a leading mark does not hide the
            // marker prefix.
            value = SerializationManager.RemoveBOM(value);
            if (!String.IsNullOrEmpty(value))
            {
                // A value counts as already decrypted only when it begins with the fixed ASCII
                // marker built from this byte array. Null or empty text after BOM removal counts
                // as not decrypted.
                return value.StartsWith(Encoding.ASCII.GetString(new byte[] { 0x3C, 0x45, 0x6E, 0x63, 0x72, 0x79, 0x70, 0x74, 0x65, 0x64, 0x3E }));
            }
            else
                return false;
        }

        protected static string DefaultKey()
        {
            return "DEFAULT_KEY_PLACEHOLDER";
        }

        protected static string KeyOld()
        {
            return "OLD_KEY_PLACEHOLDER";
        }
    }
}
