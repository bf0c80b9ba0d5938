namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class PowerShellConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
