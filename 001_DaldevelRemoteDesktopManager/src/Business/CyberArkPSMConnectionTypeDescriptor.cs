/*
 * Describes CyberArk PSM connections. Unlike the jump kind, embedding is enabled. Only the host
 * accessors are overridden, mapping to CyberArkPSM.Host, so user name, password and domain fall to
 * the base class. Credentials and the credential repository are off, and host repository support
 * follows HostTypeManager.IsRepositorySupported.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkPSMConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public CyberArkPSMConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_CyberArkPSM, ConnectionType.CyberArkPSM, SvgNames.CyberArkPSM)
        {
            SupportConnectionOverrides = true;
            SupportCredentials = false;
            SupportExternal = false;
            SupportEmbedded = true;
            SupportCredentialRepository = false;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            IsExcludedFromFree = true;
        }

        public override string GetHost(Connection connection)
        {
            return connection.CyberArkPSM.Host;
        }

        public override void SetHost(Connection connection, string host)
        {
            connection.CyberArkPSM.Host = host;
        }
    }
}
