/*
 * Holds a remote desktop gateway console entry's host, domain and user name in plain text. Only
 * the encrypted password is written out; Password encrypts and decrypts it on each access.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>The settings of a remote desktop gateway console entry: the gateway and the account; the password is stored encrypted.</summary>
    [Serializable]
    public class RDGatewayConsoleConnection : BaseConnection
    {
        [DefaultValue("")]
        public string Host { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Domain { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Username { get; set; } = string.Empty;

        /// <summary>
        /// XmlIgnore leaves only SafePassword serialized. An empty value stays empty and skips the
        /// encryption service.
        /// </summary>
        [XmlIgnore]
        public string Password { get { return String.IsNullOrEmpty(SafePassword) ? String.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, CyberArkPSMConnection.GetEncryptionKey()); } set { SafePassword = String.IsNullOrEmpty(value) ? String.Empty : BusinessManager.EncryptionService.EncryptBasic(value, CyberArkPSMConnection.GetEncryptionKey()); } }

        /// <summary>
        /// Holds the encrypted text; a value set here directly is stored as given.
        /// </summary>
        [DefaultValue("")]
        public string SafePassword { get; set; } = string.Empty;
    }
}
