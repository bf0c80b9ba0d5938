namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class LogMeInConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
