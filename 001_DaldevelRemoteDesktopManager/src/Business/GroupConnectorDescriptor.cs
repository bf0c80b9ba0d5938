/*
 * Gives groups an empty connector descriptor that uses the base defaults.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GroupConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public GroupConnectorDescriptor()
        {
        }
    }
}
