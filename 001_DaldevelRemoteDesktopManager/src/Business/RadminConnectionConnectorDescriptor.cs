namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class RadminConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
