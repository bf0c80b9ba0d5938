/*
 * Describes the terminal console connection type by mapping the generic host and credential
 * accessors onto the connection's TerminalConsole settings. Host repository support is taken from
 * HostTypeManager when the descriptor is constructed.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class TerminalConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public TerminalConsoleConnectionTypeDescriptor() :
            base(Properties.BusinessResources.ConnectionType_TerminalConsole, ConnectionType.TerminalConsole, Managers.SvgNames.TerminalServices)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportHostRepository = Managers.HostTypeManager.IsRepositorySupported;            
        }

        /// <summary>
        /// A null connection gives null here, whereas the domain, password and user name getters
        /// give an empty string, so callers must handle both.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.TerminalConsole.Host;
        }

        public override string GetHostDomain(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            return connection.TerminalConsole.Domain;
        }

        /// <summary>
        /// Returns the stored password directly, with no fallback to another field.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return string.Empty;

            return connection.TerminalConsole.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            return connection.TerminalConsole.UserName;
        }

        /// <summary>
        /// The host alone is the parameter; this descriptor overrides no port accessor.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return connection.TerminalConsole.Host;
        }

        /// <summary>
        /// Unlike the Apple Remote Desktop type, the host is stored exactly as given and is not
        /// passed through TrimPort.
        /// </summary>
        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;

            connection.TerminalConsole.Host = host;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            connection.TerminalConsole.Domain = domain;
        }

        /// <summary>
        /// False means nothing was stored because there was no connection; otherwise the password
        /// is written and true returned.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;

            connection.TerminalConsole.Password = password;
            return true;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.TerminalConsole.UserName = userName;
        }
    }
}
