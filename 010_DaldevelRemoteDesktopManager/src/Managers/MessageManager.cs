using System.Windows.Forms;
using Core;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Messages and questions shown to the user through the UI service.
    /// </summary>
    public static class MessageManager
    {
        public static void Show(string message)
        {
            Kernel.UIService.ShowMessage(message);
        }

        public static void Error(string message)
        {
            Kernel.UIService.ShowErrorMessage(message);
        }

        public static void ShowError(string message)
        {
            Kernel.UIService.ShowErrorMessage(message);
        }

        /// <summary>
        /// A question answered by one of two choices: Yes for the first, No for the second, and
        /// Cancel when the user answers neither.
        /// </summary>
        public static DialogResult AskQuestion(IWindow owner, string message, string yesText, string noText)
        {
            return Kernel.UIService.ShowQuestionMessage(message, yesText, noText);
        }
    }
}
