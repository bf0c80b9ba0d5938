/// <summary>
/// The message boxes some pieces show: ShowMessage shows a message and
/// ShowErrorMessage an error, both through the UI service.
/// </summary>
internal static class UIMessages
{
    internal static void ShowMessage(string message)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowMessage(message);
    }

    internal static void ShowErrorMessage(string message)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowErrorMessage(message);
    }
}
