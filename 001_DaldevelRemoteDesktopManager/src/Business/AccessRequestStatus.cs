namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>Where a temporary access request stands.</summary>
    public enum AccessRequestStatus
    {
        Requested,
        InProgress,
        Approved,
        Denied,
        RejectedByAuthorizer,
        Cancelled,
        Revoked
    }

    /// <summary>What a temporary access request asks to do with an entry.</summary>
    public enum AccessRequestAction
    {
        Launch,
        ConnectionEdit,
        Synchronize
    }
}
