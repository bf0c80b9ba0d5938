/// <summary>
/// The message boxes under the short name some pieces call them by: m shows a message and
/// ShowErrorMessage an error, both through the UI service.
/// </summary>
internal static class av
{
    internal static void m(string message)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowMessage(message);
    }

    internal static void ShowErrorMessage(string message)
    {
        Daldevel.RemoteDesktopManager.Kernel.UIService.ShowErrorMessage(message);
    }
}
