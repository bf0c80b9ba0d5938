namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Update service, as the callers reach it through Kernel.
    /// </summary>
    public interface IUpdateService : IService
    {
    }
}
