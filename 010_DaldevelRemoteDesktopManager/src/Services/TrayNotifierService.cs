/*
 * Forwards tray notifications to the static TrayNotifierManager: a trial notice, and a status
 * tooltip with a title, a message and an image. It keeps no state of its own.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class TrayNotifierService : ITrayNotifierService
    {
        public string ServiceName
        {
            get { return "TrayNotifierService"; }
        }

        public void NotifyTrial()
        {
            TrayNotifierManager.NotifyTrial();
        }

        public void ShowStatusToolTip(string title, string message, Daldevel.Drawing.Image image)
        {
            TrayNotifierManager.ShowStatusToolTip(title, message, image);
        }
    }
}
