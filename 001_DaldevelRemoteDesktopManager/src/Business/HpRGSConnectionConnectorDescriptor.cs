/*
 * Adds nothing to ConnectionConnectorDescriptor, so HP RGS connections use the inherited connector
 * handling as it is.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HpRGSConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public HpRGSConnectionConnectorDescriptor()
        {
        }
    }
}
