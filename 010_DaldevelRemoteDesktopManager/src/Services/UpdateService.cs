namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered for the program's own updates (the Android host updates the app through its store, so nothing calls it here).
    /// </summary>
    public class UpdateService : IUpdateService
    {
    }
}
