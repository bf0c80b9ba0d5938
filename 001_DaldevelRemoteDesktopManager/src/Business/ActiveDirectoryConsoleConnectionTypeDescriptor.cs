/*
 * Describes the Active Directory console connection type to the rest of the program. The
 * constructor sets the capability flags the base ConnectionTypeDescriptor exposes, and the
 * overrides route the generic host, domain, user name and password accessors to the connection's
 * ActiveDirectoryConsole settings.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class ActiveDirectoryConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public ActiveDirectoryConsoleConnectionTypeDescriptor() : base(Properties.BusinessResources.ConnectionType_ADConsole, ConnectionType.ActiveDirectoryConsole, Managers.SvgNames.ActiveDirectoryConsole)
        {
            SupportConnectionOverrides = true;

            SupportExternal = false;
            SupportEmbedded = true;

            // Takes HostTypeManager's value once, when the descriptor is built, so a later change
            // to that setting does not reach an existing instance.
            SupportHostRepository = Managers.HostTypeManager.IsRepositorySupported;

            SupportCredentials = true;
            SupportConnectionOverrides = true;
            SupportCredentialRepository = true;
        }

        /// <summary>
        /// Extra search terms that match this type besides its display name.
        /// </summary>
        public override string[] Keywords => new string[] { "ADConsole", "AD" };
        /// <summary>
        /// A null connection yields null instead of a host.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return connection == null ? null : connection.ActiveDirectoryConsole.Host;
        }
        public override string GetHostDomain(Connection connection)
        {
            return connection.ActiveDirectoryConsole.Domain;
        }
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.ActiveDirectoryConsole.Password;
        }
        public override string GetHostUserName(Connection connection)
        {
            return connection.ActiveDirectoryConsole.UserName;
        }

        /// <summary>
        /// The parameter shown for this type is the plain host, with no port or machine suffix.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return connection.ActiveDirectoryConsole.Host;
        }

        /// <summary>
        /// A null connection is silently ignored, so nothing is stored.
        /// </summary>
        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;

            connection.ActiveDirectoryConsole.Host = host;
        }
        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.ActiveDirectoryConsole.Domain = domain;
        }
        /// <summary>
        /// Reports success unconditionally once the value is assigned.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            connection.ActiveDirectoryConsole.Password = password;
            return true;
        }
        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.ActiveDirectoryConsole.UserName = userName;
        }
    }
}
