using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Notification service, as the callers reach it through Kernel.
    /// </summary>
    public interface INotificationService : IService
    {
    }
}
