/*
 * Extends the generic type service for ConnectionType and ConnectionTypeDescriptor, inheriting
 * Descriptors and Find by type and sub-type. It adds lookups that start from an entry, and paired
 * getters and setters for an entry's host, port, URL, domain, user name and password. Some host
 * getters take an optional resolving flag.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ConnectionType service, as the callers reach it through Kernel.
    /// </summary>
    public interface IConnectionTypeService : IBaseConnectionTypeService<ConnectionType, ConnectionTypeDescriptor>
    {
        void AfterConnect(Connection connection);
        /// <summary>
        /// Unlike the inherited Find, this starts from the entry itself rather than a type and
        /// sub-type pair.
        /// </summary>
        ConnectionTypeDescriptor Find(Connection connection);
        string GetDefaultOS(ConnectionType connectionType, string connectionSubType);
        int GetDefaultPort(Connection connection);
        /// <summary>
        /// Returns the wider BaseConnectionTypeDescriptor, not the ConnectionTypeDescriptor that
        /// Find returns.
        /// </summary>
        BaseConnectionTypeDescriptor GetDescriptor(Connection connection);
        string GetHost(Connection connection);
        /// <summary>
        /// resolving defaults to true when omitted, and GetHostPassword and GetHostUserName take
        /// the same optional flag.
        /// </summary>
        string GetHostDomain(Connection connection, bool resolving = true);
        string GetHostExtended(Connection connection);
        string GetHostFull(Connection connection);
        bool GetHostHasPromptForCredentials(Connection connection);
        string GetHostPassword(Connection connection, bool resolving = true);
        int GetHostPort(Connection connection);
        string GetHostUrl(Connection connection);
        string GetHostUrlMain(Connection connection);
        string GetHostUserName(Connection connection, bool resolving = true);
        string GetHostWithPort(Connection connection);
        string GetParameterValue(Connection connection);
        string GetTypeID(Connection connection);
        /// <summary>
        /// GetTypeID works either from an entry or from a type and sub-type pair.
        /// </summary>
        string GetTypeID(ConnectionType connectionType, string connectionSubType);
        string GetTypeName(Connection connection);
        void SetHost(Connection connection, string host);
        void SetHostDomain(Connection connection, string domain);
        void SetHostFull(Connection connection, string host);
        /// <summary>
        /// SetHostPassword accepts a plain string or a SecureString, and both overloads return
        /// bool.
        /// </summary>
        bool SetHostPassword(Connection connection, string password);
        bool SetHostPassword(Connection connection, System.Security.SecureString password);
        void SetHostPort(Connection connection, int port);
        void SetHostUrl(Connection connection, string url);
        void SetHostUserName(Connection connection, string userName);
        void SetHostWithPort(Connection connection, string host);
    }
}
