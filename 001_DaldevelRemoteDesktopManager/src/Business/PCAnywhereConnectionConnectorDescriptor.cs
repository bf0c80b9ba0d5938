namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class PCAnywhereConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
