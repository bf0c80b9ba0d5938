namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class ILOConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
