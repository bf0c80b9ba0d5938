namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Whether the documents of a vault are copied into the offline cache.
    /// </summary>
    public enum SynchronizeDocumentToOfflineMode
    {
        Default,
        Unknown,
        All,
        Synchronize,
        SyncWhenOfflineIsEnabled
    }
}
