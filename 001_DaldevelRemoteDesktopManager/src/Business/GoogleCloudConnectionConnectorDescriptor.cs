/*
 * Declares the Google Cloud connector descriptor with no overrides; all behaviour is inherited.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoogleCloudConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public GoogleCloudConnectionConnectorDescriptor()
        {
        }
    }
}
