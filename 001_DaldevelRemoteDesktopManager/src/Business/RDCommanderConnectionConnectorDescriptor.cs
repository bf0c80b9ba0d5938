namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class RDCommanderConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
