using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// The device clipboard for the shared code; it forwards to ClipboardManager.
    /// </summary>
    public class ClipboardService : IClipboardService
    {
        public bool Copy(string value)
        {
            return ClipboardManager.Copy(value);
        }
    }
}
