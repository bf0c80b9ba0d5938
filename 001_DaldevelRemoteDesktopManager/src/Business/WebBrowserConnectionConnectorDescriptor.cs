/*
 * Declares a connector descriptor subclass that overrides and adds nothing.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class WebBrowserConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
