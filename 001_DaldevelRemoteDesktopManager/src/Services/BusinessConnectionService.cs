/*
 * Exposes connection queries and edits as instance methods, each a single call forwarded to one of
 * several Kernel services. ConnectionService supplies the entry list and status,
 * ConnectionTypeService handles host, port, URL and credential fields, and ConnectionStringService
 * handles connection-string parameters. Other services cover VPN, credentials, groups, favorites,
 * pinging and RTF text. The class holds no state, so every result reflects the service at call
 * time, and each setter changes the Connection through that service. Callers can depend on this
 * object rather than on Kernel directly.
 */
using Daldevel.RemoteDesktopManager.Business;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessConnectionService
    {
        /// <summary>
        /// Returns whatever array ConnectionService holds at the moment of access; nothing is
        /// cached here.
        /// </summary>
        public Connection[] Connections
        {
            get
            {
                return Kernel.ConnectionService.Connections;
            }
        }

        /// <summary>
        /// This name list and the password list below are string arrays of the shape that
        /// UpdateConnectionStringToNewValue takes as paramNames.
        /// </summary>
        public string[] ConnectionStringManagerUserIdParamNames
        {
            get
            {
                return Kernel.ConnectionStringService.UserIdParamNames;
            }
        }

        public string[] ConnectionStringPasswordParamNames
        {
            get
            {
                return Kernel.ConnectionStringService.PasswordParamNames;
            }
        }

        public void AfterConnect(Connection connection)
        {
            Kernel.ConnectionTypeService.AfterConnect(connection);
        }

        public Connection FindConnection(string id)
        {
            return Kernel.ConnectionService.FindConnection(id);
        }

        /// <summary>
        /// Looks a descriptor up by VPN application plus subtype string, both forwarded unchanged
        /// to VPNService.Find.
        /// </summary>
        public IVPNTypeDescriptor FindVPNTypeDescriptor(VPNApplication application, string applicationSubType)
        {
            return Kernel.VPNService.Find(application, applicationSubType);
        }

        public ConnectionStatusBehavior GetConnectionStatusBehavior(Connection connection)
        {
            return Kernel.ConnectionService.GetConnectionStatusBehavior(connection);
        }

        public string GetConnectionStatusText(string status)
        {
            return Kernel.ConnectionService.GetConnectionStatusText(status);
        }

        /// <summary>
        /// Always resolves in CredentialResolveMode.Resolve; callers choose only the credential
        /// entry ID and the destination.
        /// </summary>
        public CredentialInfo GetCredentialResolved(Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination)
        {
            return Kernel.CredentialTypeService.GetCredentialResolved(connection, credentialConnectionID, destination, CredentialResolveMode.Resolve);
        }

        public string GetDefaultOS(ConnectionType connectionType, string connectionSubType)
        {
            return Kernel.ConnectionTypeService.GetDefaultOS(connectionType, connectionSubType);
        }

        public int GetDefaultPort(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetDefaultPort(connection);
        }

        /// <summary>
        /// Converts the RTF text to plain text through RtfHelperService.ToText, with no Connection
        /// involved.
        /// </summary>
        public string GetDescriptionRtfPlain(string descriptionRtf)
        {
            return Kernel.RtfHelperService.ToText(descriptionRtf);
        }

        public bool GetHostHasPromptForCredentials(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHostHasPromptForCredentials(connection);
        }

        /// <summary>
        /// The host getters come in several forms (plain, extended, full, with port, URL, main
        /// URL), and ConnectionTypeService computes each one from the same connection.
        /// </summary>
        public string GetHost(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHost(connection);
        }

        /// <summary>
        /// resolving defaults to true for the domain, password and user name getters, and a
        /// caller's false is passed through to ConnectionTypeService instead.
        /// </summary>
        public string GetHostDomain(Connection connection, bool resolving = true)
        {
            return Kernel.ConnectionTypeService.GetHostDomain(connection, resolving);
        }

        public string GetHostExtended(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHostExtended(connection);
        }

        public string GetHostFull(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHostFull(connection);
        }

        public string GetHostPassword(Connection connection, bool resolving = true)
        {
            return Kernel.ConnectionTypeService.GetHostPassword(connection, resolving);
        }

        public int GetHostPort(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHostPort(connection);
        }

        public string GetHostUrl(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHostUrl(connection);
        }

        public string GetHostUrlMain(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHostUrlMain(connection);
        }

        public string GetHostUserName(Connection connection, bool resolving = true)
        {
            return Kernel.ConnectionTypeService.GetHostUserName(connection, resolving);
        }

        public string GetHostWithPort(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHostWithPort(connection);
        }

        /// <summary>
        /// GetMultiGroups and IsCrossDepartment take a group name string rather than a Connection
        /// and ask GroupConnectionTypeService.
        /// </summary>
        public string[] GetMultiGroups(string groupName)
        {
            return Kernel.GroupConnectionTypeService.GetMultiGroups(groupName);
        }

        public ConnectionSettingOverrideMode GetOverrideMode(Connection connection)
        {
            return Kernel.ConnectionOverrideService.GetOverrideMode(connection);
        }

        public string GetParameterValue(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetParameterValue(connection);
        }

        public string GetTypeName(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetTypeName(connection);
        }

        public bool IsCrossDepartment(string groupName)
        {
            return Kernel.GroupConnectionTypeService.IsCrossDepartment(groupName);
        }

        public bool IsDefaultStatus(string status)
        {
            return Kernel.ConnectionService.IsDefaultStatus(status);
        }

        public bool IsLocalFavorite(Connection connection)
        {
            return Kernel.FavoriteService.IsLocalFavorite(connection);
        }

        public bool IsSharedFavorite(Connection connection)
        {
            return Kernel.FavoriteService.IsSharedFavorite(connection);
        }

        /// <summary>
        /// Passes null for the service's second argument on every call.
        /// </summary>
        public void PrepareSessionToolCredentials(Connection connection)
        {
            Kernel.SessionToolService.PrepareCredentials(connection, null);
        }

        /// <summary>
        /// Takes a bare host string rather than a Connection and returns PingService's answer as a
        /// string.
        /// </summary>
        public string ResolveHostIP(string host)
        {
            return Kernel.PingService.ResolveHostIP(host);
        }

        /// <summary>
        /// Each setter writes through ConnectionTypeService, so the stored form of the value is
        /// decided there, not here.
        /// </summary>
        public void SetHost(Connection connection, string host)
        {
            Kernel.ConnectionTypeService.SetHost(connection, host);
        }

        public void SetHostDomain(Connection connection, string domain)
        {
            Kernel.ConnectionTypeService.SetHostDomain(connection, domain);
        }

        public void SetHostFull(Connection connection, string host)
        {
            Kernel.ConnectionTypeService.SetHostFull(connection, host);
        }

        /// <summary>
        /// Unlike the other setters, this one returns the bool it gets back from
        /// ConnectionTypeService.SetHostPassword.
        /// </summary>
        public bool SetHostPassword(Connection connection, string password)
        {
            return Kernel.ConnectionTypeService.SetHostPassword(connection, password);
        }

        public void SetHostPort(Connection connection, int port)
        {
            Kernel.ConnectionTypeService.SetHostPort(connection, port);
        }

        public void SetHostUrl(Connection connection, string url)
        {
            Kernel.ConnectionTypeService.SetHostUrl(connection, url);
        }

        public void SetHostUserName(Connection connection, string userName)
        {
            Kernel.ConnectionTypeService.SetHostUserName(connection, userName);
        }

        public void SetHostWithPort(Connection connection, string host)
        {
            Kernel.ConnectionTypeService.SetHostWithPort(connection, host);
        }

        /// <summary>
        /// Returns an int in comparer style, so it fits Comparison&lt;Connection&gt; for sorting
        /// connections.
        /// </summary>
        public int SortConnection(Connection x, Connection y)
        {
            return Kernel.ConnectionService.SortConnection(x, y);
        }

        /// <summary>
        /// All four arguments are forwarded unchanged, and the updated connection string is the
        /// service's return value.
        /// </summary>
        public string UpdateConnectionStringToNewValue(string connectionString, string[] paramNames, string newValue, ConnectionStringDataProviderType providerType)
        {
            return Kernel.ConnectionStringService.UpdateConnectionStringToNewValue(connectionString, paramNames, newValue, providerType);
        }
    }
}
