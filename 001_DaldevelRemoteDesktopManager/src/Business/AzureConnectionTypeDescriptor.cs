using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the Microsoft Azure cloud service role instance, reached over remote desktop kind.
    /// </summary>
    public class AzureConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public AzureConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_Azure, ConnectionType.Azure, SvgNames.Azure)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
