/*
 * Describes the Jump Desktop session kind: its display name from the resources, its ConnectionType
 * value and its icon, and which shared entry features the kind takes part in.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the Jump Desktop session kind.
    /// </summary>
    public class JumpDesktopConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public JumpDesktopConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_JumpDesktop, ConnectionType.JumpDesktop, SvgNames.Jump)
        {
            // Counted as a remote connection; the flags let such an entry use credentials, a
            // credential repository and connection overrides.
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
