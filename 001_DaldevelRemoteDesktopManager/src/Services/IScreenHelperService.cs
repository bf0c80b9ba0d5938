using Core;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ScreenHelper service, as the callers reach it through Kernel.
    /// </summary>
    public interface IScreenHelperService : IService
    {
        IScreen GetDestinationScreen(DisplayMonitor displayMonitor);
        IScreen GetMainDestinationScreen();
    }
}
