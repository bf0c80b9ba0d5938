using System;
using System.Windows.Forms;
using Core;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The message boxes and splash of the desktop version, shown here through the UI service.
    /// </summary>
    public static class DialogManager
    {
        public static void Message(string message)
        {
            Kernel.UIService.ShowMessage(message);
        }

        public static void ShowMessage(string message)
        {
            Kernel.UIService.ShowMessage(message);
        }

        public static void ShowMessageBox(string message, string details = null, IWindow owner = null)
        {
            Kernel.UIService.ShowMessage(message, details);
        }

        public static void ShowInformation(string message)
        {
            Kernel.UIService.ShowInformationMessage(message);
        }

        public static void ShowInformationMessage(string message)
        {
            Kernel.UIService.ShowInformationMessage(message);
        }

        public static void ShowWarningMessage(string message)
        {
            Kernel.UIService.ShowWarningMessage(message);
        }

        public static void ShowError(string message, string details = null, IWindow owner = null)
        {
            Kernel.UIService.ShowErrorMessage(message, details, owner);
        }

        public static void ShowErrorMessage(string message, string details = null, IWindow owner = null)
        {
            Kernel.UIService.ShowErrorMessage(message, details, owner);
        }

        public static DialogResult ShowQuestion(string message)
        {
            return Kernel.UIService.ShowConfirmationMessage(message) ? DialogResult.Yes : DialogResult.No;
        }

        /// <summary>
        /// Asks whether to go on after the error; the answer is true for yes.
        /// </summary>
        public static bool ShowConfirmationMessage(object sender, Exception exception, string message, bool defaultChoiceYes, bool showAboveOtherWindows)
        {
            return Kernel.UIService.ShowConfirmationMessage(message, defaultChoiceYes);
        }

        public static void ShowSplash(string message)
        {
            Kernel.UIService.ShowWaitProgress(message);
        }

        public static void HideSplash()
        {
            Kernel.UIService.HideWaitProgress();
        }

        public static void CloseSplashScreen()
        {
            Kernel.UIService.HideWaitProgress();
        }
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }

    /// <summary>
    /// The message boxes of the desktop version's other form, shown through the UI service.
    /// </summary>
    public static class MessageBoxManager
    {
        public static void ShowError(string message)
        {
            Kernel.UIService.ShowErrorMessage(message);
        }

        public static void ShowErrorMessage(string message, string details = null, IWindow owner = null)
        {
            Kernel.UIService.ShowErrorMessage(message, details, owner);
        }

        public static void ShowInformation(string message)
        {
            Kernel.UIService.ShowInformationMessage(message);
        }

        public static MessageBoxResult ShowQuestion(string message)
        {
            return Kernel.UIService.ShowConfirmationMessage(message) ? MessageBoxResult.Yes : MessageBoxResult.No;
        }
    }

    /// <summary>
    /// The error window of the desktop version, shown through the UI service with its detail
    /// lines joined.
    /// </summary>
    public static class MessageBoxWindow
    {
        public static void ShowError(string message, params string[] details)
        {
            Kernel.UIService.ShowErrorMessage(message, details.Length == 0 ? null : string.Join(Environment.NewLine, details));
        }
    }

    /// <summary>
    /// The message box of the automatic vault sign-in, shown through the UI service.
    /// </summary>
    public static class AutoVaultCustomMessageBox
    {
        public static void ShowInformation(string message)
        {
            Kernel.UIService.ShowInformationMessage(message);
        }
    }
}
