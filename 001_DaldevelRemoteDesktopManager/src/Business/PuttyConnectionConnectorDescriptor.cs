namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class PuttyConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
