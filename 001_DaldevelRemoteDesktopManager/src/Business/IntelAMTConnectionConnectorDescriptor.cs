namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class IntelAMTConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
