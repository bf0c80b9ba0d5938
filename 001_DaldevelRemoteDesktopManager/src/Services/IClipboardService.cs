using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Clipboard service, as the callers reach it through Kernel.
    /// </summary>
    public interface IClipboardService : IService
    {
        bool Copy(string value);
    }
}
