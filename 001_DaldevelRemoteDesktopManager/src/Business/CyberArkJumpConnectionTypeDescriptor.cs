/*
 * Exposes CyberArk jump connections through the generic host, domain, password and user name
 * accessors, backed by the same CyberArkPSM part that the PSM descriptor uses. Here the host maps
 * to CyberArkServer rather than Host. The constructor turns off credentials, external and embedded
 * modes, opening and the credential repository, ties host repository support to
 * HostTypeManager.IsRepositorySupported, and excludes the kind from the free edition. Each getter
 * pairs with a setter on the same field, so a value written through one is read back by the other.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkJumpConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public CyberArkJumpConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_CyberArkJump, ConnectionType.CyberArkJump, SvgNames.CyberArkJump)
        {
            SupportConnectionOverrides = true;
            SupportCredentials = false;
            SupportExternal = false;
            SupportOpen = false;
            SupportEmbedded = false;
            SupportCredentialRepository = false;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            IsExcludedFromFree = true;
        }

        public override string GetHost(Connection connection)
        {
            // The getter reads CyberArkServer, the same field SetHost writes.
            return connection.CyberArkPSM.CyberArkServer;
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.CyberArkPSM.Domain;
        }

        /// <summary>
        /// A null connection yields an empty string rather than null, and resolving is ignored.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return string.Empty;

            return connection.CyberArkPSM.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.CyberArkPSM.Username;
        }

        public override void SetHost(Connection connection, string host)
        {
            // Because the PSM descriptor's SetHost writes CyberArkPSM.Host instead, the jump and
            // PSM kinds keep separate host values on the same part.
            connection.CyberArkPSM.CyberArkServer = host;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.CyberArkPSM.Domain = domain;
        }

        /// <summary>
        /// Returns false without writing when the connection or its CyberArkPSM part is null. The
        /// other setters here have no such guard and throw in that case.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection?.CyberArkPSM != null)
            {
                connection.CyberArkPSM.Password = password;
                return true;
            }

            return false;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.CyberArkPSM.Username = userName;
        }
    }
}
