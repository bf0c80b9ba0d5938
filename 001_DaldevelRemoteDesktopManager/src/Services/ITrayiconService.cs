namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Trayicon service, as the callers reach it through Kernel.
    /// </summary>
    public interface ITrayiconService : IService
    {
    }
}
