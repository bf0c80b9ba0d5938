/*
 * Connection entry for a virtual-machine remote console, holding host, port, VM identification and
 * display modes over BaseConnection. Credentials are UserName, Domain and an encrypted
 * SafePassword. Password is the XmlIgnore plain view converting through
 * BusinessManager.EncryptionService. The three DoSet overrides let shared code push generic
 * credentials into these fields. ClearCredential and ClearPassword blank them after the base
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
    public class VMRCConnection : BaseConnection
	{
        [DefaultValueAttribute( false )]
        public bool AdministratorMode { get; set; }

        [DefaultValueAttribute( "" )]
        public string Domain { get; set; }

        [DefaultValueAttribute( "" )]
        public string Host { get; set; }

        [XmlIgnore]
        public string Password
        {
            // Empty or null storage returns an empty string without calling DecryptBasic; the key
            // must stay identical in the setter.
            get { return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, "Ue$3NZth&OLvn2r1nQS°~|18O2k~5u02982ej2982jSCf92a$#~88"); }
            set { SafePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, "Ue$3NZth&OLvn2r1nQS°~|18O2k~5u02982ej2982jSCf92a$#~88"); }
        }

        /// <summary>
        /// At 0 the element is omitted from the XML, and a load without it leaves Port at 0.
        /// </summary>
        [DefaultValueAttribute( 0 )]
        public int Port { get; set; }

        [DefaultValueAttribute( false )]
        public bool ReducedColorsMode { get; set; }

        [DefaultValueAttribute( "" )]
        public string SafePassword { get; set; }

        [DefaultValueAttribute( "" )]
        public string UserName { get; set; }

        [DefaultValueAttribute( false )]
        public bool ViewOnlyMode { get; set; }

        [DefaultValueAttribute( false )]
        public bool AuthPassthrough { get; set; }

        [DefaultValueAttribute( false )]
        public bool Fullsreen { get; set; }

        [DefaultValueAttribute( false )]
        public bool PromptForVMName { get; set; }

        [DefaultValueAttribute( false )]
        public bool UseVMPlayer { get; set; }

        [DefaultValueAttribute( "" )]
        public string VMid { get; set; }

        [DefaultValueAttribute( "" )]
        public string VMName { get; set; }

        [DefaultValueAttribute( "" )]
        public string VMPathAndFile { get; set; }

        /// <summary>
        /// Has no DefaultValue attribute, so XmlSerializer writes it for every entry.
        /// </summary>
        public VMWareConsoleType VMWareConsole { get; set; }

        public VMRCConnection()
		{
            Host = string.Empty;
            UserName = string.Empty;
            Domain = string.Empty;
            // Set directly, bypassing the encrypting Password setter.
            SafePassword = string.Empty;
		}
			
		public override void ClearPassword()
		{
			base.ClearPassword();
            // Routed through Password, which stores an empty SafePassword.
            Password = string.Empty;
		}

		public override void ClearCredential()
		{
			base.ClearCredential();
			UserName = string.Empty;
			Domain = string.Empty;
		}

		public VMRCConnection Clone()
		{
			return MemberwiseClone() as VMRCConnection;
		}

        /// <summary>
        /// Each DoSet override returns false and changes nothing for another connection type or a
        /// null value; otherwise it assigns and returns true.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.VMRC || (domain == null)) return false;
            Domain = domain;
            return true;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            // An empty password passes the guard and clears SafePassword through the setter.
            if (connectionTypeValue != ConnectionType.VMRC || (password == null)) return false;
            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.VMRC || (userName == null)) return false;
            UserName = userName;
            return true;
        } 
	}
}
