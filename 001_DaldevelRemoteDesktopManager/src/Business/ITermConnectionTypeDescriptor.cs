/*
 * Describes the iTerm session kind: its display name from the resources, its ConnectionType value
 * and its icon, and which shared entry features the kind takes part in.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the iTerm terminal session kind.
    /// </summary>
    public class ITermConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public ITermConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_Iterm, ConnectionType.Iterm, SvgNames.SshTerminal)
        {
            // Counted as a remote connection; the three flags let such an entry use credentials, a
            // credential repository and connection overrides.
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
