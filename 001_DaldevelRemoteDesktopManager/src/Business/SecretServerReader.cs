/*
 * Chooses, at construction, which Secret Server adapter to use and exposes it through Proxy.
 * Disposing the reader disposes that adapter.
 */
using System;
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Base;
using Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer;
using static Daldevel.RemoteDesktopManager.Kernel;

using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecretServerReader : IDisposable
    {
        /// <summary>
        /// The Windows-auth reader is used only when the URL, lowercased, lacks ".saas" and the
        /// configured version is below SecretServer10. Every other case gets the web reader.
        /// Example: a URL containing ".SaaS" always gets the web reader. The elapsed time is logged
        /// at debug level.
        /// </summary>
        public SecretServerReader(CredentialsConnection credentialConnection)
        {
            Stopwatch sw = Stopwatch.StartNew();
            if (credentialConnection.SecretServerWebUrl.ToLower().Contains(".saas") == false && Daldevel.RemoteDesktopManager.Kernel.OptionService.Options.SecretServerVersion < SecretServerVersion.SecretServer10)
            {
                Proxy = new SecretServerWinAuthReader101(credentialConnection);
            }
            else
            {
                Proxy = new SecretServerWebReader101(credentialConnection);
            }
            sw.Stop();
            LogManager.LogDebug("SecretServerReader time = " + sw.ElapsedMilliseconds + "ms", DebugLevel.Debug, false);
        }

        public Daldevel.RemoteDesktopManager.Business.SecretServer.ISecretServerAdapter Proxy { get; set; }

        /// <summary>
        /// Proxy has a public setter, so this disposes whichever adapter is assigned at that
        /// moment.
        /// </summary>
        public void Dispose()
        {
            Proxy.Dispose();
        }
    }
}
