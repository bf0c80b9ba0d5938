/*
 * Proxy server settings: a host, and a port that defaults to 8999 in both the constructor and
 * DefaultValue.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class ProxyServerConnection : BaseConnection
	{
		public ProxyServerConnection()
		{
			this.Host = string.Empty;
			this.Port = 8999;
		}

		[DefaultValue("")]
		public string Host { get; set; }
		[DefaultValue(8999)]
		public int Port { get; set; }

		/// <summary>
		/// Shallow copy via MemberwiseClone.
		/// </summary>
		public ProxyServerConnection Clone()
		{
			return this.MemberwiseClone() as ProxyServerConnection;
		}
	}
}
