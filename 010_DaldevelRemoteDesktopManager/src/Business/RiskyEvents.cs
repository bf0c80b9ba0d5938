namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Which events of a vault are reported as risky; the root entry's setting can stand for
    /// the vault's.
    /// </summary>
    public enum RiskyEvents
    {
        None = 0,
        AuditEvents,
        AllEvents,
        UseConnectionOverrideFromRootConnection
    }
}
