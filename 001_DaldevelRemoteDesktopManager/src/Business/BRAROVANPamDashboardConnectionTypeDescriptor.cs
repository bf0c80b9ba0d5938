/*
 * Lets callers that only know ConnectionTypeDescriptor read and write the PAM dashboard's host and
 * user name. The constructor hands the display name, type and icon to the base and files the kind
 * under privileged access. Password and domain accessors are not overridden, so those calls get
 * the base class behaviour. No accessor checks for null.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;


namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the PAM dashboard kind. It overrides only the host and user name on the
    /// BrarovanPamDashboard part.
    /// </summary>
    public class BRAROVANPamDashboardConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public BRAROVANPamDashboardConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_BRAROVANPamDashboard, ConnectionType.BRAROVANPamDashboard, SvgNames.PAM)
        {
            ConnectionCategory = ConnectionCategory.PrivilegedAccess;
            SupportConnectionOverrides = true;
            SupportExternal = false;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
        }

        /// <summary>
        /// Requires a non-null connection whose BrarovanPamDashboard part is set; otherwise the
        /// member access throws NullReferenceException, and the same holds for the other three
        /// accessors.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return connection.BrarovanPamDashboard.Host;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.BrarovanPamDashboard.Username;
        }

        public override void SetHost(Connection connection, string host)
        {
            connection.BrarovanPamDashboard.Host = host;
        }
        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.BrarovanPamDashboard.Username = userName;
        }
    }
}
