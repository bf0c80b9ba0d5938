/*
 * Turns the default proxy options into .NET proxy objects: the setting type selects the system
 * proxy, no proxy, or a custom proxy built from address, port and bypass list. ApplyProxy sets
 * this on a single WebRequest, and GetWebProxy returns it for callers that take an IWebProxy; both
 * share the same credential rule. GetExistingProxy separately lists the saved connections of proxy
 * type.
 */
using System;
using System.Net;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ProxyManager
    {
        public static void ApplyProxy(WebRequest request)
        {
            // A null request is ignored rather than treated as an error.
            if (request == null)
                return;

            // Any exception while reading options or building the proxy is logged at debug level
            // and swallowed, so the request keeps whatever was set before the failure.
            try
            {
                // NoProxy clears request.Proxy, so the request connects directly.
                switch (OptionManager.Options.DefaultProxy.ProxySettingType)
                {
                    case ProxySettingType.Default:
                        request.Proxy = GetDefaultWebProxy();
                        request.UseDefaultCredentials = true;
                        break;
                    case ProxySettingType.NoProxy:
                        request.Proxy = null;
                        request.UseDefaultCredentials = true;
                        break;
                    // Custom leaves UseDefaultCredentials as it was; credentials come only from
                    // the proxy object. A setting type outside these three leaves the request
                    // unchanged.
                    case ProxySettingType.Custom:
                        request.Proxy = GetCustomWebProxy();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        public static IWebProxy GetCustomWebProxy()
        {
            WebProxy customProxy;
            // Address and port are joined into one host name by AddPortToHost before the proxy is
            // created.
            var customProxyName = BusinessHelper.AddPortToHost(OptionManager.Options.DefaultProxy.Address, OptionManager.Options.DefaultProxy.Port);

            if (!string.IsNullOrEmpty(OptionManager.Options.DefaultProxy.BypassList))
            {
                // Entries are semicolon-separated and empty ones are dropped; "a;;b"
                // yields two entries.
                var customBypassList = OptionManager.Options.DefaultProxy.BypassList.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                customProxy = new WebProxy(customProxyName, OptionManager.Options.DefaultProxy.BypassOnLocal, customBypassList);
            }
            else
            {
                customProxy = new WebProxy(customProxyName, OptionManager.Options.DefaultProxy.BypassOnLocal);
            }

            customProxy.Credentials = GetNetworkCredential();

            return customProxy;
        }

        public static IWebProxy GetDefaultWebProxy()
        {
            var proxy = WebRequest.GetSystemWebProxy();
            proxy.Credentials = GetNetworkCredential();
            return proxy;
        }

        public static IWebProxy GetWebProxy()
        {
            switch (OptionManager.Options.DefaultProxy.ProxySettingType)
            {
                case ProxySettingType.Default:
                    {
                        return GetDefaultWebProxy();
                    }

                // Breaks out to the final return, so the no-proxy setting is reported as null.
                case ProxySettingType.NoProxy:
                    {
                        break;
                    }
                case ProxySettingType.Custom:
                    {
                        return GetCustomWebProxy();
                    }
            }

            return null;
        }

        /// <summary>
        /// Keeps connections of the proxy type in the order the connection service lists them; an
        /// empty list gives an empty array.
        /// </summary>
        public static Connection[] GetExistingProxy()
        {
            var proxyList = new System.Collections.Generic.List<Connection>();

            foreach (var connection in ConnectionService.Connections)
            {
                if (connection.ConnectionType != ConnectionType.DaldevelProxy)
                    continue;

                proxyList.Add(connection);
            }

            return proxyList.ToArray();
        }

        private static NetworkCredential GetNetworkCredential()
        {
            // Without a specific credential, the process's default network credentials are used;
            // otherwise user name, password and domain come straight from the options.
            if (!OptionManager.Options.DefaultProxy.UseSpecificCredential)
                return System.Net.CredentialCache.DefaultNetworkCredentials;
            var networkCredential = new NetworkCredential();
            networkCredential.UserName = OptionManager.Options.DefaultProxy.UserName;
            networkCredential.Password = OptionManager.Options.DefaultProxy.Password;
            networkCredential.Domain = OptionManager.Options.DefaultProxy.Domain;
            return networkCredential;
        }
    }
}
