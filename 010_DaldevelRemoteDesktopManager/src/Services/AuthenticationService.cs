

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as IAuthenticationService. Checking a user name and password against the
    /// system's accounts is the host's sign-in, which nothing in the project does: it stands in here
    /// and refuses every user.
    /// </summary>
    public class AuthenticationService : IAuthenticationService
    {
        public string ServiceName => "AuthenticationService";

        public bool AuthenticateUser(string username, string password) => default;
    }
}
