/*
 * Hands each WebRequest to ProxyManager.ApplyProxy under the service name "Proxy".
 */
using System.Net;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
	public class ProxyService : IProxyService
	{
		public string ServiceName => "Proxy";

		public void ApplyProxy(WebRequest request)
		{
			ProxyManager.ApplyProxy(request);
		}
	}
}
