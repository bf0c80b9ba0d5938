/*
 * Describes the WMI session tool type by its resource display name, type value and icon. It is
 * shown always by default and provides no runner.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class WMISessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
    {
        public WMISessionToolConnectionTypeDescriptor()
            : base(BusinessResources.SessionToolConnectionType_WMI, SessionToolConnectionType.WMI, SvgNames.WMI)
        {
            this.DefaultVisibility = MacroScriptToolVisibility.Always;
        }

        public override BaseSessionToolRunner CreateRunner()
        {
            // No runner object is built for WMI tools.
            return null;
        }
    }
}
