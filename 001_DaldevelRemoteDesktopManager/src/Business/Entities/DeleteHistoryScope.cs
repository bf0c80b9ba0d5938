namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Which rows a history or log delete reaches: everything (the default), the current
    /// repository, the entries without their folders, the user's own, or only the folders.
    /// </summary>
    public enum DeleteHistoryScope
    {
        Everything,
        Repository,
        ConnectionsAndEverything,
        MyHistories,
        FolderHistories
    }
}
