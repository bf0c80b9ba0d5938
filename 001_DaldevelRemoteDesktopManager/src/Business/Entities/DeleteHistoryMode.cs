namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// How a DeleteHistoryFilter is read: by its IDs (the default), by connection, or by date
    /// (deleted entries, or entry versions, older than ModifiedDate).
    /// </summary>
    public enum DeleteHistoryMode
    {
        Default,
        Connection,
        Date,
        VersionDate,
        DateBasedMode = Date
    }
}
