using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Looks up in the user's private vault the entries that other entries name by a search
    /// string.
    /// </summary>
    public static class PrivateVaultHelper
    {
        /// <summary>
        /// The one-time code credential of the private vault whose name the web settings' search
        /// string gives; null when none matches.
        /// </summary>
        public static Connection ResolveOTPInfoConnection(IWebConnection webConnection)
        {
            PrivateSearchStringResult result = PrivateConnectionManager.FindConnectionIDByName(
                webConnection.OTPPrivateVaultSearchString, ConnectionType.Credential, CredentialResolverConnectionType.OTP);
            return EngineCurrencyManager.PrivateVaultEngine.FindConnection(result != null ? result.GetConnectionID(false) : null);
        }
    }
}
