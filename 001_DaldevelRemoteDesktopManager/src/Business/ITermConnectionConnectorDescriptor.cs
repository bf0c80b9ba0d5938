namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class ITermConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
