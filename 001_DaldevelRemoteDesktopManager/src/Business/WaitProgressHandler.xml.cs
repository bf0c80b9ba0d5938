/*
 * Shows a wait progress indicator for the life of a using block: each constructor shows it and
 * Dispose hides it. Hide hides it early, and later Hide calls do nothing.
 */
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class WaitProgressHandler : System.IDisposable
    {
        private bool _hide;

        public WaitProgressHandler(string message, int delay)
        {
            UIService.ShowWaitProgress(message, delay);
        }

        public WaitProgressHandler(string message)
        {
            UIService.ShowWaitProgress(message);
        }

        public void Dispose()
        {
            UIService.HideWaitProgress();
        }

        public void Hide()
        {
            if (_hide == true) return;

            UIService.HideWaitProgress();
            _hide = true;
        }
    }
}
