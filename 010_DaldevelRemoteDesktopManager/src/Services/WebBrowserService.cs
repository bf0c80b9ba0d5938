/*
 * Provides browser-related helpers as a service. URL extraction, basic-authentication insertion,
 * conditional downloads, uploads and auto-fill resolution are forwarded to WebBrowserManager,
 * while the OpenBrowser family is handled here. The three public overloads differ only in which
 * browser application they pass: the configured default from OptionManager.Options, the caller's
 * choice, or WebBrowserApplication.Default. All three lead into the five-argument OpenBrowser,
 * which hands the URL to TrackingManager and builds a result only when a connection is supplied.
 */
using System.Net;
using System.Web;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    using System;
    using System.Diagnostics;
    using Business.Connectors.Results;
    using Kernel = Daldevel.RemoteDesktopManager.Kernel;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;

    public interface IWebBrowserService : IService
    {
        string ExtractUrl(string url);

        Connection FindOTPPrivateVaultSearch(IWebConnection webConnection);

        string InsertBasicAuthentication(string url, string userName, string domain, string password, bool urlEncode = false);

        ConnectionResult OpenBrowser(string url);

        ConnectionResult OpenBrowser(string url, WebBrowserApplication application);

        ConnectionResult OpenBrowserDefault(string url);

        ModifiedSinceResponse ReadBytesFromWebIfModifiedSince(string url, DateTime lastModifiedUtc);

        void ResolveCustomAutoFillSettings(Connection connection);

        HttpWebResponse SaveFileStreamToWeb(string url, string content);
    }

    public class WebBrowserService : IWebBrowserService
    {
        private const string FirefoxProcessName          = "Firefox";
        private const string GoogleChromeProcessName     = "Google Chrome";
        private const string OperaProcessName            = "Opera";
        private const string SafariProcessName           = "Safari";

        #region IService Members

        public string ServiceName => "WebBrowserService";

        public string ExtractUrl(string url)
        {
            return WebBrowserManager.ExtractUrl(url);
        }

        public Connection FindOTPPrivateVaultSearch(IWebConnection webConnection)
        {
            return WebBrowserManager.FindOTPPrivateVaultSearch(webConnection);
        }

        /// <summary>
        /// The interface gives urlEncode a default of false, but this method declares none, so the
        /// argument can be omitted only when the call is made through IWebBrowserService.
        /// </summary>
        public string InsertBasicAuthentication(string url, string userName, string domain, string password, bool urlEncode)
        {
            return WebBrowserManager.InsertBasicAuthentication(url, userName, domain, password, urlEncode);
        }

        /// <summary>
        /// Connection and web connection are passed as null, so the five-argument method returns
        /// null here both on success and on failure.
        /// </summary>
        public ConnectionResult OpenBrowser(string url)
        {
            return this.OpenBrowser(null, null, url, OptionManager.Options.DefaultWebBrowserApplication, OpenConnectionMode.Default);
        }

        public ConnectionResult OpenBrowser(string url, WebBrowserApplication application)
        {
            return this.OpenBrowser(null, null, url, application, OpenConnectionMode.Default);
        }

        public ConnectionResult OpenBrowserDefault(string url)
        {
            return this.OpenBrowser(null, null, url, WebBrowserApplication.Default, OpenConnectionMode.Default);
        }

        public ModifiedSinceResponse ReadBytesFromWebIfModifiedSince(string url, DateTime lastModifiedUtc)
        {
            return WebBrowserManager.ReadBytesFromWebIfModifiedSince(url, lastModifiedUtc);
        }

        public void ResolveCustomAutoFillSettings(Connection connection)
        {
            WebBrowserManager.ResolveCustomAutoFillSettings(connection);
        }

        public HttpWebResponse SaveFileStreamToWeb(string url, string content)
        {
            return WebBrowserManager.SaveFileStreamToWeb(url, content);
        }

        public ConnectionResult OpenBrowser(Connection connection, WebConnection webConnection, string url, WebBrowserApplication webBrowserApplication, OpenConnectionMode openConnectionMode)
        {
            // A null or empty URL returns null before anything is opened or logged.
            if (string.IsNullOrEmpty(url))
                return null;

            try
            {
                // The URL is handed to TrackingManager.OpenUrlNoTracking; any exception it throws
                // lands in the catch below.
                TrackingManager.OpenUrlNoTracking(url);
                // A result is built only when a connection was given. It carries the requested
                // open mode and a new Process object that this method does not start.
                return connection != null ? new ConnectionResult(ConnectionType.WebBrowser, connection, openConnectionMode, new Process()) : null;
            }
            catch (System.Exception e)
            {
                // The exception's full text is logged at info level, the user is shown a message
                // built from the URL, and the method returns null.
                LogManager.LogInfo(e.ToString());
                Kernel.UIService.ShowErrorMessage(string.Format(MsgResources.UnableToExecuteTheWebBrowserX, url), false);
                return null;
            }
        }

        #endregion
    }
}
