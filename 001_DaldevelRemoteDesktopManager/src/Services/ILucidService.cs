namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Lucid service, as the callers reach it through Kernel.
    /// </summary>
    public interface ILucidService : IService
    {
        Daldevel.IdentityModel.IDaldevelAuthenticationBrowser GetLucidAuthenticationWindow();
    }
}
