namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The order of the security dashboard's list; its members follow the list panel's sorting
    /// options, which are chosen by their index.
    /// </summary>
    public enum SecurityDashboardSortOrder
    {
        Severity,
        Name
    }
}
