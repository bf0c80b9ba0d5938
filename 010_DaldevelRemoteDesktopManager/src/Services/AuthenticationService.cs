

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as IAuthenticationService.
    /// </summary>
    public class AuthenticationService : IAuthenticationService
    {
        public string ServiceName => "AuthenticationService";

        public bool AuthenticateUser(string username, string password) => default;
    }
}
