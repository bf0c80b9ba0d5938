/*
 * Forwards account-name, password and local-token lookups to PMProManager, one call each, with no
 * caching or state; each result, null included, comes back exactly as PMProManager returns it.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{

    public class PmProService : IPMProService
    {
        public string ServiceName => nameof(PmProService);

        public string GetAccountName(CredentialsConnection connection)
        {
            return PMProManager.GetAccountName(connection);
        }

        public string GetPassword(CredentialsConnection connection)
        {
            return PMProManager.GetPassword(connection);
        }

        public string ResolveLocalToken(string storedToken)
        {
            return PMProManager.ResolveLocalToken(storedToken);
        }
    }
}
