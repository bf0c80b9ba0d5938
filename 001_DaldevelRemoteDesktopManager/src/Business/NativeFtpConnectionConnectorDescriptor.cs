namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class NativeFtpConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
