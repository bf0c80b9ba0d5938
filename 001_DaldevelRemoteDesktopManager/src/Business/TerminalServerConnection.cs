/*
 * Terminal server settings: host, domain, user name, an auto-refresh flag, and a password held
 * encrypted in SafePassword.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class TerminalServerConnection : BaseConnection
	{
		private const string ConnectionPasswordKey = "CONNECTION_PASSWORD_KEY_PLACEHOLDER";

		public TerminalServerConnection()
		{
			this.Host = string.Empty;
			this.Domain = string.Empty;
			this.UserName = string.Empty;
			this.SafePassword = string.Empty;
		}

		[DefaultValue(false)]
		public bool AutoRefresh { get; set; }
		[DefaultValue("")]
		public string Domain { get; set; }
		[DefaultValue("")]
		public string Host { get; set; }

		/// <summary>
		/// XmlIgnore keeps the plaintext out of XML. Get returns empty without decrypting when
		/// SafePassword is blank. Set stores empty for null or empty input, and otherwise the
		/// EncryptBasic output under this class's key.
		/// </summary>
		[XmlIgnore]
		public string Password
		{
			get
			{
				if (String.IsNullOrEmpty(SafePassword))
				{ return String.Empty; }
				return BusinessManager.EncryptionService.DecryptBasic(SafePassword, ConnectionPasswordKey);
			}
			set
			{
                if (String.IsNullOrEmpty(value))
                { SafePassword = String.Empty; }
                else
				    SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, ConnectionPasswordKey);
			}
		}

		[DefaultValue("")]
		public string SafePassword { get; set; }
		[DefaultValue("")]
		public string UserName { get; set; }

		/// <summary>
		/// Shallow copy. The fields are strings and a bool, so nothing mutable is shared.
		/// </summary>
		public TerminalServerConnection Clone()
		{
			return this.MemberwiseClone() as TerminalServerConnection;
		}
	}
}
