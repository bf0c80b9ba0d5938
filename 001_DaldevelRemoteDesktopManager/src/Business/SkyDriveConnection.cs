/*
 * Connection entry for a cloud file-storage account. It holds the account ID, directory and
 * tree-view options, a macro delay, an app client ID and secret, and a refresh token over
 * BaseConnection. Only the account password goes through BusinessManager.EncryptionService:
 * SafePassword is the stored form and Password the XmlIgnore plain view. ForBusinessSecretID and
 * RefreshToken are plain strings. The constructor repeats most DefaultValue attributes, so new
 * entries match loaded ones whose elements were omitted. DoSetUserName and DoSetPassword map
 * generic credentials onto LiveID and Password.
 */
using System;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Managers;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class SkyDriveConnection : BaseConnection
    {
        [DefaultValueAttribute( false )]
        public bool AlwaysAskForPassword { get; set; }

        [DefaultValueAttribute( false )]
        public bool AutoAcceptAPIPermissions { get; set; }

        [DefaultValueAttribute( true )]
        public bool AutoSubmit { get; set; }

        [DefaultValueAttribute( "" )]
        public string DefaultDirectory { get; set; }

        [DefaultValueAttribute( "" )]
        public string ForBusinessClientID { get; set; }

        [DefaultValueAttribute( "" )]
        public string ForBusinessSecretID { get; set; }

        [DefaultValueAttribute( "" )]
        public string LiveID { get; set; }

        [DefaultValueAttribute( "" )]
        public string LocalPath { get; set; }

        /// <summary>
        /// The constructor also sets 2000, so a new entry and one loaded without this element
        /// agree.
        /// </summary>
        [DefaultValueAttribute( 2000 )]
        public int MacroDelay { get; set; }

        [DefaultValueAttribute( OneDriveType.Consumer )]
        public OneDriveType OneDriveType { get; set; }

        [XmlIgnore]
        public string Password
        {
            get
            {
                // Empty or null storage short-circuits to an empty string without decryption.
                return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, "fc%E2e#7ea$1x6e!9aGadc$64@3pkx3_^&a4mk=eCm7");
            }
            set
            {
                SafePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, "fc%E2e#7ea$1x6e!9aGadc$64@3pkx3_^&a4mk=eCm7");
            }
        }

        [DefaultValueAttribute( "" )]
        public string RefreshToken { get; set; }

        [DefaultValueAttribute( "" )]
        public string SafePassword { get; set; }

        [DefaultValueAttribute( false )]
        public bool ShowFilesInTreeView { get; set; }

        [DefaultValueAttribute( true )]
        public bool ShowLocalFiles { get; set; }

        [DefaultValueAttribute( false )]
        public bool UseBusinessVersion { get; set; }

        public SkyDriveConnection()
        {
            LiveID = string.Empty;
            // The setter turns this empty value into an empty SafePassword without calling the
            // encryptor.
            Password = string.Empty;
            DefaultDirectory = string.Empty;
            ShowFilesInTreeView = false;
            AlwaysAskForPassword = false;
            AutoSubmit = true;
            LocalPath = string.Empty;
            ShowLocalFiles = true;
            MacroDelay = 2000;
            ForBusinessClientID = string.Empty;
            ForBusinessSecretID = string.Empty;
            RefreshToken = string.Empty;
        }
        
        
        public SkyDriveConnection Clone()
        {
            return MemberwiseClone() as SkyDriveConnection;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            // Returns false with no change for another connection type or a null password; an
            // empty string is accepted and clears the stored password.
            if (connectionTypeValue != ConnectionType.SkyDrive || (password == null)) return false;
            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.SkyDrive || (userName == null)) return false;
            // LiveID serves as this entry's user name.
            LiveID = userName;
            return true;
        }
    }
}
