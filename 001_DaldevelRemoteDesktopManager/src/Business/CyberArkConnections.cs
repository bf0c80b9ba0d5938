using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The settings of a CyberArk privileged session (PSM) or jump entry: the host to reach, the
    /// CyberArk server that brokers the session and the account; the password is stored encrypted.
    /// </summary>
    [Serializable]
    public class CyberArkPSMConnection : BaseConnection
    {
        [DefaultValue("")]
        public string Host { get; set; } = string.Empty;

        [DefaultValue("")]
        public string CyberArkServer { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Domain { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Username { get; set; } = string.Empty;

        [XmlIgnore]
        public string Password { get { return String.IsNullOrEmpty(SafePassword) ? String.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, GetEncryptionKey()); } set { SafePassword = String.IsNullOrEmpty(value) ? String.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafePassword { get; set; } = string.Empty;

        internal static string GetEncryptionKey()
        {
            return "%^&#$1cs*&blah";
        }
    }

    /// <summary>The web dashboard of a CyberArk vault: its address and the account that signs in.</summary>
    [Serializable]
    public class CyberArkDashboardConnection : BaseConnection
    {
        [DefaultValue("")]
        public string Host { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Username { get; set; } = string.Empty;

        [XmlIgnore]
        public string Password { get { return String.IsNullOrEmpty(SafePassword) ? String.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, CyberArkPSMConnection.GetEncryptionKey()); } set { SafePassword = String.IsNullOrEmpty(value) ? String.Empty : BusinessManager.EncryptionService.EncryptBasic(value, CyberArkPSMConnection.GetEncryptionKey()); } }

        [DefaultValue("")]
        public string SafePassword { get; set; } = string.Empty;
    }

    /// <summary>The web dashboard of the privileged access server: its address and the account that signs in.</summary>
    [Serializable]
    public class BRAROVANPamDashboardConnection : BaseConnection
    {
        [DefaultValue("")]
        public string Host { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Username { get; set; } = string.Empty;
    }
}
