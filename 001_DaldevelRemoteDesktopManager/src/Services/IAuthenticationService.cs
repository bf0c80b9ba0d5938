namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Authentication service, as the callers reach it through Kernel.
    /// </summary>
    public interface IAuthenticationService : IService
    {
        bool AuthenticateUser(string username, string password);
    }
}
