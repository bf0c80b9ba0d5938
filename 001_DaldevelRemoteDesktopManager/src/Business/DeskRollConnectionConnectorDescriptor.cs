/*
 * Declares the DeskRoll connector descriptor with no overrides; connector handling is entirely
 * that of ConnectionConnectorDescriptor.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DeskRollConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public DeskRollConnectionConnectorDescriptor()
        {
        }
    }
}
