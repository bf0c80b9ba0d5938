namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class InventoryReportConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
