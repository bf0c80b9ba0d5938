/*
 * Plain settable holder for a login's authority, client identity and secret, redirect address and
 * requested scopes.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    public class DaldevelLoginAuthenticationParameters
    {
        public string Authority { get; set; }
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string RedirectUri { get; set; }
        public string[] Scope { get; set; }
    }
}
