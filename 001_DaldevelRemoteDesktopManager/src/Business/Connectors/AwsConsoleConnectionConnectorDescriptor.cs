/*
 * Declares a connector descriptor that adds nothing to its base class.
 */
namespace Daldevel.RemoteDesktopManager.Business.Connectors
{
    public class AwsConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
