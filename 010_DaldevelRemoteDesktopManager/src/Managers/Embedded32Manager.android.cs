#if !RDM_REBRAND
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class Embedded32Manager
    {
        public static bool IsEmbedded32 { get { return UIService.ViewMode != ViewMode.Popup; } }
    }
}
#endif
