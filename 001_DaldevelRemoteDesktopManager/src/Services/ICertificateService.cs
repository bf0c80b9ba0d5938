namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Certificate service, as the callers reach it through Kernel.
    /// </summary>
    public interface ICertificateService : IService
    {
    }
}
