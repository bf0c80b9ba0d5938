namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class PlayListConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
