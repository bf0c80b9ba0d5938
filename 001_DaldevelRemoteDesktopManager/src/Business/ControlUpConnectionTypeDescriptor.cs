/*
 * Describes the ControlUp connection type with external and built-in opening, no embedded opening
 * and no connection overrides.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class ControlUpConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        ///<inheritdoc/>
        public ControlUpConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_ControlUp, ConnectionType.ControlUp, SvgNames.ControlUp)
        {
            this.SupportExternal = true;
            // Embedded is switched off, so opening relies on the external or built-in paths.
            this.SupportEmbedded = false;
            this.SupportBuiltIn = true;
            this.SupportConnectionOverrides = false;
        }
    }
}
