/*
 * Remote desktop connection settings with a host, a username and two secrets, a password and a
 * PIN. Each secret goes through an XmlIgnore property that encrypts into its Safe counterpart on
 * set and decrypts on get, using the same key; null or empty maps to an empty stored value.
 * DoSetPassword and DoSetUserName override base class hooks. They ignore the connection type and
 * subtype arguments and reject only null.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class ChromeRemoteDesktopConnection : BaseConnection
    {
        /// <summary>
        /// Every stored string starts empty, matching the DefaultValue attributes; AlwaysAskForPIN
        /// keeps its false default.
        /// </summary>
        public ChromeRemoteDesktopConnection()
        {
            SafePassword = String.Empty;
            Username = String.Empty;
            Host = String.Empty;
            SafePIN = String.Empty;
        }

        [DefaultValue(false)]
        public bool AlwaysAskForPIN
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string Host
        {
            get;
            set;
        }

        [XmlIgnore]
        public string Password
        {
            // Empty storage reads as empty without calling the decryptor.
            get
            {
                if (String.IsNullOrEmpty(SafePassword))
                    return String.Empty;
                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, Key());
            }
            set
            {
                // Null or empty clears SafePassword rather than encrypting it.
                if (String.IsNullOrEmpty(value))
                {
                    SafePassword = String.Empty;
                    return;
                }

                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, Key());
            }
        }

        /// <summary>
        /// XmlIgnore means only SafePIN is written to XML.
        /// </summary>
        [XmlIgnore]
        public string PIN
        {
            // Decrypts with the same key and empty shortcut as Password.
            get
            {
                if (String.IsNullOrEmpty(SafePIN))
                    return String.Empty;
                return BusinessManager.EncryptionService.DecryptBasic(SafePIN, Key());
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    SafePIN = String.Empty;
                    return;
                }

                SafePIN = BusinessManager.EncryptionService.EncryptBasic(value, Key());
            }
        }

        [DefaultValue("")]
        public string SafePassword
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string SafePIN
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string Username
        {
            get;
            set;
        }

        /// <summary>
        /// Shallow copy; the members declared here are strings and a bool.
        /// </summary>
        public ChromeRemoteDesktopConnection Clone()
        {
            return this.MemberwiseClone() as ChromeRemoteDesktopConnection;
        }

        /// <summary>
        /// Null returns false and leaves the password unchanged. An empty string is accepted and
        /// clears SafePassword through the setter.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (password == null)
            {
                return false;
            }

            this.Password = password;
            return true;
        }

        /// <summary>
        /// Null returns false; any other value, including an empty one, replaces Username.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (userName == null)
            {
                return false;
            }

            Username = userName;
            return true;
        }

        /// <summary>
        /// One key for both secrets; changing it stops stored SafePassword and SafePIN values from
        /// decrypting to their originals.
        /// </summary>
        private static string Key()
        {
            return "ENCRYPTION_KEY_PLACEHOLDER";
        }
    }
}
