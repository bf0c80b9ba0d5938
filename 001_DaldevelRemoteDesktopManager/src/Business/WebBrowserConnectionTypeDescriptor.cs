/*
 * Describes the web browser connection type to the rest of the application. The constructor fixes
 * capability flags, icons, supported application names and installation path entries once. The
 * remaining overrides read and write a connection's URL and its Web credential fields, and export
 * them as XML or CSV rows. Most URL-based getters parse WebBrowserUrlMain, while the setters write
 * WebBrowserUrl or the Web fields. SetHostPort goes through SetHost, so both follow the same
 * scheme and placeholder rules.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Besides the inherited Support flags, the only state is the readonly icon fields, which the
    /// constructor fills and nothing shown here changes afterwards.
    /// </summary>
    public class WebBrowserConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string FIREFOX_APPLICATION_FILE_NAME = "firefox.app";
        public const string GOOGLE_CHROME_APPLICATION_FILE_NAME = "chrome.app";
        public const string SAFARI_APPLICATION_FILE_NAME = "safari.app";

        private readonly Drawing.Image m_largeIconGoogleChrome;
        private readonly Drawing.Image m_largeIcon;
        private readonly Drawing.Image m_largeIconBrowserEdge;
        private readonly Drawing.Image m_largeIconBrowserFirefox;
        private readonly Drawing.Image m_largeIconBrowserIE;
        private readonly Drawing.Image m_largeIconOpera;
        private readonly Drawing.Image m_largeIconBrowserSafari;
        private readonly Drawing.Image m_smallIconGoogleChrome;
        private readonly Drawing.Image m_smallIcon;
        private readonly Drawing.Image m_smallIconBrowserEdge;
        private readonly Drawing.Image m_smallIconBrowserFirefox;
        private readonly Drawing.Image m_smallIconBrowserIE;
        private readonly Drawing.Image m_smallIconBrowserOpera;
        private readonly Drawing.Image m_smallIconBrowserSafari;
        public const string FIREFOX_APPLICATION_NAME = "Firefox";
        public const string GOOGLE_CHROME_APPLICATION_NAME = "Google Chrome";
        public const string SAFARI_APPLICATION_NAME = "Apple Safari";
        /// <summary>
        /// Each call builds a new one-element array holding Safari, so a caller that edits the
        /// result does not affect later callers.
        /// </summary>
        public static WebBrowserApplication[] ExcludedExternalTypes
        {
            get
            {
                WebBrowserApplication[] excludedtypes = new WebBrowserApplication[1];
                excludedtypes[0] = WebBrowserApplication.Safari;
                return excludedtypes;
            }
        }

        /// <summary>
        /// The strings are the enum member names from ToString, and GetSvgName compares against the
        /// same seven names, so every value in this list maps to a browser-specific icon.
        /// </summary>
        public override string[] ConnectionSubTypeValues
        {
            get
            {
                return new string[7]
                {
                    WebBrowserApplication.Default.ToString(),
                    WebBrowserApplication.FireFox.ToString(),
                    WebBrowserApplication.GoogleChrome.ToString(),
                    WebBrowserApplication.IE.ToString(),
                    WebBrowserApplication.Safari.ToString(),
                    WebBrowserApplication.Opera.ToString(),
                    WebBrowserApplication.Edge.ToString()
                };
            }
        }

        public override string DefaultOS
        {
            get { return "https://www.google.com"; }
        }

        /// <summary>
        /// These ten search terms are returned as a new array on each call.
        /// </summary>
        public override string[] Keywords
        {
            get
            {
                return new string[10]
                {
                    "Amazon",
                    "AWS",
                    "Brave",
                    "Bravesoftware",
                    "Chrome",
                    "Firefox",
                    "Internet Explorer",
                    "Navigateur",
                    "Opera",
                    "Safari"
                };
            }
        }

        /// <summary>
        /// Adds three entries, for Google Chrome, Firefox and Apple Safari, all rooted at the
        /// Program Files folder and all marked as web browser entries. Firefox is the only entry
        /// that passes true for the middle one of the three boolean flags.
        /// </summary>
        private void _setInstallationPathInfoList()
        {
            // GetFolderPath resolves the folder for the running process, so a 32-bit process on
            // 64-bit Windows gets the x86 Program Files folder.
            var programFiles = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);

            InstallationPathInfoList.Add(new InstallationPathInfo(
                string.Empty, "Google Chrome", ConnectionType.WebBrowser, "Google Chrome",
                programFiles, "", "N/A " + Properties.MsgResources.InstallationPath,
                string.Empty, string.Empty, SvgNames.GoogleChrome,
                false, false, false, "Google Chrome"));

            InstallationPathInfoList.Add(new InstallationPathInfo(
                string.Empty, "Firefox", ConnectionType.WebBrowser, "Firefox",
                programFiles, "",
                "N/A " + Properties.MsgResources.InstallationPath,
                string.Empty, string.Empty, SvgNames.Firefox,
                false, true, false, "Firefox"));

            InstallationPathInfoList.Add(new InstallationPathInfo(
                string.Empty, "Apple Safari", ConnectionType.WebBrowser, "Apple Safari",
                programFiles, "",
                "N/A " + Properties.MsgResources.InstallationPath,
                string.Empty, string.Empty, SvgNames.Safari,
                false, false, false, "Apple Safari"));
        }


        /// <summary>
        /// Passes the localized display name, the WebBrowser type and the generic Web icon name to
        /// the base class, then sets the flags and data that callers query later.
        /// </summary>
        public WebBrowserConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_WebBrowser, ConnectionType.WebBrowser, SvgNames.Web)
        {
            SupportEmbedded = true;

            SupportExternal = true;
            SupportPreConnect = true;
            SupportBatchEdit = true;
            SupportCredentialRepository = true;

            // Credentials
            SupportCredentials = true;

            // Connection overrides
            SupportConnectionOverrides = true;

            // Network scan support
            SupportNetworkScan = true;

            // Session Recording
            SupportSessionRecording = true;

            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;

            // Each browser gets a small and a large image, taken once from ImageResources and kept
            // for the life of the descriptor.
            m_smallIcon = ImageResources.SessionWebBrowserSmall;
            m_largeIcon = ImageResources.SessionWebBrowserLarge;
            m_smallIconBrowserFirefox = ImageResources.SessionFirefoxSmall;
            m_largeIconBrowserFirefox = ImageResources.SessionFirefoxLarge;
            m_smallIconBrowserIE = ImageResources.SessionIESmall;
            m_largeIconBrowserIE = ImageResources.SessionIELarge;
            m_smallIconBrowserSafari = ImageResources.SessionSafariSmall;
            m_largeIconBrowserSafari = ImageResources.SessionSafariLarge;
            m_smallIconGoogleChrome = ImageResources.SessionGoogleChromeSmall;
            m_largeIconGoogleChrome = ImageResources.SessionGoogleChromeLarge;
            m_smallIconGoogleChrome = ImageResources.SessionGoogleChromeSmall;
            m_largeIconGoogleChrome = ImageResources.SessionGoogleChromeLarge;
            m_smallIconBrowserEdge = ImageResources.SessionEdgeSmall;
            m_largeIconBrowserEdge = ImageResources.SessionEdgeLarge;
            m_smallIconBrowserOpera = ImageResources.SessionOperaSmall;
            m_largeIconOpera = ImageResources.SessionOperaLarge;

            SupportBuiltIn = true;

            // Populate supported connection sub type
            SupportedApplications = new[]
            {
                SAFARI_APPLICATION_NAME,
                GOOGLE_CHROME_APPLICATION_NAME,
                "Internet Explorer",
                "Microsoft Edge",
                "Opera",
                "Web"
            };

            // The repository setting is read once here, so a later change in HostTypeManager does
            // not reach an existing descriptor.
            SupportHostRepository = HostTypeManager.IsRepositorySupported;

            _setInstallationPathInfoList();
        }
        /// <summary>
        /// Host and Url are always written, followed by a blank line. The credentials block appears
        /// only when at least one credential value is non-empty. For example, an entry that has
        /// only a password, with revealing disallowed, yields a HostCredentials block with empty
        /// UserName and Domain nodes and no Password node. The result is a fragment with no
        /// enclosing element, and ExportToXmlCustom appends its nodes after the standard ones.
        /// </summary>
        public override string ExportToXml(Connection connection)
        {
            StringBuilder connectionNode = new StringBuilder();

            Kernel.ImportExportService.AddXmlNode(connectionNode, "Host", ConnectionTypeService.GetHost(connection), true);
            Kernel.ImportExportService.AddXmlNode(connectionNode, "Url", connection.WebBrowserUrl, true);
            connectionNode.AppendLine();

            if (SupportCredentials)
            {
                string userName = ConnectionTypeService.GetHostUserName(connection, false);
                string domain = ConnectionTypeService.GetHostDomain(connection, false);
                string password = ConnectionTypeService.GetHostPassword(connection, false);

                // The password takes part in this test even when it will not be written, so a
                // password-only entry still opens the block.
                if (!string.IsNullOrEmpty(userName) || !string.IsNullOrEmpty(domain) || !string.IsNullOrEmpty(password))
                {
                    connectionNode.AppendLine("<HostCredentials>");

                    Kernel.ImportExportService.AddXmlNode(connectionNode, "UserName", 
                        ConnectionTypeService.GetHostUserName(connection, false), true);

                    Kernel.ImportExportService.AddXmlNode(connectionNode, "Domain", 
                        ConnectionTypeService.GetHostDomain(connection, false), true);

                    // The password is written only when revealing is not disabled everywhere and
                    // is also allowed for this entry; otherwise the credentials block holds just
                    // user name and domain.
                    if (!Managers.SecurityManager.RevealPasswordDisabled && Managers.SecurityManager.AllowRevealPassword(connection, false))
                        Kernel.ImportExportService.AddXmlNode(connectionNode, "Password", 
                            ConnectionTypeService.GetHostPassword(connection, false), true);

                    connectionNode.AppendLine("</HostCredentials>");
                }
            }


            ExportToXmlCustom(connection, connectionNode);

            return connectionNode.ToString();
        }

        /// <summary>
        /// Starts with six fixed columns, in the same order as the values GetCsvValues returns, and
        /// then lets GetCsvColumnsCustom append more to the same list.
        /// </summary>
        public override string[] GetCsvColumns(Connection connection)
        {
            List<string> columns = new List<string>(new[]
            {
                "Host",
                "Url",
                "Port",
                "HostUserName",
                "HostDomain",
                "HostPassword"
            });

            GetCsvColumnsCustom(connection, columns);

            return columns.ToArray();
        }

        public override string[] GetCsvValues(Connection connection, bool allowPassword)
        {
            var host = ConnectionTypeService.GetHost(connection);

            string url = connection.WebBrowserUrl;

            // Formatted with the invariant culture so that the number has no group separators; for
            // example, 8080 becomes "8080". A zero or negative port leaves the cell empty instead
            // of writing "0".
            string port = connection.HostPort > 0 ? connection.HostPort.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
            var userName = string.Empty;

            var domain = string.Empty;

            var password = string.Empty;

            // Credentials stay empty strings when SupportCredentials is off, so the row always has
            // six cells in column order.
            if (SupportCredentials)
            {
                userName = ConnectionTypeService.GetHostUserName(connection, false);

                domain = ConnectionTypeService.GetHostDomain(connection, false);

                // Same reveal rule as the XML export, and only when the caller allows passwords:
                // otherwise the password cell stays empty, but the column is still written.
                if (allowPassword && !Managers.SecurityManager.RevealPasswordDisabled && Managers.SecurityManager.AllowRevealPassword(connection, false))
                    password = ConnectionTypeService.GetHostPassword(connection, false);
            }

            List<string> values = new List<string>(new[]
            {
                host,
                url,
                port,
                userName,
                domain,
                password
            });

            return values.ToArray();
        }

        public override int GetDefaultPort(Connection connection)
        {
            if (connection == null)
                return 80;

            if (connection.WebBrowserUrlMain.ToUpperInvariant().StartsWith("HTTPS://"))
                return 443;
            return 80;
        }

        /// <summary>
        /// Host extraction is delegated to ConnectionBusinessHelper rather than parsed here.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return ConnectionBusinessHelper.GetWebBrowserHost(connection);
        }

        /// <summary>
        /// The domain, user name and password getters and setters read and write the connection's
        /// Web fields directly, with no resolving step.
        /// </summary>
        public override string GetHostDomain(Connection connection)
        {
            return connection.Web.Domain;
        }

        public override string GetHostFull(Connection connection)
        {
            return connection.WebBrowserUrlMain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.Web.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            Uri uriAddress;

           
            if (!Uri.TryCreate(connection.WebBrowserUrlMain, UriKind.Absolute, out uriAddress))
                return 80;

            return uriAddress.Port;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.Web.UserName;
        }

        public override string GetHostWithPort(Connection connection)
        {
            if (!Uri.TryCreate(connection.WebBrowserUrlMain, UriKind.Absolute, out var uri) || uri == null)
                return null;

            return uri.Port == 80 ? uri.Host : $"{uri.Host}:{uri.Port}";
        }

        public override string GetParameter(Connection connection)
        {
            return connection.WebBrowserUrlMain;
        }

        /// <summary>
        /// The comparison is exact and case-sensitive against the enum names. A null or
        /// unrecognized sub type falls through to the descriptor's SvgName.
        /// </summary>
        public override string GetSvgName(string connectionSubType)
        {
            if (connectionSubType == WebBrowserApplication.Default.ToString())
                return SvgNames.Web;
            if (connectionSubType == WebBrowserApplication.FireFox.ToString())
                return SvgNames.Firefox;
            if (connectionSubType == WebBrowserApplication.IE.ToString())
                return SvgNames.IE;
            if (connectionSubType == WebBrowserApplication.GoogleChrome.ToString())
                return SvgNames.GoogleChrome;
            if (connectionSubType == WebBrowserApplication.Safari.ToString())
                return SvgNames.Safari;
            if (connectionSubType == WebBrowserApplication.Opera.ToString())
                return SvgNames.Opera;
            if (connectionSubType == WebBrowserApplication.Edge.ToString())
                return SvgNames.Edge;

            return SvgName;
        }
        public override string GetUrl(Connection connection)
        {
            return connection.WebBrowserUrlMain;
        }

        /// <summary>
        /// Only the connection type is compared, so any sub type, meaning any browser, matches.
        /// </summary>
        public override bool IsOfType(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionType == connectionType; 
        }

        /// <summary>
        /// There are three paths. Input starting with "http" in any case is stored as a full URL.
        /// Otherwise, when the current URL holds host placeholders, only those placeholders are
        /// filled. Otherwise a new URL is built from the bare host. Empty input leaves the
        /// connection unchanged.
        /// </summary>
        public override void SetHost(Connection connection, string host)
        {
            if (string.IsNullOrEmpty(host)) return;

            if (host.ToUpper().StartsWith("HTTP"))
            {
                if (host.ToUpper().StartsWith("HTTP://") && connection.Web.ForceHttps)
                {
                    host = System.Text.RegularExpressions.Regex.Replace(host, "^HTTP://", "https://", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                }
                connection.WebBrowserUrl = host;
                return;
            }

            // The -1 fallback means "no port found", which falls into the http branch below unless
            // ForceHttps is set.
            var port = BusinessManager.HelperService.ExtractPort(host, -1);

            if (connection.WebBrowserUrl != null &&
                (connection.WebBrowserUrl.Contains(VariableManager.HostVariable)
                 || connection.WebBrowserUrl.Contains(VariableManager.HostParentVariable)
                 || connection.WebBrowserUrl.Contains(VariableManager.HostWithoutDomainVariable)))
            {
                // Every occurrence of each placeholder is replaced, and the rest of the stored URL
                // (scheme, path, query) is kept. The parent placeholder receives the full host,
                // and the without-domain placeholder receives the host as reduced by
                // GetHostWithoutDomain.
                connection.WebBrowserUrl = connection.WebBrowserUrl.Replace(VariableManager.HostVariable, host);
                connection.WebBrowserUrl = connection.WebBrowserUrl.Replace(VariableManager.HostParentVariable, host);
                connection.WebBrowserUrl = connection.WebBrowserUrl.Replace(VariableManager.HostWithoutDomainVariable, VariableManager.GetHostWithoutDomain(host));
                return;
            }

            if (port != 443 && (!connection.Web.ForceHttps))
            {
                connection.WebBrowserUrl = "http://" + host;
            }
            else
            {
                connection.WebBrowserUrl = "https://" + BusinessManager.HelperService.TrimPort(host);
            }
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.Web.Domain = domain;
        }

        /// <summary>
        /// The value is stored as given, bypassing the scheme upgrade and placeholder handling that
        /// SetHost applies.
        /// </summary>
        public override void SetHostFull(Connection connection, string host)
        {
            connection.WebBrowserUrl = host;
        }

        /// <summary>
        /// Returns true whatever the value, including null.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            connection.Web.Password = password;

            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            SetHost(connection, connection.WebBrowserUrl.Replace("$PORT$", port.ToString()));
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.Web.UserName = userName;
        }
    }
}
