/*
 * Declares a connector descriptor that adds nothing, so all of its behaviour comes from
 * ConnectionConnectorDescriptor.
 */
using Core;
using Core.Managers;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeTftpConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
     
    }

}
