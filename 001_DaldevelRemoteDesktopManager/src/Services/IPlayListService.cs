namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the PlayList service, as the callers reach it through Kernel.
    /// </summary>
    public interface IPlayListService : IService
    {
    }
}
