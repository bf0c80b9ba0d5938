namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Where the server data source takes the client certificate it signs in with: none (the
    /// HTTP handler picks one on its own) or the current user's personal store, by thumbprint.
    /// </summary>
    public enum ClientCertificateAuthentication
    {
        None,
        CurrentUserStorePersonal
    }
}
