/*
 * Holds the settings of an SNMP request: host, version, command, community string, authentication,
 * privacy and engine settings, MIB directory and OIDs. Community, AuthenticationPassphrase and
 * PrivacyPassphrase are excluded from XML. They are stored through their Safe counterparts using
 * EncryptBasic and DecryptBasic with one fixed second argument. Most constructor values match the
 * DefaultValue attributes, so unchanged settings are not written.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    public class SNMPReportConnection : BaseConnection
    {
        public SNMPReportConnection()
        {
            this.Host = string.Empty;
            this.Version = SnmpVersion.V1;
            this.Command = SnmpCommand.Walk;
            // Set directly rather than through Community, so SafeCommunity starts empty and
            // Community reads as an empty string without a DecryptBasic call.
            this.SafeCommunity = string.Empty;

            this.AuthenticationProtocol = SnmpAuthenticationProtocol.None;
            // AuthenticationPassphrase and PrivacyPassphrase are assigned through their setters,
            // which pass even an empty string to EncryptBasic. What SafeAuthenticationPassphrase
            // and SafePrivacyPassphrase then hold depends on EncryptBasic.
            this.AuthenticationPassphrase = string.Empty;
            this.SecurityEngineID = string.Empty;
            this.ContextEngineID = string.Empty;
            this.SecurityLevel = SnmpSecurityLevel.None;
            this.ContextName = string.Empty;
            this.SecurityName = string.Empty;
            this.PrivacyProtocol = SnmpPrivacyProtocol.None;
            this.PrivacyPassphrase = string.Empty;

            this.DestinationEngine = SnmpDestinationEngine.NotSpecified;
            this.PromptForOptions = false;
            this.TrimMIBNames = true;
            this.MIBDirectory = string.Empty;
            this.OIDs = string.Empty;
        }

        /// <summary>
        /// The getter short-circuits a null or empty SafeAuthenticationPassphrase to an empty
        /// string without decrypting. The setter has no such branch: every value, empty included,
        /// is handed to EncryptBasic.
        /// </summary>
        [XmlIgnore]
        public string AuthenticationPassphrase
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeAuthenticationPassphrase))
                {
                    return string.Empty;
                }

                return Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafeAuthenticationPassphrase, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
            set
            {
                this.SafeAuthenticationPassphrase = Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.EncryptBasic(value, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
        }

        [DefaultValue(SnmpAuthenticationProtocol.None)]
        public SnmpAuthenticationProtocol AuthenticationProtocol { get; set; }

        [DefaultValue(SnmpCommand.Walk)]
        public SnmpCommand Command { get; set; }

        /// <summary>
        /// Same pattern as AuthenticationPassphrase, over SafeCommunity; the getter's empty result
        /// is the literal "", identical to string.Empty.
        /// </summary>
        [XmlIgnore]
        public string Community
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeCommunity))
                {
                    return "";
                }

                return Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafeCommunity, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
            set
            {
                this.SafeCommunity = Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.EncryptBasic(value, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
        }
        
        [DefaultValue("")]
        public string ContextEngineID { get; set; }

        [DefaultValue("")]
        public string ContextName { get; set; }

        [DefaultValue(SnmpDestinationEngine.NotSpecified)]
        public SnmpDestinationEngine DestinationEngine { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue("")]
        public string MIBDirectory { get; set; }

        [DefaultValue("")]
        public string OIDs { get; set; }

        /// <summary>
        /// Same get and set pattern as AuthenticationPassphrase, over SafePrivacyPassphrase.
        /// </summary>
        [XmlIgnore]
        public string PrivacyPassphrase
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafePrivacyPassphrase))
                {
                    return string.Empty;
                }

                return Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafePrivacyPassphrase, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
            set
            {
                this.SafePrivacyPassphrase = Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.EncryptBasic(value, "c876812e052099e6004deaa75954125de10fdaeac833b2090457c38edc07b7ca");
            }
        }

        [DefaultValue(SnmpPrivacyProtocol.None)]
        public SnmpPrivacyProtocol PrivacyProtocol { get; set; }

        [DefaultValue(false)]
        public bool PromptForOptions { get; set; }

        [DefaultValue(true)]
        public bool TrimMIBNames { get; set; }
        
        [DefaultValue("")]
        public string SafeAuthenticationPassphrase { get; set; }

        [DefaultValue("")]
        public string SafeCommunity { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }
        
        [DefaultValue("")]
        public string SafePrivacyPassphrase { get; set; }

        [DefaultValue("")]
        public string SecurityEngineID { get; set; }

        [DefaultValue(SnmpSecurityLevel.None)]
        public SnmpSecurityLevel SecurityLevel { get; set; }

        [DefaultValue("")]
        public string SecurityName { get; set; }

        [DefaultValue(SnmpVersion.V1)]
        public SnmpVersion Version { get; set; }
        
        /// <summary>
        /// Shallow MemberwiseClone: the clone carries the Safe strings as they are, so its
        /// community and passphrases read the same without being encrypted again.
        /// </summary>
        public SNMPReportConnection Clone()
        {
            return this.MemberwiseClone() as SNMPReportConnection;
        }
    }
}
