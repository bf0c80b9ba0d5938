/*
 * Connection entry for a desktop virtualization application. It holds the application choice, a VM
 * file name, a server, extra parameters and console mode over BaseConnection. Credentials are
 * UserName, Domain and an encrypted SafePassword. Password converts that through
 * BusinessManager.EncryptionService and is never written to XML itself. DoSetUserName and
 * DoSetPassword accept generic credentials, and the Clear overrides blank them after the base
 * versions run.
 */
using System;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Managers;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class VMWareConnection : BaseConnection
    {
        [DefaultValueAttribute( false )]
        public bool AlwaysAskForPassword { get; set; }

        /// <summary>
        /// Entries holding VMWareApplication.VMPlayer omit this element in the XML. The constructor
        /// does not assign it, so a new entry holds the enum's zero value.
        /// </summary>
        [DefaultValueAttribute( VMWareApplication.VMPlayer )]
        public VMWareApplication Application { get; set; }

        [DefaultValueAttribute( "" )]
        public string Domain { get; set; }

        [DefaultValueAttribute( "" )]
        public string FileName { get; set; }

        [DefaultValueAttribute( false )]
        public bool Fullscreen { get; set; }

        [DefaultValueAttribute( "" )]
        public string OtherParams { get; set; }

        [XmlIgnore]
        public string Password
        {
            // Empty or null storage returns an empty string without decryption.
            get { return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, "fn0th>(OLAShfpaw($e923oejo0@0a%#dnSDa2nnaLSSWI*@Ha"); }
            set { SafePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, "fn0th>(OLAShfpaw($e923oejo0@0a%#dnSDa2nnaLSSWI*@Ha"); }
        }

        [DefaultValueAttribute( "" )]
        public string SafePassword { get; set; }

        [DefaultValueAttribute( "" )]
        public string Server { get; set; }

        [DefaultValueAttribute( false )]
        public bool UseWindowsCredential { get; set; }

        [DefaultValueAttribute( "" )]
        public string UserName { get; set; }

        [DefaultValueAttribute( VMWareConsoleType.Default )]
        public VMWareConsoleType VMWareRemoteConsoleMode { get; set; }

        public VMWareConnection()
        {
            FileName = string.Empty;
            // Assigned directly, so the encryptor is not called during construction.
            SafePassword = string.Empty;
            Server = string.Empty;
            OtherParams = string.Empty;
            UserName = string.Empty;
            Domain = string.Empty;
            AlwaysAskForPassword = false;
        }

        public override void ClearCredential()
        {
            base.ClearCredential();
            UserName = string.Empty;
            Domain = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            // The Password setter turns empty into an empty SafePassword.
            Password = string.Empty;
        }

        public VMWareConnection Clone()
        {
            return MemberwiseClone() as VMWareConnection;
        }

        /// <summary>
        /// Returns false with no change for any other type or a null password; an empty string is
        /// accepted and clears the stored password.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.VMWare || (password == null)) return false;
            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            // Same guard as DoSetPassword, writing UserName; Domain has no DoSet override here.
            if (connectionTypeValue != ConnectionType.VMWare || (userName == null)) return false;
            UserName = userName;
            return true;
        }
    }
}
