

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as ILucidService.
    /// </summary>
    public class LucidService : ILucidService
    {
        public string ServiceName => "LucidService";

        public Daldevel.IdentityModel.IDaldevelAuthenticationBrowser GetLucidAuthenticationWindow() => default;
    }
}
