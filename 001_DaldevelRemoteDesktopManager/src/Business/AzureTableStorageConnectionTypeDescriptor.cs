/*
 * Describes the Azure table storage entry kind to the descriptor base: its resource name, kind
 * value and storage image, with credential support turned on.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the Azure table storage explorer kind.
    /// </summary>
    public class AzureTableStorageConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public AzureTableStorageConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_AzureTableStorage, ConnectionType.AzureTableStorage, SvgNames.AzureStorage)
        {
            // Files this kind under cloud explorers, not under remote connections as the Azure
            // role descriptor does.
            ConnectionCategory = ConnectionCategory.CloudExplorer;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
