/*
 * Describes the Sync connection type, a file-category entry that can be opened and carries its own
 * credentials but has no host. Domain, user name and password are read from and written to the
 * connection's Sync settings, and a null connection is tolerated by every accessor: reads give
 * null and writes do nothing.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionSyncTypeDescriptor : ConnectionTypeDescriptor
    {
        public ConnectionSyncTypeDescriptor() : base(Properties.BusinessResources.ConnectionType_Sync, ConnectionType.Sync, Managers.SvgNames.Sync)
        {
            SupportPing = false;

            SupportExternal = false;
            SupportEmbedded = false;
            SupportOpen = true;

            SupportCredentials = true;
            SupportConnectionOverrides = true;

            SupportFullscreen = false;
            ConnectionCategory = ConnectionCategory.File;
            SupportCredentialRepository = true;
        }

        /// <summary>
        /// Not tied to one operating system; it uses the manager's any-device value.
        /// </summary>
        public override string DefaultOS => Managers.DefaultOSManager.ANY_DEVICES;
        /// <summary>
        /// Each getter returns null for a null connection, so callers need no guard of their own.
        /// </summary>
        public override string GetHostDomain(Connection connection)
        {
            return connection == null ? null : connection.Sync.Domain;
        }
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection == null ? null : connection.Sync.Password;
        }
        public override string GetHostUserName(Connection connection)
        {
            return connection == null ? null : connection.Sync.UserName;
        }

        /// <summary>
        /// Sync has no host, so the display parameter is always an empty string.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return string.Empty;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            connection.Sync.Domain = domain;
        }
        /// <summary>
        /// Returns false when there is no connection to write to, and true once the password is
        /// stored.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;

            connection.Sync.Password = password;
            return true;
        }
        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.Sync.UserName = userName;
        }
    }
}
