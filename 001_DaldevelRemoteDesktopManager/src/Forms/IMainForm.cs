namespace Daldevel.RemoteDesktopManager.Forms
{
    /// <summary>
    /// The application's main window, as the UI service hands it on.
    /// </summary>
    public interface IMainForm : IForm
    {
    }
}
