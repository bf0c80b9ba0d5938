/*
 * Proxy tunnel settings: the target host and port, the proxy host, port and type, a local
 * endpoint, and credentials. The password is kept only in SafePassword in encrypted form. The
 * Password property encrypts on set and decrypts on get through BusinessManager.EncryptionService
 * with this class's key.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class ProxyTunnelConnection : BaseConnection
	{
		private const string ConnectionPasswordKey = "CONNECTION_PASSWORD_KEY_PLACEHOLDER";

		public ProxyTunnelConnection()
		{
			this.Host = string.Empty;
			this.Port = 0;
			this.Username = string.Empty;
			this.SafePassword = string.Empty;
			this.ProxyHost = string.Empty;
			this.ProxyPort = 0;
			this.LocalHost = string.Empty;
			this.LocalPort = 0;
		}

		[DefaultValue("")]
		public string Host { get; set; }
		[DefaultValue("")]
		public string LocalHost { get; set; }
		[DefaultValue(0)]
		public int LocalPort { get; set; }
		/// <summary>
		/// XmlIgnore keeps the plaintext out of XML, so only SafePassword is written. Setting null
		/// or empty stores an empty string instead of encrypting. An empty SafePassword reads back
		/// as empty without a decrypt call.
		/// </summary>
		[XmlIgnore]
		public string Password
		{
			get
			{
				if (String.IsNullOrEmpty(SafePassword))
				{ return String.Empty; }
				return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, ConnectionPasswordKey);
			}
			set 
			{
                if (String.IsNullOrEmpty(value))
                { SafePassword = String.Empty; } 
                else
				    SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, ConnectionPasswordKey); 
			}
		}
		[DefaultValue(0)]
		public int Port { get; set; }
		[DefaultValue("")]
		public string ProxyHost { get; set; }
		[DefaultValue(0)]
		public int ProxyPort { get; set; }
		[DefaultValue(ProxyTunnelType.Http)]
		public ProxyTunnelType ProxyType { get; set; }
		[DefaultValue("")]
		public string SafePassword { get; set; }
		[DefaultValue("")]
		public string Username { get; set; }
	

		/// <summary>
		/// Shallow copy.
		/// </summary>
		public ProxyTunnelConnection Clone()
		{
			return this.MemberwiseClone() as ProxyTunnelConnection;
		}
	}
}
