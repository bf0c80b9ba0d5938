namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class PowerShellRemoteConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
