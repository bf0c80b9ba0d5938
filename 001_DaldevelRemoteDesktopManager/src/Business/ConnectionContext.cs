/*
 * Holds the host, domain, username and password for a connection. The password is kept only in
 * encrypted form in SafeHostPassword, which is what gets serialized, while HostPassword encrypts
 * on set and decrypts on get through the encryption service. NormalizeDomainAndUsername moves a
 * domain found in the username into HostDomain on a new context, or forces the local domain.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class ConnectionContext
	{
		public ConnectionContext()
		{
			Host = string.Empty;
			HostDomain = string.Empty;
			HostPassword = string.Empty;
			HostUsername = string.Empty;
			RemoteExecution = false;
		}

		[DefaultValue("")]
		public string Host { get; set; }

		[DefaultValue("")]
		public string HostDomain { get; set; }

		[XmlIgnore]
		public string HostPassword
		{
			get
			{
				if (string.IsNullOrEmpty(SafeHostPassword))
				{
					return string.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeHostPassword, Key());
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					SafeHostPassword = string.Empty;
					return;
				}

				SafeHostPassword = BusinessManager.EncryptionService.EncryptBasic(value, Key());
			}
		}

		[DefaultValue("")]
		public string HostUsername { get; set; }

		[XmlIgnore]
		public bool RemoteExecution { get; set; }

		[DefaultValue("")]
		public string SafeHostPassword { get; set; }

		public ConnectionContext NormalizeDomainAndUsername()
		{
			var localHostUserName = HostUsername;
			var localHostDomain = Kernel.DomainService.GetDomain(localHostUserName);

			if (string.IsNullOrEmpty(localHostDomain))
			{
				if (!string.IsNullOrEmpty(HostDomain))
				{
					return this;
				}

				// When GetDomain yields null or empty and HostDomain is empty, the copy gets
				// domain "." and keeps the username unchanged; if HostDomain is already set, this
				// same instance is returned, not a copy.
				localHostDomain = "."; // special case - force local domain
			}
			else
			{
				localHostUserName = Kernel.DomainService.TrimDomain(localHostUserName);
			}

			var newContext = new ConnectionContext
			{
				Host = Host,
				HostDomain = localHostDomain,
				HostUsername = localHostUserName,
				RemoteExecution = RemoteExecution,
				SafeHostPassword = SafeHostPassword
			};

			return newContext;
		}

		private static string Key()
		{
			return "<ENCRYPTION_KEY_PLACEHOLDER>";
		}
	}
}
