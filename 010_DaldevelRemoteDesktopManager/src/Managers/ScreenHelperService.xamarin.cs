#if !RDM_REBRAND 

using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class ScreenHelperFacade
    {
        internal static Core.IScreen GetDestinationScreen(DisplayMonitor displayMonitor)
        {
            return ScreenHelperService.GetDestinationScreen(displayMonitor);
        }
    }
}
#endif
