using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the TrayNotifier service, as the callers reach it through Kernel.
    /// </summary>
    public interface ITrayNotifierService : IService
    {
        void NotifyTrial();
        void ShowStatusToolTip(string title, string message, Daldevel.Drawing.Image image);
    }
}
