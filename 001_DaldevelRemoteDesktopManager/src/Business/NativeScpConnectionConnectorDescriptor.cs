/*
 * Declares the Scp connector descriptor with an empty body, so every behaviour is inherited
 * unchanged from ConnectionConnectorDescriptor.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Common.Attributes.Descriptor;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Windows.Presentation.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeScpConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }
}
