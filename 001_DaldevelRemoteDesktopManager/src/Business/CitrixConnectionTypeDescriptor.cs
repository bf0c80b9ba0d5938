/*
 * Describes the Citrix ICA entry kind: its resource name, the ICA kind value and the session
 * image. It is filed as a remote connection, with credentials, the credential repository and
 * overrides all enabled.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the Citrix ICA session kind.
    /// </summary>
    public class CitrixConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public CitrixConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_ICA, ConnectionType.ICA, SvgNames.Session)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
