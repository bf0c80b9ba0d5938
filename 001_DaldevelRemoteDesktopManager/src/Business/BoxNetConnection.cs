/*
 * File transfer connection settings: user name, an encrypted password, a local path and display,
 * transfer and logging options. Password is XmlIgnore and works only through SafePassword,
 * encrypting on set and decrypting on get, with null or empty mapping to an empty stored value.
 * ClearCredential wipes the base credentials and then this type's user name and password.
 * DoSetUserName is the base class hook for pushing a user name in, and it only accepts it for the
 * BoxNet connection type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.DataSource;
using Daldevel.RemoteDesktopManager.FormModules;
using Daldevel.RemoteDesktopManager.Interop;
using Daldevel.RemoteDesktopManager.Langue;
using Daldevel.RemoteDesktopManager.Managers;

using Daldevel.Box;
using Path = Daldevel.Utils.IO.Path;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class BoxNetConnection : BaseConnection
    {
        /// <summary>
        /// AllowCopy, AutoSubmit and ShowLocalFiles start true to match their DefaultValue(true)
        /// attributes, so an untouched instance writes none of them to XML.
        /// </summary>
        public BoxNetConnection()
            : base()
        {
            UserName = String.Empty;
            SafePassword = String.Empty;
            AllowCopy = true;
            AutoSubmit = true;
            LocalPath = String.Empty;
            ShowLocalFiles = true;
            VerboseLevel = 0;
            UseMD5 = false;
        }

        [DefaultValue(true)]
        public bool AllowCopy { get; set; }

        [DefaultValue(false)]
        public bool Anonymous { get; set; }

        [DefaultValue("")]
        public string LocalPath { get; set; }

        [DefaultValue(true)]
        public bool AutoSubmit { get; set; }

        [DefaultValue(false)]
        public bool DisableAutoSubmit { get; set; }

        [XmlIgnore]
        public string Password
        {
            // Empty storage returns an empty string without touching the decryptor.
            get
            {
                if (String.IsNullOrEmpty(SafePassword))
                    return String.Empty;
                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, Key());
            }
            set
            {
                // Null or empty clears SafePassword instead of encrypting.
                if (String.IsNullOrEmpty(value))
                {
                    SafePassword = String.Empty;
                    return;
                }

                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, Key());
            }
        }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(false)]
        public bool SecureTransfers { get; set; }

        [DefaultValue(false)]
        public bool ShowFilesInTreeView { get; set; }

        [DefaultValue(true)]
        public bool ShowLocalFiles { get; set; }

        [DefaultValue(false)]
        public bool UseMD5 { get; set; }

        [DefaultValue(false)]
        public bool UseMyAccountSettings { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(0)]
        public int VerboseLevel { get; set; }

        public const string CLIENT_ID = "YOUR_BOX_CLIENT_ID";
        public const string CLIENT_SECRET = "YOUR_BOX_CLIENT_SECRET";

        /// <summary>
        /// Base credentials are cleared first; assigning an empty Password goes through the setter,
        /// which empties SafePassword.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            UserName = string.Empty;
            Password = string.Empty;
        }

        public BoxNetConnection Clone()
        {
            return this.MemberwiseClone() as BoxNetConnection;
        }
        /// <summary>
        /// Returns false and leaves UserName unchanged for any other connection type or a null
        /// name. An empty string is accepted and returns true.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.BoxNet || userName == null)
            {
                return false;
            }

            UserName = userName;
            return true;
        }

        /// <summary>
        /// Shared by encryption and decryption of SafePassword; a different key would not decrypt
        /// existing values to the original password.
        /// </summary>
        private static string Key()
        {
            return "ENCRYPTION_KEY_PLACEHOLDER";
        }
    }
}
