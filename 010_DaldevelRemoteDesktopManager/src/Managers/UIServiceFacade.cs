#if !RDM_REBRAND
using System;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Forms;
using static Daldevel.RemoteDesktopManager.Kernel;
using Image = Daldevel.Drawing.Image;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class UIServiceFacade
    {
        #region Properties

        internal static IMainForm MainForm
        {
            get { return UIService.FrmMain; }
        }

        internal static bool IsMainFormCreated
        {
            get { return UIService.MainFormCreated; }
            set { UIService.MainFormCreated = value; }
        }

        internal static ViewMode CurrentViewMode
        {
            get { return UIService.ViewMode; }
        }

        #endregion

        #region Methods

        internal static void HideWaitProgress()
        {
            UIService.HideWaitProgress();
        }

        internal static void RefreshView()
        {
            UIService.RefreshView();
        }

        internal static void ResetLabels()
        {
            UIService.ResetLabels();
        }

        internal static bool RestoreApplication(IMainForm frmMain, bool isMinimized)
        {
            return UIService.RestoreApplication(frmMain, isMinimized);
        }

        internal static void ShowAsteriskMessage(string message, Core.IWindow window = null)
        {
            UIService.ShowAsteriskMessage(message, window);
        }

        internal static DialogResult ShowCancellableWaitProgress(string caption, Action job, Action abortJob)
        {
            return UIService.ShowCancellableWaitProgress(caption, job, abortJob);
        }

        internal static bool ShowConfirmation(string message)
        {
            return UIService.ShowConfirmationMessage(message, false, MessageBoxIcon.Question);
        }

        internal static bool ShowConfirmationWithIcon(string message, bool defaultButton = false,
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Question)
        {
            return UIService.ShowConfirmationMessage(message, defaultButton, messageBoxIcon);
        }

        internal static bool ShowError(string error, string details = null, Core.IWindow window = null)
        {
            return ShowErrorMessage(error, details, window);
        }

        internal static bool ShowErrorLines(string error, params string[] details)
        {
            return ShowErrorMessage(error, string.Join(Environment.NewLine, details), null);
        }

        internal static bool ShowErrorMessage(string error, string details = null, Core.IWindow window = null)
        {
            if (window == null)
                return UIService.ShowErrorMessage(error, details, false);

            return UIService.ShowErrorMessage(error, details, window, false);
        }

        internal static bool ShowExpiredSubscriptionMessage()
        {
            return UIService.ShowExpiredSubscriptionMessage();
        }

        internal static bool ShowUnableToConnect(BaseConnectionDataSource dataSource, Exception ex, string message, bool isDefaultDataSource = true, bool reset = false)
        {
            return UIService.ShowUnableToConnectToDataSource(dataSource, ex, message, isDefaultDataSource, reset) == DialogResult.Yes;
        }

        internal static void ShowMessage(string message)
        {
            UIService.ShowMessage(message);
        }

        internal static bool ShowOKCancelConfirmationMessage(string message)
        {
            return UIService.ShowOKCancelConfirmationMessage(message);
        }

        internal static void ShowRdmoExpiredSubscriptionMessage(string details)
        {
            UIService.ShowRDMOExpiredSubscriptionMessage(details);
        }

        internal static void ShowValidationMessage(string validation)
        {
            UIService.ShowValidationMessage(validation);
        }

        internal static void ShowWaitProgress(string title)
        {
            UIService.ShowWaitProgress(title);
        }

        internal static void ShowWaitProgressAt(string title, int maxProgress)
        {
            UIService.ShowWaitProgress(title, maxProgress);
        }

        internal static void ShowWarningMessage(string message)
        {
            UIService.ShowWarningMessage(message, false);
        }

        internal static DialogResult ShowYesNoCancelMessage(Image image, string title, string caption, string yesText)
        {
            return UIService.ShowYesNoCancelMessage(image, title, caption, yesText);
        }

        internal static DialogResult ShowYesNoCancelMessageExtended(Image image, string title, string caption, string yesText,
         string cancelText)
        {
            return UIService.ShowYesNoCancelMessage(image, title, caption, yesText, cancelText);
        }

        internal static DialogResult ShowYesNoQuestionMessage(string message)
        {
            return UIService.ShowYesNoQuestionMessage(message);
        }

        internal static void Sleep(int milliseconds)
        {
            UIService.Sleep(milliseconds);
        }

        #endregion
    }
}
#endif
