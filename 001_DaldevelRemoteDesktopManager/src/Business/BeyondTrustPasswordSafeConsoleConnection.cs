/*
 * Web connection settings for a password safe console session: host, system and account
 * identifiers, connection mode and session type. ApplicationAPIKey holds no state of its own. It
 * encrypts into SafeApplicationAPIKey on set and decrypts from it on get, and being XmlIgnore,
 * only the encrypted property is serialized. The constructor sets every string empty and the two
 * enums to Proxy and RDP, matching their DefaultValue attributes.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class BeyondTrustPasswordSafeConsoleConnection : WebConnection
    {
        public BeyondTrustPasswordSafeConsoleConnection()
            : base()
        {
            Host = String.Empty;
            SafeApplicationAPIKey = String.Empty;
            SystemName = String.Empty;
            SystemID = String.Empty;
            AccountName = String.Empty;
            AccountID = String.Empty;
            ConnectionMode = BeyondTrustPasswordSafeConsoleConnectionMode.Proxy;
            SessionType = BeyondTrustPasswordSafeConsoleSessionType.RDP;
        }

        [DefaultValue("")]
        public string AccountID
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string AccountName
        {
            get;
            set;
        }

        [XmlIgnore]
        public string ApplicationAPIKey
        {
            // An empty or null stored value short-circuits to an empty string without calling the
            // decryptor, so a new instance reads as empty.
            get
            {
                if (String.IsNullOrEmpty(SafeApplicationAPIKey))
                    return String.Empty;
                return BusinessManager.EncryptionService.DecryptBasic(SafeApplicationAPIKey, Key());
            }
            set
            {
                // Null or empty clears the stored value instead of encrypting it, keeping the
                // getter's empty shortcut consistent.
                if (String.IsNullOrEmpty(value))
                {
                    SafeApplicationAPIKey = String.Empty;
                    return;
                }

                SafeApplicationAPIKey = BusinessManager.EncryptionService.EncryptBasic(value, Key());
            }
        }

        [DefaultValue(false)]
        public bool CheckInRequestOnClose
        {
            get;
            set;
        }

        [DefaultValue(BeyondTrustPasswordSafeConsoleConnectionMode.Proxy)]
        public BeyondTrustPasswordSafeConsoleConnectionMode ConnectionMode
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

        [DefaultValue("")]
        public string SafeApplicationAPIKey
        {
            get;
            set;
        }

        [DefaultValue(BeyondTrustPasswordSafeConsoleSessionType.RDP)]
        public BeyondTrustPasswordSafeConsoleSessionType SessionType
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string SystemID
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string SystemName
        {
            get;
            set;
        }

        /// <summary>
        /// Shallow copy; the members declared here are strings, bools and enums, so none of them is
        /// shared mutably.
        /// </summary>
        public BeyondTrustPasswordSafeConsoleConnection Clone()
        {
            return this.MemberwiseClone() as BeyondTrustPasswordSafeConsoleConnection;
        }

        /// <summary>
        /// The same key serves both directions of the API key conversion; changing it stops
        /// existing SafeApplicationAPIKey values from decrypting to what was stored.
        /// </summary>
        private static string Key()
        {
            return "ENCRYPTION_KEY_PLACEHOLDER";
        }
    }
}
