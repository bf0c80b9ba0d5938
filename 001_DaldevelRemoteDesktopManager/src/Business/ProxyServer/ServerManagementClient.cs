/*
 * Client for the server management endpoint of the proxy server. Its address is built the same way
 * as the remoting client's: from the registered endpoint, the default port, and optional host and
 * port overrides.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;

namespace Daldevel.RemoteDesktopManager.Business.ProxyServer
{
    public class ServerManagementClient : ProxyServerClient, IServerManagement
    {
        private readonly Uri _uri;

        public ServerManagementClient(ClientApplicationInfo cliInfo, string host, int? port)
            : base(cliInfo)
        {
            UriBuilder uri = new UriBuilder(ProxyServerConsts.GetServiceEndpoint(typeof(IServerManagement)));

            uri.Port = ProxyServerConsts.DefaultPort;

            if (!string.IsNullOrEmpty(host))
            {
                uri.Host = host;
            }

            if (port != null)
            {
                uri.Port = port.Value;
            }

            _uri = uri.Uri;
        }

        public override Uri Uri
        {
            get { return _uri; }
        }

        /// <summary>
        /// The reply is discarded, so a caller learns of failure only through an exception from the
        /// request. A non-OK reply is logged and otherwise ignored.
        /// </summary>
        public void Ping()
        {
            Get<object>("ping");
        }
    }
}
