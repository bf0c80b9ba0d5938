/*
 * Describes the OneDrive explorer kind to the base descriptor under the SkyDrive resource name,
 * ConnectionType.SkyDrive and the Cloud icon, then sets its category and flags.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the OneDrive explorer kind.
    /// </summary>
    public class OneDriveExplorerConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public OneDriveExplorerConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_SkyDrive, ConnectionType.SkyDrive, SvgNames.Cloud)
        {
            // Listed as a cloud explorer that takes credentials, repository credentials and
            // overrides.
            ConnectionCategory = ConnectionCategory.CloudExplorer;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
