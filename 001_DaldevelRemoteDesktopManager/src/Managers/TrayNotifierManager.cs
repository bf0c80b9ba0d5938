/*
 * Forwards trial notifications and status tooltips, each with a title, content and image, to
 * Kernel.TrayNotifierService without changing them.
 */
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class TrayNotifierManager
    {
        internal static void NotifyTrial() => Kernel.TrayNotifierService.NotifyTrial();

        internal static void ShowStatusToolTip(string title, string content, Image image) => Kernel.TrayNotifierService.ShowStatusToolTip(title, content, image);
    }
}
