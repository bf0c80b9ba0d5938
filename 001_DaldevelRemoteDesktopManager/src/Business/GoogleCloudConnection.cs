/*
 * Holds the settings for a Google Cloud connection: folders, local-file and logging options, a
 * proxy, and credentials. Password, ProxyPassword, RefreshToken and RefreshTokenAndroid are
 * XML-ignored views over the Safe* properties. Each view encrypts on write and decrypts on read
 * with the same key through BusinessManager.EncryptionService, so only ciphertext reaches the
 * serializer. ClearCredential and DoSetUserName override base-class hooks that let the owning
 * connection reset or assign the user name for this connection type.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.Runtime;
	using System.Text;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using Daldevel.RemoteDesktopManager.Managers;
	
	
	
	[System.Serializable()]
	[System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="Core.XmlSerializers")]
	public class GoogleCloudConnection : BaseConnection
	{
		public const string CLIENT_ID = "YOUR_CLIENT_ID";
		public const string CLIENT_SECRET = "YOUR_CLIENT_SECRET";

		/// <summary>
		/// The constructor sets each value to match its DefaultValue attribute, so a new instance
		/// already equals the defaults the serializer compares against. Strings start empty rather
		/// than null.
		/// </summary>
		public GoogleCloudConnection()
		{
			this.Directory = "";
			this.HomeDirectory = "";
			this.UserName = "";
			this.SafePassword = "";
			this.SafeProxyPassword = "";
			this.ProxyHost = "";
			this.ProxyUserName = "";
			this.ProxyDomain = "";
			this.ProxyPort = 0;
			this.ProxyType = ProxyTunnelType.Http;
			this.ProxyAuthentication = ProxyAuthenticationType.Basic;
			this.ProxyBypassOnLocal = false;
			
			this.AllowCopy = true;
			this.ClearCommandChannel = true;
			this.CertificatePath = "";
			
			this.FirstSave = true;
			this.AutoSubmit = true;
			this.LocalPath = "";
			this.ShowLocalFiles = true;
			this.CommandReplyLogEnabled = false;
			this.VerboseLevel = 0;
			this.LogPath = String.Empty;
			
			this.SafeRefreshToken = string.Empty;
			this.SafeRefreshTokenAndroid = string.Empty;
		}

		[DefaultValue(true)]
		public bool AllowCopy { get; set; }

		[DefaultValue(false)]
		public bool Anonymous { get; set; }

		[DefaultValue(true)]
		public bool AutoSubmit { get; set; }

		[DefaultValue("")]
		public string CertificatePath { get; set; }

		[DefaultValue(true)]
		public bool ClearCommandChannel { get; set; }

		[DefaultValue(false)]
		public bool CommandReplyLogEnabled { get; set; }

		[DefaultValue("")]
		public string Directory { get; set; }



		[DefaultValue(true)]
		public bool FirstSave { get; set; }

		[DefaultValue("")]
		public string HomeDirectory { get; set; }
	
		[DefaultValue("")]
		public string LocalPath { get; set; }

		[DefaultValue("")]
		public string LogPath { get; set; }

		[DefaultValue(false)]
		public bool LogToFile { get; set; }

	
		/// <summary>
		/// A null or empty value stores an empty SafePassword and skips encryption. Any other value
		/// is encrypted before storage, and the getter reverses that. For example, setting "" and
		/// then reading returns "" without touching the encryption service.
		/// </summary>
		[XmlIgnore()]
		public string Password { 
			get
			{
				if (string.IsNullOrEmpty(this.SafePassword))
					return string.Empty;

				return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePassword = string.Empty;
					return;
				}

				this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}
		}

		[DefaultValue(ProxyAuthenticationType.Basic)]
		public ProxyAuthenticationType ProxyAuthentication { get; set; }

		[DefaultValue(false)]
		public bool ProxyBypassOnLocal { get; set; }

		[DefaultValue("")]
		public string ProxyCredentialConnectionID { get; set; }

		[DefaultValue("")]
		public string ProxyDomain { get; set; }

		[DefaultValue("")]
		public string ProxyHost { get; set; }

		/// <summary>
		/// This follows the same encrypt-on-set, decrypt-on-get rule as Password, but backs onto
		/// SafeProxyPassword. An empty backing value reads back as an empty string.
		/// </summary>
		[XmlIgnore()]
		public string ProxyPassword
		{
			get
			{
				if (string.IsNullOrEmpty(this.SafeProxyPassword))
				{
					return string.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(this.SafeProxyPassword, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeProxyPassword = string.Empty;
					return;
				}

				this.SafeProxyPassword = BusinessManager.EncryptionService.EncryptBasic(value, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}
		}

		[DefaultValue("")]
		public string ProxyUserName { get; set; }

		/// <summary>
		/// A port of 0 is both the constructor value and the serializer default, so an unset port
		/// is omitted from the XML.
		/// </summary>
		[DefaultValue(0)]
		public int ProxyPort { get; set; }

		[DefaultValue(ProxyTunnelType.Http)]
		public ProxyTunnelType ProxyType { get; set; }

		[DefaultValue(false)]
		public bool ProxyUseCredentialRepository { get; set; }

		/// <summary>
		/// Stored encrypted in SafeRefreshToken. Clearing it with null or empty leaves an empty
		/// backing string, which ClearCredential also produces directly.
		/// </summary>
		[XmlIgnore()]
		public string RefreshToken
		{
			get
			{
				if (String.IsNullOrEmpty(this.SafeRefreshToken))
					return string.Empty;

				return BusinessManager.EncryptionService.DecryptBasic(this.SafeRefreshToken, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeRefreshToken = string.Empty;
					return;
				}

				this.SafeRefreshToken = BusinessManager.EncryptionService.EncryptBasic(value, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}
		}

		/// <summary>
		/// This is a separate token from RefreshToken, with its own encrypted backing property,
		/// SafeRefreshTokenAndroid. The two never share storage.
		/// </summary>
		[XmlIgnore()]
		public string RefreshTokenAndroid
		{
			get
			{
				if (String.IsNullOrEmpty(this.SafeRefreshTokenAndroid))
					return string.Empty;

				return BusinessManager.EncryptionService.DecryptBasic(this.SafeRefreshTokenAndroid, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafeRefreshTokenAndroid = string.Empty;
					return;
				}

				this.SafeRefreshTokenAndroid = BusinessManager.EncryptionService.EncryptBasic(value, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}
		}

		/// <summary>
		/// These Safe* properties are what the serializer actually writes. Assigning them directly
		/// bypasses encryption, so they must hold text produced by EncryptBasic or be empty.
		/// </summary>
		[DefaultValue("")]
		public string SafePassword { get; set; }

		[DefaultValue("")]
		public string SafeProxyPassword { get; set; }

		[DefaultValue("")]
		public string SafeRefreshToken { get; set; }

		[DefaultValue("")]
		public string SafeRefreshTokenAndroid { get; set; }

		[DefaultValue(false)]
		public bool SecureTransfers { get; set; }


		[DefaultValue(false)]
		public bool SharedWithMe { get; set; }

		[DefaultValue(false)]
		public bool ShowFilesInTreeView { get; set; }

		[DefaultValue(true)]
		public bool ShowLocalFiles { get; set; }

		[DefaultValue(false)]
		public bool UseCredentialRepository { get; set; }

		[DefaultValue(false)]
		public bool UseMyAccountSettings { get; set; }


		[DefaultValue(false)]
		public bool UseProxy { get; set; }

		[DefaultValue("")]
		public string UserName { get; set; }

		[DefaultValue(0)]
		public int VerboseLevel { get; set; }

		/// <summary>
		/// Runs the base reset first, then empties the user name and both refresh tokens by writing
		/// the encrypted backing properties directly. This avoids calling the encryption service
		/// for an empty value.
		/// </summary>
		public override void ClearCredential()
		{
			base.ClearCredential();

			this.UserName = string.Empty;
			this.SafeRefreshToken = string.Empty;
			this.SafeRefreshTokenAndroid = string.Empty;
		}
		
		
		/// <summary>
		/// Shallow copy: the clone carries the same encrypted strings and proxy settings as the
		/// original.
		/// </summary>
		public GoogleCloudConnection Clone()
		{
			return MemberwiseClone() as GoogleCloudConnection;
		}

		/// <summary>
		/// Accepts the user name only when the caller is addressing a GoogleCloud connection. A
		/// non-null value is stored and true is returned; an empty string is accepted. A null value
		/// or a different connection type returns false and leaves UserName unchanged.
		/// </summary>
		internal protected override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
		{
			if (connectionTypeValue != ConnectionType.GoogleCloud)
				return false;

			if (userName == null)
				return false;

			this.UserName = userName;
			return true;
		}
	}
}
