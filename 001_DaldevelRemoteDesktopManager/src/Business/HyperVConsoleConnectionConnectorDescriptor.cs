/*
 * Declares the Hyper-V console connector descriptor with only an empty constructor, so everything
 * is inherited.
 */
using System.Security;

using Core;
using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HyperVConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public HyperVConsoleConnectionConnectorDescriptor()
        {
        }
    }
}
