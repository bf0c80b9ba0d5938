namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class ProxyTunnelConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
