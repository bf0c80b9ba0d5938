/*
 * Forwards connection-type queries and edits to the static ConnectionTypeManager, so callers
 * holding an IConnectionTypeService reach the manager without naming it. Members marked override
 * replace BaseConnectionTypeService members with manager calls, and the others implement
 * IConnectionTypeService only. The class keeps no state, catches nothing and reshapes no result:
 * return values, exceptions and side effects all come from the manager. SupportSessionRecording is
 * the one member that never calls it.
 */
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// The generic arguments bind the base class to ConnectionType keys and
    /// ConnectionTypeDescriptor results, which is why the Find override below returns
    /// ConnectionTypeDescriptor.
    /// </summary>
    public class ConnectionTypeService : BaseConnectionTypeService<ConnectionType, ConnectionTypeDescriptor>, IConnectionTypeService
    {
        /// <summary>
        /// The expression body reads the manager's property on every access, so nothing is cached
        /// here. The array is typed as IConnectionTypeDescriptor[], so callers that need
        /// ConnectionTypeDescriptor members must cast each element.
        /// </summary>
        public override IConnectionTypeDescriptor[] Descriptors => ConnectionTypeManager.Descriptors;


        /// <summary>
        /// nameof yields the fixed string "ConnectionTypeService", and it follows the class name if
        /// the class is renamed.
        /// </summary>
        public override string ServiceName => nameof(ConnectionTypeService);


        /// <summary>
        /// Returns nothing, so any work done after a connection is made happens in the manager
        /// alone.
        /// </summary>
        public void AfterConnect(Connection connection)
        {
            ConnectionTypeManager.AfterConnect(connection);
        }


        public BaseConnectionOverride CreateConnectionOverride(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.CreateConnectionOverride(connectionType, connectionSubType);
        }


        /// <summary>
        /// This overload resolves the descriptor from a whole Connection. The override below takes
        /// an explicit type and subtype pair instead.
        /// </summary>
        public ConnectionTypeDescriptor Find(Connection connection)
        {
            return ConnectionTypeManager.Find(connection);
        }


        /// <summary>
        /// Overrides the base lookup, so base-class code that finds descriptors by type and subtype
        /// gets the manager's answer.
        /// </summary>
        public override ConnectionTypeDescriptor Find(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.Find(connectionType, connectionSubType);
        }


        public ConnectionRootType GetConnectionRootType(Connection connection)
        {
            return ConnectionTypeManager.GetConnectionRootType(connection);
        }


        public string GetDefaultOS(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.GetDefaultOS(connectionType, connectionSubType);
        }


        /// <summary>
        /// Takes the whole connection rather than a type pair, so the default can depend on
        /// anything the manager reads from it. Compare GetHostPort, which forwards to a different
        /// manager method.
        /// </summary>
        public int GetDefaultPort(Connection connection)
        {
            return ConnectionTypeManager.GetDefaultPort(connection);
        }


        public BaseConnectionTypeDescriptor GetDescriptor(Connection connection)
        {
            return ConnectionTypeManager.GetDescriptor(connection);
        }


        public override string GetHost(Connection connection)
        {
            return ConnectionTypeManager.GetHost(connection);
        }


        /// <summary>
        /// The global:: prefix is needed because, inside Daldevel.RemoteDesktopManager.Services, a
        /// bare RemoteDesktopManager would bind to Daldevel.RemoteDesktopManager. The prefix forces
        /// the top-level RemoteDesktopManager.AddOn namespace imported by the first using.
        /// </summary>
        public global::RemoteDesktopManager.AddOn.CredentialInfo GetHostCredentialInfo(Connection connection, bool resolving = true)
        {
            return ConnectionTypeManager.GetHostCredentialInfo(connection, resolving);
        }


        /// <summary>
        /// The resolving flag defaults to true and is passed on unchanged. The same holds for the
        /// other getters below that take it, so what false means is decided by the manager.
        /// </summary>
        public override string GetHostDomain(Connection connection, bool resolving = true)
        {
            return ConnectionTypeManager.GetHostDomain(connection, resolving);
        }


        public override string GetHostExtended(Connection connection)
        {
            return ConnectionTypeManager.GetHostExtended(connection);
        }


        public override string GetHostFull(Connection connection)
        {
            return ConnectionTypeManager.GetHostFull(connection);
        }


        public override bool GetHostHasPromptForCredentials(Connection connection)
        {
            return ConnectionTypeManager.GetHostHasPromptForCredentials(connection);
        }


        /// <summary>
        /// The password comes back as a plain string from the manager, whatever the resolving flag
        /// is.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return ConnectionTypeManager.GetHostPassword(connection, resolving);
        }


        public override int GetHostPort(Connection connection)
        {
            return ConnectionTypeManager.GetHostPort(connection);
        }


        /// <summary>
        /// GetHostUrl and GetHostUrlMain call separate manager methods, so the two can return
        /// different values for the same connection.
        /// </summary>
        public string GetHostUrl(Connection connection)
        {
            return ConnectionTypeManager.GetHostUrl(connection);
        }


        public string GetHostUrlMain(Connection connection)
        {
            return ConnectionTypeManager.GetHostUrlMain(connection);
        }


        public override string GetHostUserName(Connection connection, bool resolving = true)
        {
            return ConnectionTypeManager.GetHostUserName(connection, resolving);
        }


        public override string GetHostWithPort(Connection connection)
        {
            return ConnectionTypeManager.GetHostWithPort(connection);
        }


        public string GetParameterValue(Connection connection)
        {
            return ConnectionTypeManager.GetParameterValue(connection);
        }


        public DataPrivateKey GetPrivateKey(Connection connection, bool resolving = true)
        {
            return ConnectionTypeManager.GetPrivateKey(connection, resolving);
        }


        /// <summary>
        /// One overload takes a Connection and the next takes a type and subtype. Both go to the
        /// manager's matching overload, so resolution from a connection stays in the manager.
        /// </summary>
        public string GetTypeID(Connection connection)
        {
            return ConnectionTypeManager.GetTypeID(connection);
        }


        public string GetTypeID(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.GetTypeID(connectionType, connectionSubType);
        }


        public override string GetTypeName(Connection connection)
        {
            return ConnectionTypeManager.GetTypeName(connection);
        }


        /// <summary>
        /// Like the Support methods below, this overload has a twin taking a type and subtype. Each
        /// overload forwards to its own manager overload.
        /// </summary>
        public bool IsSupported(Connection connection)
        {
            return ConnectionTypeManager.IsSupported(connection);
        }


        public bool IsSupported(ConnectionType type, string subType)
        {
            return ConnectionTypeManager.IsSupported(type, subType);
        }


        /// <summary>
        /// The setters change the connection only through the manager. SetHost, SetHostFull and
        /// SetHostWithPort each call a different manager method, so they are not interchangeable.
        /// </summary>
        public override void SetHost(Connection connection, string host)
        {
            ConnectionTypeManager.SetHost(connection, host);
        }


        public override void SetHostDomain(Connection connection, string domain)
        {
            ConnectionTypeManager.SetHostDomain(connection, domain);
        }


        public override void SetHostFull(Connection connection, string host)
        {
            ConnectionTypeManager.SetHostFull(connection, host);
        }


        /// <summary>
        /// Two overloads take the password either as a string or as a SecureString. Each returns
        /// the manager's bool unchanged.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            return ConnectionTypeManager.SetHostPassword(connection, password);
        }


        public override bool SetHostPassword(Connection connection, System.Security.SecureString password)
        {
            return ConnectionTypeManager.SetHostPassword(connection, password);
        }


        public override void SetHostPort(Connection connection, int port)
        {
            ConnectionTypeManager.SetHostPort(connection, port);
        }


        public void SetHostUrl(Connection connection, string url)
        {
            ConnectionTypeManager.SetHostUrl(connection, url);
        }


        public override void SetHostUserName(Connection connection, string userName)
        {
            ConnectionTypeManager.SetHostUserName(connection, userName);
        }


        public override void SetHostWithPort(Connection connection, string host)
        {
            ConnectionTypeManager.SetHostWithPort(connection, host);
        }


        public void SetPrivateKey(Connection connection, DataPrivateKey privateKey)
        {
            ConnectionTypeManager.SetPrivateKey(connection, privateKey);
        }


        public bool SupportBatchEdit(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportBatchEdit(connectionType, connectionSubType);
        }


        public bool SupportConnectionString(Connection connection)
        {
            return ConnectionTypeManager.SupportConnectionString(connection);
        }


        public bool SupportConsole(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportConsole(connectionType, connectionSubType);
        }


        public bool SupportEmbedded(Connection connection)
        {
            return ConnectionTypeManager.SupportEmbedded(connection);
        }


        /// <summary>
        /// The extra subMode integer is passed as given; its meaning and valid range belong to the
        /// manager. SupportExternal below takes the same argument.
        /// </summary>
        public bool SupportEmbedded(ConnectionType connectionType, string connectionSubType, int subMode)
        {
            return ConnectionTypeManager.SupportEmbedded(connectionType, connectionSubType, subMode);
        }


        public bool SupportExternal(Connection connection)
        {
            return ConnectionTypeManager.SupportExternal(connection);
        }


        public bool SupportExternal(ConnectionType connectionType, string connectionSubType, int subMode)
        {
            return ConnectionTypeManager.SupportExternal(connectionType, connectionSubType, subMode);
        }


        public bool SupportFullScreen(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportFullScreen(connectionType, connectionSubType);
        }


        /// <summary>
        /// Returns a ConnectionLogCloseMode rather than a bool, so callers get the manager's mode
        /// value for embedded sessions. The external variant below does the same for external
        /// sessions.
        /// </summary>
        public ConnectionLogCloseMode SupportLogCloseEmbedded(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportLogCloseEmbedded(connectionType, connectionSubType);
        }


        public ConnectionLogCloseMode SupportLogCloseExternal(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportLogCloseExternal(connectionType, connectionSubType);
        }


        public bool SupportLogOff(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportLogOff(connectionType, connectionSubType);
        }


        public bool SupportNavigateTo(Connection connection)
        {
            return ConnectionTypeManager.SupportNavigateTo(connection);
        }


        public bool SupportNoConsole(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportNoConsole(connectionType, connectionSubType);
        }


        /// <summary>
        /// Answers once for the whole array of connections rather than per connection, and the
        /// manager decides how the members combine.
        /// </summary>
        public bool SupportNoCredentialLogon(Connection[] connections)
        {
            return ConnectionTypeManager.SupportNoCredentialLogon(connections);
        }


        public bool SupportNoCredentialLogon(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportNoCredentialLogon(connectionType, connectionSubType);
        }


        public bool SupportOpen(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportOpen(connectionType, connectionSubType);
        }


        public bool SupportReconnectEmbedded(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportReconnectEmbedded(connectionType, connectionSubType);
        }


        /// <summary>
        /// Takes an isExternal flag in place of a subtype, so the answer depends only on the
        /// connection type and the launch mode.
        /// </summary>
        public bool SupportSecureGatewayUsage(ConnectionType connectionType, bool isExternal)
        {
            return ConnectionTypeManager.SupportSecureGatewayUsage(connectionType, isExternal);
        }


        /// <summary>
        /// Returns true without consulting the manager, so every type and subtype, including a null
        /// subtype, reports support.
        /// </summary>
        public bool SupportSessionRecording(ConnectionType connectionType, string connectionSubType)
        {
            return true;
        }


        public bool SupportUserSettings(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionTypeManager.SupportUserSettings(connectionType, connectionSubType);
        }
    }
}
