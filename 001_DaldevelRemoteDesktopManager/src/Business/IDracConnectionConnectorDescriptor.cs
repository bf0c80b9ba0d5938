namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class IDracConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
