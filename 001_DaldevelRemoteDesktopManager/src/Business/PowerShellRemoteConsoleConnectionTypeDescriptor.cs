/*
 * Registers the remote PowerShell console kind under its resource name and the remote PowerShell
 * icon, as a remote connection that takes credentials, a credential repository and overrides.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the remote PowerShell console kind.
    /// </summary>
    public class PowerShellRemoteConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public PowerShellRemoteConsoleConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_PowerShellRemoteConsole, ConnectionType.PowerShellRemoteConsole, SvgNames.PowerShellRemote)
        {
            // These run after the base constructor, so they replace any value it set.
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
