/*
 * Connection entry for a remote-control tool addressed by an ID. It holds the session type,
 * prompting flag and wait time over BaseConnection. The password lives encrypted in SafePassword,
 * and Password converts through BusinessManager.EncryptionService on each access. ClearCredential
 * blanks ID and ClearPassword blanks the password, each after the base version. DoSetPassword
 * fills Password.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class TeamViewerConnection : BaseConnection
    {
        /// <summary>
        /// This property hides the namespace's ConnectionType enum inside the class, hence the
        /// fully qualified enum name in DoSetPassword.
        /// </summary>
        [DefaultValueAttribute( TeamViewerConnectionType.RemoteControl )]
        public TeamViewerConnectionType ConnectionType { get; set; }

        [DefaultValueAttribute( "" )]
        public string ID { get; set; }

        [XmlIgnore]
        public string Password
        {
            get { return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, "A$$$Wpe#dn12unu9nddp^ooZ28399hb_jgi$ud2@dieip932898a2"); }
            set { SafePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, "A$$$Wpe#dn12unu9nddp^ooZ28399hb_jgi$ud2@dieip932898a2"); }
        }

        [DefaultValueAttribute( false )]
        public bool PromptForPassword { get; set; }

        [DefaultValueAttribute("")]
        public string SafePassword { get; set; }

        /// <summary>
        /// The constructor sets the same 5000, keeping new and loaded entries consistent.
        /// </summary>
        [DefaultValueAttribute(5000)]
        public int WaitTime { get; set; }

        public TeamViewerConnection()
        {
            ID = string.Empty;
            // Assigned directly rather than through Password, so the encryptor is not called.
            SafePassword = string.Empty;
            WaitTime = 5000;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            Password = string.Empty;
        }

        public override void ClearCredential()
        {
            base.ClearCredential();
            ID = string.Empty;
        }

        public TeamViewerConnection Clone()
        {
            return this.MemberwiseClone() as TeamViewerConnection;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            // Returns false with no change for any other type or a null password; an empty one
            // clears SafePassword via the setter.
            if (connectionTypeValue != Daldevel.RemoteDesktopManager.ConnectionType.TeamViewer || (password == null)) return false;
            Password = password;
            return true;
        }
    }
}
