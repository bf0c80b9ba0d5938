/*
 * Holds the settings of a Dropbox connection derived from BaseConnection, such as local path,
 * default directory and display options. The user token and user secret are kept only as encrypted
 * SafeUserToken and SafeUserSecret. Their plaintext properties are left out of XML and encrypt on
 * write and decrypt on read with a class-level key.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Daldevel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Security;
#pragma warning disable 0612

namespace Daldevel.RemoteDesktopManager.Business 
{
	[Serializable]
    public class DropBoxConnection : BaseConnection
    {
        /// <summary>
        /// Each value set here matches its DefaultValue attribute, so properties omitted from XML
        /// for equalling the default reload the same. The token and secret pass through their
        /// setters and end as empty Safe* strings.
        /// </summary>
        public DropBoxConnection()
            : base()
        {
            Email = string.Empty;
            UserToken = string.Empty;
            UserSecret = string.Empty;
            DefaultDirectory = string.Empty;
            ShowFilesInTreeView = false;
            UseCurrentDropBoxSession = true;
            ManualAuthentication = true;
            UseExpect100Continue = false;
            ForceSsl3 = false;
            LocalPath = string.Empty;
            ShowLocalFiles = true;
        }


		[DefaultValue("")]
		public string DefaultDirectory { get; set; }

		[DefaultValue("")]
		public string Email { get; set; }

		[DefaultValue("")]
		public string LocalPath { get; set; }

		[DefaultValue(false)]
		public bool ForceSsl3 { get; set; }

		[DefaultValue(false)]
		public bool UseExpect100Continue { get; set; }

		[DefaultValue(true)]
		public bool ManualAuthentication { get; set; }

		[DefaultValue("")]
		public string SafeUserSecret { get; set; }

		[DefaultValue("")]
		public string SafeUserToken { get; set; }

		[DefaultValue(false)]
		public bool ShowFilesInTreeView { get; set; }

        [DefaultValue(true)]
        public bool ShowLocalFiles { get; set; }

		[DefaultValue(true)]
		public bool UseCurrentDropBoxSession { get; set; }

		[XmlIgnore]
        public string UserSecret
        {
            get { return string.IsNullOrEmpty(this.SafeUserSecret) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(this.SafeUserSecret, SuperSecret); }
            set { this.SafeUserSecret = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, SuperSecret); }
        }

		[XmlIgnore]
        public string UserToken
        {
            // An empty SafeUserToken reads as empty without decrypting; writing null or empty
            // stores an empty SafeUserToken.
            get { return string.IsNullOrEmpty(this.SafeUserToken) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(this.SafeUserToken, SuperSecret); }
            set { this.SafeUserToken = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, SuperSecret); }
        }

        /// <summary>
        /// Shallow copy of every field, inherited ones included.
        /// </summary>
        public DropBoxConnection Clone()
        {
            return this.MemberwiseClone() as DropBoxConnection;
        }

        /// <summary>
        /// The user name is stored in Email. Returns false and leaves Email unchanged when the type
        /// is not DropBox or the value is null.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.DropBox || userName == null)
            {
                return false;
            }
            this.Email = userName;
            return true;
        }

        /// <summary>
        /// Key for this class's token and secret; stored values are decrypted with it.
        /// </summary>
        static string SuperSecret
        {
            get { return "0C0C9696-9522-48b0-B77C-C313AFE7C361"; }
        }
    }
}
