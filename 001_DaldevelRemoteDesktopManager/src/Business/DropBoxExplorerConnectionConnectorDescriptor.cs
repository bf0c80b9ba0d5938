/*
 * Gives the Dropbox explorer kind its own connector descriptor type, which adds nothing beyond the
 * ConnectionConnectorDescriptor base.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DropBoxExplorerConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public DropBoxExplorerConnectionConnectorDescriptor()
        {
        }
    }
}
