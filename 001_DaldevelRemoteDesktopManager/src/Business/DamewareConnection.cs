/*
 * Holds the settings and credentials of a Dameware remote connection as an XML-serializable object
 * derived from BaseConnection. Secrets live only in the encrypted SafePassword and
 * SafeSharedSecret strings. The Password and SharedSecret properties encrypt on write and decrypt
 * on read with a class-level key, and they are left out of XML, so only the encrypted text is
 * saved. The DoSet* overrides accept a domain, user name or password only when the connection type
 * is Dameware.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Daldevel;
using Daldevel.RemoteDesktopManager.Resources.Language;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Security;
#pragma warning disable 0612




namespace Daldevel.RemoteDesktopManager.Business 
{
	[Serializable]
    public class DamewareConnection : BaseConnection
    {
        public const int DEFAULT_PORT = 6129;


        /// <summary>
        /// Constructor values must match the DefaultValue attributes. XmlSerializer omits a
        /// property equal to its default, and on load a missing element keeps the constructor's
        /// value. For example, ByPassMRCHostEntry saved as true is omitted and reads back as true
        /// only because it is set here.
        /// </summary>
        public DamewareConnection()
            : base()
        {
            AuthentificationMode = DamewareAuthentificationMode.Default;
            ByPassMRCHostEntry = true;
            Domain = string.Empty;
            SafePassword = string.Empty;
            SafeSharedSecret = string.Empty;
            Host = string.Empty;
            UserName = string.Empty;
        }

		[DefaultValue(DamewareAuthentificationMode.Default)]
		public DamewareAuthentificationMode AuthentificationMode { get; set; }

        [DefaultValue(false)]
        public bool AutoCloseOnDisconnect { get; set; }

		[DefaultValue(true)]
		public bool ByPassMRCHostEntry { get; set; }

		[DefaultValue("")]
		public string Domain { get; set; }

		[DefaultValue("")]
		public string Host { get; set; }

        [XmlIgnore]
        public string Password
        {
            get { return string.IsNullOrEmpty(this.SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, SuperSecret); }
            set { this.SafePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, SuperSecret); }
        }

		[DefaultValue(0)]
		public int Port { get; set; }

		[DefaultValue("")]
		public string SafePassword { get; set; }

		[DefaultValue("")]
		public string SafeSharedSecret { get; set; }

        [XmlIgnore]
        public string SharedSecret
        {
            get { return string.IsNullOrEmpty(this.SafeSharedSecret) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(this.SafeSharedSecret, SuperSecret); }
            set { this.SafeSharedSecret = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, SuperSecret); }
        }

		[DefaultValue(false)]
		public bool UseMirrorDriver { get; set; }

		[DefaultValue(false)]
		public bool UseRDPProtocol { get; set; }

		[DefaultValue(false)]
		public bool UseVNCViewer { get; set; }

		[DefaultValue("")]
		public string UserName { get; set; }

        /// <summary>
        /// Runs the base reset first, then empties domain, user name and password; SharedSecret is
        /// kept.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            Domain = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;
        }

        /// <summary>
        /// Both setters store empty encrypted text; Domain and UserName are unchanged.
        /// </summary>
        public override void ClearPassword()
        {
            Password = string.Empty;
            SharedSecret = string.Empty;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy of every field, inherited ones included.
        /// </summary>
        public DamewareConnection Clone()
        {
            return this.MemberwiseClone() as DamewareConnection;
        }

        /// <summary>
        /// Returns false and leaves Domain unchanged when the type is not Dameware or the value is
        /// null. An empty string is accepted. The password and user name overrides follow the same
        /// rule.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.Dameware || domain == null)
            {
                return false;
            }
            this.Domain = domain;
            return true;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.Dameware || password == null)
            {
                return false;
            }
            // Goes through the Password setter, so the value is stored encrypted.
            this.Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.Dameware || userName == null)
            {
                return false;
            }
            this.UserName = userName;
            return true;
        }

        /// <summary>
        /// Key for every encrypt and decrypt call in this class; changing it changes the key
        /// applied to stored values.
        /// </summary>
        static string SuperSecret
        {
            get { return "5F1F2B3D-A75B-46b7-B4E8-22A290EFB26C"; }
        }
    }
}
