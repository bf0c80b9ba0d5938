using Core;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Forms;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// UIManager
/// </summary>
internal static class UIManager
{



    /// <summary>
    /// Singleton for the main form
    /// </summary>
    public static IMainForm FrmMain => Daldevel.RemoteDesktopManager.Kernel.UIService.FrmMain;

    /// <summary>
    /// True if MainForm has been created.
    /// </summary>

    public static bool MainFormCreated
    {
        // Reads and writes go straight to the kernel UI service, so the flag is shared with it.
        get { return Daldevel.RemoteDesktopManager.Kernel.UIService.MainFormCreated; }
        set { Daldevel.RemoteDesktopManager.Kernel.UIService.MainFormCreated = value; }
    }

    /// <summary>
    /// The current view mode, read from the kernel UI service.
    /// </summary>
    public static ViewMode ViewMode => Daldevel.RemoteDesktopManager.Kernel.UIService.ViewMode;



    /// <summary>
    /// Hide the wait progress panel and enable ui controls, call this on the main-thread.
    /// </summary>
    public static void HideWaitProgress()
    {
        // Per its summary, call this on the main thread.
        Daldevel.RemoteDesktopManager.Kernel.UIService.HideWaitProgress();
    }

    /// <summary>
    /// Invalidate UI
    /// </summary>
    public static void RefreshView()
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.RefreshView();
    }



    /// <summary>
    /// Reset the labels
    /// </summary>
    public static void ResetLabels()
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ResetLabels();
    }

    /// <summary>
    /// Returns the kernel UI service's result for restoring the given main form.
    /// </summary>
    public static bool RestoreApplication(IMainForm mainForm, bool minimized)
    {
        return Daldevel.RemoteDesktopManager.Kernel.UIService.RestoreApplication(mainForm, minimized);
    }

    /// <summary>
    /// Owner defaults to null when the caller gives none.
    /// </summary>
    public static void ShowAsteriskMessage(string message, Core.IWindow owner = null)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowAsteriskMessage(message, owner);
    }



    /// <summary>
    /// Show a progress dialog while performing an action.
    /// </summary>
    /// <param name="text">The wait message.</param>
    /// <param name="action">THe action to perform. This method may be called from another thread than the main-thread.</param>
    /// <param name="cancelAction">The function to perform before the action is cancelled.</param>
    /// <returns>The dialog result.</returns>
    public static System.Windows.Forms.DialogResult ShowCancellableWaitProgress(string text, System.Action action, System.Action cancelAction)
    {
        // The action may run on another thread, so it must not touch UI controls directly.
        return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowCancellableWaitProgress(text, action, cancelAction);
    }

    /// <summary>
    /// Show a confirmation message box to the user.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <returns></returns>
    public static bool ShowConfirmationMessage(string message)
    {
        // Defaults to No as the preselected choice, with the question icon from the fuller
        // overload.
        return ShowConfirmationMessage(message, false);
    }



    /// <summary>
    /// Show a confirmation message box to the user.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="defaultChoiceYes"></param>
    /// <param name="icon"></param>
    /// <returns></returns>
    public static bool ShowConfirmationMessage(string message, bool defaultChoiceYes = false, System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Question)
    {
        return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowConfirmationMessage(message, defaultChoiceYes, icon);
    }



    /// <summary>
    /// Show a error message box to the user.
    /// </summary>
    public static bool ShowErrorMessage(string message, string informativeText = null, IWindow inWindow = null)
    {
        // A null window calls the two-argument kernel overload instead of passing null on.
        if (inWindow == null)
            return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowErrorMessage(message, informativeText);
        else
            return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowErrorMessage(message, informativeText, inWindow);
    }



    /// <summary>
    /// Show a error message box to the user.
    /// </summary>
    public static bool ShowErrorMessage(string message, params string[] messageInfo)
    {
        // Joins the extra lines with line breaks; for example, "a" and "b" become "a", a new line,
        // then "b". An empty array gives an empty string.
        var fulmessage = string.Join(System.Environment.NewLine, messageInfo);
        // The cast picks the IWindow overload, so this call does not resolve back to this params
        // overload.
        return ShowErrorMessage(message, fulmessage, (IWindow)null);
    }



    /// <summary>
    /// Show a expired subscription message box to the user.
    /// </summary>
    /// <returns></returns>
    public static bool ShowExpiredSubscriptionMessage()
    {
        return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowExpiredSubscriptionMessage();
    }



    /// <summary>
    /// Ask a question to the user to know what is happening
    /// </summary>
    /// <param name="ds"></param>
    /// <param name="ex"></param>
    /// <param name="errorMessage"></param>
    /// <param name="cancelable"></param>
    /// <param name="enableIgnore"></param>
    public static bool ShowUnableToConnectToDataSource(BaseConnectionDataSource ds, System.Exception ex, string errorMessage, bool cancelable = true, bool enableIgnore = false)
    {
        // Only a Yes answer returns true; No, Cancel or Ignore all return false.
        return (int)Daldevel.RemoteDesktopManager.Kernel.UIService.ShowUnableToConnectToDataSource(ds, ex, errorMessage, cancelable, enableIgnore) == ((int)System.Windows.Forms.DialogResult.Yes);
    }



    /// <summary>
    /// Show a message box to the user.
    /// </summary>
    /// <param name="message">The message.</param>
    public static void ShowMessage(string message)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowMessage(message);
    }

    /// <summary>
    /// Show a confirmation message box to the user.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <returns></returns>
    public static bool ShowOKCancelConfirmationMessage(string message)
    {
        return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowOKCancelConfirmationMessage(message);
    }

    /// <summary>
    /// Show a expired RDMO subscription message box to the user.
    /// </summary>
    public static void ShowRDMOExpiredSubscriptionMessage(string message)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowRDMOExpiredSubscriptionMessage(message);
    }

    /// <summary>
    /// Show a message box to the user.
    /// </summary>
    /// <param name="message">The message to show.</param>
    public static void ShowValidationMessage(string message)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowValidationMessage(message);
    }

    /// <summary>
    /// Show the simple wait progress panel, call this on the main-thread.
    /// </summary>
    /// <param name="text">The wait message.</param>
    public static void ShowWaitProgress(string text)
    {
        // Per its summary, call this on the main thread.
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowWaitProgress(text);
    }

    /// <summary>
    /// Show the simple wait progress panel, call this on the main-thread.
    /// </summary>
    /// <param name="text">The wait message.</param>
    /// <param name="closeInMilliseconds">Close dialog in milliseconds</param>
    public static void ShowWaitProgress(string text, int closeInMilliseconds)
    {
        // The timeout is in milliseconds and passed through unchanged.
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowWaitProgress(text, closeInMilliseconds);
    }

    /// <summary>
    /// Show a warning message box to the user.
    /// </summary>
    /// <param name="message">The message.</param>
    public static void ShowWarningMessage(string message)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowWarningMessage(message);
    }

    /// <summary>
    /// Show a yesNoCancel message box to the user.
    /// </summary>
    /// <returns></returns>
    public static System.Windows.Forms.DialogResult ShowYesNoCancelMessage(Drawing.Image icon, string title, string message, string smallText)
    {
        return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowYesNoCancelMessage(icon, title, message, smallText);
    }

    /// <summary>
    /// Show a yesNoCancel message box to the user.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <returns></returns>
    public static System.Windows.Forms.DialogResult ShowYesNoCancelMessage(Drawing.Image icon, string title, string message, string smallText, string sourceName)
    {
        return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowYesNoCancelMessage(icon, title, message, smallText, sourceName);
    }

    /// <summary>
    /// Show a yes/no question message box to the user.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <returns></returns>
    public static System.Windows.Forms.DialogResult ShowYesNoQuestionMessage(string message)
    {
        return Daldevel.RemoteDesktopManager.Kernel.UIService.ShowYesNoQuestionMessage(message);
    }

    /// <summary>
    /// Put the current thread in sleep
    /// </summary>
    /// <param name="millisecondsTimeout"></param>
    public static void Sleep(int millisecondsTimeout)
    {
        // Blocks the thread that calls it, which may be the UI thread.
        Daldevel.RemoteDesktopManager.Kernel.UIService.Sleep(millisecondsTimeout);
    }
}
