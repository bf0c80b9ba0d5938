namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Where an entry's host comes from: its own settings, or the host entry it is linked to
    /// (Connection.HostConnectionID).
    /// </summary>
    public enum HostSourceMode
    {
        Connection,
        Entry
    }
}
