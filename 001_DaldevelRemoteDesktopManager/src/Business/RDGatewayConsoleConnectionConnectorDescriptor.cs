namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class RDGatewayConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
