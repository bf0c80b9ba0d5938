/*
 * Holds the credentials an entry runs under: a user name, domain and password, along with
 * CredentialSource and a CredentialConnectionID string. The password is written to XML only as
 * SafePassword. The DoSet overrides accept values only when CredentialSource is not None, so with
 * the default None they change nothing.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    public class RunAsConnection : BaseConnection
    {
        public RunAsConnection()
        {
            this.CredentialSource = RunAsCredentialSource.None;

            this.CredentialConnectionID = string.Empty;

            this.UserName = string.Empty;
            this.Domain = string.Empty;
            // Runs through the Password setter's empty branch, so SafePassword starts as an empty
            // string that matches its DefaultValue.
            this.Password = string.Empty;

            this.PromptForCredentials = false;
        }

        [DefaultValue("")]
        public string CredentialConnectionID { get; set; }

        [DefaultValue(RunAsCredentialSource.None)]
        public RunAsCredentialSource CredentialSource { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(false)]
        public bool NetOnly { get; set; }

        /// <summary>
        /// Excluded from XML; converts to and from SafePassword with EncryptBasic and DecryptBasic
        /// and the same fixed second argument. Null or empty is treated as an empty SafePassword.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }

                return Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = string.Empty;
                    return;
                }

                this.SafePassword = Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.EncryptBasic(value, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
        }

        [DefaultValue(false)]
        public bool PromptForCredentials { get; set; }
        
        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Unlike ClearPassword, clears the password together with UserName, Domain and
        /// CredentialConnectionID, after the base credential state.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();

            this.UserName = string.Empty;
            this.Password = string.Empty;
            this.Domain = string.Empty;
            this.CredentialConnectionID = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            this.Password = string.Empty;
        }

        public RunAsConnection Clone()
        {
            return this.MemberwiseClone() as RunAsConnection;
        }

        /// <summary>
        /// Gated on CredentialSource rather than on connectionTypeValue. With CredentialSource
        /// None, or a null domain, returns false and leaves Domain unchanged; with any other
        /// source, an empty string is accepted. DoSetPassword and DoSetUserName follow the same
        /// rule.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (this.CredentialSource == RunAsCredentialSource.None || domain == null)
            {
                return false;
            }
            
            this.Domain = domain;
            return true;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (this.CredentialSource == RunAsCredentialSource.None || password == null)
            {
                return false;
            }
            
            this.Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (this.CredentialSource == RunAsCredentialSource.None || userName == null)
            {
                return false;
            }
            
            this.UserName = userName;
            return true;
        }
    }
}
