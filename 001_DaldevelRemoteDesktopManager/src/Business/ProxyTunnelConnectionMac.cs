/*
 * Subclass adding nothing; its Clone hides the base one so it returns this type.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class ProxyTunnelConnectionMac : ProxyTunnelConnection
	{
		public ProxyTunnelConnectionMac()
		{
		}

		public new ProxyTunnelConnectionMac Clone()
		{
			return this.MemberwiseClone() as ProxyTunnelConnectionMac;
		}
	}
}
