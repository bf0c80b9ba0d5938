/*
 * Routes both error and plain messages to Kernel.UIService, which does the displaying; nothing
 * here shows or logs anything itself.
 */
namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Messages shown to the user through the UI service.
    /// </summary>
    public static class MessageBoxHelper
    {
        public static void ShowErrorMessage(string message, string details = null, object window = null)
        {
            Kernel.UIService.ShowErrorMessage(message, details);
        }

        /// <summary>
        /// Shows the same kind of error as ShowErrorMessage, but with no details text.
        /// </summary>
        public static void Error(string message)
        {
            Kernel.UIService.ShowErrorMessage(message);
        }

        public static void Show(string message)
        {
            Kernel.UIService.ShowMessage(message);
        }
    }
}
