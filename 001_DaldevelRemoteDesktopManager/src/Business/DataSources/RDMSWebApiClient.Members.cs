namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
        /// <summary>
        /// The error text of a reply refused because the session's authentication key expired.
        /// </summary>
        private const string AuthenticationKeyExpirationMessage = "Authentication key expired";
    }
}
