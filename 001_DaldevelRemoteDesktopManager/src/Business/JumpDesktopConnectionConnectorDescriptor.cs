namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class JumpDesktopConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
