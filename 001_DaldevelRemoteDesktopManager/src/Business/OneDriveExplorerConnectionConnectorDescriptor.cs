namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class OneDriveExplorerConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
