/*
 * Describes the WASP PowerShell session tool type by its resource display name, type value and
 * icon. It is visible always by default and yields no runner.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class WaspSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
    {
        public WaspSessionToolConnectionTypeDescriptor()
            : base(BusinessResources.SessionToolConnectionType_WASPPowerShell, SessionToolConnectionType.WASPPowerShell, SvgNames.Wasp)
        {
            this.DefaultVisibility = MacroScriptToolVisibility.Always;
        }

        public override BaseSessionToolRunner CreateRunner()
        {
            // Returns null rather than a runner.
            return null;
        }
    }
}
