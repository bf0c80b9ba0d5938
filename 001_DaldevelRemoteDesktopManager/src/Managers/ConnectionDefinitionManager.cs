/*
 * Maps each kind of connection to the getters that read its host, user name, password and domain,
 * and answers type and credential-source questions about a connection. A static constructor fills
 * a private list once, before first use, through several Add overloads that differ only in the
 * enum type they accept. GetHost, GetHostUserName, GetHostPassword and GetHostDomain find the
 * first definition whose NameID equals the one NameIDManager derives for the connection, call that
 * definition's getter, and return an empty string when nothing matches. Other helpers read the
 * connection's type directly to pick a URL, browser extension metadata or a credential connection
 * ID. They also convert between CredentialSourceMode values and their string markers, and test a
 * connection's type, optionally treating shared templates as no match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;


namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Static registry; it has no instance state, and the definitions list is written only by the
    /// static constructor and the private Add helpers it calls.
    /// </summary>
    public static class ConnectionDefinitionManager
    {
        /// <summary>
        /// Always returns Guid.Empty; nothing here stores or changes it.
        /// </summary>
        public static Guid DefaultRepositoryID
        {
            get
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Filled in registration order by the static constructor. Lookups use FirstOrDefault, so
        /// if two definitions ever share a NameID, the one added earlier wins and the later one is
        /// never reached.
        /// </summary>
        private static readonly List<ConnectionEntryDefinition> connectionEntryDefinitions = new List<ConnectionEntryDefinition>();

        /// <summary>
        /// The runtime runs this once, before the first access to any static member, so the list is
        /// complete before any public getter searches it. Each call passes getters for user name,
        /// password, domain and host, in that order. Lambdas that return string.Empty mean the
        /// connection type has no such value.
        /// </summary>
        static ConnectionDefinitionManager()
        {
            Add(ConnectionType.Root,
                string.Empty,
                connection => connection.Root.UserName,
                connection => connection.Root.Password,
                connection => connection.Root.Domain,
                connection => string.Empty);

            Add(ConnectionType.CommandLine,
                string.Empty,
                connection => connection.Cmd.UserName,
                connection => connection.Cmd.Password,
                connection => connection.Cmd.Domain,
                connection => string.Empty);

            Add(ConnectionType.TeamViewer,
                string.Empty,
                connection => connection.TeamViewer.ID,
                connection => connection.TeamViewer.Password,
                connection => string.Empty,
                connection => string.Empty);

            // The host getters pass the stored URL or host through HelperService.TrimPort, so host
            // results for these types exclude any port the TrimPort helper removes. Host, Putty
            // and group entries return their host field unchanged.
            Add(ConnectionType.RDPConfigured,
                string.Empty,
                connection => connection.RDP.UserName,
                connection => connection.RDP.Password,
                connection => connection.RDP.Domain,
                connection => BusinessManager.HelperService.TrimPort(connection.Url));

            Add(ConnectionType.VPN,
                string.Empty,
                connection => connection.VPN.UserName,
                connection => connection.VPN.Password,
                connection => connection.VPN.Domain,
                connection => BusinessManager.HelperService.TrimPort(connection.VPN.Name));

            Add(ConnectionType.SSHTunnel,
                string.Empty,
                connection => connection.Terminal.Username,
                connection => connection.Terminal.Password,
                connection => connection.Terminal.Domain,
                connection => BusinessManager.HelperService.TrimPort(connection.Terminal.Host));

            Add(ConnectionType.ProxyTunnel,
                string.Empty,
                connection => connection.ProxyTunnel.Username,
                connection => connection.ProxyTunnel.Password,
                connection => string.Empty,
                connection => BusinessManager.HelperService.TrimPort(connection.ProxyTunnel.ProxyHost));

            Add(ConnectionType.Telnet,
                string.Empty,
                connection => connection.Terminal.Username,
                connection => connection.Terminal.Password,
                connection => connection.Terminal.Domain,
                connection => BusinessManager.HelperService.TrimPort(connection.Terminal.Host));

            Add(ConnectionType.FtpNative,
                string.Empty,
                connection => connection.Ftp.UserName,
                connection => connection.Ftp.Password,
                connection => string.Empty,
                connection => BusinessManager.HelperService.TrimPort(connection.Ftp.Host));

            Add(ConnectionType.Sftp,
                string.Empty,
                connection => connection.Ftp.UserName,
                connection => connection.Ftp.Password,
                connection => string.Empty,
                connection => BusinessManager.HelperService.TrimPort(connection.Ftp.Host));

            Add(ConnectionType.WebDav,
                string.Empty,
                connection => connection.WebDav.UserName,
                connection => connection.WebDav.Password,
                connection => string.Empty,
                connection => BusinessManager.HelperService.TrimPort(connection.WebDav.Host));

            Add(ConnectionType.SSHShell,
                string.Empty,
                connection => connection.Terminal.Username,
                connection => connection.Terminal.Password,
                connection => connection.Terminal.Domain,
                connection => BusinessManager.HelperService.TrimPort(connection.Terminal.Host));

            Add(ConnectionType.PortForward,
                string.Empty,
                connection => connection.Terminal.Username,
                connection => connection.Terminal.Password,
                connection => connection.Terminal.Domain,
                connection => BusinessManager.HelperService.TrimPort(connection.Terminal.Host));

            // Each variation name is an enum value converted to a string. The array overload of
            // Add turns every string into a separate definition key.
            var variations = new[] { VNCEmbeddedType.Default.ToString(),
                                     VNCType.UltraVNC.ToString(),
                                     VNCType.TightVNC.ToString(),
                                     VNCType.RealVNC.ToString(),
                                     VNCType.DefaultEmbeddedConfiguration.ToString(),
                                     VNCType.Configured.ToString(),
                                     VNCType.RealVNCPlus.ToString()};

            // With the array overload, VNC gets seven keyed definitions plus one with an empty
            // key, all sharing these getters. The user name, password and domain come from the
            // Ms-prefixed fields of the VNC settings.
            Add(ConnectionType.VNC,
                    variations,
                    connection => connection.VNC.MsUser,
                    connection => connection.VNC.MsPassword,
                    connection => connection.VNC.MsDomain,
                    connection => BusinessManager.HelperService.TrimPort(connection.Url));

            Add(ConnectionType.Host,
                string.Empty,
                connection => connection.HostDetails.UserName,
                connection => connection.HostDetails.Password,
                connection => connection.HostDetails.Domain,
                connection => connection.HostDetails.Host);

            Add(ConnectionType.AppleRemoteDesktop,
                string.Empty,
                connection => connection.VNC.MsUser,
                connection => connection.VNC.MsPassword,
                connection => connection.VNC.MsDomain,
                connection => BusinessManager.HelperService.TrimPort(connection.VNC.Host));

            // No user name getter is provided for this type, so GetHostUserName returns an empty
            // string for it.
            Add(ConnectionType.Wayk,
                string.Empty,
                connection => string.Empty,
                connection => connection.Wayk.Password,
                connection => connection.Wayk.Host,
                connection => BusinessManager.HelperService.TrimPort(connection.Wayk.Host));

            Add(ConnectionType.Putty,
                string.Empty,
                connection => connection.Putty.LoginName,
                connection => connection.Putty.Password,
                connection => connection.Putty.Domain,
                connection => connection.Putty.Host);

            // Same pattern as the VNC variations: one key per browser application value, followed
            // by an empty-key entry added by the array overload.
            var browserApplcations = new[] { WebBrowserApplication.Default.ToString(),
                                             WebBrowserApplication.FireFox.ToString(),
                                             WebBrowserApplication.GoogleChrome.ToString(),
                                             WebBrowserApplication.IE.ToString(),
                                             WebBrowserApplication.Safari.ToString(),
                                             WebBrowserApplication.Opera.ToString(),
                                             WebBrowserApplication.Edge.ToString()};

            // The host getter is a method group from ConnectionBusinessHelper rather than a lambda
            // over a field.
            Add(ConnectionType.WebBrowser,
                    browserApplcations,
                    connection => connection.Web.UserName,
                    connection => connection.Web.Password,
                    connection => connection.Web.Domain,
                    ConnectionBusinessHelper.GetWebBrowserHost);

            // Registered through the CredentialResolverConnectionType overload with null passed as
            // the host getter. Only the user name, password and domain come from the Credentials
            // settings.
            Add(CredentialResolverConnectionType.Default,
                string.Empty,
                connection => connection.Credentials.UserName,
                connection => connection.Credentials.Password,
                connection => connection.Credentials.Domain,
                null);

            // Each data entry subtype shares the ConnectionBusinessHelper getters through
            // AddDataEntry, so these three differ only in the enum value.
            AddDataEntry(DataEntryConnectionType.Credential);
            AddDataEntry(DataEntryConnectionType.Web);
            AddDataEntry(DataEntryConnectionType.EmailAccount);

            // All group subtypes read from GroupDetails through AddGroup. A new group kind needs
            // one more AddGroup line here to be resolvable by the host getters.
            AddGroup(GroupConnectionType.Folder);
            AddGroup(GroupConnectionType.Site);
            AddGroup(GroupConnectionType.Company);
            AddGroup(GroupConnectionType.Workstation);
            AddGroup(GroupConnectionType.Server);
            AddGroup(GroupConnectionType.Device);
            AddGroup(GroupConnectionType.Identity);
            AddGroup(GroupConnectionType.Customer);
            AddGroup(GroupConnectionType.Database);
            AddGroup(GroupConnectionType.Printer);
            AddGroup(GroupConnectionType.Domain);
            AddGroup(GroupConnectionType.Software);
        }

        /// <summary>
        /// Registers a data entry subtype with an empty key and the shared data entry getters from
        /// ConnectionBusinessHelper.
        /// </summary>
        private static void AddDataEntry(DataEntryConnectionType value)
        {
            Add(value,
                    string.Empty,
                    ConnectionBusinessHelper.GetDataEntryHostUserName,
                    ConnectionBusinessHelper.GetDataEntryHostPassword,
                    ConnectionBusinessHelper.GetDataEntryHostDomain,
                    ConnectionBusinessHelper.GetDataEntryHost);
        }

        /// <summary>
        /// Adds a single definition for a ConnectionType and key. The domain and host getters
        /// default to null when a caller leaves them out.
        /// </summary>
        private static void Add(ConnectionType value,
                                string key,
                                ConnectionEntryDefinition.GetValueAction getUserName,
                                ConnectionEntryDefinition.GetValueAction getPassword,
                                ConnectionEntryDefinition.GetValueAction getDomain = null,
                                ConnectionEntryDefinition.GetValueAction getHost = null)
        {
            connectionEntryDefinitions.Add(new ConnectionEntryDefinition(value, key, getUserName, getPassword, getDomain, getHost));
        }

        /// <summary>
        /// Fans one set of getters out over several keys. Every key in variations gets its own
        /// definition, and one more is always added with an empty key. An empty array therefore
        /// still yields exactly one definition.
        /// </summary>
        private static void Add(ConnectionType value,
                                string[] variations,
                                ConnectionEntryDefinition.GetValueAction getUserName,
                                ConnectionEntryDefinition.GetValueAction getPassword,
                                ConnectionEntryDefinition.GetValueAction getDomain = null,
                                ConnectionEntryDefinition.GetValueAction getHost = null)
        {
            // Definitions are added in array order. Because lookups take the first NameID match,
            // this order only matters if two keys produce the same NameID.
            foreach (var key in variations)
            {
                connectionEntryDefinitions.Add(new ConnectionEntryDefinition(value, key, getUserName, getPassword, getDomain, getHost));
            }

            // Added after the keyed entries, so a connection whose NameID matches no variation key
            // can still fall back to this empty-key definition, provided the NameIDs line up that
            // way.
            connectionEntryDefinitions.Add(new ConnectionEntryDefinition(value, string.Empty, getUserName, getPassword, getDomain, getHost));
        }

        /// <summary>
        /// Overload for DataEntryConnectionType values, used by AddDataEntry. Apart from the enum
        /// type it behaves like the ConnectionType version.
        /// </summary>
        private static void Add(DataEntryConnectionType value,
                                string key,
                                ConnectionEntryDefinition.GetValueAction getUserName,
                                ConnectionEntryDefinition.GetValueAction getPassword,
                                ConnectionEntryDefinition.GetValueAction getDomain = null,
                                ConnectionEntryDefinition.GetValueAction getHost = null)
        {
            connectionEntryDefinitions.Add(new ConnectionEntryDefinition(value, key, getUserName, getPassword, getDomain, getHost));
        }

        /// <summary>
        /// Overload for CredentialResolverConnectionType values. It stores the getters exactly as
        /// given, including a null host getter.
        /// </summary>
        private static void Add(CredentialResolverConnectionType value,
                                string key,
                                ConnectionEntryDefinition.GetValueAction getUserName,
                                ConnectionEntryDefinition.GetValueAction getPassword,
                                ConnectionEntryDefinition.GetValueAction getDomain = null,
                                ConnectionEntryDefinition.GetValueAction getHost = null)
        {
            connectionEntryDefinitions.Add(new ConnectionEntryDefinition(value, key, getUserName, getPassword, getDomain, getHost));
        }

        /// <summary>
        /// Overload for GroupConnectionType values, used by AddGroup.
        /// </summary>
        private static void Add(GroupConnectionType value,
                                string key,
                                ConnectionEntryDefinition.GetValueAction getUserName,
                                ConnectionEntryDefinition.GetValueAction getPassword,
                                ConnectionEntryDefinition.GetValueAction getDomain = null,
                                ConnectionEntryDefinition.GetValueAction getHost = null)
        {
            connectionEntryDefinitions.Add(new ConnectionEntryDefinition(value, key, getUserName, getPassword, getDomain, getHost));
        }

        /// <summary>
        /// Registers a group subtype with an empty key and getters that read the four GroupDetails
        /// fields directly.
        /// </summary>
        private static void AddGroup(GroupConnectionType value)
        {
            Add(value,
                    string.Empty,
                    connection => connection.GroupDetails.UserName,
                    connection => connection.GroupDetails.Password,
                    connection => connection.GroupDetails.Domain,
                    connection => connection.GroupDetails.Host);
        }

        /// <summary>
        /// Shared lookup for the four public getters. It returns null for a null connection or for
        /// a connection whose NameID matches no registered definition, and each caller turns that
        /// null into an empty string.
        /// </summary>
        private static ConnectionEntryDefinition GetConnectionEntryDefinition(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // The NameID is computed once per call and compared against every definition in list
            // order.
            var nameId = NameIDManager.GetNameID(connection);

            // Linear search; the cost grows with the number of registered definitions, which here
            // is a few dozen entries.
            return connectionEntryDefinitions.FirstOrDefault(i => i.NameID == nameId);
        }

        /// <summary>
        /// Host for the connection as produced by its registered getter, for example a trimmed host
        /// for SSH types. It returns empty when the connection is null or its type is not
        /// registered.
        /// </summary>
        public static string GetHost(Connection connection)
        {
            var cd = GetConnectionEntryDefinition(connection);
            if (cd == null)
            {
                return string.Empty;
            }

            return cd.GetHost(connection);
        }

        /// <summary>
        /// Same lookup path as GetHost, but calls the definition's user name getter.
        /// </summary>
        public static string GetHostUserName(Connection connection)
        {
            var cd = GetConnectionEntryDefinition(connection);
            if (cd == null)
            {
                return string.Empty;
            }

            return cd.GetHostUserName(connection);
        }

        /// <summary>
        /// Same lookup path as GetHost, but calls the definition's password getter.
        /// </summary>
        public static string GetHostPassword(Connection connection)
        {
            var cd = GetConnectionEntryDefinition(connection);
            if (cd == null)
            {
                return string.Empty;
            }

            return cd.GetHostPassword(connection);
        }

        /// <summary>
        /// Same lookup path as GetHost, but calls the definition's domain getter.
        /// </summary>
        public static string GetHostDomain(Connection connection)
        {
            var cd = GetConnectionEntryDefinition(connection);
            if (cd == null)
            {
                return string.Empty;
            }

            return cd.GetHostDomain(connection);
        }

        /// <summary>
        /// Picks the metadata source by connection type, not through the definitions list. Web
        /// browser, data entry, iDRAC and iLO connections convert their own settings object.
        /// </summary>
        public static BrowserExtensionMetaData GetBrowserExtensionMetaData(Connection connection)
        {
            var metaData = new BrowserExtensionMetaData();

            switch (connection.ConnectionType)
            {
                case ConnectionType.WebBrowser:
                    return connection.Web.ToBrowserExtensionMetaData();
                case ConnectionType.DataEntry:
                    return connection.DataEntry.ToBrowserExtensionMetaData();
                case ConnectionType.IDrac:
                    return connection.IDrac.ToBrowserExtensionMetaData();
                case ConnectionType.Ilo:
                    return connection.ILO.ToBrowserExtensionMetaData();
            }

            // Every other connection type gets a newly constructed, default
            // BrowserExtensionMetaData.
            return metaData;
        }

        /// <summary>
        /// Chooses a URL by connection type. A null connection, or a type not listed below, gives
        /// an empty string.
        /// </summary>
        public static string GetUrl(Connection connection)
        {
            if (connection == null)
            {
                return string.Empty;
            }

            switch (connection.ConnectionType)
            {
                // Builds the list only from non-empty values, so the separator appears only when
                // both Url and Urls are set. With neither set, an empty array is passed to
                // StringUtils.Concat.
                case ConnectionType.DataEntry:
                    var urlList = new List<string>();

                    if (!string.IsNullOrEmpty(connection.DataEntry.Url))
                    {
                        urlList.Add(connection.DataEntry.Url);
                    }

                    if (!string.IsNullOrEmpty(connection.DataEntry.Urls))
                    {
                        urlList.Add(connection.DataEntry.Urls);
                    }

                    // For example, Url set to "a" and Urls set to "b" passes ["a", "b"] with " - "
                    // as the separator.
                    return StringUtils.Concat(urlList.ToArray(), " - ");
                // Web browser connections use the connection-level WebBrowserUrl property, not a
                // field of the Web settings.
                case ConnectionType.WebBrowser:
                    return connection.WebBrowserUrl;
                case ConnectionType.IDrac:
                    return connection.IDrac.Url;
                case ConnectionType.Ilo:
                    return connection.ILO.Url;
            }

            return string.Empty;
        }

        /// <summary>
        /// Data entries keep their credential connection ID inside DataEntry; all other types use
        /// the connection-level property. A null connection returns empty, which
        /// GetCredentialSourceMode maps to SessionSpecific.
        /// </summary>
        public static string GetCredentialConnectionId(Connection connection)
        {
            if (connection == null)
            {
                return string.Empty;
            }

            return connection.ConnectionType == ConnectionType.DataEntry ? connection.DataEntry.CredentialConnectionID : connection.CredentialConnectionID;
        }

        /// <summary>
        /// Turns a mode into the string marker stored in place of a credential connection ID. Any
        /// mode not handled below, such as CredentialEntry, returns the passed-in ID unchanged.
        /// </summary>
        public static string GetCredentialConnectionIdFromCredentialSourceMode(CredentialSourceMode mode, string credentialConnectionId)
        {
            // Starts from the caller's ID so that unhandled modes fall through to it.
            var defaultCredentialConnectionId = credentialConnectionId;

            switch (mode)
            {
                case CredentialSourceMode.None:
                    defaultCredentialConnectionId = "None";
                    break;
                case CredentialSourceMode.Embedded:

                    defaultCredentialConnectionId = "Embedded";
                    break;
                case CredentialSourceMode.MyDefault:
                    defaultCredentialConnectionId = "MyDefault";
                    break;
                case CredentialSourceMode.Inherited:
                    defaultCredentialConnectionId = "Inherited";
                    break;
                case CredentialSourceMode.Parent:
                    defaultCredentialConnectionId = "Parent";
                    break;
                case CredentialSourceMode.Personal:
                    defaultCredentialConnectionId = "Personal";
                    break;
                case CredentialSourceMode.PrivateVaultSearch:
                    defaultCredentialConnectionId = "PrivateVaultSearch";
                    break;
                // SessionSpecific is stored as an empty string, the same value
                // GetCredentialSourceMode reads back as SessionSpecific.
                case CredentialSourceMode.SessionSpecific:
                    defaultCredentialConnectionId = string.Empty;
                    break;
            }
            return defaultCredentialConnectionId;
        }

        /// <summary>
        /// Reads the ID from the right place for the connection type, then classifies it as below.
        /// </summary>
        public static CredentialSourceMode GetCredentialSourceMode(Connection connection)
        {
            return GetCredentialSourceMode(GetCredentialConnectionId(connection));
        }

        /// <summary>
        /// Reverse of the marker mapping. Any other string, such as an actual entry ID, counts as
        /// CredentialEntry. A null ID also reaches the default branch, because a switch on a null
        /// string matches no case label.
        /// </summary>
        public static CredentialSourceMode GetCredentialSourceMode(string credentialConnectionID)
        {
            switch (credentialConnectionID)
            {
                case "None":
                    return CredentialSourceMode.None;
                case "Embedded":
                    return CredentialSourceMode.Embedded;
                case "MyDefault":
                    return CredentialSourceMode.MyDefault;
                // Both "Inherited" and "Parent" map to Inherited, so a Parent mode stored as
                // "Parent" reads back as Inherited.
                case "Inherited":
                case "Parent":
                    return CredentialSourceMode.Inherited;
                case "Personal":
                    return CredentialSourceMode.Personal;
                case "PrivateVaultSearch":
                    return CredentialSourceMode.PrivateVaultSearch;
                // An empty string, the marker written for SessionSpecific, maps back to
                // SessionSpecific.
                case "":
                    return CredentialSourceMode.SessionSpecific;
                default:
                    return CredentialSourceMode.CredentialEntry;
            }
        }

        /// <summary>
        /// When checkForTemplate is true, a shared template is never treated as a session, whatever
        /// its type. A null connection is false.
        /// </summary>
        public static bool IsSessionType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return IsSessionType(connection.ConnectionType);
        }

        /// <summary>
        /// Uses an exclusion list: only the eight types listed return false. Any other value,
        /// including VPN and any type added later, counts as a session.
        /// </summary>
        public static bool IsSessionType(ConnectionType connectionType)
        {
            switch (connectionType)
            {
                case ConnectionType.Group:
                case ConnectionType.SessionTool:
                case ConnectionType.ApplicationTool:
                case ConnectionType.Credential:
                case ConnectionType.DataEntry:
                case ConnectionType.Document:
                case ConnectionType.Contact:
                case ConnectionType.TemplateGroup:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// This and the following Is...Type methods share one pattern. A null connection gives
        /// false, a shared template gives false unless checkForTemplate is false, and otherwise the
        /// result is a single type comparison.
        /// </summary>
        public static bool IsCredentialType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.Credential;
        }

        /// <summary>
        /// DataEntry check; same null and shared-template handling as IsCredentialType.
        /// </summary>
        public static bool IsDataEntryType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.DataEntry;
        }

        /// <summary>
        /// Document check; same null and shared-template handling.
        /// </summary>
        public static bool IsDocumentType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.Document;
        }

        /// <summary>
        /// Unlike its siblings, checkForTemplate has no default value here, so every caller must
        /// state whether shared templates are excluded.
        /// </summary>
        public static bool IsApplicationTool(Connection connection, bool checkForTemplate)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.ApplicationTool;
        }

        /// <summary>
        /// VPN check with the shared-template exclusion. IsConnectionContent's VPN case, by
        /// contrast, compares the type without that exclusion.
        /// </summary>
        public static bool IsVPNType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.VPN;
        }

        /// <summary>
        /// Group check; same null and shared-template handling.
        /// </summary>
        public static bool IsGroupType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.Group;
        }

        /// <summary>
        /// PlayList check; same null and shared-template handling.
        /// </summary>
        public static bool IsPlaylistType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.PlayList;
        }

        /// <summary>
        /// Compares against ConnectionType.SessionTool.
        /// </summary>
        public static bool IsSessionScriptToolType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.SessionTool;
        }

        /// <summary>
        /// Contact check; same null and shared-template handling.
        /// </summary>
        public static bool IsContactType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.Contact;
        }

        /// <summary>
        /// Sync check; same null and shared-template handling.
        /// </summary>
        public static bool IsSyncType(Connection connection, bool checkForTemplate = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkForTemplate)
            {
                if (connection.SharedTemplate)
                {
                    return false;
                }
            }

            return connection.ConnectionType == ConnectionType.Sync;
        }

        /// <summary>
        /// Filters a connection by content category. The null check comes first, so a null
        /// connection is false even for ConnectionContent.All.
        /// </summary>
        public static bool IsConnectionContent(Connection connection, ConnectionContent connectionContent)
        {
            if (connection == null)
            {
                return false;
            }

            // All matches any non-null connection, including shared templates.
            if (connectionContent == ConnectionContent.All)
            {
                return true;
            }

            switch (connectionContent)
            {
                case ConnectionContent.VPN:
                    return connection.ConnectionType == ConnectionType.VPN;
                case ConnectionContent.Session:
                    // Only the Session category applies the shared-template exclusion. The
                    // type-comparison cases below match templates of that type as well.
                    return IsSessionType(connection, true);
                case ConnectionContent.LocalTemplate:
                    // The two template categories read the connection's template flags and ignore
                    // its type.
                    return connection.LocalTemplate;
                case ConnectionContent.SharedTemplate:
                    return connection.SharedTemplate;
                case ConnectionContent.Credential:
                    return connection.ConnectionType == ConnectionType.Credential;
                case ConnectionContent.Group:
                    return connection.ConnectionType == ConnectionType.Group;
                case ConnectionContent.SessionTool:
                    return connection.ConnectionType == ConnectionType.SessionTool;
                case ConnectionContent.ApplicationTool:
                    return connection.ConnectionType == ConnectionType.ApplicationTool;
                case ConnectionContent.Contact:
                    return connection.ConnectionType == ConnectionType.Contact;
                case ConnectionContent.DataEntry:
                    return connection.ConnectionType == ConnectionType.DataEntry;
            }

            // Any ConnectionContent value not handled above matches nothing.
            return false;
        }
    }
}
