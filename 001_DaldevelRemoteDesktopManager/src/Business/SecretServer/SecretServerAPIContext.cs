namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    /// <summary>
    /// The REST call a response or an error message belongs to.
    /// </summary>
    public enum SecretServerAPIContext
    {
        Token,
        GetIdentity,
        GetFolders,
        GetNextPageFolders,
        GetSecrets,
        GetNextPageSecrets,
        GetSecret,
        GetRestrictedSecret,
        GetAttachment,
        RequestApproval,
    }
}
