/*
 * Adapts the CyberArk dashboard kind to the base descriptor's host, user name and password
 * accessors by reading and writing the CyberArkDashboard part of a Connection. The constructor
 * passes name, type and icon to the base, turns credentials off, files the kind under passwords
 * and excludes it from the free edition. Only the password pair tolerates missing data:
 * GetHostPassword yields an empty string for a null connection, and SetHostPassword reports false
 * when the connection or its part is null. The host and user name accessors dereference directly
 * and throw on either.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkDashboardConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public CyberArkDashboardConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_CyberArkDashboard, ConnectionType.CyberArkDashboard, SvgNames.CyberArk)
        {
            SupportConnectionOverrides = true;
            SupportCredentials = false;
            ConnectionCategory = ConnectionCategory.Password;
            SupportExternal = false;
            IsExcludedFromFree = true;
        }

        public override string GetHost(Connection connection)
        {
            return connection.CyberArkDashboard.Host;
        }

        /// <summary>
        /// The resolving flag is not consulted; the stored value is returned as is.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return string.Empty;

            return connection.CyberArkDashboard.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.CyberArkDashboard.Username;
        }

        public override void SetHost(Connection connection, string host)
        {
            connection.CyberArkDashboard.Host = host;
        }

        /// <summary>
        /// The boolean result tells the caller whether the password was stored; a connection whose
        /// CyberArkDashboard is null returns false and nothing changes.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection?.CyberArkDashboard != null)
            {
                connection.CyberArkDashboard.Password = password;
                return true;
            }

            return false;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.CyberArkDashboard.Username = userName;
        }
    }
}
