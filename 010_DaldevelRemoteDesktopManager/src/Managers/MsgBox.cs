using System.Windows.Forms;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Message boxes, questions and the status message of a long task, shown through the UI
    /// service.
    /// </summary>
    public static class MsgBox
    {
        public static void Show(string message)
        {
            Kernel.UIService.ShowMessage(message);
        }

        /// <summary>
        /// A question answered by one of two choices: Yes for the first, No for the second, and
        /// Cancel when the user answers neither.
        /// </summary>
        public static DialogResult Show(Image image, string message, string yesText, string noText)
        {
            return Kernel.UIService.ShowQuestionMessage(message, yesText, noText);
        }

        public static void ShowInformation(string message)
        {
            Kernel.UIService.ShowInformationMessage(message);
        }

        public static bool ShowYesNoQuestion(string message)
        {
            return Kernel.UIService.ShowConfirmationMessage(message);
        }

        public static void ShowStatus(string message)
        {
            Kernel.UIService.ShowWaitProgress(message);
        }

        public static void CloseStatus()
        {
            Kernel.UIService.HideWaitProgress();
        }
    }
}
